/*
 * Lets the user choose where this data's My Number is stored, locally or in the cloud, through two
 * public radio buttons placed in separate group boxes. The constructor keeps the IsFirst flag, and
 * the Load handler uses it to resize the layout and to show the cloud link only when the flag is
 * set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

using Infragistics.Win.Misc;

using JalvaTia;

namespace JalvaTia.Lambda.MyNumberAPI
{
	public class UserControlMyNumberSave : UserControl
	{
		private bool _IsFirst;

		private IContainer components;
		public Label label1;
		public RadioButton radioButtonLocal;
		private Label label2;
		public RadioButton radioButtonCloud;
		public Label label3;
		public LinkLabel linkLabel1;
		private UltraGroupBox ultraGroupBox3;
		public UltraGroupBox ultraGroupBox1;
		private Panel panel1;
		private Panel panel2;

		public UserControlMyNumberSave(bool IsFirst_)
		{
			InitializeComponent();

			_IsFirst = IsFirst_;
		}

		/// <summary>
		/// With IsFirst, label1 shrinks from 87 to 57 and the control from 394 to 364; otherwise
		/// the cloud box shrinks from 194 to 129, the control from 394 to 339, and label3 and the
		/// link are hidden.
		/// </summary>
		private void UserControlMyNumberSave_Load(object sender, EventArgs e)
		{
			label1.Height -= this._IsFirst ? 30 : 0;

			label3.Visible = this._IsFirst ? true : false;
			linkLabel1.Visible = this._IsFirst ? true : false;

			ultraGroupBox1.Height -= this._IsFirst ? 0 : 65;
			this.Height = this.Height - (this._IsFirst ? 30 : 55);
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(this.linkLabel1.Text);
		}

		/// <summary>
		/// The two buttons sit in different containers, so WinForms does not make them mutually
		/// exclusive; each handler clears the other one instead.
		/// </summary>
		private void radioButtonLocal_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonLocal.Checked)
			{
				this.radioButtonCloud.Checked = false;
			}
		}

		private void radioButtonCloud_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonCloud.Checked)
			{
				this.radioButtonLocal.Checked = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.ultraGroupBox3 = new UltraGroupBox();
			this.radioButtonLocal = new RadioButton();
			this.label2 = new Label();
			this.radioButtonCloud = new RadioButton();
			this.ultraGroupBox1 = new UltraGroupBox();
			this.linkLabel1 = new LinkLabel();
			this.label3 = new Label();
			this.panel1 = new Panel();
			this.panel2 = new Panel();
			((ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
			this.ultraGroupBox3.SuspendLayout();
			((ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			//
			// label1
			//
			this.label1.BackColor = Color.Transparent;
			this.label1.Dock = DockStyle.Top;
			this.label1.Font = new Font("メイリオ", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.label1.Location = new Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Padding = new Padding(26, 4, 0, 0);
			this.label1.Size = new Size(516, 87);
			this.label1.TabIndex = 7;
			this.label1.Text = "このデータのマイナンバーの保存先を選択してください。";
			this.label1.TextAlign = ContentAlignment.MiddleLeft;
			//
			// ultraGroupBox3
			//
			this.ultraGroupBox3.Controls.Add(this.radioButtonLocal);
			this.ultraGroupBox3.Location = new Point(29, 4);
			this.ultraGroupBox3.Margin = new Padding(3, 4, 3, 4);
			this.ultraGroupBox3.Name = "ultraGroupBox3";
			this.ultraGroupBox3.Size = new Size(454, 78);
			this.ultraGroupBox3.TabIndex = 6;
			//
			// radioButtonLocal
			//
			this.radioButtonLocal.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.radioButtonLocal.AutoSize = true;
			this.radioButtonLocal.BackColor = Color.Transparent;
			this.radioButtonLocal.Font = new Font("メイリオ", 9.5F);
			this.radioButtonLocal.Location = new Point(26, 16);
			this.radioButtonLocal.Margin = new Padding(3, 4, 3, 4);
			this.radioButtonLocal.Name = "radioButtonLocal";
			this.radioButtonLocal.Size = new Size(365, 44);
			this.radioButtonLocal.TabIndex = 9;
			this.radioButtonLocal.Text = "現在使用しているパソコンや、ローカルネットワーク上の\r\nサーバーにマイナンバーを保存します。";
			this.radioButtonLocal.UseVisualStyleBackColor = false;
			this.radioButtonLocal.CheckedChanged += new EventHandler(this.radioButtonLocal_CheckedChanged);
			//
			// label2
			//
			this.label2.BackColor = Color.Transparent;
			this.label2.Font = new Font("メイリオ", 9.5F);
			this.label2.ForeColor = Color.Red;
			this.label2.Location = new Point(44, 48);
			this.label2.Name = "label2";
			this.label2.Size = new Size(373, 68);
			this.label2.TabIndex = 11;
			this.label2.Text = "クラウドサービスをご利用いただくには、事前に魔法陣会員\r\nサイトへの登録が必要です。また、ユーザー情報などの設定\r\nも必要です。";
			//
			// radioButtonCloud
			//
			this.radioButtonCloud.AutoSize = true;
			this.radioButtonCloud.BackColor = Color.Transparent;
			this.radioButtonCloud.Font = new Font("メイリオ", 9.5F);
			this.radioButtonCloud.Location = new Point(26, 18);
			this.radioButtonCloud.Margin = new Padding(3, 4, 3, 4);
			this.radioButtonCloud.Name = "radioButtonCloud";
			this.radioButtonCloud.Size = new Size(391, 24);
			this.radioButtonCloud.TabIndex = 10;
			this.radioButtonCloud.Text = "魔法陣会員サイト（クラウド）にマイナンバーを保存します。";
			this.radioButtonCloud.UseVisualStyleBackColor = false;
			this.radioButtonCloud.CheckedChanged += new EventHandler(this.radioButtonCloud_CheckedChanged);
			//
			// ultraGroupBox1
			//
			this.ultraGroupBox1.Controls.Add(this.linkLabel1);
			this.ultraGroupBox1.Controls.Add(this.label3);
			this.ultraGroupBox1.Controls.Add(this.radioButtonCloud);
			this.ultraGroupBox1.Controls.Add(this.label2);
			this.ultraGroupBox1.Location = new Point(29, 10);
			this.ultraGroupBox1.Margin = new Padding(3, 4, 3, 4);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new Size(454, 194);
			this.ultraGroupBox1.TabIndex = 10;
			//
			// linkLabel1
			//
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.BackColor = Color.Transparent;
			this.linkLabel1.Font = new Font("メイリオ", 9.75F);
			this.linkLabel1.Location = new Point(44, 154);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new Size(340, 20);
			this.linkLabel1.TabIndex = 13;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "http://SERVERNAME/memberssite/membersite.php";
			this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			//
			// label3
			//
			this.label3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.BackColor = Color.Transparent;
			this.label3.Font = new Font("メイリオ", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.label3.Location = new Point(44, 129);
			this.label3.Name = "label3";
			this.label3.Size = new Size(243, 20);
			this.label3.TabIndex = 12;
			this.label3.Text = "魔法陣会員サイトの詳細はこちら・・・";
			this.label3.TextAlign = ContentAlignment.MiddleLeft;
			//
			// panel1
			//
			this.panel1.Controls.Add(this.ultraGroupBox3);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 87);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(516, 86);
			this.panel1.TabIndex = 11;
			//
			// panel2
			//
			this.panel2.Controls.Add(this.ultraGroupBox1);
			this.panel2.Dock = DockStyle.Top;
			this.panel2.Location = new Point(0, 173);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(516, 206);
			this.panel2.TabIndex = 12;
			//
			// UserControlMyNumberSave
			//
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label1);
			this.Name = "UserControlMyNumberSave";
			this.Size = new Size(516, 394);
			this.Load += new EventHandler(this.UserControlMyNumberSave_Load);
			((ISupportInitialize)(this.ultraGroupBox3)).EndInit();
			this.ultraGroupBox3.ResumeLayout(false);
			this.ultraGroupBox3.PerformLayout();
			((ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
