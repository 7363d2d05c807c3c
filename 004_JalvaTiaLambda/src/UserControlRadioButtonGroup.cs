using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda {
	/// <summary>
	/// ユーザコントロール＿RadioButtonGroup
	/// </summary>
	public partial class UserControlRadioButtonGroup : UserControl
	{
		public UserControlRadioButtonGroup()
		{
			InitializeComponent();
		}

		/// <summary>
		/// ユーザーコントロールのマウス固定フラグ
		/// </summary>
		protected bool ag = false;

		/// <summary>
		/// 子コントロールにMouseMove,MouseLeaveイベントを付ける処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void control_MouseMove(object sender, MouseEventArgs e)
		{
			// Child MouseMove is sent to this control's own handler so hover tracking covers the
			// whole group.
			this.OnMouseMove(e);
		}

		/// <summary>
		/// 子コントロールにMouseMove,MouseLeaveイベントを付ける処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void control_MouseLeave(object sender, EventArgs e)
		{
			this.OnMouseLeave(e);
		}

		/// <summary>
		/// 子コントロールにMouseMove,MouseLeaveイベントを付ける処理
		/// </summary>
		/// <param name="controls_"></param>
		private void SetEventControl(Control.ControlCollection controls_)
		{
			// コントロールと子孫コントロールをループし、マウスイベントを設定
			foreach (Control c in controls_) {
				// Handlers are attached only to controls present at Load; controls added later are
				// not wired.
				c.MouseMove += new MouseEventHandler(this.control_MouseMove);
				c.MouseLeave += new EventHandler(this.control_MouseLeave);

				// 子・孫コントロールを探す再帰処理
				this.SetEventControl(c.Controls);
			}
		}

		/// <summary>
		/// ユーザーコントロール読み込み時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void UserControlRadioButtonGroupLoad(object sender, EventArgs e)
		{
			// Runs once on Load, after the designer has created the child controls.
			this.SetEventControl(this.Controls);
		}

		/// <summary>
		/// コントロールがマウスの下にあるかどうかを返す
		/// </summary>
		/// <param name="controls_"></param>
		/// <param name="mPoint_"></param>
		/// <returns></returns>
		private bool ContainsControls(Control.ControlCollection controls_, Point mPoint_)
		{
			// コントロールと子孫コントロールをループし、OnMouseMove等からマウスポインタの位置を知る
			foreach (Control c in controls_) {
				// 自分か、子、孫のコントロールのクライアント領域の中にいるか
				if (c.ClientRectangle.Contains(mPoint_) || this.ContainsControls(c.Controls, mPoint_)) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// コントロールがマウスの下に移動した時
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			// The cursor position is read directly because e.Location of a forwarded child event
			// is in the child's coordinates.
			Point p = PointToClient(Cursor.Position);

			// 自分のクライアント領域の中にいる
			// 自分か、子、孫のコントロールのクライアント領域の中にいるか
			if (this.ClientRectangle.Contains(p) || this.ContainsControls(this.Controls, p)) {
				ag = true;
			}

			base.OnMouseMove(e);
		}

		/// <summary>
		/// コントロールがマウスの下から去った時
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseLeave(EventArgs e)
		{
			Point p = PointToClient(Cursor.Position);

			// 自分のクライアント領域外にいる時
			// 自分か、子、孫のコントロールのクライアント領域の中にいるか
			if (this.ClientRectangle.Contains(p) || this.ContainsControls(this.Controls, p)) {
				// Moving from the group onto one of its children raises MouseLeave; the base event
				// is suppressed so the group is not treated as left.
				return;
			}
			ag = false;
			
			base.OnMouseLeave(e);
		}
	}
}
