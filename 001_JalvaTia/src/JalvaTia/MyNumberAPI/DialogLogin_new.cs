/*
 * A modal WinForms dialog that takes the user through sign-in and an optional two-step
 * verification, showing one user control at a time inside panel1. SetPage builds the control for a
 * CLOUD_PAGE and relabels the buttons. buttonOK_Click sends the current page's step through
 * myNumberL.UploadValues and picks the next page from the reply string ("OK", "NG", "error",
 * "LOGIN" or anything else). The last reply is kept in response, and the verify page reads it, so
 * the start page must run before it. DialogResult starts as Cancel and becomes OK only on success
 * paths.
 */
using Hand;
using Infragistics.Win.Misc;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JalvaTia.MyNumberAPI
{
	public class DialogLogin_new : DialogLoginBase
	{
		private MyNumberLink myNumberL;

		private LinkDataManager linkD;

		private CLOUD_PAGE _page;

		private UserControlLogin userControlLogin;

		private UserControlVerify userControlVerify;

		private UserControlError userControlMessageForm;

		/// <summary>
		/// Set when a step replies "LOGIN", so that OK on the error page repeats the login upload
		/// instead of restarting verification. It is cleared after each retry.
		/// </summary>
		private bool IsLoginErr;

		/// <summary>
		/// True after a login reply of "NG" or "error". While it is set, FormClosed does not save
		/// the shared config.
		/// </summary>
		private bool IsPageLoginErr;

		/// <summary>
		/// Holds the last reply from UploadValues. PAGE_VERIFY passes it to UserControlVerify, so
		/// it must come from the PAGE_VERIFY_START request.
		/// </summary>
		private string response = string.Empty;

		/// <summary>
		/// Starts true and is cleared only on the paths that close with OK, so save errors are
		/// reported only after a success.
		/// </summary>
		private bool IsErr = true;

		private IContainer components;

		protected Infragistics.Win.Misc.UltraLabel titleLabel;

		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;

		protected UltraButton buttonHelp;

		protected UltraButton buttonOK;

		protected UltraButton buttonCancel;

		private Panel panel1;

		protected UltraButton buttonPasswordForget;

		public DialogLogin_new(MyNumberLink myNumberL_, LinkDataManager linkD_, CLOUD_PAGE page_)
		{
			this.InitializeComponent();
			this.myNumberL = myNumberL_;
			this.linkD = linkD_;
			this._page = page_;
			// Any close that does not set OK reports Cancel, including the window close box.
			base.DialogResult = DialogResult.Cancel;
			MyNumberLinkUtility.CreateKeys();
		}

		private void DialogLogin_Load(object sender, EventArgs e)
		{
			// The config manager is given linkD before it loads, so it works on this dialog's link
			// data.
			MahoujinCloudConfigManager.GetInstance().LinkD = this.linkD;
			MahoujinCloudConfigManager.GetInstance().Load(true);
			this.SetPage(this._page);
		}

		public void SetPage(CLOUD_PAGE page_)
		{
			this._page = page_;
			this.buttonOK.Visible = true;
			this.buttonCancel.Visible = true;
			this.buttonPasswordForget.Visible = false;
			// Disposes any earlier page control, so only one child ever fills panel1.
			if (this.userControlLogin != null)
			{
				this.userControlLogin.Dispose();
				this.userControlLogin = null;
			}
			if (this.userControlMessageForm != null)
			{
				this.userControlMessageForm.Dispose();
				this.userControlMessageForm = null;
			}
			if (this.userControlVerify != null)
			{
				this.userControlVerify.Dispose();
				this.userControlVerify = null;
			}
			switch (page_)
			{
			case CLOUD_PAGE.PAGE_LOGIN:
				this.userControlLogin = new UserControlLogin(this.myNumberL, this.linkD, base.messageManager);
				this.userControlLogin.Parent = this.panel1;
				this.userControlLogin.Dock = DockStyle.Fill;
				this.userControlLogin.Show();
				this.buttonOK.Text = "&OK";
				this.buttonCancel.Text = "キャンセル";
				// The forgotten-password button appears only on the login page, and there only
				// when linkD.IsMenuSignIn is true.
				this.buttonPasswordForget.Visible = this.linkD.IsMenuSignIn;
				this.Text = (this.titleLabel.Text = "サインイン（会員サイト）");
				// Resizes only away from 96 DPI. The width is scaled and the height stays 458; for
				// example, a BaseDPISize of 1.25 gives (int)812.5 = 812.
				if (base.DPI != 96f)
				{
					base.Size = new Size((int)(650f * base.BaseDPISize), 458);
				}
				this.userControlLogin.Focus();
				this.userControlLogin.UserControlLogin_FocusSetting();
				break;
			case CLOUD_PAGE.PAGE_VERIFY_START:
				this.userControlMessageForm = new UserControlError("このパソコンから初めて魔法陣会員サイトにサインインする場合には、第三者による不正なサインインを" + Environment.NewLine + "防止するために、ユーザーIDとパスワードに加えて、こちらから送信するメールに記載されたパスワード" + Environment.NewLine + "(認証キー)の入力が必要です。" + Environment.NewLine + Environment.NewLine + "「開始」ボタンを押すと、ご登録のメールアドレスに認証用メールが送信されます。");
				this.userControlMessageForm.Parent = this.panel1;
				this.userControlMessageForm.Dock = DockStyle.Fill;
				this.userControlMessageForm.Show();
				this.buttonOK.Text = "開始";
				this.buttonCancel.Text = "キャンセル";
				this.Text = (this.titleLabel.Text = "二段階認証");
				if (base.DPI != 96f)
				{
					base.Size = new Size((int)(690f * base.BaseDPISize), 458);
				}
				break;
			case CLOUD_PAGE.PAGE_VERIFY:
				// Gets the response from the PAGE_VERIFY_START request, so response must be
				// set before switching to this page.
				this.userControlVerify = new UserControlVerify(base.messageManager, this.linkD, this.response);
				this.userControlVerify.Parent = this.panel1;
				this.userControlVerify.Dock = DockStyle.Fill;
				this.userControlVerify.Show();
				this.buttonOK.Text = "&OK";
				this.buttonCancel.Text = "キャンセル";
				this.Text = (this.titleLabel.Text = "二段階認証");
				this.userControlVerify.Focus();
				break;
			case CLOUD_PAGE.PAGE_SEND_CHECK:
				// This page has no control of its own and posts at once. "OK" closes with OK,
				// "error" cancels, and any other reply restarts at the verification start page.
				this.response = this.myNumberL.UploadValues(CLOUD_PAGE.PAGE_SEND_CHECK, "", false);
				if (this.response == "OK")
				{
					base.DialogResult = DialogResult.OK;
					this.IsErr = false;
					base.Close();
				}
				else if (this.response == "error")
				{
					base.DialogResult = DialogResult.Cancel;
					base.Close();
				}
				else
				{
					this.SetPage(CLOUD_PAGE.PAGE_VERIFY_START);
				}
				break;
			case CLOUD_PAGE.PAGE_ERROR:
				this.userControlMessageForm = new UserControlError("認証に失敗しました。" + Environment.NewLine + "もう一度、認証をやり直してください。");
				this.userControlMessageForm.Parent = this.panel1;
				this.userControlMessageForm.Dock = DockStyle.Fill;
				this.userControlMessageForm.Show();
				this.buttonOK.Text = "再認証";
				this.buttonCancel.Text = "閉じる";
				this.Text = (this.titleLabel.Text = "二段階認証");
				break;
			}
		}

		private void DialogLogin_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				if (!this.IsPageLoginErr)
				{
					// When saving fails, an IOException shows A07 and an
					// UnauthorizedAccessException shows A10, but only after a successful close.
					// Any other exception is ignored.
					MahoujinCloudConfigManager.GetInstance().Save();
				}
			}
			catch (IOException)
			{
				if (!this.IsErr)
				{
					base.messageManager.MessageShow("A07");
				}
			}
			catch (UnauthorizedAccessException)
			{
				if (!this.IsErr)
				{
					base.messageManager.MessageShow("A10");
				}
			}
			catch (Exception)
			{
			}
		}

		private bool IsEnableElmentCheck(string res_)
		{
			bool result;
			// A reply containing "From:" cannot be used for the verify page. The method shows A03
			// and returns false, and the caller then cancels the dialog.
			if (res_.IndexOf("From:") >= 0)
			{
				base.messageManager.MessageShow("A03");
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			switch (this._page)
			{
			case CLOUD_PAGE.PAGE_LOGIN:
				// If the input check fails, the dialog stays on the login page.
				if (!this.userControlLogin.textBoxInputCheck())
				{
					break;
				}
				this.linkD.UserID = this.userControlLogin.GetID.Trim();
				this.linkD.Password = this.userControlLogin.GetPassword;
				// The credentials are copied into linkD before the config reloads and the web
				// client is built for PaID, so the upload sends them.
				MahoujinCloudConfigManager.GetInstance().Load(false);
				this.myNumberL.CreateWebclient(this.linkD.PaID);
				this.UploadValues_PageLogin();
				break;
			case CLOUD_PAGE.PAGE_VERIFY_START:
				this.response = this.myNumberL.UploadValues(CLOUD_PAGE.PAGE_VERIFY_START, "", false);
				if (this.response == "error")
				{
					base.DialogResult = DialogResult.Cancel;
					base.Close();
				}
				else if (this.response == "LOGIN")
				{
					this.IsLoginErr = true;
					this.SetPage(CLOUD_PAGE.PAGE_ERROR);
					break;
				}
				if (this.IsEnableElmentCheck(this.response))
				{
					this.SetPage(CLOUD_PAGE.PAGE_VERIFY);
				}
				else
				{
					base.DialogResult = DialogResult.Cancel;
					base.Close();
				}
				break;
			case CLOUD_PAGE.PAGE_VERIFY:
				this.linkD.VerifyKey = this.userControlVerify.Getkey;
				this.response = this.myNumberL.UploadValues(CLOUD_PAGE.PAGE_VERIFY, "", false);
				if (this.response == "OK")
				{
					this.SetPage(CLOUD_PAGE.PAGE_SEND_CHECK);
				}
				else if (this.response == "error")
				{
					base.DialogResult = DialogResult.Cancel;
					base.Close();
				}
				else if (this.response == "LOGIN")
				{
					this.IsLoginErr = true;
					this.SetPage(CLOUD_PAGE.PAGE_ERROR);
				}
				else
				{
					this.SetPage(CLOUD_PAGE.PAGE_ERROR);
				}
				break;
			case CLOUD_PAGE.PAGE_SEND_CHECK:
				this.response = this.myNumberL.UploadValues(CLOUD_PAGE.PAGE_SEND_CHECK, "", false);
				if (this.response != "OK")
				{
					this.SetPage(CLOUD_PAGE.PAGE_VERIFY_START);
				}
				else
				{
					base.DialogResult = DialogResult.OK;
					this.IsErr = false;
					base.Close();
				}
				break;
			case CLOUD_PAGE.PAGE_ERROR:
				// Retries the step that failed: the login upload after a "LOGIN" reply, otherwise
				// a fresh verification start.
				if (this.IsLoginErr)
				{
					this.UploadValues_PageLogin();
				}
				else
				{
					this.SetPage(CLOUD_PAGE.PAGE_VERIFY_START);
				}
				this.IsLoginErr = false;
				break;
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		/// <summary>
		/// Posts the login step. "NG" shows A01 with the server name, disposes the web client and
		/// keeps the login page open for another try. "error" cancels. Any other reply is stored as
		/// the customer ID.
		/// </summary>
		private void UploadValues_PageLogin()
		{
			this.response = this.myNumberL.UploadValues(CLOUD_PAGE.PAGE_LOGIN, "", false);
			if (this.response == "NG")
			{
				this.IsPageLoginErr = true;
				this.myNumberL.WebClientDispose();
				base.messageManager.MessageShow("A01", new string[]
				{
					this.linkD.ServerNameProduction
				});
				if (this.myNumberL.onEvent_PasswordLog != null)
				{
					this.myNumberL.onEvent_PasswordLog(false);
				}
			}
			else if (this.response == "error")
			{
				this.IsPageLoginErr = true;
				if (this.myNumberL.onEvent_PasswordLog != null)
				{
					this.myNumberL.onEvent_PasswordLog(false);
				}
				base.DialogResult = DialogResult.Cancel;
				base.Close();
			}
			else
			{
				this.IsPageLoginErr = false;
				this.linkD.CustomerID = this.response;
				if (this.myNumberL.onEvent_PasswordLog != null)
				{
					this.myNumberL.onEvent_PasswordLog(true);
				}
				// If a non-empty CustomerIDLambda differs from the returned ID, group authority is
				// turned off and an empty access authority is set to "true".
				if (this.linkD.CustomerIDLambda != "" && this.linkD.CustomerIDLambda != this.linkD.CustomerID)
				{
					this.linkD.IsGroupAuthority = false;
					if (this.linkD.IsAccessAuthority == "")
					{
						this.linkD.IsAccessAuthority = "true";
					}
				}
				// When edit or access authority is "false" or group authority is off, the dialog
				// closes with OK and skips verification. Otherwise it fetches cookies and runs the
				// send check.
				if (this.linkD.IsEditAuthority == "false" || this.linkD.IsAccessAuthority == "false" || !this.linkD.IsGroupAuthority)
				{
					base.DialogResult = DialogResult.OK;
					base.Close();
				}
				else
				{
					this.myNumberL.WebClientGetCookies();
					this.SetPage(CLOUD_PAGE.PAGE_SEND_CHECK);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets the buttons' Click handlers and the Load and FormClosed handlers. buttonOK is the
		/// AcceptButton, so pressing Enter also runs buttonOK_Click.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance= new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.titleLabel = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.buttonPasswordForget = new UltraButton();
			this.buttonHelp = new UltraButton();
			this.buttonOK = new UltraButton();
			this.buttonCancel = new UltraButton();
			this.panel1 = new Panel();
			((ISupportInitialize)this.ultraGroupBox1).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			base.SuspendLayout();
			appearance.BackColor = Color.RoyalBlue;
			appearance.BackColor2 = Color.MidnightBlue;
			appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance.FontData.BoldAsString = "False";
			appearance.FontData.SizeInPoints = 14f;
			appearance.ForeColor = Color.White;
			appearance.TextHAlignAsString = "Center";
			appearance.TextVAlignAsString = "Middle";
			this.titleLabel.Appearance = appearance;
			this.titleLabel.Dock = DockStyle.Top;
			this.titleLabel.Font = new Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.titleLabel.Location = new Point(0, 0);
			this.titleLabel.Margin = new Padding(3, 5, 3, 5);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new Size(647, 42);
			this.titleLabel.TabIndex = 16;
			this.titleLabel.Text = "サインイン（会員サイト）";
			this.ultraGroupBox1.Controls.Add(this.buttonPasswordForget);
			this.ultraGroupBox1.Controls.Add(this.buttonHelp);
			this.ultraGroupBox1.Controls.Add(this.buttonOK);
			this.ultraGroupBox1.Controls.Add(this.buttonCancel);
			this.ultraGroupBox1.Dock = DockStyle.Bottom;
			this.ultraGroupBox1.Location = new Point(0, 361);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new Size(647, 50);
			this.ultraGroupBox1.TabIndex = 17;
			this.buttonPasswordForget.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.buttonPasswordForget.DialogResult = DialogResult.Ignore;
			this.buttonPasswordForget.Font = new Font("メイリオ", 9.75f);
			this.buttonPasswordForget.Location = new Point(64, 8);
			this.buttonPasswordForget.Margin = new Padding(3, 5, 3, 5);
			this.buttonPasswordForget.Name = "buttonPasswordForget";
			this.buttonPasswordForget.Size = new Size(238, 36);
			this.buttonPasswordForget.TabIndex = 13;
			this.buttonPasswordForget.Text = "IDやパスワードを忘れた場合";
			appearance2.ImageBackground = global::JalvaTia.MyNumberAPI.Properties.Resources.help2;
			this.buttonHelp.Appearance = appearance2;
			this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			appearance3.ImageBackground = global::JalvaTia.MyNumberAPI.Properties.Resources.helpHot;
			this.buttonHelp.HotTrackAppearance = appearance3;
			this.buttonHelp.Location = new Point(12, 7);
			this.buttonHelp.Margin = new Padding(3, 5, 3, 5);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.ShapeImage = global::JalvaTia.MyNumberAPI.Properties.Resources.help2;
			this.buttonHelp.ShowFocusRect = false;
			this.buttonHelp.ShowOutline = false;
			this.buttonHelp.Size = new Size(37, 37);
			this.buttonHelp.TabIndex = 12;
			this.buttonHelp.UseAppStyling = false;
			this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.buttonOK.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.buttonOK.Font = new Font("メイリオ", 9.75f);
			this.buttonOK.Location = new Point(412, 8);
			this.buttonOK.Margin = new Padding(3, 5, 3, 5);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new Size(105, 36);
			this.buttonOK.TabIndex = 10;
			this.buttonOK.Text = "&OK";
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			this.buttonCancel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Font = new Font("メイリオ", 9.75f);
			this.buttonCancel.Location = new Point(523, 8);
			this.buttonCancel.Margin = new Padding(3, 5, 3, 5);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(105, 36);
			this.buttonCancel.TabIndex = 11;
			this.buttonCancel.Text = "キャンセル";
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(0, 42);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(647, 319);
			this.panel1.TabIndex = 23;
			base.AcceptButton = this.buttonOK;
			base.AutoScaleDimensions = new SizeF(120f, 120f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.CancelButton = this.buttonCancel;
			base.ClientSize = new Size(647, 411);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.ultraGroupBox1);
			base.Controls.Add(this.titleLabel);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Location = new Point(0, 0);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "DialogLogin_new";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			base.FormClosed += new FormClosedEventHandler(this.DialogLogin_FormClosed);
			base.Load += new EventHandler(this.DialogLogin_Load);
			((ISupportInitialize)this.ultraGroupBox1).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
