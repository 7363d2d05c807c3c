/*
 * Masked text box whose copy briefly lifts the mask so the plain text is copied, and which ignores
 * paste when IsConfirm is set. Ctrl+X, Ctrl+C and Ctrl+V are sent back to the control as cut, copy
 * and paste messages so they pass through WndProc.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using System.Runtime.InteropServices;

namespace JalvaTia.MahoujinCipher.Controls {
	/// <summary>
	/// パスワード用のTextBoxです。
	/// </summary>
	public class PasswordTextBox : TextBox {

		private bool isConfirm;

		// マスク文字
		private const char pwdChar = '●';

		[DllImport("USER32.dll")]
		protected static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

		private const int WM_CUT = 0x0300;
		private const int WM_COPY = 0x0301;
		private const int WM_PASTE = 0x0302;

		[Description("確認用入力の場合はTrueに設定してください。貼り付けを禁止します。")]
		public bool IsConfirm { get => isConfirm; set => isConfirm = value; }

		[Browsable(false)]
		public bool IsShowPassword {
			get => PasswordChar == '\0';
			// '\0' means no mask, so true shows plain text and false masks it with pwdChar.
			set => PasswordChar = value ? '\0' : pwdChar;
		}

		protected override void WndProc(ref Message m) {
			switch (m.Msg) {
				case WM_COPY:
					// Saved so the earlier mask state is restored once the copy is done.
					var s = IsShowPassword;
					IsShowPassword = true;
					base.WndProc(ref m);
					IsShowPassword = s;
					return;

				case WM_PASTE:
					// Returning without the base call drops the paste.
					if (IsConfirm) return;
					break;
			}
			base.WndProc(ref m);
		}

		// CTRL+X / CTRL+C / CTRL+V キー押下で対応するメッセージを送信
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {

			if (keyData == (Keys.Control | Keys.X)) {
				// Returning true marks the key as handled, so base key processing does not also
				// run.
				SendMessage(Handle, WM_CUT, IntPtr.Zero, IntPtr.Zero);
				return true;
			}

			if (keyData == (Keys.Control | Keys.C)) {
				SendMessage(Handle, WM_COPY, IntPtr.Zero, IntPtr.Zero);
				return true;
			}

			if (keyData == (Keys.Control | Keys.V)) {
				SendMessage(Handle, WM_PASTE, IntPtr.Zero, IntPtr.Zero);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		#region Component Designer generated code

		private void InitializeComponent() {
			SuspendLayout();
			ImeMode = System.Windows.Forms.ImeMode.Disable;
			Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			ResumeLayout(false);
		}

		#endregion
	}
}
