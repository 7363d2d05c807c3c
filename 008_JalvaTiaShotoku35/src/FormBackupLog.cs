/*
 * Shows a list of backup and restore log entries in an Infragistics grid on the "LOGLST" band,
 * building on FormBackupLogBase. The designer code lays out sixteen columns with EXT1–EXT5 hidden.
 * HeaderInitialize then shows and captions EXT1–EXT3, placing EXT1 and EXT2 right after KUBUN. The
 * print button fills a new DataSet through MakeDataSet and previews it with PrintShotoku.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;


using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35 
{
	/// <summary>
	/// バックアップ・リストアログの一覧画面です。
	/// </summary>
	public class FormBackupLog : FormBackupLogBase 
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		public FormBackupLog()
		{
			// Windows フォーム デザイナ サポートに必要です。
			InitializeComponent();
		
		}

		#region オーバーライドメソッド
		protected override void HeaderInitialize()
		{
			// The base setup runs first, so the changes below are applied on top of the inherited
			// header layout.
			base.HeaderInitialize();

			//1.
			this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT1"].Hidden=false;
			this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT1"].Header.Caption="申告の種類";
			// Example: with KUBUN left at its designer position 8, EXT1 lands at 9 here and EXT2
			// at 10.
			this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT1"].Header.VisiblePosition=this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["KUBUN"].Header.VisiblePosition + 1;

			//2.
			this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT2"].Hidden=false;
			this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT2"].Header.Caption="青色･白色区分";
			this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT2"].Header.VisiblePosition=this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["KUBUN"].Header.VisiblePosition + 2;

			//3.
			this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT3"].Hidden=false;
			// EXT3 is shown but not moved, so it keeps its designer position 12.
			this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT3"].Header.Caption="準備";
		}

		#endregion

		//************************
		// 一覧表帳票の印刷
		//************************
		private void buttonPrint_Click(object sender, System.EventArgs e)
		{
			// The wait cursor is set before the try so that the finally block resets it even when
			// building or previewing fails.
			this.Cursor=Cursors.WaitCursor;

			try 
			{
				DataSet ds=new DataSet();
				// MakeDataSet fills the empty set before it is handed to PrintShotoku.
				MakeDataSet(ds);

				PrintShotoku Print=new PrintShotoku(ds,MessageMan);

				Print.Preview("LOGLST",-1);
			}
			catch( System.Exception er )
			{
				// Any error from building or previewing is shown to the user here rather than
				// passed on.
				MessageBox.Show(string.Format("表示できません。\n{0}",er.Message),"エラー《プレビュー》",MessageBoxButtons.OK,MessageBoxIcon.Hand);
			}
			finally
			{
				this.Cursor=Cursors.Default;
			}
		}
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a Dispose call releases the designer components, not finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("バックアップ・リストアログの一覧表を印刷します", Infragistics.Win.ToolTipImage.Default, "一覧表印刷", Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LOGLST", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHUBETSU");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FILENAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SOURCE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESTINATION");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESULT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NO");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KUBUN");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NENDO");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATETIME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT5");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VERSION");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			((System.ComponentModel.ISupportInitialize)(this.backupDB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LOGLSTUltraGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonPrint
			// 
			this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
			// 
			// LOGLSTUltraGrid
			//
			// 一覧表
			ultraGridColumn16.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			ultraGridColumn16.Header.Caption = "種別";
			ultraGridColumn16.Header.VisiblePosition = 0;
			ultraGridColumn16.Width = 65;
			ultraGridColumn17.Header.Caption = "ファイル名";
			ultraGridColumn17.Header.VisiblePosition = 2;
			ultraGridColumn17.Width = 74;
			ultraGridColumn21.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn21.Header.Caption = "バックアップ・リストア元フォルダ";
			ultraGridColumn21.Header.VisiblePosition = 3;
			ultraGridColumn21.Width = 300;
			ultraGridColumn22.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn22.Header.Caption = "バックアップ・リストア先フォルダ";
			ultraGridColumn22.Header.VisiblePosition = 4;
			ultraGridColumn22.Width = 300;
			ultraGridColumn23.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn23.Header.Caption = "結果";
			ultraGridColumn23.Header.VisiblePosition = 5;
			ultraGridColumn23.Width = 300;
			ultraGridColumn24.Header.Caption = "";
			ultraGridColumn24.Header.VisiblePosition = 6;
			ultraGridColumn24.Width = 64;
			ultraGridColumn25.Header.Caption = "法人名";
			ultraGridColumn25.Header.VisiblePosition = 7;
			ultraGridColumn25.Width = 64;
			ultraGridColumn26.Header.Caption = "申告区分";
			ultraGridColumn26.Header.VisiblePosition = 8;
			ultraGridColumn26.Width = 64;
			ultraGridColumn27.Header.Caption = "";
			ultraGridColumn27.Header.VisiblePosition = 9;
			ultraGridColumn27.Width = 64;
			ultraGridColumn28.Format = "G";
			ultraGridColumn28.Header.Caption = "日時";
			ultraGridColumn28.Header.VisiblePosition = 1;
			ultraGridColumn28.Width = 164;
			ultraGridColumn31.Header.VisiblePosition = 10;
			ultraGridColumn31.Hidden=true;
			ultraGridColumn31.Width = 64;
			ultraGridColumn32.Header.VisiblePosition = 11;
			ultraGridColumn32.Hidden=true;
			ultraGridColumn32.Width = 64;
			ultraGridColumn30.Header.VisiblePosition = 12;
			ultraGridColumn30.Hidden=true;
			ultraGridColumn30.Width = 64;
			ultraGridColumn34.Header.VisiblePosition = 13;
			ultraGridColumn34.Hidden=true;
			ultraGridColumn34.Width = 64;
			ultraGridColumn33.Header.VisiblePosition = 14;
			ultraGridColumn33.Hidden=true;
			ultraGridColumn33.Width = 64;
			ultraGridColumn29.Header.Caption = "バージョン";
			ultraGridColumn29.Header.VisiblePosition = 15;
			ultraGridColumn29.Width = 75;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn16,
															 ultraGridColumn17,
															 ultraGridColumn21,
															 ultraGridColumn22,
															 ultraGridColumn23,
															 ultraGridColumn24,
															 ultraGridColumn25,
															 ultraGridColumn26,
															 ultraGridColumn27,
															 ultraGridColumn28,
															 ultraGridColumn31,
															 ultraGridColumn32,
															 ultraGridColumn30,
															 ultraGridColumn34,
															 ultraGridColumn33,
															 ultraGridColumn29});
			this.LOGLSTUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.LOGLSTUltraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.LOGLSTUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.LOGLSTUltraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.LOGLSTUltraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.LOGLSTUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.LOGLSTUltraGrid.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			this.LOGLSTUltraGrid.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Combo;
			this.LOGLSTUltraGrid.DisplayLayout.Override.FilterOperatorDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.None;
			this.LOGLSTUltraGrid.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
			this.LOGLSTUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance2.BackColor = Color.Azure;
			this.LOGLSTUltraGrid.DisplayLayout.Override.RowAlternateAppearance = appearance2;
			this.LOGLSTUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.LOGLSTUltraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.LOGLSTUltraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.LOGLSTUltraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.LOGLSTUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.LOGLSTUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.LOGLSTUltraGrid.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.LOGLSTUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			// 
			// FormBackupLog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.ClientSize = new System.Drawing.Size(984, 663);
			this.Name = "FormBackupLog";
			((System.ComponentModel.ISupportInitialize)(this.backupDB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LOGLSTUltraGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
