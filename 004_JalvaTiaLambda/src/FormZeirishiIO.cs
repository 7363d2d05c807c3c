/*
 * Runs a wizard-style dialog that either imports chosen rows from an XML file into the
 * ZeirishiManager data or exports that data to an XML file in a chosen folder. The constructor
 * picks the start page, and the PageNo setter shows one of four panels and relabels the title and
 * buttons. On Import1, OK loads the file into zeirishiDB1 (bound to the grid) and into
 * zeirishiDataSet. On Import2, checked grid rows are copied into ZeirishiManager and saved, and
 * Import3 is a finish page. Both paths read and write the same stored directory setting.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Lambda
{
	public partial class FormZeirishiIO : FormBase
	{
		/// <summary>
		/// Cached tooltip objects that the PageNo setter retitles per page; they must be fetched
		/// before PageNo is first assigned.
		/// </summary>
		private Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfoOK;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipInfo toolTipInfoCancel;

		/// <summary>
		/// Leaves MessageMan, the cached tooltips and the page at their defaults; only the
		/// two-argument constructor prepares them.
		/// </summary>
		public FormZeirishiIO()
			: base() 
		{
			InitializeComponent();
		}

		public FormZeirishiIO(MessageManager messageManager_, bool isImport_)
		{
			InitializeComponent();

			MessageMan = messageManager_;
			SetTooltip(buttonOK, "次のステップへ進みます", "次へ");			// ツールチップ
			SetTooltip(buttonCancel, "画面を閉じます", "キャンセル");		// ツールチップ
			SetTooltip(buttonHelp, "ヘルプを表示します", "ヘルプ");
			SetTooltip(buttonAll, "全ての税理士を選択します", "");
			SetTooltip(buttonAllOff, "全ての税理士の選択を解除します", "");
			// Fetched after SetTooltip has created the tooltips, and before the PageNo assignment
			// below, whose setter edits them.
			toolTipInfoOK = ultraToolTipManagerBase.GetUltraToolTip(buttonOK);
			toolTipInfoCancel = ultraToolTipManagerBase.GetUltraToolTip(buttonCancel);

			SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
			// Assigning the property rather than the field runs the setter, which shows the start
			// panel and sets the labels.
			PageNo = isImport_ ? PageType.Import1 : PageType.Export1;
		}

		// フォームロード時
		private void FormZeirishiIO_Load(object sender, EventArgs e)
		{
			// The import file dialog and the export folder label both start from the same stored
			// directory.
			openFileDialog1.InitialDirectory	= ConfigManager.GetInstance().Setting.ZeirishiDataIODirectory;
			label_Directory.Text					= ConfigManager.GetInstance().Setting.ZeirishiDataIODirectory;
			ultraGridZeirishi.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
		}

		/// <summary>
		/// フォーム設定をロードする前処理
		/// </summary>
		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();

			// ロード時、一時的に最小サイズを変更してフォーム設定を復帰
			Utility.FormMinimumSizeChange(this, new Size(680,469));

			// フォーム設定を強制的に設定したいサイズに変更
			Utility.FormSizeChange(this, new Size(680, 469));

			float DpiX = Graphics.FromHwnd(this.Handle).DpiX;

			// Designer widths assume 96 DPI and are scaled here, e.g. at 144 DPI Name becomes
			// 130*144/96 = 195 and CorpName 225*1.5 = 337.5, truncated to 337.
			ultraGridZeirishi.DisplayLayout.Bands[0].Columns["Name"].Width = (int)(130 * DpiX / 96f);
			ultraGridZeirishi.DisplayLayout.Bands[0].Columns["CorpName"].Width = (int)(225 * DpiX / 96f);
		}

		// 画面のタイトル
		public enum PageType
		{
			Import1 = 1,
			Import2 = 2,
			Import3 = 3,
			Export1 = 4
		}

		// 表示画面を切り替える
		private PageType pageNo;
		public PageType PageNo
		{
			get { return pageNo; }
			set
			{
				pageNo = value;
				// Every assignment reapplies visibility and labels, even for the current page;
				// layout is suspended so the panel swap happens in one pass.
				SuspendLayout();
				try
				{
					panelImport1.Visible = (pageNo == PageType.Import1);
					panelImport2.Visible = (pageNo == PageType.Import2);
					panelImport3.Visible = (pageNo == PageType.Import3);
					panelExport1.Visible = (pageNo == PageType.Export1);

					// キャンセルボタンを押すとフォームを閉じる設定
					buttonCancel.DialogResult = (pageNo == PageType.Import3 ? DialogResult.OK : DialogResult.Cancel);

					// ヘルプは完了画面のみ表示しない
					buttonHelp.Visible = (pageNo != PageType.Import3) ? true : false;

					// Each case changes only the labels it names, so Export1 keeps the designer's
					// OK text, and the OK button hidden on Import3 is not shown again by another
					// case.
					switch (pageNo)
					{
						case PageType.Import1:
							Text = titleLabel.Text = "インポートファイルの指定";
							buttonOK.Text = "次へ(&N)";
							break;
						case PageType.Import2:
							Text = titleLabel.Text = "インポートする税理士情報の選択";
							buttonOK.Text = "実行(&X)";
							toolTipInfoOK.ToolTipTitle = "実行";
							toolTipInfoOK.ToolTipText = "インポートを実行します";
							break;
						case PageType.Import3:
							Text = titleLabel.Text = "税理士情報登録ファイルのインポート完了";
							buttonOK.Visible = false;
							buttonCancel.Text = "閉じる(&C)";
							toolTipInfoCancel.ToolTipTitle = "閉じる";
							toolTipInfoCancel.ToolTipText = "画面を閉じます";
							break;
						case PageType.Export1:
							Text = titleLabel.Text = "税理士情報登録ファイルのエクスポート";
							toolTipInfoOK.ToolTipTitle = "OK";
							toolTipInfoOK.ToolTipText = "エクスポートを実行します";
							break;
						default:
							break;
					}
				}
				finally
				{
					ResumeLayout();
				}
			}
		}

		/// <summary>
		/// Path of the last successfully loaded import file or written export file; empty until one
		/// succeeds, and readable through IsImportExportFile.
		/// </summary>
		private string importExportFile = string.Empty;

		public string IsImportExportFile
		{
			get
			{
				return (importExportFile);
			}
		}

		#region Import

		/// <summary>
		/// Untyped copy of the import file with its own schema; Import looks rows up here by id.
		/// </summary>
		private DataSet zeirishiDataSet = new DataSet();

		// ファイル選択
		private void buttonFileSelect_Click(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				textImportFile.Text = openFileDialog1.FileName;
			}
		}

		// ファイル情報を DataSet に格納する
		private void ImportFileLoad(string fileName_)
		{
			try
			{
				// Both sets are emptied first so a repeat load does not mix in rows from an
				// earlier file.
				zeirishiDataSet.Tables.Clear();
				zeirishiDB1.Clear();
				// The file is read twice: with its own schema into the untyped set, and into the
				// typed set the grid is bound to. The merge result replaces zeirishiDataSet, and
				// any exception is rethrown to buttonOK_Click, which reports M106.
				zeirishiDataSet.ReadXml(fileName_,XmlReadMode.ReadSchema);
				zeirishiDB1.ReadXml(fileName_);
				zeirishiDataSet = ZeirishiManager.MergeDataTable(zeirishiDB1, zeirishiDataSet);
				DB_Diff_ZeirishiDB();
			}
			catch(Exception)
			{
				throw;
			}
		}

		// 差分取込(ZeirishiDBにあって、zeirishiDataSetにない場合に追加)
		private void DB_Diff_ZeirishiDB()
		{
			try
			{
				// For each typed row whose id matches no row in the untyped table, a copy is added
				// column by column by name. The untyped table must therefore have every typed
				// column. This guarantees Import finds each grid row's id.
				foreach(ZeirishiDB.ZeirishiTableRow rZeirishi in zeirishiDB1.ZeirishiTable.Rows)
				{
					DataRow[] vRow = zeirishiDataSet.Tables["ZeirishiTable"].Select(
						"id = '" + rZeirishi.id.ToString() + "'");
					if(vRow.Length == 0)
					{
						DataRow newRow = zeirishiDataSet.Tables["ZeirishiTable"].NewRow();
						newRow.BeginEdit();
						foreach(DataColumn column in zeirishiDB1.ZeirishiTable.Columns)
						{
							newRow[column.ColumnName] = rZeirishi[column];
						}
						newRow.EndEdit();
						zeirishiDataSet.Tables["ZeirishiTable"].Rows.Add(newRow);
					}
				}
			}
			catch(Exception)
			{
				throw;
			}
		}

		// OK ボタン（次へ、インポート実行、エクスポート実行）
		private void buttonOK_Click(object sender, EventArgs e)
		{
			switch (pageNo)
			{
				case PageType.Import1:		// [1] インポートファイルの指定
					// Checks run in order: empty path gives M104, missing file M105, load failure
					// M106, and each stays on Import1. Only a successful load records the path,
					// remembers its folder and moves to Import2.
					if (textImportFile.Text == "")
					{
						MessageMan.MessageShow("M104");
						break;
					}
					if (!File.Exists(textImportFile.Text))
					{
						MessageMan.MessageShow("M105", textImportFile.Text);
						break;
					}
					try
					{
						ImportFileLoad(textImportFile.Text);
						importExportFile = textImportFile.Text;
					}
					catch (Exception)
					{
						MessageMan.MessageShow("M106", textImportFile.Text);
						break;
					}

					ConfigManager.GetInstance().Setting.ZeirishiDataIODirectory = Path.GetDirectoryName(textImportFile.Text);

					PageNo = PageType.Import2;

					break;

				case PageType.Import2:		// [2] インポートする税理士情報の選択
					if (Import())
						PageNo = PageType.Import3;
					break;

				case PageType.Export1:		// [4] 税理士情報登録ファイルのエクスポート
					if (Export())
					{
						Close();
					}
					break;
			}
			return;
		}

		private void ultraGridZeirishi_MouseClick(object sender, MouseEventArgs e)
		{
			try
			{
				if (e.Button == MouseButtons.Left)
				{
					// Left click selects the row under the pointer and flips its check value. Any
					// exception here, such as a check cell whose value does not cast to bool, is
					// swallowed, and OnMouseClick still runs.
					UltraGridRow rowSelect = Utility.GetMouseSelectRow(ultraGridZeirishi, e.X, e.Y);
					if (rowSelect == null)
						return;

					rowSelect.Selected = true;
					rowSelect.Activated = true;

					if (rowSelect.Cells.Exists("check"))
					{
						rowSelect.Cells["check"].Value = !(bool)rowSelect.Cells["Check"].Value;
					}
				}
			}
			catch (Exception)
			{
			}

			OnMouseClick(e);
		}

		public void AllSelectedRowCheckChange()
		{
			// All selected rows get the inverse of the first selected row's value, so a mixed
			// selection becomes uniform: if the first is true, every selected row becomes false.
			if (ultraGridZeirishi.Selected.Rows.Count > 0)
			{
				bool val = !(bool)ultraGridZeirishi.Selected.Rows[0].Cells["Check"].Value;
				foreach (UltraGridRow row in ultraGridZeirishi.Selected.Rows)
				{
					row.Cells["Check"].Value = val;
				}
			}
		}

		// Space キーが押されたときにチェックを切り替える
		private void ultraGridZeirishi_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Space)
			{
				AllSelectedRowCheckChange();
				// クリックされているセルを選択しない
				if(ultraGridZeirishi.ActiveRow != null)
				{
					ultraGridZeirishi.ActiveRow.Selected = false;
				}
			}
			else if (e.Modifiers == Keys.Control &&
				e.KeyCode == Keys.A)
			{
				// Ctrl+A selects every row but leaves the check values unchanged.
				foreach (UltraGridRow row in ultraGridZeirishi.Rows)
				{
					row.Selected = true;
				}
			}
			OnKeyDown(e);
		}

		private bool Import()
		{
			try
			{
				// 税理士情報を全て読み込む
				try
				{
					// The stored data is loaded and merged with the file data before any rows are
					// added. The M123 message reads exception.Data["FileName"] from the caught
					// exception.
					ZeirishiManager.Load();
					ZeirishiManager.IsZeirishiDB = ZeirishiManager.MergeDataTable(zeirishiDataSet, ZeirishiManager.IsZeirishiDB);
				}
				catch (Exception exception)
				{
					MessageMan.MessageShow("M123", "インポート", "インポートする", exception.Data["FileName"].ToString(), exception.Message);
					return false;
				}
				bool isImported = false;
				// Each checked row is found in zeirishiDataSet by its id text and appended as a
				// new ZeirishiManager row. id, ViewIndex and IsDefault are skipped so the values
				// from AddRow stand. Other columns are copied as strings only where the source
				// table has them.
				foreach (UltraGridRow gridRow in ultraGridZeirishi.Rows)
				{
					if (Convert.ToBoolean(gridRow.Cells["check"].Value))
					{
						DataRow[] rowDest = zeirishiDataSet.Tables["ZeirishiTable"].Select("id = '" + gridRow.Cells["id"].Text + "'");
						isImported = true;
						DataRow newRow = ZeirishiManager.AddRow();
						newRow.BeginEdit();
						foreach (DataColumn column in newRow.Table.Columns)
						{
							string id = column.ColumnName;
							if (id == "id" || id == "ViewIndex" || id == "IsDefault")
								continue;

							if (rowDest[0].Table.Columns.Contains(column.ColumnName))
								newRow[column.ColumnName] = rowDest[0][column.ColumnName].ToString();

						}
						newRow.EndEdit();
					}
				}

				// With nothing checked the user gets M107, stays on Import2 and nothing is saved.
				if (!isImported)
				{
					MessageMan.MessageShow("M107");
					return false;
				}
				try
				{
					// Saves once, after all checked rows have been added.
					ZeirishiManager.Save();
				}
				catch (Exception exception)
				{
					MessageMan.MessageShow("M123", "インポート", "インポートする", exception.Data["FileName"].ToString(), exception.Message);
					return false;
				}
			}
			catch (Exception exception)
			{
				// Any other failure is wrapped in a LambdaException and reported as M108.
				LambdaException lambdaException = new LambdaException("税理士情報インポートエラー", exception);
				MessageMan.MessageShow("M108", lambdaException.GetExceptionDetailString());
				return false;
			}
			return true;
		}

		#region Export

		private void buttonAll_Click(object sender, EventArgs e)
		{
			foreach (UltraGridRow gridRow in ultraGridZeirishi.Rows)
			{
				gridRow.Cells["check"].Value = true;
			}
		}

		private void buttonAllOff_Click(object sender, EventArgs e)
		{
			foreach (UltraGridRow gridRow in ultraGridZeirishi.Rows)
			{
				gridRow.Cells["check"].Value = false;
			}
		}

		/// <summary>
		/// The chosen folder is written to the shared setting at once, before any export runs.
		/// </summary>
		private void button_SelectDir_Click(object sender, EventArgs e)
		{
			folderBrowserDialog1.SelectedPath = label_Directory.Text;
			folderBrowserDialog1.Description = "フォルダの選択";
			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				label_Directory.Text = folderBrowserDialog1.SelectedPath;
				ConfigManager.GetInstance().Setting.ZeirishiDataIODirectory = label_Directory.Text;
			}
		}

		// 税理士情報エクスポート
		private bool Export()
		{
			try
			{
				// The file name is fixed, so the folder is the only choice. On success the path is
				// shown with M110 and recorded, and buttonOK_Click closes the form.
				string dir = Path.Combine(label_Directory.Text, "税理士情報マスター.xml");
				if (ZeirishiManager.FileExport(dir, MessageMan))
				{
					MessageMan.MessageShow("M110", dir);
					importExportFile = dir;
					return true;
				}
			}
			catch (LambdaException lambdaException)
			{
				// A LambdaException shows its own message id. Other exceptions are classified by
				// JudgmentException into M17 to M20, and anything else is shown as M21.
				MessageMan.MessageShow(lambdaException.GetMessageID());
			}
			catch (Exception exception)
			{
				LambdaException lambdaException2 = new LambdaException("", exception);
				string msgId = lambdaException2.JudgmentException(ExceptionSituation.General);
				switch (msgId)
				{
					case "M17":
						MessageMan.MessageShow("M17", "", lambdaException2.GetExceptionDetailString());
						break;
					case "M18":
					case "M19":
					case "M20":
						MessageMan.MessageShow(msgId, lambdaException2.GetExceptionDetailString());
						break;
					default:
						MessageMan.MessageShow("M21", lambdaException2.GetExceptionDetailString());
						break;
				}
			}

			return false;
		}
		#endregion

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			// Import3 keeps this default, but the help button is hidden on that page.
			LambdaHelp.ZeirishiDialogType zeirishiType = LambdaHelp.ZeirishiDialogType.税理士情報インポートファイル指定;
			switch (pageNo)
			{
				case FormZeirishiIO.PageType.Import1:
					zeirishiType = LambdaHelp.ZeirishiDialogType.税理士情報インポートファイル指定;
					break;
				case PageType.Import2:
					zeirishiType = LambdaHelp.ZeirishiDialogType.税理士情報インポート選択;
					break;
				case PageType.Export1:
					zeirishiType = LambdaHelp.ZeirishiDialogType.税理士情報エクスポート;
					break;
			}
			ShowHelp.ShowPDFHelp(LambdaHelp.ZeirishiDialogHelpNo(LambdaMainProperty.ProductType, zeirishiType));
		}

		// [F1] キーでプログラムヘルプを表示
		private void FormZeirishiIO_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keys.F1 == e.KeyCode)
			{
				// The click handler ignores its arguments, so passing nulls is enough.
				buttonHelp_Click(null, null);
			}
		}

		// インポート成功時は、クローズしたら呼び出し元にダイアログリザルトを OK で返す
		private void FormZeirishiIO_FormClosing(object sender, FormClosingEventArgs e)
		{
			// On the finish page the result is forced to OK however the form is closed.
			if (pageNo == PageType.Import3)
				DialogResult = DialogResult.OK;		// 呼び出し元で、税理士情報登録内容が更新されているかを判定処理する
		}

		#endregion
	}
}
