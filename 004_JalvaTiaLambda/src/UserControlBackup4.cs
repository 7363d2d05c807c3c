/*
 * Shows the LOGLST table of a working copy of a BackupDB in a read-only grid, with source and
 * destination folder labels above it. The constructor picks the label wording from the backup
 * manager's IsBackup flag, and ReFreshListView then fills the labels, copies the data set, rebinds
 * the grid, and hides and captions columns. It also installs custom comparers, lets the HeaderSet
 * callback adjust the grid and auto-sizes the columns. ParticularSortComparer orders NENDO cells
 * by rewriting three-character prefixes as integers, and VERSION cells by numeric value.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using JalvaTia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// UserControlBackup4 の概要の説明です。
    /// </summary>
    public partial class UserControlBackup4 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Set once in the constructor and read again on every refresh for the folder paths.
        /// </summary>
        private BackupManager backupManager;

        /// <summary>
        /// Null until the first ReFreshListView; each refresh replaces it with a new copy, and the
        /// grid is bound to that copy rather than to the caller's instance.
        /// </summary>
        protected BackupDB backupDB;

        //コールバック
        public InvokeHederSet HeaderSet;
        /// <summary>
        /// HeaderSet runs after the built-in captions and comparers are applied, so anything it
        /// sets overrides them; column auto-sizing still runs after it.
        /// </summary>
        public delegate void InvokeHederSet(UltraGrid _grid);

        /// <summary>
        /// UserControlBackup4 の新しいインスタンスを初期化します。
        /// </summary>
        public UserControlBackup4(BackupManager backupManager_)
        {
            // この呼び出しは、Windows.Forms フォーム デザイナで必要です。
            InitializeComponent();

            this.backupManager = backupManager_;
            // The label wording is decided only here, so a later change to IsBackup does not
            // update it.
            if (backupManager.IsBackup)
            {
                this.ultraLabel1.Text = "バックアップ元のフォルダ：";
                this.ultraLabel2.Text = "バックアップ先のフォルダ：";
            }
            else
            {
                this.ultraLabel1.Text = "リストア元のフォルダ：";
                this.ultraLabel2.Text = "リストア先のフォルダ：";
            }
        }

        /// <summary>
        /// Must be called after construction to populate the grid; each call rebuilds the binding
        /// and reapplies every column setting.
        /// </summary>
        public void ReFreshListView(BackupDB backupDB_)
        {
            // Both paths are shortened by Utility.GetEllipsisString with a limit of 88 before
            // display.
            ultraLabelSrc.Text = Utility.GetEllipsisString(backupManager.BackupSrcFolder, 88);
            ultraLabelDst.Text = Utility.GetEllipsisString(backupManager.BackupDestFolder, 88);

            //参照で渡された値を作業用にコピーする
            backupDB = (BackupDB)backupDB_.Copy();

            // Rebinding replaces the designer-created BackupDB source with the fresh copy; the
            // DataMember is set again so the grid binds to the LOGLST table.
            LOGLSTBindingSource.DataSource = backupDB;
            LOGLSTBindingSource.DataMember = "LOGLST";
            //ここで、BindingSourceにdatamemberを指定しておくと
            //以下の粒度でバインドされる
            this.LOGLSTUltraGrid.DataSource = LOGLSTBindingSource;

            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["SHUBETSU"].Hidden = true;
            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["DATETIME"].Hidden = true;
            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["SOURCE"].Hidden = true;
            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["DESTINATION"].Hidden = true;
            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT1"].Hidden = true;
            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT2"].Hidden = true;
            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT3"].Hidden = true;
            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT4"].Hidden = true;
            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT5"].Hidden = true;        

            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["NO"].Header.Caption = LambdaMainProperty.NumberCaption;
            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["NAME"].Header.Caption = LambdaMainProperty.NameCaption;
            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["KUBUN"].Header.Caption = LambdaMainProperty.SinkokuKubunCaption;
            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["NENDO"].Header.Caption = LambdaMainProperty.JigyoNendoCaption;

            //年度を正しく処理
            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["NENDO"].SortComparer = new ParticularSortComparer(LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["NENDO"]);

            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["VERSION"].Header.Caption = "バージョン";
            LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["VERSION"].SortComparer = new ParticularSortComparer(LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["VERSION"]);

            // The callback is optional; with no subscriber the default captions stay.
            if (HeaderSet != null)
            {
                //差分
                HeaderSet(this.LOGLSTUltraGrid);
            }

            // If sizing throws, the loop stops, the exception is ignored, and the remaining
            // columns keep their earlier widths.
            try
            {
                foreach (UltraGridColumn clmn in this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns)
                {
                    // The width is computed from the rows currently visible, so it can differ
                    // after scrolling or filtering.
                    clmn.Width = clmn.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true);
                }
            }
            catch (Exception) { }

            LOGLSTUltraGrid.Refresh();
        }

        /// <summary>
        /// 明細部のセルが選択された時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LOGLSTUltraGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Keeps ActiveRow in line with the selection by using the first selected row; with no
            // rows selected, the active row is left unchanged.
            if (this.LOGLSTUltraGrid.Selected.Rows != null)
            {
                if (this.LOGLSTUltraGrid.Selected.Rows.Count > 0)
                {
                    this.LOGLSTUltraGrid.ActiveRow = this.LOGLSTUltraGrid.Selected.Rows[0];
                }
            }
        }

        private void LOGLSTUltraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Applied whenever the grid initializes its layout: cells cannot be edited, borders
            // are black, and filter operand input is switched off.
            this.LOGLSTUltraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.LOGLSTUltraGrid.DisplayLayout.Override.CellAppearance.BorderColor = Color.Black;
            this.LOGLSTUltraGrid.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.None;
            this.LOGLSTUltraGrid.DisplayLayout.Override.FilterOperatorDropDownItems = FilterOperatorDropDownItems.Default;
            this.LOGLSTUltraGrid.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.WithOperand;
            this.LOGLSTUltraGrid.DisplayLayout.Override.RowAppearance.BorderColor = Color.Black;
        }

        /// <summary>
        /// 年度がSortに影響がでないように特別にソートする
        /// </summary>
        internal class ParticularSortComparer : IComparer
        {
            /// <summary>
            /// ソートするカラム
            /// </summary>
            private UltraGridColumn sortColumn;
            /// <summary>
            /// The column's Key alone decides which comparison Compare performs.
            /// </summary>
            public ParticularSortComparer(UltraGridColumn column_)
            {
                sortColumn = column_;
            }

            /// <summary>
            /// Both arguments are treated as UltraGridCell, and only their displayed Text is
            /// compared.
            /// </summary>
            public int Compare(object x_, object y_)
            {
                int result = 0;

                //Compareの第一引数
                string x = (x_ as UltraGridCell).Text;
                //Compareの第二引数
                string y = (y_ as UltraGridCell).Text;

                //バージョンの時はStringをdecimalに変換する
                decimal d_xVersion = 0;
                // Both stay 0 unless the column is VERSION, so for any other key every pair
                // compares as equal.
                decimal d_yVersion = 0;

                // Requires each text to have at least three characters, or fifteen when it
                // contains ～, because the Substring calls would otherwise throw.
                if (sortColumn.Key == "NENDO")
                {
                    //ソートの正しい表示をする為に補正をする

                    //三桁の年度を全て整数に変換する

                    int num;

                    // The first three characters are replaced by the integer returned from
                    // Utility.ConvertGYYToInt; for example, if "ABC-x" converts to 5, the key
                    // becomes "5-x".
                    StringBuilder xSb = new StringBuilder(x);
                    xSb.Remove(0, 3);
                    Utility.ConvertGYYToInt(x.Substring(0, 3), out num);
                    xSb.Insert(0, num);

                    StringBuilder ySb = new StringBuilder(y);
                    ySb.Remove(0, 3);
                    Utility.ConvertGYYToInt(y.Substring(0, 3), out num);
                    ySb.Insert(0, num);
                    // Each string is rewritten at index 12 only when it carries the range
                    // mark. The indices refer to the original text, so
                    // this assumes the prefix rewrite above left the length unchanged.
                    if (x.Contains("～"))
                    {
                        xSb.Remove(12, 3);
                        Utility.ConvertGYYToInt(x.Substring(12, 3), out num);
                        xSb.Insert(12, num);
                    }
                    if (y.Contains("～"))
                    {
                        ySb.Remove(12, 3);
                        Utility.ConvertGYYToInt(y.Substring(12, 3), out num);
                        ySb.Insert(12, num);
                    }

                    // The inserted integers are unpadded decimal text, and the rebuilt keys are
                    // compared with the culture-sensitive String.Compare.
                    return String.Compare(xSb.ToString(), ySb.ToString());
                }

                // Each text is turned into a number by Utility.VersionStringConvert and cast to
                // decimal.
                if (sortColumn.Key == "VERSION")
                {
                    //文字をconvertする

                    d_xVersion = (decimal)Utility.VersionStringConvert(x);
                    d_yVersion = (decimal)Utility.VersionStringConvert(y);
                }

                // A three-way numeric comparison: -1 if x is smaller, 0 if equal, 1 if larger.
                if (d_xVersion < d_yVersion)
                {
                    result = -1;
                }
                else if (d_xVersion == d_yVersion)
                {
                    result = 0;
                }
                else
                {
                    result = 1;
                }

                return result;
            }
        }
    }


}
