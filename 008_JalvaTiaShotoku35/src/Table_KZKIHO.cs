/*
 * Binds an MDI child form to a DataManager D and keeps its row1 grid, buttons and other windows
 * consistent with what the user enters. The constructor and the calculated-cell hook relabel one
 * grid heading from X_ZEIRISHIKBN. A change of KZKIHO_T_1_1_11 closes one set of six sibling child
 * forms in the parent FormMain and rebuilds its menu. The buttons copy data from the tax
 * accountant master or save data to it, and the Shown handler rescales the buttons for the screen
 * DPI. Before KZKIHO_T_1_1_11 is set to "1", three multi-line text fields are checked for byte or
 * line overflow, the user confirms, and any overflowing text is truncated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.VelsaLia;
namespace JalvaTia.Shotoku35
{
    public partial class Table_KZKIHO : JalvaTia.Lambda.FormMDIBase
    {
        /// <summary>
        /// Read directly in FormMDIBase_BeforeCalculate, so it must be assigned through
        /// MessageManagerLambda before an overflow can reach the confirmation dialog there.
        /// </summary>
        MessageManager messageManagerLambda; //!< メッセージマネージャーのローカル変数
		#region デフォルト実装
        public Table_KZKIHO()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
            InitializeComponent();
		}
        /// <summary>
        /// Use this overload when the form needs data; the parameterless constructor only builds
        /// the controls.
        /// </summary>
        public Table_KZKIHO(DataManager dataManager_)
            : this()
        {
            // D must be set before ChangeZeirihiType runs, because that method reads
            // D["X_ZEIRISHIKBN"].
            this.D = dataManager_;

            ChangeZeirihiType();
        }
        public override void DPISizeChange( )
        {
            base.DPISizeChange( );

            // Widens the grid by 2.5 times the adjustment width, rounded up; for example, an
            // AdjustmentWidth of 1.2 gives Ceiling(3.0) = 3 extra pixels.
            row1.Width += (Int32)Math.Ceiling( 2.5f * ControlsManager.GetInstance( ).AdjustmentWidth );
        }

        /// <summary>
        /// 入力があったたのコントロールの再計算終了時(他の再計算メソッド後)に呼び出されるイベントハンドラです。
        /// </summary>
        /// <param name="fno_">Cellの場合はControlName_、それ以外はオブジェクト名</param>
        public override void FormMDIBase_CalculatedCell(String fno_)
        {
            // The base runs first, so the other recalculations are finished before the relabel and
            // the form closing below.
            base.FormMDIBase_CalculatedCell(fno_);

            if( fno_ == fld.gen.X_ZEIRISHIKBN )
            {
                ChangeZeirihiType( );
            }
            if( fno_ == fld.kzk.KZKIHO_T_1_1_11 )
            {
                // The MDI parent sits two levels up. If that parent is not a FormMain, the closing
                // and the menu rebuild are skipped.
                FormMain fm = this.Parent.Parent as FormMain;
                if( fm != null )
                {
                    // A value of 1 closes one set of six child forms and a value of 0 closes the
                    // other set. Any other value closes nothing, but the menu is still rebuilt.
                    if( D["KZKIHO_T_1_1_11"].I == 1 ) //税理士法人の決定時
                    {
                        fm.ChildFormClose( "KZDAIS_KIHON" );
                        fm.ChildFormClose( "KZTMP1_KIHON" );
                        fm.ChildFormClose( "KZTMP2_KIHON" );
                        fm.ChildFormClose( "KZDAIZ_KIHON" );
                        fm.ChildFormClose( "KZTMZ1_KIHON" );
                        fm.ChildFormClose( "KZTMZ2_KIHON" );
                    }
                    else if( D["KZKIHO_T_1_1_11"].I == 0 )//税理士の決定時
                    {
                        fm.ChildFormClose( "KZDAIA_KIHON" );
                        fm.ChildFormClose( "KZKSA1_KIHON" );
                        fm.ChildFormClose( "KZKSA2_KIHON" );
                        fm.ChildFormClose( "KZDAZA_KIHON" );
                        fm.ChildFormClose( "KZKZA1_KIHON" );
                        fm.ChildFormClose( "KZKZA2_KIHON" );
                    }
                    // Suspends repainting of the toolbar and tree while SetMenuList rebuilds them.
                    // The finally block ends both updates, in reverse order, even if the rebuild
                    // throws.
                    fm.Toolbars.BeginUpdate();
                    fm.TreeTyohyo.BeginUpdate();
                    try
                    {
                        fm.SetMenuList("KIHON", "基本情報");
                    }
                    finally
                    {
                        fm.TreeTyohyo.EndUpdate();
                        fm.Toolbars.EndUpdate();
                    }
                }
            }
        }

        /// <summary>
        /// 税理士税理士法人の入力に応じて表示を切り替えるため、コントロールの再描画を行います。
        /// </summary>
        protected virtual void ChangeZeirihiType()
        {
            // A value of 0 gives the (0,2) heading the label "事務所名"; any other value gives it
            // "税理士法人名".
            if (this.D["X_ZEIRISHIKBN"].C == 0)
            {
                foreach (FixedCell fixedCell in this.row1.FixedCells)
                {
                    // Only the first fixed cell at column 0, row 2 is handled. Its label is
                    // changed only if it currently holds the other label, and the grid is
                    // refreshed either way. If no cell matches, the grid is not refreshed.
                    if (fixedCell.Location.X == 0 && fixedCell.Location.Y == 2)
                    {
                        if (fixedCell.Text == "税理士法人名")
                        {
                            fixedCell.Text = "事務所名";
                        }
                        this.row1.Refresh();
                        return;
                    }
                }
            }
            else
            {
                foreach (FixedCell fixedCell in this.row1.FixedCells)
                {
                    if (fixedCell.Location.X == 0)
                    {
                        if (fixedCell.Location.Y == 2)
                        {
                            if (fixedCell.Text == "事務所名")
                            {
                                fixedCell.Text = "税理士法人名";
                            }
                            this.row1.Refresh();
                            return;
                        }
                    }
                }

            }
        }
        public JalvaTia.VelsaLia.MessageManager MessageManagerLambda
        {
            get
            {
                return this.messageManagerLambda;
            }
            set
            {
                this.messageManagerLambda = value;
            }
        }
        #endregion
        #region 主なメソッド
        /// <summary>
        /// 税理士マスターから転記ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // The copy takes effect only when the master dialog returns OK. Then the label is
                // reapplied, this form is redrawn, and every MDI child is redrawn because they
                // share D. Any exception is swallowed, so a failed copy leaves the screen
                // unchanged.
                if (FormZeirishiMaster.MasterToDataManager(this.D, this.MessageManagerLambda) == DialogResult.OK)
                {
                    ChangeZeirihiType();
                    this.ReDraw();
                    if (this.Parent.Parent is FormMainBase)
                    {
                        ((FormMainBase)(this.Parent.Parent)).RedrawMDIChildren();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
        private void btnSave_Click(object sender, EventArgs e)
        {
            // row1 is passed along with D and the message manager.
            JalvaTia.Lambda.FormZeirishiMaster.DataManagerToMaster(this.D, this.MessageManagerLambda, this.row1);
        }

        private void Table_KZKIHO_Shown(object sender, EventArgs e)
        {
            try
            {
                // The designer sizes assume 96 DPI. At 120 DPI, btnSave is 163*120/96 = 203 pixels
                // wide and starts at 553 - 203 = 350, which keeps its right edge at the scaled
                // 443. btnCopy then starts 2 pixels (2.5 scaled, truncated) to its left, at 350 -
                // 2 - 203 = 145. laRadioButton4 ends up 197 pixels right of laRadioButton3.
                float DPI = ControlsManager.GetInstance().DPI;

                if (DPI != 96)
                {
                    this.btnSave.Width = (int)((163f * DPI) / 96f);
                    this.btnSave.Location = new Point((int)((443f * DPI) / 96f) - this.btnSave.Width, this.btnSave.Location.Y);

                    this.btnCopy.Width = (int)((163f * DPI) / 96f);
                    this.btnCopy.Location = new Point(this.btnSave.Location.X - (int)((2f * DPI) / 96f) - this.btnCopy.Width, this.btnCopy.Location.Y);

                    this.laRadioButton4.Location = new Point(this.laRadioButton3.Location.X + (int)((158f * DPI) / 96f), this.laRadioButton4.Location.Y);
                }
            }
            catch { }
        }

        /// <summary>
        /// Holds the limits and overflow results for one field to be checked. maxInt and maxLine
        /// are the per-line length and the line count passed to the truncating cell, and their
        /// product is the byte limit: 90*2 = 180, 108*12 = 1296 and 108*8 = 864, all within Int16.
        /// overViewIdx is filled only in the table-based branch.
        /// </summary>
        private class StringCutFieldsInfo
        {
            public StringCutFieldsInfo(String fieldName_, String message_, Int16 maxInt_, Int16 maxLine_, Boolean isSizeOver_, Boolean isLineOver_)
            {
                this.fieldName = fieldName_;
                this.message = message_;
                this.maxInt = maxInt_;
                this.maxLine = maxLine_;
                this.isSizeOver = isSizeOver_;
                this.isLineOver = isLineOver_;
            }

            public String fieldName;
            public String message;
            public Int16 maxInt;
            public Int16 maxLine;
            public Boolean isSizeOver;
            public Boolean isLineOver;
            public List<String> overViewIdx;
        }

        public override void FormMDIBase_BeforeCalculate( CalcEventArgs e )
        {
            base.FormMDIBase_BeforeCalculate( e );

            // Only a change of KZKIHO_T_1_1_11 to "1" is checked; every other field and value
            // passes through untouched.
            if( e.FNo == fld.kzk.KZKIHO_T_1_1_11 )
            {
                if( e.Value == "1" )
                {
                    // When KKIHON_T_1_21_1 is "確定" or "修正", three single-value fields are checked.
                    // Otherwise the checks run over every row of the three tables named by the
                    // other constants.
                    if( (D[fld.kzk.KKIHON_T_1_21_1].S == "確定" || D[fld.kzk.KKIHON_T_1_21_1].S == "修正") )
                    {
                        List<StringCutFieldsInfo> cutFields = new List<StringCutFieldsInfo>( )
                        {
                            new StringCutFieldsInfo(fld.kzt.KZDAIR_T_6_1_1,"・代理権限証書　その他の事項",90, 2,false, false),
					        new StringCutFieldsInfo(fld.kzt.KZTMP1_T_5_1_1,"・33条の2第1項の添付書面　3面その他",108, 12,false, false),
					        new StringCutFieldsInfo(fld.kzt.KZTMP2_T_5_1_1,"・33条の2第2項の添付書面　3面その他",108, 8,false, false)
				        };

                        StringBuilder sbOver = new StringBuilder( );
                        Regex regNewLine = new Regex( Environment.NewLine );

                        //byte数が最大文字数を超えているかを調べる
                        foreach( StringCutFieldsInfo csi in cutFields )
                        {
                            // Line breaks are removed before counting bytes, so only the text
                            // itself counts against maxInt * maxLine.
                            Int16 maxByte = (Int16)(csi.maxInt * csi.maxLine);
                            if( ShotokuUtility.GetStringByteSize( D[csi.fieldName].S.Replace( "\r" , "" ).Replace( "\n" , "" ) ) > maxByte )
                            {
                                csi.isSizeOver = true;
                                sbOver.Append( csi.message ).Append( Environment.NewLine );
                            }
                            // Both bare "\n" and "\r\n" are normalized before counting newlines.
                            // maxLine or more newlines means more than maxLine lines: with maxLine
                            // 2, "a\nb\nc" has two newlines and is flagged. A line overflow alone
                            // shows no message, but the text is still truncated.
                            if( regNewLine.Matches( D[csi.fieldName].S.Replace( "\r\n" , "\n" ).Replace( "\n" , Environment.NewLine ) ).Count >= csi.maxLine )
                            {
                                csi.isLineOver = true;
                            }
                        }
                        // 最大文字数を超えるものがあったらメッセージを出す
                        foreach( StringCutFieldsInfo csi in cutFields )
                        {
                            if( csi.isSizeOver )
                            {
                                // At most one dialog is shown, because the loop leaves on the
                                // first size overflow. The dialog lists every overflowing field,
                                // and the Substring drops the trailing newline. M01Yes goes on to
                                // truncate. Any other answer sets Handled to cancel the change,
                                // redraws the form and moves focus to laRadioButton3.
                                if( messageManagerLambda.MessageShow( "M255" , new string[] { sbOver.ToString( ).Substring( 0 , sbOver.ToString( ).LastIndexOf( Environment.NewLine ) ) } ) == "M01Yes" )
                                {
                                    break;
                                }
                                else
                                {
                                    e.Handled = true;
                                    this.ReDraw( );
                                    this.laRadioButton3.Focus( );
                                    return;
                                }
                            }
                        }
                        //超過分をカットする
                        Row tmpRow = new Row( );
                        // One scratch Row and Cell are reused for every field. The Cell carries
                        // only the limits, and MultiInputCheckStr returns the text with line
                        // breaks removed, re-broken and cut to fit them.
                        Cell tmpCell = new Cell( );
                        foreach( StringCutFieldsInfo csi in cutFields )
                        {
                            if( csi.isSizeOver || csi.isLineOver )
                            {
                                tmpCell.MaxInt = csi.maxInt;
                                tmpCell.MaxLine = csi.maxLine;
                                tmpCell.MultiLine = true;
                                D[csi.fieldName].SS = tmpRow.MultiInputCheckStr( tmpCell , D[csi.fieldName].S.Replace( "\r" , "" ).Replace( "\n" , "" ) );
                            }
                        }
                    }
                    else
                    {
                        List<StringCutFieldsInfo> cutFields = new List<StringCutFieldsInfo>( )
                        {
                            new StringCutFieldsInfo(fld.kzt.KZDAIZ_D_1_C301,"・代理権限証書　その他の事項",90, 2,false, false),
					        new StringCutFieldsInfo(fld.kzt.KZTMZ1_D_1_C501,"・33条の2第1項の添付書面　3面その他",108, 12,false, false),
					        new StringCutFieldsInfo(fld.kzt.KZTMZ2_D_1_C501,"・33条の2第2項の添付書面　3面その他",108, 8,false, false)
				        };

                        StringBuilder sbOver = new StringBuilder( );
                        Regex regNewLine = new Regex( Environment.NewLine );

                        //byte数が最大文字数を超えているかを調べる
                        foreach( StringCutFieldsInfo csi in cutFields )
                        {
                            Int16 maxByte = (Int16)(csi.maxInt * csi.maxLine);
                            csi.overViewIdx = new List<String>( );
                            // Derives the table and column from the field constant: for a name
                            // shaped like "AAA_D_1_C301", the table is "AAA1" and the column is
                            // "C301".
                            String tableName = csi.fieldName.Split( '_' )[0] + "1";
                            String fieldName = csi.fieldName.Split( '_' )[3];
                            foreach( DataRow dr in D.T.Tables[tableName].Rows )
                            {
                                // A size overflow takes precedence over a line overflow for the
                                // same row. The field's message is appended only once, however
                                // many rows overflow. Each flagged row is recorded by its VIEWIDX
                                // so that only those rows are rewritten later.
                                if( ShotokuUtility.GetStringByteSize( dr[fieldName].ToString( ).Replace( "\r" , "" ).Replace( "\n" , "" ) ) > maxByte )
                                {
                                    if( !csi.isSizeOver )
                                    {
                                        sbOver.Append( csi.message ).Append( Environment.NewLine );
                                    }
                                    csi.isSizeOver = true;
                                    csi.overViewIdx.Add( dr["VIEWIDX"].ToString( ) );
                                }
                                else if( regNewLine.Matches( dr[fieldName].ToString( ).Replace( "\r\n" , "\n" ).Replace( "\n" , Environment.NewLine ) ).Count >= csi.maxLine )
                                {
                                    csi.isLineOver = true;
                                    csi.overViewIdx.Add( dr["VIEWIDX"].ToString( ) );
                                }
                            }
                        }
                        // 最大文字数を超えるものがあったらメッセージを出す
                        foreach( StringCutFieldsInfo csi in cutFields )
                        {
                            if( csi.isSizeOver )
                            {
                                // This follows the same single-dialog rule as the single-value
                                // branch: Yes goes on to truncate, and any other answer cancels
                                // the change and returns focus to laRadioButton3.
                                if( messageManagerLambda.MessageShow( "M255" , new string[] { sbOver.ToString( ).Substring( 0 , sbOver.ToString( ).LastIndexOf( Environment.NewLine ) ) } ) == "M01Yes" )
                                {
                                    break;
                                }
                                else
                                {
                                    e.Handled = true;
                                    this.ReDraw( );
                                    this.laRadioButton3.Focus( );
                                    return;
                                }
                            }
                        }
                        //超過分をカットする
                        Row tmpRow = new Row( );
                        Cell tmpCell = new Cell( );
                        foreach( StringCutFieldsInfo csi in cutFields )
                        {
                            if( csi.isSizeOver || csi.isLineOver )
                            {
                                tmpCell.MaxInt = csi.maxInt;
                                tmpCell.MaxLine = csi.maxLine;
                                tmpCell.MultiLine = true;
                                String tableName = csi.fieldName.Split( '_' )[0] + "1";
                                String fieldName = csi.fieldName.Split( '_' )[3];
                                // A flagged field always has at least one recorded VIEWIDX, so the
                                // IN list is never empty here.
                                foreach( DataRow dr in D.T.Tables[tableName].Select( "VIEWIDX IN (" + String.Join( "," , csi.overViewIdx.ToArray( ) ) + ")" ) )
                                {
                                    // The truncated text is written straight into the DataRow, so
                                    // it replaces the stored value for that row in D.
                                    dr[fieldName] = tmpRow.MultiInputCheckStr( tmpCell , dr[fieldName].ToString( ).Replace( "\r" , "" ).Replace( "\n" , "" ) );
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
