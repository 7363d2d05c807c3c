/*
 * Folder picker for saving. On Load it fills the text box from the configured CurrentDirectory if
 * that folder exists, otherwise from WorkDirectory. OK checks that the typed folder exists, writes
 * it to ConfigManager.Setting.CurrentDirectory, and optionally switches IsSaveSameDirectory to
 * 前回同様. The caller reads IsSaveSameDirectory and SelectedPath after the dialog closes. Cancel
 * changes neither the setting nor the property.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// 保存先フォルダの選択ダイアログ。
	/// OK で選んだフォルダをプログラムの設定の CurrentDirectory にします(DataManager.MakeFileName が使う)。
	/// 「次回から確認しない」を選ぶと IsSaveSameDirectory が 前回同様 になります。
	/// </summary>
	public class DialogSelectFolder : FormBase
	{
		private Label labelFolder;
		private TextBox textBoxFolder;
		private Button buttonBrowse;
		private CheckBox checkBoxNoConfirm;
		private Button buttonOK;
		private Button buttonCancel;

		private MessageManager messageMan;
		private string workDirectory = string.Empty;
		/// <summary>
		/// Starts as 確認する and is changed only by buttonOK_Click.
		/// </summary>
		private CurrentDirecotryConfirmType isSaveSameDirectory = CurrentDirecotryConfirmType.確認する;
		private MahoujinData sourceFendevioData;

		public DialogSelectFolder()
		{
			InitializeComponent();
		}

		/// <summary>メッセージ管理</summary>
		public MessageManager MessageMan
		{
			get { return messageMan; }
			set { messageMan = value; }
		}

		/// <summary>作業フォルダ(選択の起点)</summary>
		public string WorkDirectory
		{
			get { return workDirectory; }
			set { workDirectory = value ?? string.Empty; }
		}

		/// <summary>保存先の確認方法</summary>
		public CurrentDirecotryConfirmType IsSaveSameDirectory
		{
			get { return isSaveSameDirectory; }
			set { isSaveSameDirectory = value; }
		}

		/// <summary>保存する申告書の情報(名前の表示用)</summary>
		public MahoujinData SourceFendevioData
		{
			get { return sourceFendevioData; }
			set { sourceFendevioData = value; }
		}

		/// <summary>選んだフォルダ</summary>
		public string SelectedPath
		{
			// The text is trimmed, so surrounding spaces typed by the user do not affect the
			// existence check or the saved path.
			get { return textBoxFolder.Text.Trim(); }
		}

		private void InitializeComponent()
		{
			this.labelFolder = new Label();
			this.textBoxFolder = new TextBox();
			this.buttonBrowse = new Button();
			this.checkBoxNoConfirm = new CheckBox();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			this.labelFolder.Location = new Point(12, 15);
			this.labelFolder.Size = new Size(420, 18);
			this.labelFolder.Text = "保存するフォルダを選んでください。";
			this.textBoxFolder.Location = new Point(12, 38);
			this.textBoxFolder.Size = new Size(340, 21);
			this.buttonBrowse.Location = new Point(358, 36);
			this.buttonBrowse.Size = new Size(75, 24);
			this.buttonBrowse.Text = "参照...";
			this.buttonBrowse.Click += new EventHandler(this.buttonBrowse_Click);
			this.checkBoxNoConfirm.Location = new Point(12, 70);
			this.checkBoxNoConfirm.Size = new Size(420, 20);
			this.checkBoxNoConfirm.Text = "次回からこのフォルダに保存し、確認しない";
			this.buttonOK.Location = new Point(276, 102);
			this.buttonOK.Size = new Size(75, 24);
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(358, 102);
			this.buttonCancel.Size = new Size(75, 24);
			this.buttonCancel.Text = "キャンセル";
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(445, 138);
			this.Controls.AddRange(new Control[] { this.labelFolder, this.textBoxFolder, this.buttonBrowse, this.checkBoxNoConfirm, this.buttonOK, this.buttonCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "DialogSelectFolder";
			this.Text = "フォルダの選択";
			this.Load += new EventHandler(this.DialogSelectFolder_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void DialogSelectFolder_Load(object sender, EventArgs e)
		{
			string current = this.ConfigManager.Setting.CurrentDirectory;
			// A configured folder that has since been deleted falls back to WorkDirectory.
			this.textBoxFolder.Text = !string.IsNullOrEmpty(current) && Directory.Exists(current) ? current : this.workDirectory;
			// When the mode is already 確認なし, the checkbox is hidden, and buttonOK_Click then
			// ignores it.
			this.checkBoxNoConfirm.Visible = this.isSaveSameDirectory != CurrentDirecotryConfirmType.確認なし;
		}

		private void buttonBrowse_Click(object sender, EventArgs e)
		{
			using (FolderBrowserDialog fbd = new FolderBrowserDialog())
			{
				// The browser opens at the folder currently typed in the text box.
				fbd.SelectedPath = this.SelectedPath;
				if (fbd.ShowDialog(this) == DialogResult.OK)
				{
					this.textBoxFolder.Text = fbd.SelectedPath;
				}
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// An empty or missing folder shows a warning and keeps the dialog open, with the
			// setting unchanged.
			if (string.IsNullOrEmpty(this.SelectedPath) || !Directory.Exists(this.SelectedPath))
			{
				MessageBox.Show(this, "フォルダが見つかりません。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// The setting is written before the dialog closes, so it is already updated when
			// ShowDialog returns OK.
			this.ConfigManager.Setting.CurrentDirectory = this.SelectedPath;
			// The Visible test makes a hidden checkbox have no effect, even if it is checked.
			if (this.checkBoxNoConfirm.Visible && this.checkBoxNoConfirm.Checked)
			{
				this.isSaveSameDirectory = CurrentDirecotryConfirmType.前回同様;
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
