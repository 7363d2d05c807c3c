/*
 * Shows the backup and restore log, read from BackupLog.xml in the startup folder, in a read-only
 * grid, and exports the visible columns to a UTF-8 CSV file or builds a DataSet for printing. Load
 * reads the log into the designer-created backupDB, which the BindingSource feeds to the grid.
 * Load then either restores the grid layout saved in BackupLogGrid.xml or sizes the columns
 * itself. FormClosed writes the layout back to that file, and SettingFileReset empties it, so the
 * next Load falls back to sizing the columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;
using System.Data;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// Base form for the log window. Its protected members (backupDB, the grid, the OK and print
	/// buttons, HeaderInitialize and MakeDataSet) let a derived form rename headers and build print
	/// data from the same grid.
	/// </summary>
	public class FormBackupLogBase : FormBase
	{
		//--------------------------------------------------
		//メンバ

		private string gridSettingFileName = Path.Combine(Application.StartupPath, "BackupLogGrid.xml");

		// この下にコンポーネント デザイナで追加されたフィールドを配置します。(フィールドには Private が望ましい)
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Binds the LOGLST table of backupDB to the grid, so reloading backupDB refills the grid
		/// rows.
		/// </summary>
		private System.Windows.Forms.BindingSource LOGLSTBindingSource;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
		protected Infragistics.Win.Misc.UltraButton buttonOK;
		private Infragistics.Win.Misc.UltraLabel titleLabel;
		private Infragistics.Win.Misc.UltraButton buttonCSV;
		protected Infragistics.Win.Misc.UltraButton buttonPrint;
		/// <summary>
		/// Holds the LOGLST table that Load fills from the log XML; MakeDataSet copies its column
		/// names and types.
		/// </summary>
		protected BackupDB backupDB;
		/// <summary>
		/// Shown grid, whose displayed row order and visible column order drive both the CSV export
		/// and MakeDataSet.
		/// </summary>
		protected JalvaTia.VelsaLia.HandUltraGrid LOGLSTUltraGrid;

		//--------------------------------------------------
		//コンストラクタ・デストラクタ
		public FormBackupLogBase()
		{
			// The designer controls must exist before the tooltips below are attached to the
			// buttons.
			InitializeComponent();

			SetTooltip(this.buttonPrint, "バックアップ・リストアログの一覧表を印刷します", "一覧表印刷");
			SetTooltip(this.buttonCSV, "バックアップ・リストアログをCSV形式で保存します", "CSV保存");

			// Tooltips are turned on or off once, from the configuration value read at
			// construction.
			SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			// Releases only the designer-owned container; the base class handles the rest.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//--------------------------------------------------
		//オーバーライド(動属性)
		protected override void BeforeLoadFormSetting()
		{
			// The base step runs first, then the two Utility size adjustments are applied to this
			// form.
			base.BeforeLoadFormSetting();

			Utility.FormMinimumSizeChange(this);
			Utility.FormSizeChange(this);
		}

		//--------------------------------------------------
		//イベント
		private void FormBackupLog_Load(object sender, EventArgs e)
		{
			// Reading the log fails silently when the file is missing or unreadable, which leaves
			// the grid empty.
			try
			{
				// バックアップ・リストアログファイルをロードする
				this.backupDB.Clear();
				// Clear runs before ReadXml so that loading again replaces the rows instead of
				// adding to them.
				this.backupDB.ReadXml(Path.Combine(Application.StartupPath, "BackupLog.xml"));
			}
			catch (System.Exception)
			{
			}

			// Any failure in the layout steps below is swallowed, and the grid keeps whatever
			// layout it had reached.
			try
			{
				// Headers are set before a saved layout is loaded, so the saved XML can still
				// override these captions and hidden flags.
				HeaderInitialize();

				FileInfo fi = new FileInfo(this.gridSettingFileName);

				// A saved layout is used only when the file is larger than 1000 bytes. The empty
				// file left by SettingFileReset therefore takes the else branch.
				if (fi.Exists && 1000 < fi.Length)
				{
					// ウインドウ、グリッド表形式初期化
					this.LOGLSTUltraGrid.DisplayLayout.LoadFromXml(this.gridSettingFileName);
					// Init reapplies the fixed look and behaviour after LoadFromXml, so the saved
					// file cannot change those settings.
					Init();

				}
				else
				{
					// ウインドウ、グリッド表形式初期化とグリッドの幅調整
					foreach (UltraGridColumn column in this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns)
					{
						// With no usable saved layout, the three long-text columns get a fixed
						// width and every other column is auto-sized.
						string key = column.Key;

						if (key == "SOURCE" ||
							key == "DESTINATION" ||
							key == "RESULT")
						{
							// 300 pixels at 96 DPI is scaled to the screen DPI. For example, at
							// 144 DPI the width is 300 × 144 / 96 = 450 pixels.
							column.Width = (int)(300F * Graphics.FromHwnd(this.Handle).DpiX / 96F);
						}
						else
						{
							// Each column is sized to fit the content of the rows currently
							// visible, with the header included.
							column.Width = column.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true);
						}
					}
				}

				// 事業年度の昇順
				this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["NENDO"].SortComparer =
					new UserControlBackup4.ParticularSortComparer(this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["NENDO"]);

				// バージョンの昇順
				this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["VERSION"].SortComparer =
					new UserControlBackup4.ParticularSortComparer(this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["VERSION"]);
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Saves the current layout at every close. A SettingFileReset made while this form is open
		/// is therefore overwritten when it closes.
		/// </summary>
		private void FormBackupLogBase_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				// ウインドウ、グリッド表形式保存
				this.LOGLSTUltraGrid.DisplayLayout.SaveAsXml(this.gridSettingFileName);
			}
			catch (System.Exception)
			{
			}
		}

		private void FormBackupLog_Shown(object sender, EventArgs e)
		{
			// Limits row selection to one row after the form is shown. This also covers the else
			// branch of Load, where Init is not called.
			this.LOGLSTUltraGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
		}

		/// <summary>
		/// 画面内レイアウトファイルを初期化する
		/// </summary>
		public void SettingFileReset()
		{
			// Errors are swallowed, so a reset that fails leaves the old layout file in place.
			try
			{
				// Headers are reset on the live grid first, so they change without waiting for a
				// reload.
				HeaderInitialize();

				// 画面設定テンポラリファイル初期化
				using (StreamWriter sw = new StreamWriter(this.gridSettingFileName, false, Encoding.UTF8))
				{
					// The file becomes empty, which is below the 1000-byte limit Load checks, so
					// the next Load sizes the columns again.
					sw.Write("");
				}
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// グリッドのヘッダー部分の名称
		/// </summary>
		protected virtual void HeaderInitialize()
		{
			// Virtual so that a derived form can supply its own captions. Because all steps share
			// one try block, a missing column key stops the remaining steps without any error.
			try
			{
				// The five EXT columns are hidden, so the CSV export leaves them out as well.
				this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT1"].Hidden = true;
				this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT2"].Hidden = true;
				this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT3"].Hidden = true;
				this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT4"].Hidden = true;
				this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["EXT5"].Hidden = true;

				// These captions come from LambdaMainProperty and are not fixed in the designer.
				this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["NO"].Header.Caption = LambdaMainProperty.NumberCaption;
				this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["NAME"].Header.Caption = LambdaMainProperty.NameCaption;
				this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["KUBUN"].Header.Caption = LambdaMainProperty.SinkokuKubunCaption;
				this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["NENDO"].Header.Caption = LambdaMainProperty.JigyoNendoCaption;

				this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns["VERSION"].Header.Caption = "バージョン";
			}
			catch (System.Exception)
			{
			}
		}

		private void buttonSearch_Click(object sender, EventArgs e)
		{
			// Starts empty so that the error message below still has a value when a failure
			// happens before the path is built.
			string fileName = "";
			try
			{
				// The dialog only asks for the destination folder, and the file name is generated
				// below.
				using (DialogSelectFolder form = new DialogSelectFolder())
				{
					form.MessageMan = this.MessageMan;

					form.WorkDirectory = ConfigManager.GetInstance().Setting.WorkDirectory;
					form.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;
					// A cancelled dialog writes nothing and shows no message.
					if (form.ShowDialog() == DialogResult.OK)
					{
						//--------------------------------------------------
						// CSVファイル表示順委譲処理
						//--------------------------------------------------
						StringBuilder sb = new StringBuilder();

						// One slot per column, filled by visible position. A hidden column leaves
						// its slot as "". For example, with 16 columns and EXT1 to EXT5 hidden, 11
						// slots hold keys in on-screen order.
						List<string> columnsPosition = new List<string>();
						for (int i = 0; i < this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns.Count; i++)
						{
							columnsPosition.Add("");
						}
						foreach (UltraGridColumn column in this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns)
						{
							if (!column.Hidden)
							{
								// If two visible columns report the same VisiblePosition, the
								// later one in the loop overwrites the earlier one.
								columnsPosition[column.Header.VisiblePosition] = column.Key;
							}
						}

						// 挿入
						foreach (string column in columnsPosition)
						{
							// Empty slots are skipped. Each header is written in double quotes and
							// followed by a comma, so every line ends with a trailing comma.
							if (column != "" && 
								this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns.Exists(column))
							{
								sb.Append("\"");
								sb.Append(this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns[column].Header.Caption);
								sb.Append("\",");
							}
						}

						// The header row ends with CRLF, as each data row does.
						sb.Append("\r\n");

						//--------------------------------------------------
						// CSVファイル本文委譲処理
						//--------------------------------------------------
						foreach (UltraGridRow row in this.LOGLSTUltraGrid.Rows)
						{
							// Rows are written in the grid's current order, so any sorting the
							// user applied is kept in the file.
							foreach (string column in columnsPosition)
							{
								if (column != "" && 
									this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns.Exists(column))
								{
									UltraGridColumn columnT = this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns[column];
									// The same columns as the header are written, so each data row
									// has as many fields as the header row.
									if (!columnT.Hidden)
									{
										sb.Append("\"");
										// The raw cell value is written with ToString, not the
										// formatted cell text, so the DATETIME column does not use
										// its "G" display format here.
										sb.Append(row.GetCellValue(columnT).ToString());
										sb.Append("\",");
									}
								}
							}
							sb.Append("\r\n");
						}

						// CSVファイルを保存する
						// 保存メッセージ
						fileName = Path.Combine(form.SelectedPath, "バックアップ・リストアログ(" + LambdaMainProperty.ProductName + ")" + DateTime.Now.ToString("_yyyy_MM_dd_HH_mm_ss") + ".csv");

						// Overwrites any existing file. With Encoding.UTF8, StreamWriter writes a
						// byte-order mark at the start.
						using (StreamWriter sw = new StreamWriter(fileName, false, Encoding.UTF8))
						{
							sw.Write(sb);
						}

						// Reports the saved file name and its folder as separate message
						// arguments.
						this.MessageMan.MessageShow("M77", new string[] { Path.GetFileName(fileName), Path.GetDirectoryName(fileName) });
					}
				}
			}
			catch (System.Exception exception)
			{
				// Any failure in dialog, build or write ends here with the target path, which may
				// be empty, and the exception details.
				this.MessageMan.MessageShow("M28", new string[] { fileName, new LambdaException("", exception).GetExceptionDetailString() });
			}
		}

		/// <summary>
		/// 印刷用のデータセットを作る
		/// </summary>
		/// <param name="dataSet_">データセット</param>
		protected void MakeDataSet(DataSet dataSet_)
		{
			// Tables.Add throws if dataSet_ already has a LOGLST table, so each call needs a
			// DataSet without one.
			DataTable dataTable = dataSet_.Tables.Add("LOGLST");
			// The column names and types are copied from the loaded log table, not from the grid.
			foreach (DataColumn column in this.backupDB.Tables["LOGLST"].Columns)
			{
				dataTable.Columns.Add(column.ColumnName, column.DataType);
			}

			// Copies the grid's rows in display order, so the printed list follows the user's
			// sort.
			foreach (UltraGridRow gridRow in this.LOGLSTUltraGrid.Rows)
			{
				DataRow dataRow = dataTable.NewRow();
				foreach (UltraGridColumn gridColumn in this.LOGLSTUltraGrid.DisplayLayout.Bands[0].Columns)
				{
					// Every value is taken as the cell's display text, so DATETIME arrives already
					// formatted with "G".
					string str = gridRow.Cells[gridColumn.Key].Text;
					// Only the two folder columns are shortened, with a limit of 50 passed to
					// Utility.GetEllipsisString. RESULT is kept whole.
					if (gridColumn.Key == "SOURCE" || gridColumn.Key == "DESTINATION")
					{
						str = Utility.GetEllipsisString(str, 50);
					}
					// Each grid column key is used as a table column name, so a grid column with
					// no matching column in the log table throws here.
					dataRow[gridColumn.Key] = str;
				}
				dataTable.Rows.Add(dataRow);
			}
		}

		/// <summary>
		/// グリッドでアクティブ行が変更されたなら選択可能行を１行に制限する。
		/// </summary>
		private void LOGLSTUltraGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			// The first selected row becomes the active row, so the active row follows a click or
			// keyboard selection.
			if (this.LOGLSTUltraGrid.Selected.Rows != null && 0 < this.LOGLSTUltraGrid.Selected.Rows.Count)
			{
				this.LOGLSTUltraGrid.ActiveRow = this.LOGLSTUltraGrid.Selected.Rows[0];
			}
		}

		/// <summary>
		/// グリッドノレイアウト初期化
		/// </summary>
		private void LOGLSTUltraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// Runs when the grid binds its data, so the grid is read-only and the filter operand
			// and border settings apply whichever branch Load takes.
			this.LOGLSTUltraGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
			this.LOGLSTUltraGrid.DisplayLayout.Override.CellAppearance.BorderColor = Color.Black;
			this.LOGLSTUltraGrid.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.DropDownList;
			this.LOGLSTUltraGrid.DisplayLayout.Override.FilterOperatorDropDownItems = FilterOperatorDropDownItems.Clear;
			this.LOGLSTUltraGrid.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.WithOperand;
			this.LOGLSTUltraGrid.DisplayLayout.Override.RowAppearance.BorderColor = Color.Black;
		}

		/// <summary>
		/// Applies a fixed look and behaviour to the grid. It is called only after a saved layout
		/// is loaded, and it repeats the InitializeLayout settings so those win over the saved
		/// values.
		/// </summary>
		private void Init()
		{
			this.LOGLSTUltraGrid.DisplayLayout.Appearance.BackColor = System.Drawing.Color.White;
			this.LOGLSTUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.LOGLSTUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.LOGLSTUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.LOGLSTUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
			// The active row, edit cell, hot-track and selected rows use two-colour gradients
			// built from these fixed ARGB values.
			this.LOGLSTUltraGrid.DisplayLayout.Override.ActiveRowAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(26)))), ((int)(((byte)(112)))));
			this.LOGLSTUltraGrid.DisplayLayout.Override.ActiveRowAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(120)))), ((int)(((byte)(174)))));
			this.LOGLSTUltraGrid.DisplayLayout.Override.ActiveRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalReflex;
			this.LOGLSTUltraGrid.DisplayLayout.Override.ActiveRowAppearance.ForeColor = System.Drawing.Color.White;
			this.LOGLSTUltraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.LOGLSTUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.LOGLSTUltraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.LOGLSTUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
			this.LOGLSTUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
			this.LOGLSTUltraGrid.DisplayLayout.Override.CardAreaAppearance.BackColor = System.Drawing.Color.Transparent;
			this.LOGLSTUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.LOGLSTUltraGrid.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			this.LOGLSTUltraGrid.DisplayLayout.Override.EditCellAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(26)))), ((int)(((byte)(112)))));
			this.LOGLSTUltraGrid.DisplayLayout.Override.EditCellAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(120)))), ((int)(((byte)(174)))));
			this.LOGLSTUltraGrid.DisplayLayout.Override.EditCellAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.LOGLSTUltraGrid.DisplayLayout.Override.HeaderAppearance.BackColor = System.Drawing.Color.WhiteSmoke;
			this.LOGLSTUltraGrid.DisplayLayout.Override.HeaderAppearance.BackColor2 = System.Drawing.Color.LightGray;
			this.LOGLSTUltraGrid.DisplayLayout.Override.HeaderAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.ExcelGlass;
			this.LOGLSTUltraGrid.DisplayLayout.Override.HeaderAppearance.BorderColor3DBase = System.Drawing.Color.White;
			this.LOGLSTUltraGrid.DisplayLayout.Override.HeaderAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			this.LOGLSTUltraGrid.DisplayLayout.Override.HeaderAppearance.FontData.SizeInPoints = 10F;
			this.LOGLSTUltraGrid.DisplayLayout.Override.HeaderAppearance.ForeColor = System.Drawing.Color.MidnightBlue;
			this.LOGLSTUltraGrid.DisplayLayout.Override.HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
			this.LOGLSTUltraGrid.DisplayLayout.Override.HeaderAppearance.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
			// Clicking a header sorts by that column, and further columns can be added to the
			// sort.
			this.LOGLSTUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.LOGLSTUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			this.LOGLSTUltraGrid.DisplayLayout.Override.HotTrackHeaderAppearance.BackColor = System.Drawing.Color.PowderBlue;
			this.LOGLSTUltraGrid.DisplayLayout.Override.HotTrackHeaderAppearance.BackColor2 = System.Drawing.Color.LightCyan;
			this.LOGLSTUltraGrid.DisplayLayout.Override.HotTrackHeaderAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalReflex;
			this.LOGLSTUltraGrid.DisplayLayout.Override.HotTrackHeaderAppearance.BorderColor3DBase = System.Drawing.Color.LightCyan;
			this.LOGLSTUltraGrid.DisplayLayout.Override.HotTrackRowAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(157)))), ((int)(((byte)(5)))));
			this.LOGLSTUltraGrid.DisplayLayout.Override.HotTrackRowAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(203)))), ((int)(((byte)(124)))));
			this.LOGLSTUltraGrid.DisplayLayout.Override.HotTrackRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalReflex;
			this.LOGLSTUltraGrid.DisplayLayout.Override.HotTrackRowAppearance.ForeColor = System.Drawing.Color.Blue;
			this.LOGLSTUltraGrid.DisplayLayout.Override.RowAlternateAppearance.BackColor = System.Drawing.Color.Azure;
			this.LOGLSTUltraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.LOGLSTUltraGrid.DisplayLayout.Override.CellAppearance.BorderColor = System.Drawing.Color.Black;
			this.LOGLSTUltraGrid.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.DropDownList;
			this.LOGLSTUltraGrid.DisplayLayout.Override.FilterOperatorDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.Clear;
			this.LOGLSTUltraGrid.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
			this.LOGLSTUltraGrid.DisplayLayout.Override.RowAppearance.BorderColor = System.Drawing.Color.Black;
			// Rows removed by a filter are disabled, not hidden, although row filtering itself is
			// turned off just above.
			this.LOGLSTUltraGrid.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.DisableFilteredOutRows;
			this.LOGLSTUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.LOGLSTUltraGrid.DisplayLayout.Override.SelectedRowAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(157)))), ((int)(((byte)(5)))));
			this.LOGLSTUltraGrid.DisplayLayout.Override.SelectedRowAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(203)))), ((int)(((byte)(124)))));
			this.LOGLSTUltraGrid.DisplayLayout.Override.SelectedRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalReflex;
			this.LOGLSTUltraGrid.DisplayLayout.Override.SelectedRowAppearance.ForeColor = System.Drawing.Color.Blue;
			// Only whole rows can be selected, one at a time; cells and columns cannot be
			// selected.
			this.LOGLSTUltraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.LOGLSTUltraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.LOGLSTUltraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.LOGLSTUltraGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.None;
			this.LOGLSTUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.LOGLSTUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.LOGLSTUltraGrid.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			// Only the LOGLST band is shown, which matches the code's use of Bands[0] everywhere.
			this.LOGLSTUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.LOGLSTUltraGrid.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.LOGLSTUltraGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			// Turns off application styling, so the appearance values set above are used as given.
			this.LOGLSTUltraGrid.UseAppStyling = false;
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("LOGLST", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SHUBETSU");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FILENAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SOURCE");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESTINATION");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESULT");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NO");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NAME");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KUBUN");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NENDO");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATETIME", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT4");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EXT5");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VERSION");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBackupLogBase));
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.backupDB = new BackupDB();
			this.LOGLSTBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.LOGLSTUltraGrid = new JalvaTia.VelsaLia.HandUltraGrid();
			this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
			this.buttonPrint = new Infragistics.Win.Misc.UltraButton();
			this.buttonCSV = new Infragistics.Win.Misc.UltraButton();
			this.buttonOK = new Infragistics.Win.Misc.UltraButton();
			this.titleLabel = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.backupDB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LOGLSTBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LOGLSTUltraGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
			this.ultraGroupBox7.SuspendLayout();
			this.SuspendLayout();
			// 
			// backupDB
			// 
			this.backupDB.DataSetName = "BackupDB";
			this.backupDB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// LOGLSTBindingSource
			// 
			this.LOGLSTBindingSource.DataMember = "LOGLST";
			this.LOGLSTBindingSource.DataSource = this.backupDB;
			// 
			// LOGLSTUltraGrid
			// 
			this.LOGLSTUltraGrid.DataSource = this.LOGLSTBindingSource;
			ultraGridColumn1.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			ultraGridColumn1.Header.Caption = "種別";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 53;
			ultraGridColumn2.Header.Caption = "ファイル名";
			ultraGridColumn2.Header.VisiblePosition = 2;
			ultraGridColumn2.Width = 65;
			ultraGridColumn3.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn3.Header.Caption = "バックアップ・リストア元フォルダ";
			ultraGridColumn3.Header.VisiblePosition = 3;
			ultraGridColumn3.Width = 65;
			ultraGridColumn4.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn4.Header.Caption = "バックアップ・リストア先フォルダ";
			ultraGridColumn4.Header.VisiblePosition = 4;
			ultraGridColumn4.Width = 65;
			ultraGridColumn5.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn5.Header.Caption = "結果";
			ultraGridColumn5.Header.VisiblePosition = 5;
			ultraGridColumn5.Width = 65;
			ultraGridColumn6.Header.Caption = "No.";
			ultraGridColumn6.Header.VisiblePosition = 6;
			ultraGridColumn6.Width = 65;
			ultraGridColumn7.Header.VisiblePosition = 7;
			ultraGridColumn7.Width = 65;
			ultraGridColumn8.Header.VisiblePosition = 8;
			ultraGridColumn8.Width = 65;
			ultraGridColumn9.Header.VisiblePosition = 9;
			ultraGridColumn9.Width = 65;
			ultraGridColumn10.Format = "G";
			ultraGridColumn10.Header.Caption = "日時";
			ultraGridColumn10.Header.VisiblePosition = 1;
			ultraGridColumn10.Width = 49;
			ultraGridColumn11.Header.VisiblePosition = 10;
			ultraGridColumn12.Header.VisiblePosition = 11;
			ultraGridColumn13.Header.VisiblePosition = 12;
			ultraGridColumn14.Header.VisiblePosition = 13;
			ultraGridColumn15.Header.VisiblePosition = 14;
			ultraGridColumn16.Header.Caption = "バージョン";
			ultraGridColumn16.Header.VisiblePosition = 15;
			ultraGridBand1.Columns.AddRange(new object[] {
				ultraGridColumn1,
				ultraGridColumn2,
				ultraGridColumn3,
				ultraGridColumn4,
				ultraGridColumn5,
				ultraGridColumn6,
				ultraGridColumn7,
				ultraGridColumn8,
				ultraGridColumn9,
				ultraGridColumn10,
				ultraGridColumn11,
				ultraGridColumn12,
				ultraGridColumn13,
				ultraGridColumn14,
				ultraGridColumn15,
				ultraGridColumn16});
			this.LOGLSTUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.LOGLSTUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LOGLSTUltraGrid.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LOGLSTUltraGrid.Location = new System.Drawing.Point(0, 38);
			this.LOGLSTUltraGrid.Name = "LOGLSTUltraGrid";
			this.LOGLSTUltraGrid.Size = new System.Drawing.Size(984, 575);
			this.LOGLSTUltraGrid.TabIndex = 1;
			this.LOGLSTUltraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.LOGLSTUltraGrid_InitializeLayout);
			this.LOGLSTUltraGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.LOGLSTUltraGrid_AfterSelectChange);
			// 
			// ultraGroupBox7
			// 
			this.ultraGroupBox7.Controls.Add(this.buttonPrint);
			this.ultraGroupBox7.Controls.Add(this.buttonCSV);
			this.ultraGroupBox7.Controls.Add(this.buttonOK);
			this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraGroupBox7.Location = new System.Drawing.Point(0, 613);
			this.ultraGroupBox7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraGroupBox7.Name = "ultraGroupBox7";
			this.ultraGroupBox7.Size = new System.Drawing.Size(984, 50);
			this.ultraGroupBox7.TabIndex = 13;
			// 
			// buttonPrint
			// 
			appearance2.Image = resources.GetObject("appearance2.Image");
			this.buttonPrint.Appearance = appearance2;
			this.buttonPrint.ImageSize = new System.Drawing.Size(24, 24);
			this.buttonPrint.Location = new System.Drawing.Point(12, 12);
			this.buttonPrint.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.Size = new System.Drawing.Size(129, 30);
			this.buttonPrint.TabIndex = 3;
			this.buttonPrint.Text = "一覧表印刷(&V)";
			// 
			// buttonCSV
			// 
			appearance5.Image = resources.GetObject("appearance5.Image");
			this.buttonCSV.Appearance = appearance5;
			this.buttonCSV.ImageSize = new System.Drawing.Size(24, 24);
			this.buttonCSV.Location = new System.Drawing.Point(147, 12);
			this.buttonCSV.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonCSV.Name = "buttonCSV";
			this.buttonCSV.Size = new System.Drawing.Size(129, 30);
			this.buttonCSV.TabIndex = 3;
			this.buttonCSV.Text = "CSV保存(&C)";
			this.buttonCSV.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(867, 12);
			this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(105, 30);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "&OK";
			// 
			// titleLabel
			// 
			appearance1.BackColor = System.Drawing.Color.RoyalBlue;
			appearance1.BackColor2 = System.Drawing.Color.MidnightBlue;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalReflex;
			appearance1.FontData.BoldAsString = "False";
			appearance1.FontData.SizeInPoints = 14F;
			appearance1.ForeColor = System.Drawing.Color.White;
			appearance1.TextHAlignAsString = "Center";
			appearance1.TextVAlignAsString = "Middle";
			this.titleLabel.Appearance = appearance1;
			this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.titleLabel.Location = new System.Drawing.Point(0, 0);
			this.titleLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(984, 38);
			this.titleLabel.TabIndex = 12;
			this.titleLabel.Text = "バックアップ・リストア ログ";
			// 
			// FormBackupLogBase
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.CancelButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(984, 663);
			this.Controls.Add(this.LOGLSTUltraGrid);
			this.Controls.Add(this.ultraGroupBox7);
			this.Controls.Add(this.titleLabel);
			this.IsAddProductNameInTitle = true;
			this.Name = "FormBackupLogBase";
			this.Text = "バックアップ・リストア ログ";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormBackupLogBase_FormClosed);
			this.Load += new System.EventHandler(this.FormBackupLog_Load);
			this.Shown += new System.EventHandler(this.FormBackupLog_Shown);
			((System.ComponentModel.ISupportInitialize)(this.backupDB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LOGLSTBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LOGLSTUltraGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
			this.ultraGroupBox7.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
