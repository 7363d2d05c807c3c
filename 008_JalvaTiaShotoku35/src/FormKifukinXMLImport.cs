/*
 * A three-step wizard dialog that imports XML files for deductible donations into the in-memory
 * tables held by DataManager. Step 0 checks the chosen files and parses each one into an
 * ImportItem, collecting any failures in errList. Step 1 lists the items, and its Next button runs
 * Execute, which writes every item into table KOA0241 and a linked copy of the file into TEG8301.
 * Step 2 shows completion. The PageNo setter drives the page switching, and the three page
 * controls receive this form and share its state through the public properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
	public class FormKifukinXMLImport : FormBase
	{
		/// <summary>
		/// Holds the configured current directory from construction so FormClosed can restore it,
		/// whatever the wizard changed meanwhile.
		/// </summary>
		string currentDirectoryBack = "";

		FormMain formMain;
		DataManager dataManager;

		UserControlKifukinXMLImport1 userControlKifukinXMLImport1;
		UserControlKifukinXMLImport2 userControlKifukinXMLImport2;
		UserControlKifukinXMLImport3 userControlKifukinXMLImport3;

		/// <summary>
		/// Current step, from 0 to 2; it is only changed through PageNo so that the visible
		/// controls stay in step with it.
		/// </summary>
		short _pageNo;
		string _pageTitle1 = "　XMLファイルの指定";
		string _pageTitle2 = "　取込ファイル一覧";
		string _pageTitle3 = "　完了";

		string folderPath = "";
		string[] filePath;
		bool isImportError;
		/// <summary>
		/// A one-element entry holds a folder-level message. A two-element entry holds a file path
		/// and its message. GetErrMsg and buttonNext_Click depend on this shape.
		/// </summary>
		List<string[]> errList = new List<string[]>();
		List<ImportItem> importItemList = new List<ImportItem>();
		/// <summary>
		/// Set by Execute to the sorted row index just after the last row written.
		/// </summary>
		int lastRowIndex;

		private IContainer components;
		private ImageList imageList1;
		private Panel panel1;
		private UltraGroupBox ultraGroupBox2;
		private UltraLabel ultraLabel3;
		private PictureBox pictureBox2;
		private UltraLabel ultraLabel1;
		protected UltraLabel ultraLabel2;
		private UltraLabel ultraLabelMessage;
		protected Panel panelCenter;
		private UltraGroupBox ultraGroupBox1;
		protected UltraButton buttonHelp;
		private UltraButton buttonCancel;
		protected UltraButton buttonNext;
		private UltraButton buttonBack;
		private PictureBox pictureBox1;

		/// <summary>DataManager</summary>
		public DataManager DataManager
		{
			get { return this.dataManager; }
			set { this.dataManager = value; }
		}

		/// <summary>ページ番号</summary>
		public short PageNo
		{
			get { return this._pageNo; }
			set
			{
				// Values outside 0..2 are ignored, so PageNo-- on page 0 or PageNo++ on page 2
				// leaves the page unchanged.
				if (0 <= value && value <= 2)
				{
					this._pageNo = value;
					this.SetPageControl(value);
				}
			}
		}

		/// <summary>フォルダパス（取込元となるフォルダのパス）</summary>
		public string FolderPath
		{
			get { return this.folderPath; }
			set { this.folderPath = value; }
		}

		/// <summary>ファイルパス（取込元となるファイルのフルパス）</summary>
		public string[] FilePath
		{
			get { return this.filePath; }
			set { this.filePath = value; }
		}

		/// <summary>インポート時にエラーが発生したかどうかのフラグを取得または設定する</summary>
		public bool IsImportError
		{
			get { return this.isImportError; }
			set { this.isImportError = value; }
		}

		/// <summary>ImportItemListを取得または設定する</summary>
		public List<ImportItem> ImportItemList
		{
			get { return this.importItemList; }
			set { this.importItemList = value; }
		}

		/// <summary>最終行のインデックスを取得する</summary>
		public int LastRowIndex
		{
			get { return this.lastRowIndex; }
		}

		/// <summary>buttonNextのEnabledを設定する</summary>
		public bool EnabledButtonNext
		{
			set { this.buttonNext.Enabled = value; }
		}

		/// <summary>コンストラクタ</summary>
		public FormKifukinXMLImport()
		{
			this.InitializeComponent();
		}

		/// <summary>コンストラクタ</summary>
		public FormKifukinXMLImport(FormMain formMain_, DataManager dataManager_)
		{
			this.InitializeComponent();

			this.formMain = formMain_;
			this.dataManager = dataManager_;

			// All three pages fill the same panelCenter; SetPageControl decides which one is
			// visible.
			this.userControlKifukinXMLImport1 = new UserControlKifukinXMLImport1(this);
			this.userControlKifukinXMLImport1.Dock = DockStyle.Fill;
			this.userControlKifukinXMLImport1.Parent = this.panelCenter;
			this.userControlKifukinXMLImport2 = new UserControlKifukinXMLImport2(this, dataManager_);
			this.userControlKifukinXMLImport2.Dock = DockStyle.Fill;
			this.userControlKifukinXMLImport2.Parent = this.panelCenter;
			this.userControlKifukinXMLImport3 = new UserControlKifukinXMLImport3(this);
			this.userControlKifukinXMLImport3.Dock = DockStyle.Fill;
			this.userControlKifukinXMLImport3.Parent = this.panelCenter;

			this.currentDirectoryBack = ConfigManager.GetInstance().Setting.CurrentDirectory;
			this.FolderPath = ConfigManager.GetInstance().Setting.ShotokuSetting.KifukinXMLDataDirectory;

			base.SetTooltip(this.buttonCancel,"画面を閉じます","キャンセル");
			base.SetTooltip(this.buttonNext,"次のステップへ進みます","次へ");
			base.SetTooltip(this.buttonBack,"１つ前のステップに戻ります","戻る");
			base.SetTooltip(this.buttonHelp,"ヘルプを表示します","ヘルプ");
			base.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
		}

		/// <summary>
		/// OnLoad
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			try
			{
				// Setting the property runs SetPageControl(0). Any exception here is swallowed so
				// the form still opens.
				this.PageNo = 0;
			}
			catch { }
		}

		/// <summary>
		/// 大きさ調整やその他
		/// </summary>
		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();
			Utility.FormMinimumSizeChange(this,new System.Drawing.Size(880,580));
			Utility.FormSizeChange(this);
		}

		/// <summary>
		/// ページ番号に応じてコントロールを表示、使用可不可を切り替えます
		/// </summary>
		/// <param name="pageNo_">ページ番号</param>
		private void SetPageControl(short pageNo_)
		{
			// Every page and both navigation buttons are hidden first; each case then shows only
			// what its step needs.
			this.userControlKifukinXMLImport1.Visible = this.userControlKifukinXMLImport2.Visible =
				this.userControlKifukinXMLImport3.Visible = false;
			this.buttonNext.Visible = this.buttonNext.Enabled = this.buttonBack.Visible = false;
			this.StepLabelColorSet(pageNo_);
			switch (pageNo_)
			{
				case 0:
					this.ultraLabelMessage.Text = this._pageTitle1;
					this.buttonNext.Visible = this.buttonNext.Enabled = true;

					this.userControlKifukinXMLImport1.Visible = true;
					this.userControlKifukinXMLImport1.Focus();
					break;
				case 1:
					this.ultraLabelMessage.Text = this._pageTitle2;
					this.buttonNext.Visible = this.buttonBack.Visible = true;
					UltraToolTipInfo toolTipInfo2 = this.ultraToolTipManagerBase.GetUltraToolTip(buttonNext);
					// Next becomes the run button here; buttonBack_Click restores the 次へ text and
					// tooltip when the user steps back.
					buttonNext.Text = "実行(&N)";
					toolTipInfo2.ToolTipTitle = "実行";
					toolTipInfo2.ToolTipText = "実行します";

					this.userControlKifukinXMLImport2.Visible = true;
					this.userControlKifukinXMLImport2.Init();
					this.userControlKifukinXMLImport2.TabStop = false;
					this.buttonNext.Focus();
					break;
				case 2:
					// Page 2 shows neither Next nor Back; Cancel is relabelled as the finish
					// button.
					this.ultraLabelMessage.Text = this._pageTitle3;
					UltraToolTipInfo toolTipInfo3 = this.ultraToolTipManagerBase.GetUltraToolTip(buttonCancel);
					buttonCancel.Text = "終了(&X)";
					toolTipInfo3.ToolTipTitle = "終了";
					toolTipInfo3.ToolTipText = "終了します";

					this.userControlKifukinXMLImport3.Visible = true;
					this.userControlKifukinXMLImport3.Init();
					this.userControlKifukinXMLImport3.TabStop = false;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// ステップラベルをカーラー設定します
		/// </summary>
		/// <param name="pageNo_">ページ番号</param>
		private void StepLabelColorSet(int pageNo_)
		{
			try
			{
				Color backColor1 = Color.DimGray;
				Color backColor2 = Color.Silver;
				DefaultableBoolean DBFalse = DefaultableBoolean.False;
				Color backColor_1 = Color.Lime;
				Color backColor2_1 = Color.Green;
				DefaultableBoolean DBTrue = DefaultableBoolean.True;

				// All three step labels are reset to the grey, non-bold look before the current
				// step's label is turned green and bold.
				this.ultraLabel1.Appearance.BackColor = backColor1;
				this.ultraLabel1.Appearance.BackColor2 = backColor2;
				this.ultraLabel1.Appearance.FontData.Bold = DBFalse;
				this.ultraLabel2.Appearance.BackColor = backColor1;
				this.ultraLabel2.Appearance.BackColor2 = backColor2;
				this.ultraLabel2.Appearance.FontData.Bold = DBFalse;
				this.ultraLabel3.Appearance.BackColor = backColor1;
				this.ultraLabel3.Appearance.BackColor2 = backColor2;
				this.ultraLabel3.Appearance.FontData.Bold = DBFalse;

				switch (pageNo_.ToString())
				{
					case "0":
						this.ultraLabel1.Appearance.BackColor = backColor_1;
						this.ultraLabel1.Appearance.BackColor2 = backColor2_1;
						this.ultraLabel1.Appearance.FontData.Bold = DBTrue;
						break;
					case "1":
						this.ultraLabel2.Appearance.BackColor = backColor_1;
						this.ultraLabel2.Appearance.BackColor2 = backColor2_1;
						this.ultraLabel2.Appearance.FontData.Bold = DBTrue;
						break;
					case "2":
						this.ultraLabel3.Appearance.BackColor = backColor_1;
						this.ultraLabel3.Appearance.BackColor2 = backColor2_1;
						this.ultraLabel3.Appearance.FontData.Bold = DBTrue;
						break;
				}
			}
			catch { }
		}

		/// <summary>
		/// 選択されたコントロールファイルのチェックを行います
		/// </summary>
		/// <returns></returns>
		private bool CheckSelectFile()
		{
			// Stops at the first folder-level error but keeps going past missing or empty files,
			// so several file errors can be reported together. It returns true when errList has
			// any entry, and the caller clears errList beforehand.
			foreach (string f in this.FilePath)
			{
				try
				{
					FileSystemError fileSystemError = FSManager.FolderCheck(System.IO.Path.GetDirectoryName(f));
					// Any of the low four bits of the folder check result counts as a failure; it
					// is recorded as a one-element entry and ends the loop.
					if (((int)fileSystemError & 15) != 0)
					{
						this.errList.Add(new string[] { FSManager.GetFileSystemErrorString(fileSystemError) });
						break;
					}
					if (!System.IO.File.Exists(f))
					{
						this.errList.Add(new string[] { f, "ファイルが存在しません" });
						continue;
					}

					System.IO.FileInfo fileInfo = new System.IO.FileInfo(f);
					if (fileInfo.Length <= 0)
					{
						this.errList.Add(new string[] { f, "ファイルが空（から）です。ファイルの内容を確認してください。" });
						continue;
					}
				}
				catch (Exception ex)
				{
					this.errList.Add(new string[] { f, new LambdaException("", ex).GetExceptionDetailString() });
					continue;
				}
			}
			return (this.errList.Count > 0);
		}

		/// <summary>
		/// 選択されたファイルの読込み及び自社データチェックを行います
		/// </summary>
		/// <returns></returns>
		private bool SetSelectFile()
		{
			// Parses each file into an ImportItem. Unlike CheckSelectFile, the first failing file
			// ends the loop, and items parsed before it stay in importItemList.
			foreach (string f in this.FilePath)
			{
				try
				{
					ImportItem importItem = new ImportItem();

					using (System.IO.Stream inputStream = new System.IO.FileStream(f,
						System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
					{

						//XMLファイル読込
						XmlDocument xmlDocument = new XmlDocument();
						// With no resolver, external DTDs and entities are not fetched while
						// loading.
						xmlDocument.XmlResolver = null;
						XmlNamespaceManager xmlsnm = new XmlNamespaceManager(xmlDocument.NameTable);
						// The default namespace and the kyo prefix map to the same URI; XPath
						// needs a prefix, so the queries below use kyo.
						xmlsnm.AddNamespace("", @"http://xml.e-tax.nta.go.jp/XSD/kyotsu");
						xmlsnm.AddNamespace("kyo", @"http://xml.e-tax.nta.go.jp/XSD/kyotsu");
						xmlsnm.AddNamespace("gen", @"http://xml.e-tax.nta.go.jp/XSD/general");
						xmlsnm.AddNamespace("dsig", @"http://www.w3.org/2000/09/xmldsig#");
						xmlDocument.PreserveWhitespace = true;
						xmlDocument.Load(inputStream);

						XmlNode xmlNode = xmlDocument.SelectSingleNode("//kyo:TEG830", xmlsnm); //控除対象寄付金開始
						if (xmlNode == null) throw new Exception("指定されたファイルの様式IDが不正です。");
						// A path starting with // searches the whole document even when called on
						// xmlNode, so the Signature may sit anywhere in the file.
						XmlNode node = xmlNode.SelectSingleNode("//dsig:Signature", xmlsnm); //Signature
						if (node == null) throw new Exception("指定されたファイルのXML署名情報が不正です。");

						node = xmlNode.SelectSingleNode("//kyo:WMA00000/gen:yy", xmlsnm); //WMA00000年分
						if (node != null) importItem.Nenbun = node.InnerText;
						node = xmlNode.SelectSingleNode("//kyo:WMJ00000", xmlsnm); //WMJ00000名称
						if (node != null) importItem.Name = node.InnerText;
						node = xmlNode.SelectSingleNode("//kyo:WMB00000/kyo:kubun_CD", xmlsnm); //WMB00000区分
						if (node != null) importItem.Kinds = node.InnerText;
						// The yearly amount must parse as a decimal; text such as "abc" throws and
						// stops the import at this file.
						node = xmlNode.SelectSingleNode("//kyo:WMF00000", xmlsnm);  //WMF00000年間寄附額
						if (node != null)
						{
							decimal kifugak = 0;
							if (decimal.TryParse(node.InnerText, out kifugak)) importItem.Kifugak = kifugak;
							else throw new Exception("年間寄附額の項目に不正な値が入力されています。\r\n<WMF00000>：" + node.InnerText);
						}
						node = xmlNode.SelectSingleNode("//kyo:WMK00000/gen:hojinbango", xmlsnm);//法人番号
						if (node != null) importItem.HojinNo = node.InnerText;

						// Rejects a file when none of the four read fields changed from their
						// compared values of empty text and zero.
						if (importItem.Nenbun == "" && importItem.Name == "" && importItem.Kinds == "" && importItem.Kifugak == 0)
							throw new Exception("指定されたファイルに取込項目の情報がありませんでした。");

						// データ格納
						importItem.FileContents = Convert.ToBase64String(Encoding.UTF8.GetBytes(xmlDocument.OuterXml));
						importItem.FileName = f;
						XmlAttribute attr = xmlNode.Attributes["id"];
						if (attr != null) importItem.Id = attr.InnerText;

						// An item whose year differs from KKIHON_T_1_99_2 or whose kind is not "2"
						// is marked エラー. Otherwise an existing KOA0241 row with the same C11 id
						// marks it 重複. Marked items are still added to the list.
						if (importItem.Nenbun != this.dataManager["KKIHON_T_1_99_2"].S ||
							importItem.Kinds != "2")
							importItem.ErrInfo = "エラー";
						else if (this.dataManager.T.Tables["KOA0241"].Select(string.Format("C11 = '{0}'", importItem.Id)).Length != 0)
							importItem.ErrInfo = "重複";
					}
					this.importItemList.Add(importItem);
				}
				catch (XmlException ex)
				{
					// XML syntax errors report the line and column from the exception; both catch
					// blocks stop at this file.
					this.errList.Add(new string[] {
						f,new LambdaException("Read : XML読込でエラーが発生\r\n" + ex.SourceUri + "：" + ex.LineNumber.ToString() + "行目、" + ex.LinePosition.ToString() + "列目",ex).GetExceptionDetailString() });
					break;
				}
				catch (Exception ex)
				{
					this.errList.Add(new string[] { f, new LambdaException(ex.Message, ex).GetExceptionDetailString() });
					break;
				}
			}
			return (this.errList.Count > 0);
		}

		/// <summary>
		/// エラーのある行が存在するかチェックして、存在する場合にはエラー内容テキストを保持する
		/// </summary>
		private void SearchErrorInfo()
		{
			// Recomputes the marks after loading and also catches duplicates among the selected
			// files themselves. For example, if two files share id X, the first is checked against
			// KOA0241 and the second becomes 重複. A duplicate mark overrides an エラー mark.
			List<string> idlist = new List<string>();
			foreach (ImportItem item in this.importItemList)
			{
				if (item.Nenbun != this.dataManager["KKIHON_T_1_99_2"].S)
				{
					item.ErrInfo = "エラー";
				}
				else if (item.Kinds != "2")
				{
					item.ErrInfo = "エラー";
				}
				if (idlist.Contains(item.Id))
					item.ErrInfo = "重複";
				else
				{
					idlist.Add(item.Id);
					if (this.dataManager.T.Tables["KOA0241"].Select(string.Format("C11 = '{0}'", item.Id)).Length != 0)
						item.ErrInfo = "重複";
				}
			}
		}

		private string GetErrMsg()
		{
			string tmp = "";
			foreach (string[] s in this.errList)
			{
				// A folder-level entry is shown with folderPath instead of a file path and ends
				// the message. File entries are joined by blank lines, and the trailing line
				// breaks are trimmed.
				if (s.Length == 1)
				{
					//参照ダイアログに対するエラーメッセージは
					//フルパスがedtFolderPathに保持されているのでそれを表示する
					tmp += string.Format("＜フォルダパス名＞\r\n{0}\r\n＜エラー内容＞\r\n{1}", this.folderPath, s[0].TrimStart(new char[] { '\r', '\n' }));
					break;
				}
				tmp += string.Format("＜ファイルパス名＞\r\n{0}\r\n＜エラー内容＞\r\n{1}", s[0], s[1]) + "\r\n\r\n";
			}
			tmp = tmp.TrimEnd(new char[] { '\r', '\n' });
			return tmp;
		}

		/// <summary>
		/// buttonNextのClickイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonNext_Click(object sender, EventArgs e)
		{
			bool isError = false;
			// The detail-message setting is forced on for this click and restored in finally.
			bool detail = this.formMain.messageManagerKobetu.IsDetailMessageDisp;
			try
			{
				this.formMain.messageManagerKobetu.IsDetailMessageDisp = true;
				switch (this.PageNo.ToString())
				{
					case "0":
						// Both lists are rebuilt on each Next from page 0, so going back and
						// forward reads the files again.
						this.errList.Clear();
						this.importItemList.Clear();
						if (this.FilePath == null)
						{
							this.formMain.messageManagerKobetu.MessageShow("SHOTOKU057");
							isError = true;
						}
						else
						{
							if (this.CheckSelectFile())
							{
								// "参照フォルダ" is used only when the sole error is a folder-level
								// entry.
								string ms = (this.errList.Count == 1 && this.errList[0].Length == 1) ?
									"参照フォルダ" : "取込ファイル";
								this.formMain.messageManagerKobetu.MessageShow("SHOTOKU058", new string[] { ms, this.GetErrMsg() });
								isError = true;
							}
							else if (this.SetSelectFile())
							{
								this.formMain.messageManagerKobetu.MessageShow("SHOTOKU059", new string[] { this.GetErrMsg() });
								isError = true;
							}
						}
						// Runs even after an error; isError alone decides whether the page
						// advances.
						this.SearchErrorInfo();
						break;
					case "1":
						this.isImportError = false;
						// A failed Execute is recorded in isImportError, but isError stays false,
						// so the wizard still moves to the completion page.
						if (!this.Execute())
						{
							this.isImportError = true;
						}
						break;
				}
				// An exception anywhere above skips the increment and leaves the current page
				// showing.
				if (!isError) this.PageNo++;
			}
			catch { return; }
			finally { this.formMain.messageManagerKobetu.IsDetailMessageDisp = detail; }
		}

		/// <summary>
		/// buttonBackのClickイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonBack_Click(object sender, EventArgs e)
		{
			try
			{
				// Back is hidden on page 0, so this always moves to a valid page.
				this.PageNo--;

				this.buttonNext.Text = "次へ(&N)";
				UltraToolTipInfo toolTipInfo2 = this.ultraToolTipManagerBase.GetUltraToolTip(this.buttonNext);
				toolTipInfo2.ToolTipTitle = "次へ";
				toolTipInfo2.ToolTipText = "次のステップへ進みます";
			}
			catch { }
		}

		/// <summary>
		/// キャンセルボタンClickイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void FormKaikeiImportBase_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				ConfigManager.GetInstance().Setting.CurrentDirectory = this.currentDirectoryBack;

				// Closing from the completion page reports OK; on other pages the DialogResult is
				// left as it was, which is Cancel when closed through buttonCancel.
				if (this.PageNo == 2) this.DialogResult = DialogResult.OK;
			}
			catch { }
		}

		/// <summary>
		/// 取込の実行
		/// </summary>
		/// <returns></returns>
		public bool Execute()
		{
			// Reuses trailing blank rows of KOA0241 before appending new ones. Each new row's
			// VIEWIDX continues from the current maximum, and at the end every row is renumbered
			// 1..n in VIEWIDX order. When the table has no rows, nothing is written and
			// lastRowIndex becomes 0.
			bool ret = true;
			try
			{
				int rowIdx = -1;
				int viewIdx = 0;
				DataTable table = this.dataManager.T.Tables["KOA0241"];
				// Rows are taken in VIEWIDX order, so rowIdx refers to positions in display order,
				// not in storage order.
				DataRow[] rows = table.Select("", "VIEWIDX");
				if (rows.Length > 0)
				{
					viewIdx = (int)rows[rows.Length - 1]["VIEWIDX"] + 1;
					// Scans from the bottom for the last row holding data. VIEWIDX and A_-prefixed
					// columns are skipped, and only string, int, decimal and byte cells count;
					// null cells are treated as empty.
					for (int i = rows.Length - 1; i >= 0; i--)
					{
						DataRow row = rows[i];
						foreach (DataColumn col in table.Columns)
						{
							if (col.ColumnName == "VIEWIDX") continue;
							if (col.ColumnName.Substring(0, 2) == "A_") continue;
							if (row[col.ColumnName].GetType() == typeof(string))
							{
								if (row[col.ColumnName] != DBNull.Value && !string.IsNullOrEmpty((string)row[col.ColumnName]))
								{
									rowIdx = i;
									break;
								}
							}
							else if (row[col.ColumnName].GetType() == typeof(int))
							{
								if (row[col.ColumnName] != DBNull.Value && (int)row[col.ColumnName] != 0)
								{
									rowIdx = i;
									break;
								}
							}
							else if (row[col.ColumnName].GetType() == typeof(decimal))
							{
								if (row[col.ColumnName] != DBNull.Value && (decimal)row[col.ColumnName] != 0)
								{
									rowIdx = i;
									break;
								}
							}
							else if (row[col.ColumnName].GetType() == typeof(byte))
							{
								if (row[col.ColumnName] != DBNull.Value && (byte)row[col.ColumnName] != 0)
								{
									rowIdx = i;
									break;
								}
							}
						}
						if (rowIdx != -1) break;
					}
					// Example: with 5 rows where rows 0 and 1 hold data, rowIdx becomes 2. Four
					// items then fill rows 2, 3 and 4 and append one new row, and afterwards
					// rowIdx is 6.
					rowIdx++;
					// Row-change events are suppressed during the bulk write; finally turns them
					// back on even after a failure.
					this.dataManager.InvokeEvent = false;
					foreach (ImportItem item in this.importItemList)
					{
						viewIdx = this.Tenki(viewIdx, rowIdx, rowIdx >= rows.Length, item, rows, table);
						rowIdx++;
					}
					// When the items ran past the existing rows, one empty row is appended after
					// them.
					if (rowIdx >= rows.Length)
					{
						DataRow row = table.NewRow();
						row.BeginEdit();
						row["VIEWIDX"] = viewIdx;
						row.EndEdit();
						table.Rows.Add(row);
					}

					//VIEWIDXの見かけを1から連番になるようにしておく
					int view = 1;
					foreach (DataRow row in table.Select("", "VIEWIDX"))
					{
						row.BeginEdit();
						row["VIEWIDX"] = view;
						row.EndEdit();
						view++;
					}
				}
				this.lastRowIndex = (rowIdx == -1) ? 0 : rowIdx;
			}
			catch (Exception ex)
			{
				ret = false;
				this.formMain.messageManagerKobetu.MessageShow("SHOTOKU059", new string[] {
					new LambdaException(ex.Message,ex).GetExceptionDetailString()});
			}
			finally
			{
				this.dataManager.InvokeEvent = true;
			}
			return ret;
		}

		/// <summary>
		/// Writes one item into either a new row or the existing sorted row rowIdx_, with fixed
		/// values for C9, C10, A_C5, A_C7 and A_C12. It then adds the file contents to TEG8301,
		/// linked by the shared id in C13 and C3, and returns the VIEWIDX the next appended row
		/// should use.
		/// </summary>
		private int Tenki(int viewIdx_, int rowIdx_, bool IsRowsAdd_, ImportItem item_, DataRow[] rows_, DataTable table_)
		{
			DataRow row = null;
			int id = this.GetLinkId();

			if (IsRowsAdd_)
			{
				row = table_.NewRow();
				row.BeginEdit();
				row["VIEWIDX"] = viewIdx_;

				row["C5"] = item_.Name;      //法人の名称
				row["A_C5"] = 1; //必須項目
				row["C6"] = item_.HojinNo;   //特定寄附金を受領した法人の法人番号
				row["C7"] = item_.Kifugak;   //本表以外の方法により証明した寄附金額の合計額
				row["A_C7"] = 1; //必須項目
				row["C9"] = 1;      //受領した書類等の整理番号
				row["C10"] = "○";     //上記により受領した寄附金の額が税制改正前の寄附金と認められたか

				row["C11"] = item_.Id;       //法人から提供された寄附金額の明細書の＜記録事項＞の記録事項の記録単位
				row["A_C12"] = 2;   //認定NPO法人特定非営利活動金
				row["C13"] = id;
				row.EndEdit();
				table_.Rows.Add(row);
				viewIdx_++;
			}
			else
			{
				row = rows_[rowIdx_];
				row.BeginEdit();
				row["C5"] = item_.Name;           //法人の名称
				row["A_C5"] = 1;      //必須項目
				row["C6"] = item_.HojinNo;        //特定寄附金を受領した法人の法人番号
				row["C7"] = item_.Kifugak;        //本表以外の方法により証明した寄附金額の合計額
				row["A_C7"] = 1;      //必須項目
				row["C9"] = 1;           //受領した書類等の整理番号
				row["C10"] = "○";          //上記により受領した寄附金の額が税制改正前の寄附金と認められたか

				row["C11"] = item_.Id;            //法人から提供された寄附金額の明細書の＜記録事項＞の記録事項の記録単位
				row["A_C12"] = 2;        //認定NPO法人特定非営利活動金
				row["C13"] = id;
				row.EndEdit();
				// When the last existing row is filled, later appended rows continue numbering
				// just after its VIEWIDX.
				if (rowIdx_ == (rows_.Length - 1)) viewIdx_ = (int)row["VIEWIDX"] + 1;
			}

			//明細連動ファイルへの格納を行う
			DataTable table8301 = this.dataManager.T.Tables["TEG8301"];
			// The TEG8301 row takes the next VIEWIDX after the current maximum, or 1 when the
			// table is empty.
			int linkId = (table8301.Rows.Count == 0) ? 1 : (int)table8301.Compute("Max(VIEWIDX)", "") + 1;

			row = table8301.NewRow();
			row.BeginEdit();
			row["VIEWIDX"] = linkId;
			row["C1"] = item_.FileContents;
			row["C2"] = item_.FileName;
			row["C3"] = id;
			row.EndEdit();
			table8301.Rows.Add(row);

			return viewIdx_;
		}

		/// <summary>
		/// Returns the larger of max(KOA0241.C13)+1 and max(TEG8301.C3)+1, each taken as 1 for an
		/// empty source. For example, with C13 max 3 and C3 max 5 it returns 6. Tenki writes the id
		/// into both tables, so the next call returns a higher one.
		/// </summary>
		private int GetLinkId()
		{
			int maxLinkId1 = 0;
			int maxLinkId2 = 0;
			// When no C13 value is set yet, this path starts from 1.
			object maxC13 = this.dataManager.T.Tables["KOA0241"].Compute("MAX(C13)", "");
			maxLinkId1 = (maxC13 == DBNull.Value) ? 1 : (int)maxC13 + 1;
			maxLinkId2 = (this.dataManager.T.Tables["TEG8301"].Rows.Count == 0) ? 1 :
				(int)this.dataManager.T.Tables["TEG8301"].Compute("MAX(C3)", "") + 1;

			if (maxLinkId1 < maxLinkId2) return maxLinkId2;
			return maxLinkId1;
		}

		#region shortcut keys ----------------------------------------------------

		/// <summary>
		/// OnKeyDown
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormKifukinXMLImport_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape closes the wizard and F1 opens the help for the current step.
			switch (e.KeyCode)
			{
				case Keys.Escape:
					this.Close();
					break;
				case Keys.F1:
					this.buttonHelp_Click(sender, e);
					break;
			}
		}
		#endregion
		/// <summary>ヘルプ</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonHelp_Click(object sender, EventArgs e)
		{
			// Pages 0 and 1 have their own help entries; the completion page and any other value
			// use the third entry.
			switch (this.PageNo.ToString())
			{
				case "0":
					ShowHelp.ShowPDFHelp(48);
					break;
				case "1":
					ShowHelp.ShowPDFHelp(49);
					break;
				default:
					ShowHelp.ShowPDFHelp(50);
					break;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed before the base form.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The step labels' colours set here are replaced by StepLabelColorSet as
		/// soon as PageNo is first set.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKifukinXMLImport));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelMessage = new Infragistics.Win.Misc.UltraLabel();
			this.panelCenter = new System.Windows.Forms.Panel();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.buttonNext = new Infragistics.Win.Misc.UltraButton();
			this.buttonBack = new Infragistics.Win.Misc.UltraButton();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			// imageList1
			//
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "次へ.png");
			this.imageList1.Images.SetKeyName(1, "戻る.png");
			//
			// panel1
			//
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.ultraGroupBox2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(864, 54);
			this.panel1.TabIndex = 19;
			//
			// ultraGroupBox2
			//
			appearance1.BackColor = System.Drawing.Color.Gainsboro;
			appearance1.BackColor2 = System.Drawing.Color.WhiteSmoke;
			appearance1.BackGradientStyle = (Infragistics.Win.GradientStyle)2;
			this.ultraGroupBox2.Appearance = appearance1;
			this.ultraGroupBox2.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)4;
			this.ultraGroupBox2.Controls.Add(this.pictureBox1);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
			this.ultraGroupBox2.Controls.Add(this.pictureBox2);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
			this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(864, 54);
			this.ultraGroupBox2.TabIndex = 14;
			//
			// pictureBox1
			//
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.ErrorImage = null;
			this.pictureBox1.Image = Properties.Resources.right;
			this.pictureBox1.Location = new System.Drawing.Point(177, 11);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(25, 31);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabIndex = 16;
			this.pictureBox1.TabStop = false;
			//
			// ultraLabel3
			//
			appearance2.BackColor = System.Drawing.Color.Lime;
			appearance2.BackColor2 = System.Drawing.Color.Green;
			appearance2.BackGradientStyle = (Infragistics.Win.GradientStyle)23;
			appearance2.FontData.SizeInPoints = 10F;
			appearance2.ForeColor = System.Drawing.Color.White;
			appearance2.TextHAlignAsString = "Center";
			appearance2.TextVAlignAsString = "Middle";
			this.ultraLabel3.Appearance = appearance2;
			this.ultraLabel3.BackColorInternal = System.Drawing.Color.White;
			this.ultraLabel3.Location = new System.Drawing.Point(404, 7);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(150, 38);
			this.ultraLabel3.TabIndex = 15;
			this.ultraLabel3.Tag = "";
			this.ultraLabel3.Text = "完了";
			//
			// pictureBox2
			//
			this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox2.ErrorImage = null;
			this.pictureBox2.Image = Properties.Resources.right;
			this.pictureBox2.Location = new System.Drawing.Point(373, 11);
			this.pictureBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(25, 31);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox2.TabIndex = 13;
			this.pictureBox2.TabStop = false;
			//
			// ultraLabel1
			//
			appearance3.BackColor = System.Drawing.Color.DimGray;
			appearance3.BackColor2 = System.Drawing.Color.Silver;
			appearance3.BackGradientStyle = (Infragistics.Win.GradientStyle)23;
			appearance3.FontData.SizeInPoints = 10F;
			appearance3.ForeColor = System.Drawing.Color.White;
			appearance3.ImageBackgroundStyle = (Infragistics.Win.ImageBackgroundStyle)2;
			appearance3.TextHAlignAsString = "Center";
			appearance3.TextVAlignAsString = "Middle";
			this.ultraLabel1.Appearance = appearance3;
			this.ultraLabel1.BackColorInternal = System.Drawing.Color.White;
			this.ultraLabel1.BorderStyleOuter = (Infragistics.Win.UIElementBorderStyle)1;
			this.ultraLabel1.Location = new System.Drawing.Point(12, 7);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(150, 38);
			this.ultraLabel1.TabIndex = 8;
			this.ultraLabel1.Text = "XMLファイルの指定";
			//
			// ultraLabel2
			//
			appearance4.BackColor = System.Drawing.Color.DimGray;
			appearance4.BackColor2 = System.Drawing.Color.Silver;
			appearance4.BackGradientStyle = (Infragistics.Win.GradientStyle)23;
			appearance4.FontData.SizeInPoints = 10F;
			appearance4.ForeColor = System.Drawing.Color.White;
			appearance4.TextHAlignAsString = "Center";
			appearance4.TextVAlignAsString = "Middle";
			this.ultraLabel2.Appearance = appearance4;
			this.ultraLabel2.BackColorInternal = System.Drawing.Color.White;
			this.ultraLabel2.BorderStyleOuter = (Infragistics.Win.UIElementBorderStyle)1;
			this.ultraLabel2.Location = new System.Drawing.Point(208, 7);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(150, 38);
			this.ultraLabel2.TabIndex = 9;
			this.ultraLabel2.Text = "取込ファイル一覧";
			//
			// ultraLabelMessage
			//
			appearance5.BackColor = System.Drawing.Color.RoyalBlue;
			appearance5.BackColor2 = System.Drawing.Color.MidnightBlue;
			appearance5.BackGradientStyle = (Infragistics.Win.GradientStyle)23;
			appearance5.FontData.BoldAsString = "False";
			appearance5.FontData.SizeInPoints = 14F;
			appearance5.ForeColor = System.Drawing.Color.White;
			appearance5.TextVAlignAsString = "Middle";
			this.ultraLabelMessage.Appearance = appearance5;
			this.ultraLabelMessage.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabelMessage.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ultraLabelMessage.Location = new System.Drawing.Point(0, 54);
			this.ultraLabelMessage.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraLabelMessage.Name = "ultraLabelMessage";
			this.ultraLabelMessage.Size = new System.Drawing.Size(864, 40);
			this.ultraLabelMessage.TabIndex = 20;
			this.ultraLabelMessage.Text = "　連動ファイルの指定";
			this.ultraLabelMessage.TextRenderingMode = (Infragistics.Win.TextRenderingMode)1;
			//
			// panelCenter
			//
			this.panelCenter.AutoScroll = true;
			this.panelCenter.BackColor = System.Drawing.Color.Transparent;
			this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelCenter.Location = new System.Drawing.Point(0, 94);
			this.panelCenter.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.panelCenter.Name = "panelCenter";
			this.panelCenter.Size = new System.Drawing.Size(864, 381);
			this.panelCenter.TabIndex = 1;
			//
			// ultraGroupBox1
			//
			this.ultraGroupBox1.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)4;
			this.ultraGroupBox1.Controls.Add(this.buttonHelp);
			this.ultraGroupBox1.Controls.Add(this.buttonCancel);
			this.ultraGroupBox1.Controls.Add(this.buttonNext);
			this.ultraGroupBox1.Controls.Add(this.buttonBack);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 475);
			this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(864, 66);
			this.ultraGroupBox1.TabIndex = 2;
			//
			// buttonHelp
			//
			appearance6.ImageBackground = Properties.Resources.help2;
			this.buttonHelp.Appearance = appearance6;
			this.buttonHelp.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)9;
			appearance7.ImageBackground = Properties.Resources.helpHot;
			this.buttonHelp.HotTrackAppearance = appearance7;
			this.buttonHelp.Location = new System.Drawing.Point(12, 15);
			this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.ShapeImage = Properties.Resources.help2;
			this.buttonHelp.ShowFocusRect = false;
			this.buttonHelp.ShowOutline = false;
			this.buttonHelp.Size = new System.Drawing.Size(37, 37);
			this.buttonHelp.TabIndex = 5;
			this.buttonHelp.UseAppStyling = false;
			this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			//
			// buttonCancel
			//
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(741, 20);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(105, 30);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "キャンセル";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			//
			// buttonNext
			//
			this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance8.Image = "次へ.png";
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Right;
			this.buttonNext.Appearance = appearance8;
			this.buttonNext.ImageList = this.imageList1;
			this.buttonNext.ImageSize = new System.Drawing.Size(24, 24);
			this.buttonNext.Location = new System.Drawing.Point(610, 20);
			this.buttonNext.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(105, 30);
			this.buttonNext.TabIndex = 2;
			this.buttonNext.Text = "次へ(&N)";
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			//
			// buttonBack
			//
			this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance9.Image = "戻る.png";
			this.buttonBack.Appearance = appearance9;
			this.buttonBack.ImageList = this.imageList1;
			this.buttonBack.ImageSize = new System.Drawing.Size(24, 24);
			this.buttonBack.Location = new System.Drawing.Point(499, 20);
			this.buttonBack.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonBack.Name = "buttonBack";
			this.buttonBack.Size = new System.Drawing.Size(105, 30);
			this.buttonBack.TabIndex = 4;
			this.buttonBack.Text = "戻る(&B)";
			this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
			//
			// FormKifukinXMLImport
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(864, 541);
			this.Controls.Add(this.panelCenter);
			this.Controls.Add(this.ultraLabelMessage);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ultraGroupBox1);
			this.MinimumSize = new System.Drawing.Size(880, 580);
			this.Name = "FormKifukinXMLImport";
			this.Text = "XMLファイルの取込";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormKaikeiImportBase_FormClosed);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKifukinXMLImport_KeyDown);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
