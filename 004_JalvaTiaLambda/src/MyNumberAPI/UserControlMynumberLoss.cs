/*
 * Offers two recovery choices for lost My Number data or a forgotten password: re-register and
 * save locally, or reuse the data kept on the member site. Both public radio buttons share one
 * group box, so WinForms keeps them mutually exclusive.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using Infragistics.Win.Misc;

using JalvaTia;

namespace JalvaTia.Lambda.MyNumberAPI
{
	public class UserControlMynumberLoss : UserControl
	{
		private IContainer components;
		private UltraGroupBox ultraGroupBox3;
		private Label label3;
		private Label label2;
		public RadioButton radioButtonReregist;
		public RadioButton radioButtonRedownload;
		public Label label1;

		public UserControlMynumberLoss()
		{
			InitializeComponent();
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
			this.label3 = new Label();
			this.label2 = new Label();
			this.radioButtonReregist = new RadioButton();
			this.radioButtonRedownload = new RadioButton();
			((ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
			this.ultraGroupBox3.SuspendLayout();
			this.SuspendLayout();
			//
			// label1
			//
			this.label1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("メイリオ", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.label1.Location = new Point(27, 9);
			this.label1.Name = "label1";
			this.label1.Size = new Size(565, 60);
			this.label1.TabIndex = 9;
			this.label1.Text = "マイナンバーデータを紛失した場合やマイナンバーデータに設定していたパスワードを忘れた\r\n場合には、以下の選択を行ってください。";
			this.label1.TextAlign = ContentAlignment.MiddleLeft;
			//
			// ultraGroupBox3
			//
			this.ultraGroupBox3.Controls.Add(this.label3);
			this.ultraGroupBox3.Controls.Add(this.label2);
			this.ultraGroupBox3.Controls.Add(this.radioButtonReregist);
			this.ultraGroupBox3.Controls.Add(this.radioButtonRedownload);
			this.ultraGroupBox3.Location = new Point(31, 76);
			this.ultraGroupBox3.Margin = new Padding(3, 4, 3, 4);
			this.ultraGroupBox3.Name = "ultraGroupBox3";
			this.ultraGroupBox3.Size = new Size(572, 248);
			this.ultraGroupBox3.TabIndex = 8;
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.BackColor = Color.Transparent;
			this.label3.Font = new Font("メイリオ", 9.5F);
			this.label3.ForeColor = SystemColors.ControlText;
			this.label3.Location = new Point(44, 166);
			this.label3.Name = "label3";
			this.label3.Size = new Size(490, 60);
			this.label3.TabIndex = 12;
			this.label3.Text = "過去に魔法陣会員サイトにマイナンバーを登録していたことがあり、そのデータが\r\nまだ残っている場合には、そのデータに紐付けを行います。\r\nその後、再度ローカルにマイナンバーをダウンロードすることも可能です。";
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.BackColor = Color.Transparent;
			this.label2.Font = new Font("メイリオ", 9.5F);
			this.label2.ForeColor = SystemColors.ControlText;
			this.label2.Location = new Point(44, 49);
			this.label2.Name = "label2";
			this.label2.Size = new Size(490, 60);
			this.label2.TabIndex = 11;
			this.label2.Text = "マイナンバーを初めから登録し直し、現在使用しているパソコンやローカルネット\r\nワーク上のサーバーに保存を行います。\r\n※これまで作成していたマイナンバーデータに上書き保存されます";
			//
			// radioButtonReregist
			//
			this.radioButtonReregist.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.radioButtonReregist.AutoSize = true;
			this.radioButtonReregist.BackColor = Color.Transparent;
			this.radioButtonReregist.Font = new Font("メイリオ", 9.5F);
			this.radioButtonReregist.Location = new Point(26, 20);
			this.radioButtonReregist.Margin = new Padding(3, 4, 3, 4);
			this.radioButtonReregist.Name = "radioButtonReregist";
			this.radioButtonReregist.Size = new Size(456, 24);
			this.radioButtonReregist.TabIndex = 9;
			this.radioButtonReregist.Text = "マイナンバーをすべて登録し直す（ローカルにマイナンバーを保存する）";
			this.radioButtonReregist.UseVisualStyleBackColor = false;
			//
			// radioButtonRedownload
			//
			this.radioButtonRedownload.AutoSize = true;
			this.radioButtonRedownload.BackColor = Color.Transparent;
			this.radioButtonRedownload.Font = new Font("メイリオ", 9.5F);
			this.radioButtonRedownload.Location = new Point(26, 137);
			this.radioButtonRedownload.Margin = new Padding(3, 4, 3, 4);
			this.radioButtonRedownload.Name = "radioButtonRedownload";
			this.radioButtonRedownload.Size = new Size(287, 24);
			this.radioButtonRedownload.TabIndex = 10;
			this.radioButtonRedownload.Text = "魔法陣会員サイトのマイナンバーを利用する";
			this.radioButtonRedownload.UseVisualStyleBackColor = false;
			//
			// UserControlMynumberLoss
			//
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ultraGroupBox3);
			this.Name = "UserControlMynumberLoss";
			this.Size = new Size(642, 345);
			((ISupportInitialize)(this.ultraGroupBox3)).EndInit();
			this.ultraGroupBox3.ResumeLayout(false);
			this.ultraGroupBox3.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
