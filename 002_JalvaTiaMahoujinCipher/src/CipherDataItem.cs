#region using
using System.Globalization;
#endregion

namespace JalvaTia.MahoujinCipher
{
    public class CipherDataItem
    {
        #region メンバ変数

        private string fieldName;

        /// <summary>
        /// The manager whose IsReadOnly flag gates every setter. The constructor stores it without
        /// a check, so a null owner makes each setter throw NullReferenceException.
        /// </summary>
        private CipherDataManager owner = null;

        private string data = "";

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 宣言
        /// </summary>
        /// <param name="owner_"></param>
        /// <param name="fieldName_"></param>
        public CipherDataItem(CipherDataManager owner_, string fieldName_)
        {
            this.owner = owner_;
            this.fieldName = fieldName_;
        }

        #endregion

        #region ロジック

        /// <summary>
        /// 相続書データ管理クラスをデバッグ文にして出力します。
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return
                "field : " + this.fieldName + ", "
                + "data : " + this.data
                ;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// Renaming here does not re-key the owner's dictionary, which still finds this item under
        /// the name it was created with.
        /// </summary>
        public string FieldName
        {
            get { return this.fieldName; }
            set { if (this.owner.IsReadOnly == false) this.fieldName = value; }
        }

        public string S
        {
            get
            {
                try
                {
                    return this.data;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    if (this.owner.IsReadOnly == false) this.data = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        // stringをintへキャスト時の不具合を修正
        public int I
        {
            get
            {
                try
                {
                    // Null or empty text reads as 0. Other text is parsed with NumberStyles.Any
                    // under the current culture, so group separators and surrounding spaces are
                    // accepted. Text that is not a whole number in int range throws.
                    return ((this.data == null || this.data == string.Empty) ? 0 : int.Parse(this.data, NumberStyles.Any));
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    // For example, writing 5 stores "5" and writing 0 stores "0", so S always
                    // shows digits after a write through I.
                    if (this.owner.IsReadOnly == false) this.data = ((value != 0) ? value.ToString () : "0");
                }
                catch
                {
                    throw;
                }
            }
        }

        #endregion
    }
}
