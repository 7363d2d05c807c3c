/*
 * Provides the backup and restore form, extending the shared backup base with three extra columns
 * in the backup log. ExtLogSet fills EXT1 to EXT3 of a log row with text decoded from the data.
 * LogHeaderSet makes those columns visible, captions them and places the first two directly after
 * KUBUN. The constructor also prepares the data columns of two list controls and ignores any error
 * from that step.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// BackupForm の概要の説明です。
    /// </summary>
    public class FormBackup : FormBackupBase
    {        
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        public FormBackup(DataManager dataManager_, MessageManager messageManager_, bool isBackup_)
            : base(dataManager_, messageManager_, isBackup_)
        {
            InitializeComponent();

            this.dataManager = dataManager_;
            this.MessageMan = messageManager_;

            // Any exception is swallowed, so if the first call throws, the second never runs and
            // construction still succeeds.
            try
            {
                FormOpen.DataColumnInitialize(this.GetDataListControl(), true);
                FormOpen.DataColumnInitialize(this.GetDataListControlStep3(), true);
            }
            catch (Exception)
            {
                // 無視してみる
            }
        }

        protected override void ExtLogSet(BackupDB.LOGLSTRow row_,MahoujinData mahoujinData_)
        {
            // Each pattern names a data field and lists code:label pairs for it; the decoded text
            // becomes the log column value, here the kind of return in EXT1 and the blue or white
            // class in EXT2.
            row_.EXT1 = Utility.FieldFormatDecode(mahoujinData_, "<X_KKIHON_T_1_22_1=0:一般A,1:一般B,2:分離,3:損失,4:損失震災>");
            row_.EXT2 = Utility.FieldFormatDecode(mahoujinData_, "<X_KKIHON_T_1_23_1=0:青色,1:白色>");

            // 準備
            row_.EXT3 = Utility.FieldFormatDecode(mahoujinData_, "<X_JUNBI=準備:準備,:－>");
        }


        protected override void LogHeaderSet(UltraGrid _grid)
        {
            base.LogHeaderSet(_grid);

            _grid.DisplayLayout.Bands[0].Columns["EXT1"].Hidden = false;
            _grid.DisplayLayout.Bands[0].Columns["EXT1"].Header.Caption = "申告の種類";
            // Positions are relative to KUBUN: with KUBUN at 3, EXT1 goes to 4 and EXT2 to 5,
            // while EXT3 keeps whatever position it already had.
            _grid.DisplayLayout.Bands[0].Columns["EXT1"].Header.VisiblePosition = _grid.DisplayLayout.Bands[0].Columns["KUBUN"].Header.VisiblePosition + 1;

            _grid.DisplayLayout.Bands[0].Columns["EXT2"].Hidden = false;
            _grid.DisplayLayout.Bands[0].Columns["EXT2"].Header.Caption = "青色･白色区分";
            _grid.DisplayLayout.Bands[0].Columns["EXT2"].Header.VisiblePosition = _grid.DisplayLayout.Bands[0].Columns["KUBUN"].Header.VisiblePosition + 2;

            _grid.DisplayLayout.Bands[0].Columns["EXT3"].Hidden = false;
            _grid.DisplayLayout.Bands[0].Columns["EXT3"].Header.Caption = "準備";
        }


        #region WindowsForm デザイナで生成されたコード 
        /// <summary>
        /// 必要なメソッド です。
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormBackup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(984, 663);
            this.Name = "FormBackup";
            this.ResumeLayout(false);

        }
        #endregion
       
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing )
        {
            if (disposing) 
            {
                if(components != null)
                {
                    components.Dispose();
                }
                 
            }

            base.Dispose(disposing);
        }



    }
}
