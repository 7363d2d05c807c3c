using System.Data;
using System.Windows.Forms;
using JalvaTia.Lambda;


namespace JalvaTia.Shotoku35
{
    public partial class Table_KOC050 : FormMDIBaseShotoku
    {
        #region なし設定
        /// <summary>
        /// なし設定
        /// </summary>
        protected override JalvaTia.Lambda.RowEditState ChangeRowEditStateEx()
        {
            // An empty RowEditState is returned, so no row-specific edit restrictions are applied.
            try
            {

                //RowEditStateを作成
                RowEditState ret =
                    new RowEditState();

                return ret;
            }
            catch
            { }

            return base.ChangeRowEditStateEx();
        }
        #endregion

        #region 新フレームワーク
        #region BeforeCalculate
        public override void FormMDIBase_BeforeCalculate(JalvaTia.Lambda.Controls.CalcEventArgs e)
        {
            base.FormMDIBase_BeforeCalculate(e);

            // The base handler runs first, and this screen then adds its own clearing only for the
            // C101 field.
            if (e.FNo == "KOC050_D_2_C101")
            {
                DataRow drV = this.GetActiveRow();
                // Only a changed code value clears the dependent field. Re-entering the same value
                // keeps C102. A DBNull value in C101 is treated as null and compared as such.
                if ((drV["C101"] as string) != e.Value)
                {
                    // Save the current flag so the caller's setting is restored, not forced back
                    // to true.
                    bool invokeEvent = D.InvokeEvent;
                    // Turn off event raising so clearing C102 does not fire change handlers or
                    // recalculation for C102.
                    D.InvokeEvent = false;
                    try
                    {
                        drV.BeginEdit();

                        drV["C102"] = "";

                        drV.EndEdit();
                    }
                    finally
                    {
                        // Restored in finally so that a failure during the edit cannot leave
                        // events switched off for the rest of the screen.
                        D.InvokeEvent = invokeEvent;
                    }
                }
            }
        }
        #endregion
        #endregion

        #region Dispose メソッドをオーバーライドして、コンポーネント一覧をクリーンアップします。
        /// <summary> 
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
