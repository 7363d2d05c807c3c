/*
 * Shows the message displayed before My Number data is downloaded into the folder given by
 * MynumberConfigManager's Setting.DataDirectory. The isFirst flag picks between the
 * change-to-local wording and the plain download wording, both in the Load handler and in Title,
 * so the caption and the message agree.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;

using Infragistics.Win.UltraWinGrid;

using JalvaTia;
using JalvaTia.Lambda;
using JalvaTia.MahoujinCipher;

namespace JalvaTia.Lambda.MyNumberAPI
{
	public class UserControlMynumberDownloadStart : UserControl
	{
		private DataManager dataManager;
		private menuType menu;
		private modeType mode;
		private Boolean isFirst;

		private IContainer components;
		private Label labelLocal1;

		public UserControlMynumberDownloadStart(DataManager dataManager_, menuType menu_, modeType mode_, Boolean isFirst_)
		{
			InitializeComponent();

			this.dataManager = dataManager_;
			this.menu = menu_;
			this.mode = mode_;
			this.isFirst = isFirst_;				// true=マイナンバーダウンロードの初回=「マイナンバーの保存先変更」
			// false=マイナンバーダウンロードの2回目以降
		}

		/// <summary>
		/// Replaces the label's designer text and reads the folder path when the control loads, not
		/// when it is constructed.
		/// </summary>
		private void UserControlMynumberDownloadStartCommon_Load(object sender, EventArgs e)
		{
			// When isFirst is set and X_DataID is empty, only the explanation of local storage is
			// shown, with no folder; any other X_DataID value adds the download notice and the
			// folder path.
			if (this.isFirst)
			{
				labelLocal1.Text = (this.dataManager["X_DataID"].S == "") ?
					"このデータのマイナンバーの保存先を「ローカル」に変更します。" + Environment.NewLine + Environment.NewLine +
					"※ローカルとは･･･" + Environment.NewLine +
					"　現在使用しているパソコンや、ローカルネットワーク上のサーバーをいいます。" : "このデータのマイナンバーの保存先を「ローカル」に変更します。" + Environment.NewLine +
					"※ローカルとは、現在使用しているパソコンや、ローカルネットワーク上のサーバーをいいます。" + Environment.NewLine + Environment.NewLine +
					"「OK」ボタンを押すと、魔法陣会員サイトからマイナンバーなどのデータを下記フォルダにダウン" + Environment.NewLine +
					"ロードします。" + Environment.NewLine + Environment.NewLine +
					"【保存先フォルダ】" + Environment.NewLine +
					MynumberConfigManager.GetInstance().Setting.DataDirectory;
			}
			else
			{
				labelLocal1.Text =
					"下記フォルダに、魔法陣会員サイトからマイナンバーなどのデータをダウンロードします。" + Environment.NewLine + Environment.NewLine +
					"【保存先フォルダ】" + Environment.NewLine +
					MynumberConfigManager.GetInstance().Setting.DataDirectory;
			}
		}

		/// <summary>
		/// Caption picked by the same isFirst flag as the Load message.
		/// </summary>
		public String Title
		{
			get
			{
				if (this.isFirst == true)
				{
					return "マイナンバーの保存先変更";
				}
				else
				{
					return "データのダウンロード";
				}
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
			this.labelLocal1 = new Label();
			this.SuspendLayout();
			//
			// labelLocal1
			//
			this.labelLocal1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.labelLocal1.BackColor = Color.Transparent;
			this.labelLocal1.Font = new Font("メイリオ", 9.75F);
			this.labelLocal1.Location = new Point(25, 20);
			this.labelLocal1.Name = "labelLocal1";
			this.labelLocal1.Size = new Size(640, 258);
			this.labelLocal1.TabIndex = 14;
			this.labelLocal1.Text = "このデータのマイナンバーの保存先を「ローカル」に変更します。\r\n\r\n※ローカルとは・・・\r\n　現在使用しているパソコンや、ローカルネットワーク上のサーバーをいいます。";
			//
			// UserControlMynumberDownloadStart
			//
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.Controls.Add(this.labelLocal1);
			this.Font = new Font("メイリオ", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.Name = "UserControlMynumberDownloadStartCommon";
			this.Size = new Size(684, 305);
			this.Load += new EventHandler(this.UserControlMynumberDownloadStartCommon_Load);
			this.ResumeLayout(false);
		}
	}
}
