/*
 * Shows a dialog that writes one CSV list of people, and the list depends on the authority mode
 * passed to the constructor: people with no registered number, or people the user lacks access to
 * for printing, uploading or downloading. Load sets the title from the mode and shows the folder
 * from the shared config setting. The folder button updates both the label and that setting. OK
 * builds the file name from the mode, asks before overwriting, writes header lines and rows from
 * the data manager's lists, then closes. Errors become messages instead of propagating.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using System.IO;


namespace JalvaTia.Lambda.MyNumberAPI
{
	/// <summary>
	/// マイナンバー未登録者・アクセス権限のない者一覧のCSV出力ダイアログクラス
	/// </summary>
	public partial class DialogCsvExport : FormBase
	{
		authorityType _mode;
		DataManager _dataManager;

		/// <summary>
		/// Leaves _dataManager null and _mode at the enum default, so only the two-argument
		/// constructor supplies what the OK handler reads.
		/// </summary>
		public DialogCsvExport()
		{
			InitializeComponent();
		}

		public DialogCsvExport(DataManager dataManager_, authorityType mode_)
		{
			InitializeComponent();
			_mode = mode_;
			_dataManager = dataManager_;
		}

		/// <summary>
		/// ロード時の初期化処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DialogCsvExport_Load(object sender, EventArgs e)
		{
			// A mode matching no case keeps the designer's title and form text.
			switch(_mode)
			{
				case authorityType.mynumberPreview:
				case authorityType.mynumberPrint:
					titleLabel.Text = this.Text = "マイナンバー未登録者一覧のCSV出力";
					break;
				case authorityType.print:
				case authorityType.upload:
				case authorityType.download:
					titleLabel.Text = this.Text = "アクセス権限のない者一覧のCSV出力";
					break;
			}

			// The label text is the export directory itself, used both as the folder browser's
			// start path and as the base for the output file.
			label_Directory.Text = ConfigManager.GetInstance().Setting.MynumberCsvExportDirectory;
		}

		/// <summary>
		/// フォルダ選択
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button_SelectDir_Click(object sender, EventArgs e)
		{
			folderBrowserDialog1.SelectedPath = label_Directory.Text;
			folderBrowserDialog1.Description = "フォルダの選択";
			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				label_Directory.Text = folderBrowserDialog1.SelectedPath;
				// The setting is written as soon as a folder is chosen, so the new folder is kept
				// even if the dialog is then cancelled.
				ConfigManager.GetInstance().Setting.MynumberCsvExportDirectory = label_Directory.Text;
			}
		}

		/// <summary>
		/// OKボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			try
			{
				// If the mode matches no case, the path stays empty, File.Exists returns false,
				// and the StreamWriter constructor throws ArgumentException, which the general
				// catch reports.
				string filePath = "";
				switch (_mode)
				{
					case authorityType.mynumberPreview:
					case authorityType.mynumberPrint:
						filePath = Path.Combine(label_Directory.Text, "マイナンバー未登録者一覧.csv");
						break;
					case authorityType.print:
						filePath = Path.Combine(label_Directory.Text, "アクセス権限のない者一覧（印刷）.csv");
						break;
					case authorityType.upload:
						filePath = Path.Combine(label_Directory.Text, "アクセス権限のない者一覧（アップロード）.csv");
						break;
					case authorityType.download:
						filePath = Path.Combine(label_Directory.Text, "アクセス権限のない者一覧（ダウンロード）.csv");
						break;
				}

				if (File.Exists(filePath))
				{
					// Only the "M53Yes" answer continues. Any other answer returns with the file
					// untouched and the dialog still open.
					if (MessageMan.MessageShow("M209", Path.GetFileName(filePath)) != "M53Yes")
					{
						// 上書きＣＡＮＣＥＬ
						return;
					}
				}

				// Passing false truncates any existing file. Encoding.UTF8 writes a byte-order
				// mark first.
				using (StreamWriter sw = new StreamWriter(filePath, false, Encoding.UTF8))
				{
					switch (_mode)
					{
						case authorityType.mynumberPreview:
						case authorityType.mynumberPrint:
							sw.WriteLine("（マイナンバーの未登録者一覧）,データ名称：" + _dataManager[LambdaMainProperty.NameField].S);
							sw.WriteLine("次の者は魔法陣会員サイトにてマイナンバーが登録されていません。");
							sw.WriteLine("［マイナンバー］メニューの［マイナンバーの入力］より処理を行ってください。");
							sw.WriteLine();
							sw.WriteLine("印刷帳票,氏名");
							foreach (string[] item in _dataManager.ListNotExistMynumber)
							{
								// Only the first two elements of each array are written, as the
								// report form and the name.
								sw.WriteLine(item[0] + "," + item[1]);
							}
							break;
						case authorityType.print:
							sw.WriteLine("（アクセス権限のない者一覧）,データ名称：" + _dataManager[LambdaMainProperty.NameField].S + ",ユーザーID：" + _dataManager.LinkD.UserID);
							sw.WriteLine("次の者に対するアクセス権限が与えられていないため、帳票にマイナンバーを印刷することができません。");
							sw.WriteLine("マイナンバーの印刷を行うためには、アクセス権限を付与されている必要があります。");
							sw.WriteLine();
							sw.WriteLine("印刷帳票,氏名,ID");
							foreach (string[] item in _dataManager.ListAuthorityErr)
							{
								// Keeps the ID only up to its first hyphen, so "123-4" becomes
								// "123". The array is changed in place inside the data manager's
								// list, so later readers see the trimmed value.
								item[2] = item[2].Split('-')[0];
								sw.WriteLine(string.Join(",", item));
							}
							break;
						case authorityType.upload:
							sw.WriteLine("（アクセス権限のない者一覧）,データ名称：" + _dataManager[LambdaMainProperty.NameField].S + ",ユーザーID：" + _dataManager.LinkD.UserID);
							sw.WriteLine("次の者は既に魔法陣会員サイトに登録されていると思われますが、その者に対するアクセス権限が与えられていないため、データをアップロードすることができません。");
							sw.WriteLine("データのアップロードを行うためには、アクセス権限を付与されている必要があります。");
							sw.WriteLine();
							sw.WriteLine("氏名,ID");
							foreach (string[] item in _dataManager.ListAuthorityErr)
							{
								// Upload and download rows have two columns, so the ID to trim is
								// at index 1.
								item[1] = item[1].Split('-')[0];
								sw.WriteLine(string.Join(",", item));
							}
							break;
						case authorityType.download:
							sw.WriteLine("（アクセス権限のない者一覧）,データ名称：" + _dataManager[LambdaMainProperty.NameField].S + ",ユーザーID：" + _dataManager.LinkD.UserID);
							sw.WriteLine("次の者は既に魔法陣会員サイトに登録されていると思われますが、その者に対するアクセス権限が与えられていないため、データをダウンロードすることができません。");
							sw.WriteLine("データのダウンロードを行うためには、アクセス権限を付与されている必要があります。");
							sw.WriteLine();
							sw.WriteLine("氏名,ID");
							foreach (string[] item in _dataManager.ListAuthorityErr)
							{
								item[1] = item[1].Split('-')[0];
								sw.WriteLine(string.Join(",", item));
							}
							break;
					}

					// Reports the file name and full path, then closes the dialog. The writer is
					// flushed when the using block ends.
					MessageMan.MessageShow("M210", Path.GetFileName(filePath), filePath);

					Close();
				}
			}
			catch (LambdaException lex)
			{
				MessageMan.MessageShow(lex.GetMessageID());
			}
			catch (PathTooLongException)
			{
				MessageMan.MessageShow("M00", "出力先のフォルダのパス名が長すぎるため\r\n出力ができませんでした", "出力先のフルパス名が180文字程度に収まるようにして下さい");
			}
			catch (DirectoryNotFoundException)
			{
				MessageMan.MessageShow("M59", "");
			}
			catch (Exception ex)
			{
				// Other exceptions are wrapped and classified. M17 takes an empty second argument
				// before the detail, M18 to M20 take the detail directly, and every other result
				// is shown as M21.
				LambdaException lex = new LambdaException("", ex);
				string ret = lex.JudgmentException(ExceptionSituation.None);

				switch (ret)
				{
					case "M17":
						MessageMan.MessageShow("M17", "", lex.GetExceptionDetailString());
						break;
					case "M18":
					case "M19":
					case "M20":
						MessageMan.MessageShow(ret, lex.GetExceptionDetailString());
						break;
					default:
						MessageMan.MessageShow("M21", lex.GetExceptionDetailString());
						break;
				}
			}
		}

		/// <summary>
		/// 入力キー操作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DialogCsvExport_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape closes the dialog without writing anything.
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
		}
	}
}
