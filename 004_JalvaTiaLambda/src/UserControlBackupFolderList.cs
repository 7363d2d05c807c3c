/*
 * Shows the favourite folders from the configuration in a list view and turns a pick into the
 * current folder of an attached UserControlDataList. ReFreshListView rebuilds the view from
 * configManager.Setting.BackupFavoriteDirectory, and SelectTopItem selects the first folder that
 * exists. Each selection then passes through the SelectedListItem setter, which checks the folder
 * with FSManager.FolderCheck, reports problems through backupManager.MessageMan and drops a
 * failing entry from both the view and the configured list. BackupManager must be set before any
 * selection, since the setter uses it for every message. New folders come from a folder dialog,
 * and the context menu deletes the selected one.
 */
using System;
using System.Windows.Forms;
using JalvaTia.VelsaLia;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolTip;
using System.Collections.Generic;
using Infragistics.Shared;
using System.Drawing;

namespace JalvaTia.Lambda {
	/// <summary>
	/// ユーザコントロール「バックアップ・リストア元のフォルダリスト」
	/// </summary>
	public partial class UserControlBackupFolderList : UserControl
	{
		/// <summary>コンフィグ管理クラス</summary>
		private ConfigManager configManager;

		/// <summary>バックアップ・リストア管理</summary>
		private BackupManager backupManager = null;
		
		/// <summary>選択リスト名</summary>
		private string selectedListItem = null;

		/// <summary>データリスト</summary>
		private UserControlDataList dataListControl = null;

		/// <summary>ヘッダー表示フラグ</summary>
		bool headerVisible = true;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public UserControlBackupFolderList()
		{
			this.InitializeComponent();
			// Setting.BackupFavoriteDirectory of this configuration is the source of the list and
			// the target of every add and remove.
			configManager = ConfigManager.GetInstance();
		}

		/// <summary>バックアップ、リストア管理ユーティリティのプロパティ</summary>
		public BackupManager BackupManager {
			set {
				backupManager = value;
			}
			get {
				return backupManager;
			}
		}

		/// <summary>ヘッダー部表示</summary>
		public bool HeaderVisible {
			set {
				this.headerVisible = value;
				// Hiding the header clears the group box caption and switches to the Default view
				// style; showing it restores both.
				this.ultraGroupBox1.Text = this.headerVisible ? "よく使うフォルダ" : "";
				this.ultraGroupBox1.ViewStyle = this.headerVisible ?
					Infragistics.Win.Misc.GroupBoxViewStyle.Office2007 : Infragistics.Win.Misc.GroupBoxViewStyle.Default;
			}
			get {
				return this.headerVisible;
			}
		}

		/// <summary>画面用のToolTipManager</summary>
		public Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager {
			// This property is write-only: each assignment attaches the add-button tooltip to the
			// given manager, and nothing is kept in this control.
			set {

				UltraToolTipInfo ute = new UltraToolTipInfo();
				ute.ToolTipText = "「よく使うフォルダ」に新しいフォルダを追加します";
				value.SetUltraToolTip(this.buttonNewFolderAdd, ute);
			}
		}

		/// <summary>
		/// 選択フォルダ
		/// </summary>
		public string SelectedListItem {
			set {
				try {
					FileSystemError fse = FSManager.FolderCheck(value);
					// A missing path or a non-folder counts as a lost selection. Message M59 names
					// the backup target or restore source, chosen by IsBackup, and both this
					// control and the data list get an empty folder; the entry stays in the list.
					if ((fse & (FileSystemError.NotFolderError | FileSystemError.NotExistsError)) != FileSystemError.OK) {
						this.backupManager.MessageMan.MessageShow("M59", new string[] { (this.backupManager.BackupOrRestore + (this.backupManager.IsBackup ? "先" : "元")) });
						this.selectedListItem = "";
						if (this.dataListControl != null) {
							this.dataListControl.CurrentDirectory = this.selectedListItem;
						}
						return;
					}
					// Any other FolderCheck flag is reported with M47 and removes the entry, while
					// selectedListItem and the data list keep their previous values.
					if ((fse & ~(FileSystemError.NotFolderError | FileSystemError.NotExistsError)) != FileSystemError.OK) {
						this.backupManager.MessageMan.MessageShow("M47",
							new string[] { value, FSManager.GetFileSystemErrorString(fse) });
						this.ItemDeleteProc(value);
						return;
					}
					// This is reached only when FolderCheck set no flag; the data list follows the
					// new folder only if DataListControl was set.
					this.selectedListItem = value;
					if (this.dataListControl != null) {
						this.dataListControl.CurrentDirectory = this.selectedListItem;
					}
				} catch (LambdaException le) {
					// A LambdaException also removes the entry and supplies its own detail text;
					// any other exception is wrapped first, so both give message M48.
					this.backupManager.MessageMan.MessageShow("M48",
						new string[] { value, le.GetExceptionDetailString() });
					this.ItemDeleteProc(value);
				} catch (Exception ex) {
					this.backupManager.MessageMan.MessageShow("M48",
						new string[] { value, new LambdaException("", ex).GetExceptionDetailString() });
					this.ItemDeleteProc(value);
				}
			}
			get {
				return this.selectedListItem;
			}
		}

		/// <summary>
		/// Removes a failing folder from the list view and from the configured favourites, then
		/// selects the first remaining item so the list keeps a selection; any exception here is
		/// ignored.
		/// </summary>
		private void ItemDeleteProc(string itemName_) {
			try {
				if (this.ultraListView1.Items.IndexOf(itemName_) >= 0) {
					this.ultraListView1.Items.RemoveAt(this.ultraListView1.Items.IndexOf(itemName_));
				}
				configManager.Setting.BackupFavoriteDirectory.Remove(itemName_);
				if (this.ultraListView1.Items.Count > 0) {
					this.ultraListView1.SelectedItems.Add(this.ultraListView1.Items[0]);
				}
			} catch (Exception) {
				;
			}
		}
		
		/// <summary>フォルダリストの最初のアイテム</summary>
		public string TopOfListItem {
			get {
				// An empty list yields string.Empty, not null.
				if (this.ultraListView1.Items.Count <= 0) {
					return string.Empty;
				}
				return this.ultraListView1.Items[0].Value.ToString();
			}
		}

		private void buttonNewFolderAdd_Click(object sender, EventArgs e) {
			try {
				using (FolderBrowserDialog fd = new FolderBrowserDialog()) {
					fd.Description = "フォルダの選択";
					fd.RootFolder = Environment.SpecialFolder.Desktop;
					// The dialog opens on the current selection, or on the configured work
					// directory when the selection is null or empty.
					fd.SelectedPath = (this.selectedListItem == null || this.selectedListItem.Equals(string.Empty)) ?
					           configManager.Setting.WorkDirectory : this.selectedListItem;
					bool notWarning = true;
					// The dialog reopens only after a rejected folder, because continue skips the
					// exit below. OK with an accepted folder, or Cancel, leaves after one pass.
					while (notWarning) {
						if (fd.ShowDialog() == DialogResult.OK) {
							// お気に入りフォルダに登録できないディレクトリはチェック
							if (!ConfigSerializeClass.CheckFavoriteDirectory(fd.SelectedPath)) {
								MessageManager.SimpleMessageShow("フォルダエラー　　（メッセージID：SM82）",
								                                 "指定したフォルダに問題があります",
								                                 "バックアップ先やリストア元として" + Environment.NewLine
								                                 + "　・システムドライブのルートディレクトリ" + Environment.NewLine
								                                 + "　・Windowsフォルダの下" + Environment.NewLine
								                                 + "　・Program Filesフォルダの下" + Environment.NewLine
								                                 + "　・ProgramDataフォルダの下" + Environment.NewLine
								                                 + "などは指定できません。別のフォルダを指定してください。", "SM82",
								                                 MessageIconType.Warning);
								continue;
							}
							// The folder is added to the configuration and the view is rebuilt,
							// which selects the first existing folder rather than the one just
							// added.
							configManager.Setting.BackupFavoriteDirectoryAdd(fd.SelectedPath);
							this.ReFreshListView();
						}
						notWarning = false;
					}
				}
			} catch (Exception) {
				;
			}
		}
		
		/// <summary>よく使うフォルダのリストを再表示する</summary>
		public void ReFreshListView() {
			// The view is rebuilt from scratch in configured order; with an empty configured list
			// it stays empty and nothing is selected.
			this.ultraListView1.Items.Clear();
			if (configManager.Setting.BackupFavoriteDirectory.Count > 0) {
				Infragistics.Win.UltraWinListView.UltraListViewItem item;
				foreach (string itemName in configManager.Setting.BackupFavoriteDirectory) {
					item = new UltraListViewItem();
					item.Value = itemName;
					item.Key = itemName;
					this.ultraListView1.Items.Add(item);

					// Index is read after Add, so items 1, 3, 5 and so on (the second, fourth and
					// sixth rows) get a MintCream background as striping.
					if (item.Index % 2 == 1) {
						item.Appearance.BackColor = System.Drawing.Color.MintCream;
					}
				}
				this.SelectTopItem();
			}
		}

		/// <summary>最初に表示したときは、アイテムを選択（対象の入力フォームクリアタイミングForm_Load後の実行）</summary>
		public void SelectTopItem() {
			if (this.ultraListView1.Items.Count == 0) {
				return;
			}

			// Picks the first item whose folder exists and is a folder; other FolderCheck flags do
			// not disqualify it here. For items [missing, valid, valid] the index is 1, and if
			// none qualifies nothing is selected.
			int AvailableIdx = -1;
			foreach (UltraListViewItem item in this.ultraListView1.Items) {
				if (((FSManager.FolderCheck(item.Value.ToString()) & (
					FileSystemError.NotFolderError | FileSystemError.NotExistsError
				)) == FileSystemError.OK)) {
					AvailableIdx = item.Index;
					break;
				}
			}

			if (AvailableIdx >= 0) {
				this.ultraListView1.SelectedItems.Add(this.ultraListView1.Items[AvailableIdx]);
				if (this.ultraListView1.Items.Count > AvailableIdx) {
					this.ultraListView1.ActiveItem = this.ultraListView1.Items[AvailableIdx];
				}
			}
		}
		
		/// <summary>ドライブ名・フォルダ名チェック</summary>
		/// <returns>OKならtrue</returns>
		public bool CheckDriveAndFolder() {
			// Checks the selected item, or selectedListItem when the view has no selection, for a
			// missing path, a non-folder or something that is neither file nor folder. It returns
			// true or throws a LambdaException carrying M58, never false.
			if ((FSManager.FolderCheck(this.ultraListView1.SelectedItems.Count > 0 ?
				this.ultraListView1.SelectedItems[0].Value.ToString() : this.selectedListItem)
				& (FileSystemError.NotExistsError | FileSystemError.NotFileORFolderError | FileSystemError.NotFolderError))
				!= FileSystemError.OK) {
				LambdaException le = new LambdaException();
				le.MessageIDAdd("M58");
				throw le;
			}
			return true;
		}
		
		/// <summary>データリストのセットプロパティ</summary>
		public UserControlDataList DataListControl {
			set {
				dataListControl = value;
			}
		}
		
		/// <summary>
		/// リスト表示のSelectedItem変更
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void UltraListView1ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e) {
			// The first selected item goes through the SelectedListItem setter, so validation,
			// messages and removal of bad folders all happen on selection; the item is then
			// activated so the active item follows the selection.
			if (e.SelectedItems != null && e.SelectedItems.Count > 0) {
				this.SelectedListItem = e.SelectedItems[0].Value.ToString();
				if (e.SelectedItems.Count > 0 && !e.SelectedItems[0].IsActive) {
					e.SelectedItems[0].Activate();
				}
			}
		}
		
		/// <summary>
		/// 表示リストの削除
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void 削除ToolStripMenuItemClick(object sender, EventArgs e) {
			// An item must be selected here; the menu opens only from UltraListView1MouseClick
			// when SelectedItems is not empty.
			string itemName = this.ultraListView1.SelectedItems[0].Value.ToString();
			if (this.ultraListView1.Items.IndexOf(itemName) >= 0) {
				this.ultraListView1.Items.RemoveAt(this.ultraListView1.Items.IndexOf(itemName));
			}
			configManager.Setting.BackupFavoriteDirectory.Remove(itemName);
			this.ultraListView1.SelectedItems.Clear();
			// Runs the setter with null, then ReFreshListView rebuilds the view and selects the
			// first existing folder.
			this.SelectedListItem = null;
			this.ReFreshListView();
		}

		private void UltraListView1MouseClick(object sender, MouseEventArgs e) {
			if (this.ultraListView1 == null) {
				return;
			}
			// With nothing selected a right-click shows no menu, so the delete handler never reads
			// an empty selection.
			if (this.ultraListView1.SelectedItems.Count == 0) {
				return;
			}
			if (e.Button == MouseButtons.Right) {
				//右クリックメニュー表示
				this.contextMenuStrip1.Show(this.ultraListView1, new Point(e.X, e.Y));
			}
		}
		
	}
}
