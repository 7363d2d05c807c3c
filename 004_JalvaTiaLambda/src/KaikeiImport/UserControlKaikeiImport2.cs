/*
 * A checklist page for choosing what to import. Derived classes call AddTyohyo to register each
 * item's internal name with its visible caption. GetSelectedTyohyo turns the checked positions
 * back into names in ImportList, which is rebuilt on each call.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda.KaikeiImport
{
	/// <summary>
	/// 移行データインポート「取込む帳票の選択」画面。製品ごとの派生クラスが AddTyohyo で取込項目を並べ、
	/// 「次へ」で GetSelectedTyohyo がチェックされた項目を ImportList に集めます。
	/// </summary>
	public class UserControlKaikeiImport2 : UserControl
	{
		protected FormKaikeiImportBase formKaikeiImportBase;
		protected DataManager dataManager;
		protected Label labelMessage;
		protected CheckedListBox checkedListTyohyo;

		private List<string> importList = new List<string>();
		/// <summary>
		/// Holds names in parallel with checkedListTyohyo.Items, matched by index, so items must be
		/// added only through AddTyohyo.
		/// </summary>
		private List<string> tyohyoNames = new List<string>();

		public UserControlKaikeiImport2()
		{
			InitializeComponent();
		}

		public UserControlKaikeiImport2(FormKaikeiImportBase formKaikeiImportBase_, DataManager dataManager_)
		{
			// The parameterless constructor leaves formKaikeiImportBase and dataManager null; this
			// one sets both.
			InitializeComponent();
			this.formKaikeiImportBase = formKaikeiImportBase_;
			this.dataManager = dataManager_;
		}

		private void InitializeComponent()
		{
			this.labelMessage = new Label();
			this.checkedListTyohyo = new CheckedListBox();
			this.SuspendLayout();
			this.labelMessage.Dock = DockStyle.Top;
			this.labelMessage.Height = 32;
			this.labelMessage.Text = "取込む帳票を選択してください。";
			this.labelMessage.TextAlign = ContentAlignment.MiddleLeft;
			this.checkedListTyohyo.Dock = DockStyle.Fill;
			this.checkedListTyohyo.CheckOnClick = true;
			this.checkedListTyohyo.IntegralHeight = false;
			this.Controls.Add(this.checkedListTyohyo);
			this.Controls.Add(this.labelMessage);
			this.Name = "UserControlKaikeiImport2";
			this.Size = new Size(550, 500);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// 取込む項目の名前（GetSelectedTyohyo で決まります）
		/// </summary>
		public List<string> ImportList
		{
			get { return importList; }
		}

		/// <summary>
		/// 取込項目を一覧に加えます（既定でチェックあり）。
		/// </summary>
		protected void AddTyohyo(string name_, string caption_)
		{
			this.tyohyoNames.Add(name_);
			this.checkedListTyohyo.Items.Add(caption_, true);
		}

		/// <summary>
		/// 画面を表示する前の初期化
		/// </summary>
		public virtual void Init()
		{
		}

		/// <summary>
		/// チェックされた項目を ImportList に集めます。
		/// </summary>
		public virtual void GetSelectedTyohyo()
		{
			// Clearing first keeps a repeated Next from adding duplicates. Example: names A, B and
			// C with B unchecked give ImportList A and C.
			this.importList.Clear();
			for (int i = 0; i < this.tyohyoNames.Count; i++)
			{
				if (this.checkedListTyohyo.GetItemChecked(i))
				{
					this.importList.Add(this.tyohyoNames[i]);
				}
			}
		}
	}
}
