/*
 * A Windows Forms dialog base for exporting tax-accountant form data. It collects three form
 * checkboxes, an optional memo and an output folder. On OK it fills a new
 * ZeirishiTyohyoDataManager from DataManager, builds a timestamped file path and hands both to
 * ExportProc. ExportProc writes the file through ZeirishiTyohyoXMLRW inside a progress dialog.
 * Derived classes supply config saving (SetConfigDirectory), help handling and
 * zeirishiRendoVersion. DataManager must be assigned before OK is pressed, because MakeFileName
 * and ExportProc both index it.
 */
namespace JalvaTia.Lambda.ZeirishiTyohyo {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.IO;
	using System.Text;
	using System.Threading;
	using Infragistics.Win;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinEditors;
	using JalvaTia.Lambda;
	using JalvaTia.Lambda.Controls;
	using JalvaTia.VelsaLia;

	public class FormZeirishiDataExportBase : FormBase {
		#region プロパティ
		/// <summary>
		/// Backing field read directly by MakeFileName when it combines the output path.
		/// </summary>
		private string folderPath = "";
		public string FolderPath {
			get {
				return this.folderPath;
			}
			set {
				// Assigning the folder also updates the label, whose text checkBox_CheckedChanged
				// tests when deciding whether to enable OK.
				this.folderPath = this.labelFolderPath.Text = value;
			}
		}

		private string filePath = "";
		public string FilePath {
			get {
				return this.filePath;
			}
			set {
				// Overwritten by buttonOK_Click on every export, just before ExportProc reads it.
				this.filePath = value;
			}
		}

		/// <summary>
		/// Source record whose NameField value goes into the file name and into the progress and
		/// completion messages.
		/// </summary>
		private DataManager dataManager;
		public DataManager DataManager {
			get {
				return this.dataManager;
			}
			set {
				this.dataManager = value;
			}
		}

		/// <summary>
		/// Replaced by a new instance on each OK click, so the keys added to its Hash there never
		/// collide with a previous export.
		/// </summary>
		protected ZeirishiTyohyoDataManager zeirishiD; // データ出力処理で使用

		/// <summary>
		/// Passed as the third argument to DataMapping; it can only be set from outside, never read
		/// back.
		/// </summary>
		private bool isJunkaku = false; // 純資産増減内訳書反映可能かフラグ

		public bool IsJunkaku {
			set {
				this.isJunkaku = value;
			}
		}

		/// <summary>
		/// Written into the X_ZEIRISHI_RENDO_VERSION entry; no assignment is shown here, so it
		/// stays 0 unless a derived class sets it.
		/// </summary>
		protected decimal zeirishiRendoVersion;
		#endregion

		private System.ComponentModel.IContainer components;

		protected Infragistics.Win.Misc.UltraLabel titleLabel;
		public GroupBox groupBox1;
		public GroupBox groupBox2;
		public TextBox textBoxNendo;
		public Label label1;
		public GroupBox groupBox3;
		public Button buttonFolder;
		public Label labelFolderPath;
		protected UltraGroupBox ultraGroupBox7;
		protected UltraButton buttonHelp;
		protected UltraButton buttonCancel;
		protected UltraButton buttonOK;
		private FolderBrowserDialog folderBrowserDialog1;
		public CheckBox checkBoxShinsa;
		public CheckBox checkBoxKeisan;
		public CheckBox checkBoxDairi;

		public FormZeirishiDataExportBase() {
			this.InitializeComponent();
		}

		/// <summary>
		/// Each load unchecks all forms, clears the memo and disables OK, so every opening starts
		/// from a blank selection.
		/// </summary>
		private void FormZeirishiDataExportBase_Load(object sender, EventArgs e) {
			this.checkBoxDairi.Checked = this.checkBoxKeisan.Checked = this.checkBoxShinsa.Checked = this.buttonOK.Enabled = false;
			this.textBoxNendo.Text = "";

			// フォルダの存在チェック
			FileSystemError fse = FSManager.FolderCheck(this.FolderPath);
			// Example: if a previously saved folder was deleted, FolderCheck sets NotFound, so the
			// dialog falls back to My Documents and saves that choice.
			if (string.IsNullOrEmpty(this.FolderPath) || (fse & (FileSystemError.NotFound | FileSystemError.PermissionDenied | FileSystemError.IllegalChars | FileSystemError.LongPath)) != 0) {
				// その他 空欄、フォルダが存在しない、権限が無い、フォルダ名が長い場合は、マイドキュメントを開く。
				this.FolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

				// ユーザーコンフィグを保存して終了
				this.SetConfigDirectory();
			}
		}

		/// <summary>
		/// Scales the designer size from the 96 DPI baseline: at 144 DPI, 637×469 becomes 955×703
		/// after truncation. Any failure is ignored and the designer size is kept.
		/// </summary>
		protected override void BeforeLoadFormSetting() {
			base.BeforeLoadFormSetting();
			// DPIに対応
			try {
				float dpix = Graphics.FromHwnd(this.Handle).DpiX;
				this.MinimumSize = new Size((int)(dpix / 96d * 637d), (int)(dpix / 96d * 469d));
				this.Size = new Size((int)(dpix / 96d * 637d), (int)(dpix / 96d * 469d));
			}
			catch {
			}
		}

		protected virtual void SetConfigDirectory() {
			// 継承先でコンフィグを保存して終了する
		}

		protected virtual void buttonHelp_Click(object sender, EventArgs e) {
			// 継承先でヘルプ処理をする
		}

		/// <summary>
		/// Code page 932 (Shift_JIS) counts full-width characters as two bytes, so the 20-byte
		/// limit allows about ten of them. Longer text is trimmed by LimitInputCheckStr, and the
		/// caret is moved to the end because replacing Text resets it.
		/// </summary>
		private void textBoxNendo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
			try {
				if (System.Text.Encoding.GetEncoding(932).GetByteCount(this.textBoxNendo.Text) > 20) {
					Row r = new Row();
					Cell c = new Cell();
					c.MaxInt = 20;
					this.textBoxNendo.Text = r.LimitInputCheckStr(c, this.textBoxNendo.Text);
					this.textBoxNendo.SelectionStart = this.textBoxNendo.TextLength;
				}
			}
			catch {
			}
		}

		/// <summary>
		/// Unlike the Load check, NotFound is not rejected here. Paths with permission, character
		/// or length errors, or longer than 180 characters, show M118 and leave the folder
		/// unchanged.
		/// </summary>
		private void buttonFolder_Click(object sender, EventArgs e) {
			try {
				this.folderBrowserDialog1.SelectedPath = this.FolderPath;

				if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK) {
					try {
						string folder = folderBrowserDialog1.SelectedPath;

						// フォルダの存在チェック
						if ((FSManager.FolderCheck(folder) & (FileSystemError.PermissionDenied | FileSystemError.IllegalChars | FileSystemError.LongPath)) != 0) {
							MessageMan.MessageShow("M118");
							return;
						}

						if (folder.Length > 180) {
							// 次の処理でTCHCKN設定ファイルがバックアップを作成し、ファイル名がパスの長さ制限を超えてしまう場合は登録しない。
							MessageMan.MessageShow("M118");
							return;
						}

						this.FolderPath = folder;

						// ユーザーコンフィグを保存して終了
						this.SetConfigDirectory();
					}
					catch (Exception) {
						MessageMan.MessageShow("M118");
					}
				}
			}
			catch {
			}
		}

		/// <summary>
		/// The bool array order (Dairi, Keisan, Shinsa) is the order DataMapping receives.
		/// </summary>
		protected virtual void buttonOK_Click(object sender, EventArgs e) {

			try {
				// 税理士様式のデータを作成
				this.zeirishiD = new ZeirishiTyohyoDataManager(LambdaMainProperty.ProductType != ProductType.S);
				bool[] use = new bool[] { checkBoxDairi.Checked, checkBoxKeisan.Checked, checkBoxShinsa.Checked };
				zeirishiD.Hash.Add("X_ZEIRISHI_MEMO", this.textBoxNendo.Text);
				zeirishiD.Hash.Add("X_ZEIRISHI_RENDO_VERSION", this.zeirishiRendoVersion.ToString());

				zeirishiD.DataMapping(this.dataManager, use, this.isJunkaku);

				// ファイル生成名
				this.filePath = this.MakeFileName();

				// データ出力
				this.ExportProc();
			}
			catch (LambdaException le) {
				MessageMan.MessageShow("M254", new string[] { le.GetExceptionDetailString() });
				// buttonOK has DialogResult OK, so without this reset the form would close after
				// an error.
				this.DialogResult = DialogResult.None;
			}
			catch (Exception ex) {
				MessageMan.MessageShow("M254", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
				this.DialogResult = DialogResult.None;
			}
		}

		/// <summary>
		/// The worker reports the outcome through the progress dialog's DialogResult: OK on success
		/// and Cancel on any exception. Only OK leads to the completion message.
		/// </summary>
		protected void ExportProc() {
			using (DialogProgress1 _dialog = new DialogProgress1()) {
				_dialog.Text = "税理士法関係様式のデータを出力しています";
				_dialog.SetCopySize("");
				_dialog.SetCancelButtonVisible(false);
				_dialog.AutoProgress = 100;
				_dialog.SetNextStopPosition(80);
				_dialog.Worker = new ParameterizedThreadStart((arg) => {
					try {
						string equipmentName = "データ出力中・・・" + Environment.NewLine + "　" + JalvaTia.Lambda.LambdaMainProperty.NameCaption + "：" + this.dataManager[LambdaMainProperty.NameField].S;
						_dialog.SetFileName(equipmentName);
						ZeirishiTyohyoXMLRW xmlRW = new ZeirishiTyohyoXMLRW();
						xmlRW.Write(this.zeirishiD, this.dataManager, this.filePath);
						_dialog.SetPosition(100);
						_dialog.DialogResult = DialogResult.OK;
					}
					catch (Exception ex) {
						// Other exceptions are classified by JudgmentException into M17–M20 or a
						// default case. Each case adds its own guidance, followed by the exception
						// message and the detail string.
						if (ex is System.InvalidOperationException) {
							MessageMan.MessageShow("M254", new string[] { new LambdaException("ZeirishiTyohyoXMLRW.Write : 出力中のXMLデータが無効", ex).GetExceptionDetailString() });
						}
						else {
							LambdaException before = new LambdaException("", ex);
							string exceptionKbn = before.JudgmentException(ExceptionSituation.None);

							StringBuilder message = new StringBuilder();
							switch (exceptionKbn) {
							case "M17":
								// M17：LambdaExceptionのHelpLink
								message.Append("データの出力時にエラーが発生しました。");
								message.AppendLine();
								message.Append("パソコンが不安定になっている可能性もありますので、いったんパソコンを再起動して、再度魔法陣を起動しなおしてください。");
								break;
							case "M18":
								// M18：アクセス権限がない。
								message.Append("データの出力場所にデータを書き込むアクセス権限があるか");
								message.AppendLine();
								message.Append("ライトプロテクトされていないか");
								message.AppendLine();
								message.Append("ディスクの準備ができているか");
								message.AppendLine();
								message.AppendLine();
								message.Append("確認してください。");
								break;
							case "M19":
								// M19：ネットワークに接続できない。
								message.Append("データの出力先がネットワーク上の他のパソコンにある場合、ネットワークの接続、そのパソコンの準備ができているか確認してください。");
								break;
							case "M20":
								// M20：ディスク容量不足
								message.Append("データの出力先の空き容量が十分あるか確認してください。");
								message.AppendLine();
								message.Append("空き容量を確保した後、再度データを出力してください。");

								// データ出力先のサイズ0のファイルを削除
								try {
									// Only a zero-length file is deleted, so a partially written
									// file is kept. Deletion failures are ignored.
									FileInfo fi = new FileInfo(this.filePath);
									if (fi.Exists && fi.Length == 0) {
										fi.Delete();
									}
								}
								catch {
								}
								break;
							default:
								message.Append("データの出力時にエラーが発生しました。");
								message.AppendLine();
								message.Append("確認後、再度データの出力を実行してください。");
								break;
							}
							message.AppendLine();
							message.AppendLine();
							message.Append(ex.Message);
							message.AppendLine();
							message.AppendLine();
							message.Append(before.GetExceptionDetailString());

							_dialog.MessageShow(this.MessageMan, "M254", new string[] { message.ToString() });
						}
						// Set in both error branches, so a failed write never reaches the
						// completion message below.
						_dialog.DialogResult = DialogResult.Cancel;
					}
				});

				_dialog.ShowDialog();
				if (_dialog.DialogResult == DialogResult.OK) {
					// 出力が正常終了した場合
					MessageManager.SimpleMessageShow("データ出力完了", "データの出力が完了しました\r\n（ファイル名：" + Path.GetFileName(this.filePath) + "）",
						"ファイル名：" + Path.GetFileName(this.filePath) + Environment.NewLine +
						"パス名：" + Path.GetDirectoryName(this.filePath) + Environment.NewLine +
						JalvaTia.Lambda.LambdaMainProperty.NameCaption + "：" + this.dataManager[LambdaMainProperty.NameField].S, "DataExport-End", MessageIconType.Message);
				}
			}

			// RendoCommonで呼び出し元に戻ったときにOK判定にならないように
			this.DialogResult = DialogResult.None;
		}

		/// <summary>
		/// Builds name_[memo_]timestamp plus the extension from ZeirishiTyohyoUtility. Example:
		/// name "A" with an empty memo gives "A_yyyy_MM_dd_HH_mm_ss" plus the extension; with memo
		/// "M" it gives "A_M_yyyy_MM_dd_HH_mm_ss" plus the extension.
		/// </summary>
		protected string MakeFileName() {
			string name = this.dataManager[LambdaMainProperty.NameField].S;
			string nendo = this.textBoxNendo.Text;

			name = Utility.ValidateFileName(name);

			if (nendo != "") {
				nendo = Utility.ValidateFileName(nendo);
			}

			// Blocks the calling thread for one second, so two successive calls produce different
			// second-resolution timestamps.
			Thread.Sleep(1000);

			string fileName = name + "_" + (nendo == "" ? "" : nendo + "_") + System.DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + ZeirishiTyohyoUtility.GetExtension();
			return Path.Combine(this.folderPath, fileName);
		}

		/// <summary>
		/// OK is enabled only when at least one form is checked and the folder label is not empty.
		/// This runs only on checkbox changes.
		/// </summary>
		private void checkBox_CheckedChanged(object sender, EventArgs e) {
			bool flag = false;
			foreach (CheckBox cb in new CheckBox[] { this.checkBoxDairi, this.checkBoxKeisan, this.checkBoxShinsa }) {
				if (cb.Checked) {
					flag = true;
					break;
				}
			}
			this.buttonOK.Enabled = (flag && !string.IsNullOrEmpty(this.labelFolderPath.Text));
		}

		/// <summary>
		/// F1 calls the virtual help handler, which derived classes override.
		/// </summary>
		private void FormZeirishiDataExportBase_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.F1) {
				this.buttonHelp_Click(sender, e);
			}
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// Disposes designer components before the base form is disposed.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.titleLabel = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBoxShinsa = new System.Windows.Forms.CheckBox();
			this.checkBoxKeisan = new System.Windows.Forms.CheckBox();
			this.checkBoxDairi = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.textBoxNendo = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.labelFolderPath = new System.Windows.Forms.Label();
			this.buttonFolder = new System.Windows.Forms.Button();
			this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
			this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.buttonOK = new Infragistics.Win.Misc.UltraButton();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
			this.ultraGroupBox7.SuspendLayout();
			this.SuspendLayout();
			// 
			// titleLabel
			// 
			appearance1.BackColor = System.Drawing.Color.RoyalBlue;
			appearance1.BackColor2 = System.Drawing.Color.MidnightBlue;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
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
			this.titleLabel.Size = new System.Drawing.Size(621, 38);
			this.titleLabel.TabIndex = 22;
			this.titleLabel.Text = "税理士法関係様式のデータ出力";
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.checkBoxShinsa);
			this.groupBox1.Controls.Add(this.checkBoxKeisan);
			this.groupBox1.Controls.Add(this.checkBoxDairi);
			this.groupBox1.Location = new System.Drawing.Point(32, 54);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(234, 145);
			this.groupBox1.TabIndex = 23;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "出力対象様式";
			// 
			// checkBoxShinsa
			// 
			this.checkBoxShinsa.AutoSize = true;
			this.checkBoxShinsa.Location = new System.Drawing.Point(35, 97);
			this.checkBoxShinsa.Name = "checkBoxShinsa";
			this.checkBoxShinsa.Size = new System.Drawing.Size(145, 24);
			this.checkBoxShinsa.TabIndex = 2;
			this.checkBoxShinsa.Text = "審査事項等記載書面";
			this.checkBoxShinsa.UseVisualStyleBackColor = true;
			this.checkBoxShinsa.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// checkBoxKeisan
			// 
			this.checkBoxKeisan.AutoSize = true;
			this.checkBoxKeisan.Location = new System.Drawing.Point(35, 67);
			this.checkBoxKeisan.Name = "checkBoxKeisan";
			this.checkBoxKeisan.Size = new System.Drawing.Size(145, 24);
			this.checkBoxKeisan.TabIndex = 1;
			this.checkBoxKeisan.Text = "計算事項等記載書面";
			this.checkBoxKeisan.UseVisualStyleBackColor = true;
			this.checkBoxKeisan.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// checkBoxDairi
			// 
			this.checkBoxDairi.AutoSize = true;
			this.checkBoxDairi.Location = new System.Drawing.Point(35, 37);
			this.checkBoxDairi.Name = "checkBoxDairi";
			this.checkBoxDairi.Size = new System.Drawing.Size(106, 24);
			this.checkBoxDairi.TabIndex = 0;
			this.checkBoxDairi.Text = "代理権限証書";
			this.checkBoxDairi.UseVisualStyleBackColor = true;
			this.checkBoxDairi.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.textBoxNendo);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Location = new System.Drawing.Point(295, 54);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(295, 145);
			this.groupBox2.TabIndex = 24;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "申告年度等（任意）";
			// 
			// textBoxNendo
			// 
			this.textBoxNendo.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
			this.textBoxNendo.Location = new System.Drawing.Point(63, 101);
			this.textBoxNendo.Name = "textBoxNendo";
			this.textBoxNendo.Size = new System.Drawing.Size(169, 27);
			this.textBoxNendo.TabIndex = 1;
			this.textBoxNendo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxNendo_KeyUp);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(36, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(230, 60);
			this.label1.TabIndex = 0;
			this.label1.Text = "出力ファイル名に表示されますので、\r\n「令和●年度分修正申告」のように\r\n入力してください。";
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.Transparent;
			this.groupBox3.Controls.Add(this.labelFolderPath);
			this.groupBox3.Controls.Add(this.buttonFolder);
			this.groupBox3.Location = new System.Drawing.Point(32, 216);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(557, 139);
			this.groupBox3.TabIndex = 25;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "出力先フォルダ";
			// 
			// labelFolderPath
			// 
			this.labelFolderPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.labelFolderPath.AutoEllipsis = true;
			this.labelFolderPath.Location = new System.Drawing.Point(175, 26);
			this.labelFolderPath.Name = "labelFolderPath";
			this.labelFolderPath.Size = new System.Drawing.Size(373, 100);
			this.labelFolderPath.TabIndex = 2;
			this.labelFolderPath.Text = "Y:\\Current\\資料\\その他\\動作テスト\\データ\\180文字\\abcdefghijabcdefghij\\abcdefghijabcdef" +
				"ghij\\abcdefghijabcdefghij\\abcdefghijabcdefghij\\abcdefghijabcdefghij\\abcdefghijabcdefghij\\abc" +
				"defghijabcdefgh\\abcdefghijabcdefgh";
			this.labelFolderPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonFolder
			// 
			this.buttonFolder.AutoSize = true;
			this.buttonFolder.Location = new System.Drawing.Point(23, 60);
			this.buttonFolder.Name = "buttonFolder";
			this.buttonFolder.Size = new System.Drawing.Size(123, 30);
			this.buttonFolder.TabIndex = 0;
			this.buttonFolder.Text = "フォルダ変更(&F)";
			this.buttonFolder.UseVisualStyleBackColor = true;
			this.buttonFolder.Click += new System.EventHandler(this.buttonFolder_Click);
			// 
			// ultraGroupBox7
			// 
			this.ultraGroupBox7.Controls.Add(this.buttonHelp);
			this.ultraGroupBox7.Controls.Add(this.buttonCancel);
			this.ultraGroupBox7.Controls.Add(this.buttonOK);
			this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraGroupBox7.Location = new System.Drawing.Point(0, 380);
			this.ultraGroupBox7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraGroupBox7.Name = "ultraGroupBox7";
			this.ultraGroupBox7.Size = new System.Drawing.Size(621, 50);
			this.ultraGroupBox7.TabIndex = 26;
			// 
			// buttonHelp
			// 
			appearance2.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.help2;
			this.buttonHelp.Appearance = appearance2;
			this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatNoBorders;
			appearance3.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.helpHot;
			this.buttonHelp.HotTrackAppearance = appearance3;
			this.buttonHelp.Location = new System.Drawing.Point(12, 7);
			this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.ShapeImage = global::JalvaTia.Lambda.Properties.Resources.help2;
			this.buttonHelp.ShowFocusRect = false;
			this.buttonHelp.ShowOutline = false;
			this.buttonHelp.Size = new System.Drawing.Size(37, 37);
			this.buttonHelp.TabIndex = 2;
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
			this.buttonCancel.Location = new System.Drawing.Point(504, 10);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(105, 30);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "キャンセル";
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(393, 10);
			this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(105, 30);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "&OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// FormZeirishiDataExportBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(621, 430);
			this.Controls.Add(this.ultraGroupBox7);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.titleLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormZeirishiDataExportBase";
			this.Text = "税理士法関係様式のデータ出力";
			this.Load += new System.EventHandler(this.FormZeirishiDataExportBase_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormZeirishiDataExportBase_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
			this.ultraGroupBox7.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
