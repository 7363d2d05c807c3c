/*
 * A WinForms user control whose three check boxes in the 税理士欄 group mirror three flag fields in a
 * DataManager. LoadSettings ticks each box only when its field holds 1. SaveSettings writes 1 or 0
 * back to KOF003_T_1_1_1 through _3 in the order address, number and name, telephone, and raises
 * the manager's Modified flag only when a stored value differs. The designer code starts every box
 * ticked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// 計算書（譲渡所得の内訳書など）の印字設定です。
	/// 税理士欄の印字の有無を KOF003_T_1_1_1～3 に読み書きします
	/// （1＝事務所所在地、2＝番号・氏名、3＝電話番号。0 で印字しない）。
	/// </summary>
	public class Inji_Keisan : System.Windows.Forms.UserControl
	{
		#region コンポーネント デザイナ生成変数

		private System.ComponentModel.IContainer components = null;
		private GroupBox GroupBox1;
		private CheckBox checkAddress;
		private CheckBox checkName;
		private CheckBox checkTel;

		#endregion

		private FormMain _mainForm;

		#region コンストラクタ

		/// <summary>
		/// 規定のコンストラクタです。
		/// </summary>
		public Inji_Keisan()
		{
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// マイナンバーの印刷設定として表示しているとき true です。
		/// </summary>
		public bool IsMynumber { get; set; }

		/// <summary>
		/// 印刷設定を開いたメイン画面です。
		/// </summary>
		public FormMain MainForm
		{
			set { _mainForm = value; }
		}

		#region データ移動メソッド

		/// <summary>
		/// データマネージャーの情報をコントロールに読み込みます
		/// </summary>
		/// <param name="DataManager_">データマネージャー</param>
		public void LoadSettings(DataManager DataManager_)
		{
			// A null manager leaves the boxes as they are, which right after construction means
			// all ticked.
			if (DataManager_ != null)
			{
				// Any stored value other than 1, such as 0 or 2, leaves the box unticked.
				checkAddress.Checked = DataManager_["KOF003_T_1_1_1"].I.Equals(1);
				checkName.Checked = DataManager_["KOF003_T_1_1_2"].I.Equals(1);
				checkTel.Checked = DataManager_["KOF003_T_1_1_3"].I.Equals(1);
			}
		}

		/// <summary>
		/// コントロールの情報をデータマネージャーに保存します
		/// </summary>
		/// <param name="DataManager_">データマネージャーインスタンス</param>
		public void SaveSettings(DataManager DataManager_)
		{
			bool isModified = false;    // 値が変更されていればtrue

			// The list position sets the field suffix (index 0 → _1), so this order must match the
			// field order in LoadSettings.
			List<CheckBox> cbcList = new List<CheckBox>();
			cbcList.Add(checkAddress);
			cbcList.Add(checkName);
			cbcList.Add(checkTel);

			for (int i = 0; i < cbcList.Count; i++)
			{
				string fno = string.Format("KOF003_T_1_1_{0}", (i + 1));
				// The check runs before the write so that saving unchanged settings does not mark
				// the data modified; a stored 2 counts as a change and is rewritten as 1 or 0.
				if (DataManager_[fno].I != (cbcList[i].Checked ? 1 : 0))
				{
					isModified = true;
				}
				DataManager_[fno].I = (cbcList[i].Checked ? 1 : 0);
			}

			if (isModified)
			{
				DataManager_.Modified = true;
			}
		}

		#endregion

		/// <summary>
		/// 使用されているリソースを解放します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード

		private void InitializeComponent()
		{
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.checkAddress = new System.Windows.Forms.CheckBox();
			this.checkName = new System.Windows.Forms.CheckBox();
			this.checkTel = new System.Windows.Forms.CheckBox();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// GroupBox1
			// 
			this.GroupBox1.Controls.Add(this.checkAddress);
			this.GroupBox1.Controls.Add(this.checkName);
			this.GroupBox1.Controls.Add(this.checkTel);
			this.GroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.GroupBox1.Location = new System.Drawing.Point(4, 5);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(473, 130);
			this.GroupBox1.TabIndex = 0;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "税理士欄";
			// 
			// checkAddress
			// 
			this.checkAddress.AutoSize = true;
			this.checkAddress.Checked = true;
			this.checkAddress.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkAddress.Location = new System.Drawing.Point(41, 30);
			this.checkAddress.Name = "checkAddress";
			this.checkAddress.Size = new System.Drawing.Size(140, 24);
			this.checkAddress.TabIndex = 0;
			this.checkAddress.Text = "事務所所在地";
			// 
			// checkName
			// 
			this.checkName.AutoSize = true;
			this.checkName.Checked = true;
			this.checkName.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkName.Location = new System.Drawing.Point(41, 62);
			this.checkName.Name = "checkName";
			this.checkName.Size = new System.Drawing.Size(140, 24);
			this.checkName.TabIndex = 1;
			this.checkName.Text = "税理士番号・氏名";
			// 
			// checkTel
			// 
			this.checkTel.AutoSize = true;
			this.checkTel.Checked = true;
			this.checkTel.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkTel.Location = new System.Drawing.Point(41, 94);
			this.checkTel.Name = "checkTel";
			this.checkTel.Size = new System.Drawing.Size(140, 24);
			this.checkTel.TabIndex = 2;
			this.checkTel.Text = "電話番号";
			// 
			// Inji_Keisan
			// 
			this.Controls.Add(this.GroupBox1);
			this.Name = "Inji_Keisan";
			this.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Size = new System.Drawing.Size(481, 140);
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
