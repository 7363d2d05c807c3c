/*
 * Lets the user pick one import file from a directory listing in the embedded data list, and hands
 * the choice to the owning import form. The form supplies the folder, the file extension and the
 * filters when the list loads. Init refreshes the listing, and SetSelectFilePath copies the first
 * selected entry into the form's FilePath. The column layout is kept in an XML file in the
 * application's startup folder.
 */
using System;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using System.IO;

namespace JalvaTia.Lambda.KaikeiImport {
	public partial class UserControlKaikeiImport1 : UserControl {
		public static string COLUMNSETTING_FILENAME = "GridSettingKaikeiImport.xml";

		private FormKaikeiImportBase formKaikeiImportBase;

		public string WorkDirectory {
			// Setting a directory immediately runs Init, so the new folder's files appear and a
			// first row is selected.
			set { this.userControlDataList1.CurrentDirectory = value; this.Init(); }
		}

		#region メッセージリスト

		private MessageManager messageManager;

		[System.ComponentModel.Browsable(false)]
		public MessageManager MessageMan {
			get { return messageManager; }
			set { this.messageManager = value; }
		}

		#endregion

		public UserControlKaikeiImport1() {
			InitializeComponent();
		}

		public UserControlKaikeiImport1(FormKaikeiImportBase formKaikeiImportBase_) {
			InitializeComponent();
			this.formKaikeiImportBase = formKaikeiImportBase_;
		}

		public void Init() {
			try {
				this.userControlDataList1.Redraw();
				this.InitRow();
			} catch {
			}
		}

		public void InitRow() {
			try {
				// Acts only when the grid has rows and none is selected, so an existing selection
				// is kept; row 0 is both selected and activated.
				if (this.userControlDataList1.ultraGridDataList.Rows.Count > 0 && this.userControlDataList1.ultraGridDataList.Selected.Rows.Count == 0) {
					this.userControlDataList1.ultraGridDataList.Rows[0].Selected = true;
					this.userControlDataList1.ultraGridDataList.Rows[0].Activated = true;
				}
			} catch {
			}
		}

		/// <summary>
		/// Returns false only when nothing is selected; any exception raised while reading or
		/// assigning is swallowed, and the method still returns true.
		/// </summary>
		public bool SetSelectFilePath() {
			try {
				if (this.userControlDataList1.SelectDatas.Count > 0) {
					this.formKaikeiImportBase.FilePath = this.userControlDataList1.SelectDatas[0];
				} else {
					return false;
				}
			} catch {
			}
			return true;
		}

		private void userControlDataList1_Enter(object sender, EventArgs e) {
			try {
				this.userControlDataList1.ImeMode = ImeMode.Disable;
			} catch {
			}
		}

		private void UserControlGenkaImport1_Enter(object sender, EventArgs e) {
			this.userControlDataList1.Focus();
		}

		//カラムの設定をセーブ
		public void SaveColumnSetting() {
			// Uses the same path as LoadColumnSetting, so a saved layout is read back on the next
			// list load.
			this.userControlDataList1.dataListColumnSettings1.SaveColumnSetting(Path.Combine(Application.StartupPath, COLUMNSETTING_FILENAME));
		}

		//カラムの設定をとる
		void LoadColumnSetting() {
			this.userControlDataList1.dataListColumnSettings1.LoadColumnSetting(Path.Combine(Application.StartupPath, COLUMNSETTING_FILENAME));
			this.formKaikeiImportBase.AfterLoadColumnSetting(this.userControlDataList1);
		}

		//カラム設定保存ファイルリセット
		public static void SettingFileReset() {
			// Passing false for append truncates the file to empty instead of deleting it.
			StreamWriter writer = new StreamWriter(Path.Combine(Application.StartupPath, COLUMNSETTING_FILENAME), false);
			try { writer.Write(""); } finally { writer.Close(); }

		}
	}
}
