/*
 * Shows a working directory, and in delete mode a trash directory, as a folder tree that fills in
 * lazily, and keeps the selected folder in step with the settings and an attached data list.
 * Setting WorkDirectory rebuilds the root nodes and calls SelectNodeInitialize, which goes through
 * the SelectDirectory setter. That setter checks the path with FSManager.FolderCheck, walks the
 * tree down to the matching node, and stores the result. Selecting, collapsing and renaming nodes
 * all feed back into that same setter. Each folder node starts with one placeholder child, and
 * BeforeExpand swaps it for the real subfolders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using JalvaTia.VelsaLia;
using Infragistics.Win.UltraWinTree;

namespace JalvaTia.Lambda 
{
	public partial class UserControlFolderTree : UserControl 
	{
		/// <summary>
		/// Caption of the trash root node; IsTrashBox and the label-edit checks compare node text
		/// against it.
		/// </summary>
		const string TRASHBOX_CAPTION = "ごみ箱";
		private UserControlDataList dataListControl;
		private bool isDeleteMode = false;
		private bool isDirectoryEditable = false;
		/// <summary>
		/// Caption of the working-directory root node; AfterLabelEdit strips it from FullPath to
		/// rebuild a file system path.
		/// </summary>
		private string rootNodeCaption = "作業フォルダ";
		private bool isReadOnlyDirectory = false;
		private MessageManager messageMan;
		private bool isOldWorkDirectory = false;
		private string workDirectory;

		private string selectDirectory;
		private ConfigManager configManager;

		/// <summary>
		/// Set by SelectNodeInitialize so that the first SelectDirectory pass does not report a
		/// missing saved folder; cleared once a pass gets past the checks.
		/// </summary>
		private bool isInitializing = false;
		/// <summary>
		/// True from an accepted BeforeLabelEdit until AfterLabelEdit finishes.
		/// </summary>
		[Browsable(false)]
		public bool IsNodeEditing = false;

		public UserControlDataList DataListControl
		{
			set { dataListControl = value; }
		}

		[Category("Lambda Original")]
		public string RootNodeCaption
		{
			get { return rootNodeCaption; }
			set{ rootNodeCaption = value; }
		}
	
		[Category("Lambda Original")]
		public bool IsDeleteMode
		{
			get { return isDeleteMode; }
			set { isDeleteMode = value; }
		}

		[Category("Lambda Original")]
		public bool IsDirectoryEditable
		{
			get { return isDirectoryEditable; }
			set { isDirectoryEditable = value; }
		}

		[Browsable(false)]
		public bool IsReadOnlyDirectory
		{
			get { return isReadOnlyDirectory; }
			set { isReadOnlyDirectory = value; }
		}

		[Browsable(false)]
		public MessageManager MessageMan
		{
			set { messageMan = value; }
			get { return messageMan; }
		}

		public bool IsOldWorkDirectory
		{
			set { isOldWorkDirectory = value; }
			get { return isOldWorkDirectory; }
		}

		///ルートノード生成時のディレクトリ名を重複した場合の処理
		public delegate string RootDirectoryResetHandler();
		/// <summary>
		/// Raised when the working directory fails its checks; the returned path becomes the new
		/// WorkDirectory, so a handler must be attached before that happens, since raising an event
		/// with no handlers throws.
		/// </summary>
		public event RootDirectoryResetHandler RootDirectoryReset;

		[Browsable(false)]
		public string WorkDirectory
		{
			// An empty value clears the tree and an unchanged value does nothing. A new value
			// rebuilds the roots and selects the starting folder. BeginUpdate runs only if the
			// tree is not already updating, and EndUpdate runs in finally, so the tree redraws
			// once even on the early return.
			set 
			{
				if (!this.ultraTree1.IsUpdating)
				{
					this.ultraTree1.BeginUpdate();
				}
				
				try
				{
					if(String.IsNullOrEmpty(value))
					{
						workDirectory = "";
						this.ultraTree1.Nodes.Clear();
						return;
					}
					if(workDirectory != value)
					{
						workDirectory = value;
						this.ultraTree1.Nodes.Clear();
						UltraTreeNode rootNode_ = new UltraTreeNode(workDirectory, rootNodeCaption);
						rootNode_.Override.NodeAppearance.Image = imageList1.Images[0];
						this.ultraTree1.Nodes.Add(rootNode_);
						// The placeholder gives the root an expander; BeforeExpand clears it and
						// loads the real subfolders.
						rootNode_.Nodes.Add("dummy" + value);

						//ごみ箱フォルダ
						if (IsDeleteMode)
						{
							// The trash root gets no placeholder child.
							rootNode_ = new UltraTreeNode(configManager.Setting.TrashDirectory, TRASHBOX_CAPTION);
							rootNode_.Override.NodeAppearance.Image = imageList1.Images[2];
							this.ultraTree1.Nodes.Add(rootNode_);
						}

						///フォルダツリーでの選択はワークフォルダを初期値
						SelectNodeInitialize();
					}

				}
				catch(Exception)
				{
					throw;
				}
				finally
				{
					if (this.ultraTree1.IsUpdating)
					{
						this.ultraTree1.EndUpdate();
					}
				}
			}			
			get { return workDirectory; }
		}

		[Browsable(false)]
		public string SelectDirectory
		{
			set 
			{ 
				// Resolves the path in this order: empty clears it, a selected trash node forces
				// the trash path, and a path outside the working directory falls back to it.
				// FolderCheck flags then decide what happens. A serious error shows M49, and on
				// M49OK it resets the working directory and continues from there. A bad name,
				// length or trim need shows M47 and reselects the working directory. A missing
				// folder does the same, with the message skipped during initialization. Read-only
				// only sets a flag.
				try
				{
					if(String.IsNullOrEmpty(value))
					{
						selectDirectory = "";
						return;
					}

					//ごみ箱選択時は選択フォルダ=ごみばこパスとする
					if(IsTrashBox())
					{
						value = configManager.Setting.TrashDirectory;
					}

					// The value is kept when workDirectory appears anywhere in it: with C:\work,
					// both C:\work\a and C:\work2 contain it.
					if (!IsTrashBox() && value.IndexOf(workDirectory) < 0)
 					{
						value = workDirectory;
					}

					FileSystemError fse = FSManager.FolderCheck(value);
					isReadOnlyDirectory = false;   //リセット

					// FileSystemError is tested as a set of bit flags, and a value with several
					// flags takes the first branch that matches.
					if ((fse & FileSystemError.SERIOUS) != 0)
					{
						if (messageMan.MessageShow("M49") == "M49OK")
						{
							WorkDirectory = RootDirectoryReset();
							value = workDirectory;
						}
						else
						{
							SelectDirectory = value;
							return;
						}
					}
					else if ((fse
						& (FileSystemError.INVALID_NAME
						| FileSystemError.INVALID_PATHLENGTH
						| FileSystemError.TRIMMING_NEEDED)) != 0)
					{
						messageMan.MessageShow("M47", new string[] { value, FSManager.GetFileSystemErrorString(fse) });
						CheckWorkDirecotry();
						SelectDirectory = WorkDirectory;
						return;
					}
					else if ((fse & FileSystemError.NOT_EXSISTS) != 0)
					{
						if (!isInitializing)
						{
							messageMan.MessageShow("M47", new string[] { value, FSManager.GetFileSystemErrorString(fse) });
						}
						CheckWorkDirecotry();

						SelectDirectory = WorkDirectory;
						return;
					}
					else if ((fse& FileSystemError.READONLY) != 0)
					{
						isReadOnlyDirectory = true;
					}

					//選択された場所と一致しなければ選択物と一致するように処理
					isInitializing = false;
					
					if (value.IndexOf(workDirectory) >= 0)
					{
						// The walk runs only when nothing is selected or the selected key differs,
						// so picking the current node again does not re-expand the tree.
						if (ultraTree1.SelectedNodes.Count <= 0 || (ultraTree1.SelectedNodes[0].Key != value && value != ""))
						{
							// With work C:\w and value C:\w\a\b, the split gives "", "a", "b".
							// Empty pieces are skipped, so processDirectory becomes C:\w\a and
							// then C:\w\a\b. Each level is expanded first, which fires
							// BeforeExpand to load its children, before SearchNode looks for the
							// next key.
							String[] sp = value.Replace(workDirectory, "").Split(Path.DirectorySeparatorChar);
							string processDirectory = workDirectory;
							UltraTreeNode baseNode = ultraTree1.Nodes[0];
							baseNode.Expanded = true;

							foreach(String it in sp)
							{
								if(it !="")
								{
									processDirectory = Path.Combine(processDirectory, it);
									baseNode.Expanded = true;
									baseNode = SearchNode(baseNode, processDirectory);
								}
							}

							selectDirectory = value;
							baseNode.Selected = true;
							ultraTree1.ActiveNode = baseNode;
						}
						selectDirectory = value;
						// CurrentDirectory is saved only outside old-work-directory mode, while
						// SelectDirectory is saved for every path inside the working directory.
						if (!isOldWorkDirectory && configManager.Setting.CurrentDirectory != selectDirectory)
						{
							configManager.Setting.CurrentDirectory = selectDirectory;
						}
						configManager.Setting.SelectDirectory = selectDirectory;
					}
					selectDirectory = value;
					if (ultraTree1.SelectedNodes.Count > 0)
					{
						ultraTree1.ActiveNode = ultraTree1.SelectedNodes[0];
					}
					// The data list follows each accepted selection, including the trash path.
					if (dataListControl != null)
					{
						dataListControl.CurrentDirectory = selectDirectory;
					}
				
				}
				catch(LambdaException le_)
				{
					// Any failure shows M48 with the exception details and falls back to the
					// working directory.
					messageMan.MessageShow("M48", new string[] { value, le_.GetExceptionDetailString() });
					SelectDirectory = workDirectory;
				}
				catch(Exception e_)
				{
					messageMan.MessageShow("M48", new string[] { value, new LambdaException("",e_).GetExceptionDetailString() });
					SelectDirectory = workDirectory;
				}
			}

			get { return selectDirectory; }
		}

		private void CheckWorkDirecotry()
		{
			// Any error flag except READONLY on the working directory makes RootDirectoryReset
			// supply a replacement, and the tree is rebuilt through the WorkDirectory setter.
			if ((FSManager.FolderCheck(workDirectory) & (FileSystemError.SERIOUS | FileSystemError.NOT_EXSISTS | FileSystemError.INVALID_NAME | FileSystemError.INVALID_PATHLENGTH | FileSystemError.TRIMMING_NEEDED)) != 0)
			{
				WorkDirectory = RootDirectoryReset();
			}	

		}

		public UserControlFolderTree()
		{
			InitializeComponent();

			// The shared settings object supplies the trash, current and selected directories used
			// by the setters.
			configManager = ConfigManager.GetInstance();
		}

		///フォルダツリーでの選択はワークフォルダを初期値
		public void SelectNodeInitialize()
		{
			try
			{ 
				// Runs only when roots exist. It picks the saved CurrentDirectory, or the working
				// directory in old-work mode, and flags initialization so that a missing saved
				// folder is replaced without a message.
				if (this.ultraTree1.Nodes.Count > 0)
				{
					isInitializing = true;
					SelectDirectory = (!isOldWorkDirectory ? configManager.Setting.CurrentDirectory : workDirectory);
				}				
			}
			catch(Exception)
			{
				throw;
			}
		}

		//ごみ箱・作業フォルダは編集不可
		//編集されたノードの情報を保持
		private void ultraTree1_BeforeLabelEdit(object sender, CancelableNodeEventArgs e)
		{
			if ( !isDirectoryEditable || e.TreeNode.Text == TRASHBOX_CAPTION )
			{
				e.Cancel = true;
			}

			//編集前の場所を控えておく
			e.TreeNode.Tag = e.TreeNode.Key;
			// The working-directory root is never renamed; it is selected instead.
			if (e.TreeNode.Tag.ToString() == WorkDirectory)
			{			
				e.TreeNode.Selected = true;
				e.Cancel = true;
			}

			// The flag follows the cancel decision, so it stays false for the trash and the
			// working root.
			IsNodeEditing = !e.Cancel;
		}
				
		private void ultraTree1_ValidateLabelEdit(object sender, ValidateLabelEditEventArgs e)
		{
			// Rejects the reserved captions, characters that are invalid in paths, separators and
			// a trailing space. Each case cancels the edit and shows M37.
			string text_ = e.LabelEditText;
			if(text_ == "作業フォルダ"
				|| text_ == TRASHBOX_CAPTION
				|| text_ == "旧データフォルダ")
			{
				e.Cancel = true;
				messageMan.MessageShow("M37", new string[] { "" });
				return;
			}
			char[] invalidChars = Path.GetInvalidPathChars();
			foreach(char c in invalidChars)
			{
				if (text_.IndexOf(c) >= 0)
				{
					e.Cancel = true;
					messageMan.MessageShow("M37", new string[] { "" });
					return;
				}
			}
			if (text_.IndexOf("\\") >= 0 || text_.IndexOf("/") >= 0)
			{
				e.Cancel = true;
				messageMan.MessageShow("M37", new string[] { "" });
				return;
			}

			if (text_.EndsWith(" "))
			{
				e.Cancel = true;
				messageMan.MessageShow("M37", new string[] { "" });
				return;
			}

			return;
		}

		private void ultraTree1_AfterLabelEdit(object sender, NodeEventArgs e)
		{
			FileInfo fi = null;
            try
            {
				// FullPath begins with the root caption. For FullPath "作業フォルダ\a\new", the caption
				// plus one separator character is cut off, leaving "a\new", which is then joined
				// to workDirectory.
				string str = e.TreeNode.FullPath;
				if (str.IndexOf(rootNodeCaption) == 0)
				{
					str = str.Substring(rootNodeCaption.Length + 1);
					str = Path.Combine(workDirectory,str);
				}

				// An unchanged path means nothing to move.
				if (str == e.TreeNode.Key)
				{
					return;
				}
				fi = new FileInfo((string)e.TreeNode.Tag);
				fi.MoveTo(str);
				e.TreeNode.Key = "";
				e.TreeNode.Key = str;
				// Collapsing the node makes its children, whose keys still hold old paths, reload
				// from the new path on the next expand.
				e.TreeNode.Expanded = false;

				SelectDirectory = e.TreeNode.Key;

			}
            catch (Exception ex_)
            {
				LambdaException le_ = new LambdaException("", ex_);
				messageMan.MessageShow("M37", new string[] { le_.GetExceptionDetailString() });
				if (fi != null)
				{
					// After a failed move, the FileInfo still points at the original path, so the
					// node's tag and caption are restored from it.
					e.TreeNode.Tag = fi.FullName;
					e.TreeNode.Text = fi.Name;
				}
			}
			finally
			{
				fi = null;
				IsNodeEditing = false;
			}
		}

		public delegate void AfterFolderSelectedHandler(object sender);
		public event AfterFolderSelectedHandler AfterFolderSelected;

		private void ultraTree1_AfterSelect(object sender, SelectEventArgs e)
		{
			try
			{ 
				if (e.NewSelections.Count > 0)
				{
					// The setter is called only when the key differs, so the path checks are not
					// run again. AfterFolderSelected still fires for every non-empty selection,
					// and any exception is swallowed.
					if (selectDirectory != e.NewSelections[0].Key)
					{
						SelectDirectory = e.NewSelections[0].Key;
					}
					if (AfterFolderSelected != null)
					{
						AfterFolderSelected(sender);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Clearing and reselecting the same node lets the selection handlers run again for it.
		/// </summary>
		public void ForceReSelect()
		{
			if (ultraTree1.SelectedNodes.Count == 0)
			{
				return;
			}
			UltraTreeNode utn = ultraTree1.SelectedNodes[0];
			ultraTree1.SelectedNodes.Clear();
			utn.Selected = true;
			ultraTree1.ActiveNode = utn;
		}

		//ツリーの場所が展開されると、サブフォルダを作る
		private void ultraTree1_BeforeExpand(object sender, CancelableNodeEventArgs e)
		{
			UltraTreeNode utn = e.TreeNode;
			try
			{
				//後ではなくて最初に子孫を全削除しよう
				utn.Nodes.Clear();
				FSManager.DeleteCheckDirectory(utn.Key);
			}
			catch
			{
			}
			try
			{
				DirectoryInfo di = new DirectoryInfo(utn.Key);
				if (di.Exists)
				{
					DirectoryInfo[] dirs = di.GetDirectories();
					// Folders are sorted by name with string.Compare before nodes are added.
					Array.Sort(dirs,
						new System.Comparison<DirectoryInfo>(
							delegate(DirectoryInfo dirInfo1, DirectoryInfo dirInfo2)
							{
								return string.Compare(dirInfo1.Name, dirInfo2.Name);
							}
						)
					);

					foreach (DirectoryInfo dir in dirs)
					{
						NewFolderAddSub(utn, dir);
					}
				}
			}
			catch
			{
			}
		}


		private void NewFolderAddSub(UltraTreeNode ParentNode_, DirectoryInfo DirectoryInfo_)
		{
			// Hidden folders are skipped, and a node that already exists under the same key is
			// reused. A folder with subfolders gets a placeholder, and if its node is already
			// expanded it is loaded at once. Errors are swallowed, so a folder that cannot be read
			// just gets no node.
			try
			{
		
				if ((DirectoryInfo_.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
				{
					return;
				}

				UltraTreeNode utn_ = null;

				//念のためノードがあるか確認
				if (ParentNode_.Nodes.IndexOf(DirectoryInfo_.FullName) >= 0)
				{
					utn_ = ParentNode_.Nodes[DirectoryInfo_.FullName];
				}
				else
				{
					utn_ = ParentNode_.Nodes.Add(DirectoryInfo_.FullName, DirectoryInfo_.Name);
				}
				utn_.Override.NodeAppearance.Image = imageList1.Images[1];

				if (DirectoryInfo_.GetDirectories().Length > 0)
				{
					utn_.Nodes.Add("dummy" + DirectoryInfo_.FullName);
					if (utn_.Expanded)
					{
						CancelableNodeEventArgs m = new CancelableNodeEventArgs(utn_);
						ultraTree1_BeforeExpand(this, m);
					}
				}
			}
			catch 
			{
			}
		}

		///キー値で指定したノードを探す
		private UltraTreeNode SearchNode(UltraTreeNode parent_, String key_)
		{
			// Checks direct children by key first, then searches depth-first; returns null when no
			// node has the key.
			if (parent_.Nodes.IndexOf(key_) >= 0)
			{
				return parent_.Nodes[key_];
			}

			foreach (UltraTreeNode node_ in parent_.Nodes)
			{
				UltraTreeNode s = SearchNode(node_, key_);
				if (s != null)
				{
					return s;
				}
			}
			return null;
		}


		//具体的に生成していく
		public void NewFolderAdd()
		{
			try
			{ 
				// Tries the base name, then the base name plus 1 to 99999, and creates the first
				// folder that does not exist. Expanding the parent reloads its children, and
				// selecting the new node runs SelectDirectory through AfterSelect. A
				// LambdaException is thrown if every name is taken.
				if (this.ultraTree1.SelectedNodes.Count > 0)
				{
					string key_ = this.ultraTree1.SelectedNodes[0].Key;
					int i = 0;
					string name_ = Path.Combine(key_, "新しいフォルダ");
					do
					{
						if (!Directory.Exists(name_))
						{
							Directory.CreateDirectory(name_);
							DirectoryInfo d_ = new DirectoryInfo(name_);
							NewFolderAddSub(this.ultraTree1.SelectedNodes[0], d_);
							this.ultraTree1.SelectedNodes[0].Expanded = true;

							UltraTreeNode utn_ = SearchNode(this.ultraTree1.SelectedNodes[0], name_);
							utn_.Selected = true;
							this.ultraTree1.ActiveNode = utn_;

							return;
						}
						i++;
						name_ = Path.Combine(key_, "新しいフォルダ" + i.ToString());	
					}
					while (i < 100000);
					
					throw new LambdaException();	//フォルダが作成できなかった
				}
			}
			catch(Exception)
			{
				throw;
			}

		}

		//ツリーの場所でフォルダの削除
		public void FolderDelete()
		{
			// The trash and the working root are never deleted. Any other folder is deleted with
			// its contents, its node is removed, and the parent is selected.
			if (this.ultraTree1.SelectedNodes.Count < 1)
			{
				return;
			}
			try
			{
				//既定のフォルダは削除禁止
				if (this.IsTrashBox() ||
					this.ultraTree1.SelectedNodes[0].Key == WorkDirectory)
				{
					return;
				}

				Directory.Delete(this.ultraTree1.SelectedNodes[0].Key, true);
				UltraTreeNode parent_ = this.ultraTree1.SelectedNodes[0].Parent;
				this.ultraTree1.SelectedNodes[0].Remove();
				if (parent_ != null)
				{
					parent_.Selected = true;
					this.ultraTree1.ActiveNode = parent_;
				}
			}
			catch(Exception)
			{
				throw;
			}
		}

		
		public bool IsTrashBox()
		{ 
			
			if (ultraTree1.SelectedNodes.Count == 0)			
			{
				return false;
			}
			
			// Text and key must both match, so a user folder with the same caption is not taken
			// for the trash.
			return ( ultraTree1.SelectedNodes[0].Text == TRASHBOX_CAPTION
				&& ultraTree1.SelectedNodes[0].Key == configManager.Setting.TrashDirectory);
		}
		
		public bool IsWorkDirectory()
		{
			if (ultraTree1.SelectedNodes.Count == 0)
			{
				return false;
			}
			return ( ultraTree1.SelectedNodes[0].Text == rootNodeCaption
				&& ultraTree1.SelectedNodes[0].Key == workDirectory);
		}

		private void ultraTree1_MouseClick(object sender, MouseEventArgs e)
		{
			// A right-click selects the node under the cursor and then raises this control's own
			// MouseClick; left clicks are not passed on.
			if (e.Button == MouseButtons.Right)
			{
				UltraTreeNode utn = this.ultraTree1.GetNodeFromPoint(e.Location);
				if (utn != null)
				{
					utn.Selected = true;	//右クリックしたら選択状態にする
					this.ultraTree1.ActiveNode = utn;
				}
				this.OnMouseClick(e);	//親にイベント通知
			}
		}

		private void ultraTree1_MouseMove(object sender, MouseEventArgs e)
		{
		}

		//collapse後の選択ディレクトリ
		private void ultraTree1_AfterCollapse(object sender, NodeEventArgs e)
		{
			// Collapsing a node selects its folder.
			this.ultraTree1.BeginUpdate();
			try
			{
				SelectDirectory = e.TreeNode.Key;
				e.TreeNode.Expanded = false;
			}
			finally
			{
				this.ultraTree1.EndUpdate();
			}
		}

	}
}
