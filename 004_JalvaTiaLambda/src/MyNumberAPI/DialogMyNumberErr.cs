/*
 * Builds a fixed dialog listing the people found by a My Number step. The authorityType picks
 * which DataManager list to show, the message above it and the buttons. Each entry is a string
 * array joined with a full-width space into one list line. The caller reads the result from
 * ShowDialog: Yes/No for print, OK/Cancel for the two mynumber types, and only OK for the rest.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.MyNumberAPI
{
	/// <summary>
	/// マイナンバーの処理で見つかった対象者の一覧。authorityType_ で一覧と操作が決まります：
	/// birth は生年月日の誤り（DataManager.ListBirthErr）、upload / download / print は権限のない対象者
	/// （ListAuthorityErr）、mynumberPreview / mynumberPrint はマイナンバーのない対象者（ListNotExistMynumber）。
	/// print は「はい／いいえ」（はいで印刷を続ける）、mynumberPreview / mynumberPrint は「OK／キャンセル」、他は「OK」のみです。
	/// </summary>
	public class DialogMyNumberErr : Form
	{
		private MessageManager messageMan;
		private Label labelMessage;
		private ListBox listBoxTarget;
		private Button buttonOK;
		private Button buttonCancel;

		public DialogMyNumberErr(DataManager dataManager_, authorityType authorityType_)
		{
			List<string[]> list;
			string message;
			switch (authorityType_)
			{
				case authorityType.birth:
					list = dataManager_.ListBirthErr;
					message = "次の対象者の生年月日に誤りがあります。";
					break;
				case authorityType.mynumberPreview:
				case authorityType.mynumberPrint:
					list = dataManager_.ListNotExistMynumber;
					message = "次の対象者はマイナンバーが保存されていません。このまま続けますか？";
					break;
				case authorityType.print:
					list = dataManager_.ListAuthorityErr;
					message = "次の対象者のマイナンバーは印字する権限がありません。このまま印刷しますか？";
					break;
				// Any other type, upload and download included, shows the authority error list;
				// only upload gets the upload wording, and every other value gets the download
				// wording.
				default:
					list = dataManager_.ListAuthorityErr;
					message = authorityType_ == authorityType.upload
						? "次の対象者のマイナンバーはアップロードする権限がありません。"
						: "次の対象者のマイナンバーはダウンロードする権限がありません。";
					break;
			}
			this.labelMessage = new Label();
			this.listBoxTarget = new ListBox();
			this.buttonOK = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			this.labelMessage.Location = new Point(12, 12);
			this.labelMessage.Size = new Size(456, 36);
			this.labelMessage.Text = message;
			this.listBoxTarget.Location = new Point(12, 52);
			this.listBoxTarget.Size = new Size(456, 180);
			foreach (string[] item in list)
			{
				this.listBoxTarget.Items.Add(string.Join("　", item));
			}
			// yesNo and okCancel are never both true, so one flag set means two buttons and
			// neither set means OK alone.
			bool yesNo = authorityType_ == authorityType.print;
			bool okCancel = authorityType_ == authorityType.mynumberPreview || authorityType_ == authorityType.mynumberPrint;
			this.buttonOK.Text = yesNo ? "はい" : "OK";
			this.buttonOK.DialogResult = yesNo ? DialogResult.Yes : DialogResult.OK;
			this.buttonOK.Size = new Size(88, 28);
			// With two buttons, OK sits at x 286 and Cancel at 380; when OK is alone it takes
			// Cancel's place at 380.
			this.buttonOK.Location = new Point(yesNo || okCancel ? 286 : 380, 244);
			this.buttonCancel.Text = yesNo ? "いいえ" : "キャンセル";
			this.buttonCancel.DialogResult = yesNo ? DialogResult.No : DialogResult.Cancel;
			this.buttonCancel.Size = new Size(88, 28);
			this.buttonCancel.Location = new Point(380, 244);
			this.buttonCancel.Visible = yesNo || okCancel;
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.listBoxTarget);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.AcceptButton = this.buttonOK;
			// When Cancel is hidden, Esc falls back to the OK button, so closing still gives OK
			// rather than a second result.
			this.CancelButton = this.buttonCancel.Visible ? this.buttonCancel : this.buttonOK;
			this.ClientSize = new Size(480, 284);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "マイナンバー";
			this.ResumeLayout(false);
		}

		/// <summary>メッセージ管理</summary>
		public MessageManager MessageMan
		{
			get { return messageMan; }
			set { messageMan = value; }
		}
	}
}
