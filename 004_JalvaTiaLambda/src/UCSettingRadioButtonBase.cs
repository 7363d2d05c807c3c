/*
 * Owner-draws a radio button, rendering its glyph and caption through RadioButtonRenderer from a
 * RadioButtonState kept in the field state. Mouse, keyboard, checked and enabled handlers each
 * recompute state from Checked, Enabled and the pointer or key involved, then call Invalidate so
 * that OnPaint draws it. OnPaint itself only reads state. In every handler the Disabled variant
 * wins over hover and press. isMouseDown links OnMouseDown, OnMouseMove and OnMouseUp. scale is
 * set once from the main window's horizontal DPI divided by 96 and positions both glyph and
 * caption.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using VisualStyles = System.Windows.Forms.VisualStyles;

namespace JalvaTia.Lambda {
	/// <summary>
	/// RadioButtonの継承クラス
	/// </summary>
	[
	ToolboxItem(false)
	]
	public class UCSettingRadioButtonBase : RadioButton
	{
		/// <summary>
		/// 描画倍率
		/// </summary>
		protected float scale;

		/// <summary>
		/// RadioButtonの状態を表す静的列挙型。OnPaint()で作成
		/// </summary>
		protected VisualStyles.RadioButtonState state;

		/// <summary>
		/// マウスダウンしたか
		/// </summary>
		protected bool isMouseDown;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public UCSettingRadioButtonBase()
		{
			// 解像度を取得して描画倍率を求める
			this.scale = Graphics.FromHwnd(Process.GetCurrentProcess().MainWindowHandle).DpiX / 96.0F;
			// OnPaint()メソッドで描画で使用する状態を決めるが、使用しない時もあるのでここで初期化しておく
			this.state = this.Enabled ? VisualStyles.RadioButtonState.UncheckedNormal : VisualStyles.RadioButtonState.UncheckedDisabled;
			
		}

		/// <summary>
		/// 有効状態が変わった時
		/// </summary>
		/// <param name="e"></param>
		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);

			// Any hover or pressed look is dropped for the plain look matching the new Enabled
			// value; for example, disabling a checked button gives CheckedDisabled.
			this.state = this.Checked ? (this.Enabled ? VisualStyles.RadioButtonState.CheckedNormal : VisualStyles.RadioButtonState.CheckedDisabled) :
				(this.Enabled ? VisualStyles.RadioButtonState.UncheckedNormal : VisualStyles.RadioButtonState.UncheckedDisabled);

			// Invalidate()でPaintイベントを発生させると最終的にOnPaint()が実行される
			this.Invalidate();
		}

		/// <summary>
		/// RadioButton.OnPaint()をオーバーライドして描画ルーチンを書く
		/// </summary>
		/// <param name="pe">イベントデータを格納するPaintEventArgs</param>
		protected override void OnPaint(PaintEventArgs pe)
		{
			// The base paint runs first, and everything it draws is then covered by the background
			// fill and the renderer call below, so what appears depends only on state.
			base.OnPaint(pe);

			// PaintEventArgsからGraphicsを得る
			Graphics g = pe.Graphics;

			// ボタンを描画する場所　RadioButtonが矩形領域の決められたピクセル数のところに描画されるので決め打ち
			Point p = new Point(0, (this.ClientRectangle.Height - (int)(13.0F * this.scale)) / 2);

			// テキストを描画する場所・大きさ　描画するハンドルとテキストに設定されたフォントがわからないといけないのでここでやる
			SizeF sz = g.MeasureString(this.Text, this.Font, this.Width, new StringFormat());
			// The caption box starts 16 px from the left edge, scaled, and is centred vertically
			// from the measured text size. At 144 DPI (scale 1.5) it starts at x = 24, and the 13
			// px glyph becomes 19 px, which in a 30 px tall control sits at y = (30 - 19) / 2 = 5.
			Rectangle r = new Rectangle((int)(16.0F * this.scale), (this.ClientRectangle.Height - (int)sz.Height) / 2, (int)sz.Width, (int)sz.Height);

			// 背景を塗りつぶす
			Color color = this.GetBackColor(this);
			// The whole client area is filled with the first BackColor that is neither Empty nor
			// Transparent, taken from this control or its ancestors, so a transparent button still
			// gets an opaque background matching its container.
			g.FillRectangle(new SolidBrush(color), this.ClientRectangle);

			// テキストをボタンを描画する
			RadioButtonRenderer.DrawRadioButton(g, p, r, this.Text, this.Font, this.Focused, this.state);
		}

		/// <summary>
		/// 背景色を取得する
		/// </summary>
		/// <param name="control_"></param>
		/// <returns></returns>
		private Color GetBackColor(Control control_)
		{
			// まず自分のBackColorを調べる
			if (control_.BackColor.Equals(Color.Empty) || control_.BackColor.Equals(Color.Transparent)) {
				// Empty、透明なら親自身のBackColorを調べる
				return this.GetBackColor(control_.Parent);
			}

			// This is reached at the first control in the parent chain with a usable color; for
			// example, a Transparent button on a Transparent user control inside a form gets the
			// form's BackColor.
			return control_.BackColor;
		}

		/// <summary>
		/// マウスが入った時
		/// </summary>
		/// <param name="eventargs"></param>
		protected override void OnMouseEnter(EventArgs eventargs)
		{
			// Hover shows the Hot variant of the current checked state unless the button is
			// disabled.
			base.OnMouseEnter(eventargs);

			// ホバー状態に
			this.state = this.Checked ? (this.Enabled ? VisualStyles.RadioButtonState.CheckedHot : 
			                             VisualStyles.RadioButtonState.CheckedDisabled) : 
				(this.Enabled ? VisualStyles.RadioButtonState.UncheckedHot : VisualStyles.RadioButtonState.UncheckedDisabled);

			// Invalidate()でPaintイベントを発生させると最終的にOnPaint()が実行される
			this.Invalidate();
		}

		/// <summary>
		/// マウスが離れた時
		/// </summary>
		/// <param name="eventargs"></param>
		protected override void OnMouseLeave(EventArgs eventargs)
		{
			// Leaving returns both hover and press to the Normal variant, except when the button
			// is disabled.
			base.OnMouseLeave(eventargs);

			// チェック、非チェックで表示を切り替え
			this.state = this.Checked ? (this.Enabled ? VisualStyles.RadioButtonState.CheckedNormal : 
			                             VisualStyles.RadioButtonState.CheckedDisabled) : 
				(this.Enabled ? VisualStyles.RadioButtonState.UncheckedNormal : VisualStyles.RadioButtonState.UncheckedDisabled);

			// Invalidate()でPaintイベントを発生させると最終的にOnPaint()が実行される
			this.Invalidate();
		}

		/// <summary>
		/// マウスが移動した時
		/// </summary>
		/// <param name="mevent"></param>
		protected override void OnMouseMove(MouseEventArgs mevent)
		{
			base.OnMouseMove(mevent);

			// The look only changes during a left-button press begun in OnMouseDown; without one,
			// the state set by enter or leave stays, although the control still repaints below.
			if (this.isMouseDown) {
				// Dragging inside the client area shows Pressed; dragging outside shows Hot, not
				// Normal, while the button is still held.
				if (this.ClientRectangle.Contains(mevent.Location)) {
					// ボタン押下中
					this.state = this.Checked ? (this.Enabled ? VisualStyles.RadioButtonState.CheckedPressed : VisualStyles.RadioButtonState.CheckedDisabled) : 
						(this.Enabled ? VisualStyles.RadioButtonState.UncheckedPressed : VisualStyles.RadioButtonState.UncheckedDisabled);
				} else {
					// ボタン押下解除時
					this.state = this.Checked ? (this.Enabled ? VisualStyles.RadioButtonState.CheckedHot : VisualStyles.RadioButtonState.CheckedDisabled) : 
						(this.Enabled ? VisualStyles.RadioButtonState.UncheckedHot : VisualStyles.RadioButtonState.UncheckedDisabled);
				}
			}

			this.Invalidate();
		}

		/// <summary>
		/// マウスボタンが押された時
		/// </summary>
		/// <param name="mevent"></param>
		protected override void OnMouseDown(MouseEventArgs mevent)
		{
			base.OnMouseDown(mevent);

			// Only the left button starts a press; other buttons leave isMouseDown and state
			// unchanged.
			if (mevent.Button == MouseButtons.Left) {
				this.isMouseDown = true;

				// ボタン押下中
				this.state = this.Checked ? (this.Enabled ? VisualStyles.RadioButtonState.CheckedPressed : 
				                             VisualStyles.RadioButtonState.CheckedDisabled) : 
					(this.Enabled ? VisualStyles.RadioButtonState.UncheckedPressed : VisualStyles.RadioButtonState.UncheckedDisabled);

				// Invalidate()でPaintイベントを発生させると最終的にOnPaint()が実行される
				this.Invalidate();
			}
		}

		/// <summary>
		/// マウスボタンが離された時
		/// </summary>
		/// <param name="mevent"></param>
		protected override void OnMouseUp(MouseEventArgs mevent)
		{
			base.OnMouseUp(mevent);

			// Only a left-button release ends the press: Hot if the pointer is still over the
			// control, Normal otherwise.
			if (mevent.Button == MouseButtons.Left) {
				this.isMouseDown = false;

				if (this.ClientRectangle.Contains(mevent.Location)) {
					// ボタン押下後
					this.state = this.Checked ? (this.Enabled ? VisualStyles.RadioButtonState.CheckedHot : VisualStyles.RadioButtonState.CheckedDisabled) :
						(this.Enabled ? VisualStyles.RadioButtonState.UncheckedHot : VisualStyles.RadioButtonState.UncheckedDisabled);
				} else {
					// ボタン押下解除時
					this.state = this.Checked ? (this.Enabled ? VisualStyles.RadioButtonState.CheckedNormal : VisualStyles.RadioButtonState.CheckedDisabled) : 
						(this.Enabled ? VisualStyles.RadioButtonState.UncheckedNormal : VisualStyles.RadioButtonState.UncheckedDisabled);
				}

				// Invalidate()でPaintイベントを発生させると最終的にOnPaint()が実行される
				this.Invalidate();
			}
		}

		/// <summary>
		/// チェック状態が変わった時
		/// </summary>
		/// <param name="e"></param>
		protected override void OnCheckedChanged(EventArgs e)
		{
			// Checked can change by click, keyboard or code, so the pointer is read from
			// Cursor.Position rather than from event data to choose between Hot and Normal.
			base.OnCheckedChanged(e);

			// チェック、非チェックかつ、ホバー状態で変化
			if (this.ClientRectangle.Contains(this.PointToClient(Cursor.Position))) {
				// ホバー状態
				this.state = this.Checked ? (this.Enabled ? VisualStyles.RadioButtonState.CheckedHot : VisualStyles.RadioButtonState.CheckedDisabled) :
					(this.Enabled ? VisualStyles.RadioButtonState.UncheckedHot : VisualStyles.RadioButtonState.UncheckedDisabled);
			} else {
				// 非ホバー状態
				this.state = this.Checked ? (this.Enabled ? VisualStyles.RadioButtonState.CheckedNormal : VisualStyles.RadioButtonState.CheckedDisabled) :
					(this.Enabled ? VisualStyles.RadioButtonState.UncheckedNormal : VisualStyles.RadioButtonState.UncheckedDisabled);
			}

			// Invalidate()でPaintイベントを発生させると最終的にOnPaint()が実行される
			this.Invalidate();
		}

		/// <summary>
		/// キーが押された時
		/// </summary>
		/// <param name="kevent"></param>
		protected override void OnKeyDown(KeyEventArgs kevent)
		{
			base.OnKeyDown(kevent);

			// Only Space shows the pressed look; other keys, such as arrows, leave state as it
			// was.
			if (kevent.KeyCode == Keys.Space) {
				// スペースキー押下中
				this.state = this.Checked ? (this.Enabled ? VisualStyles.RadioButtonState.CheckedPressed : VisualStyles.RadioButtonState.CheckedDisabled) : 
					(this.Enabled ? VisualStyles.RadioButtonState.UncheckedPressed : VisualStyles.RadioButtonState.UncheckedDisabled);

				// Invalidate()でPaintイベントを発生させると最終的にOnPaint()が実行される
				this.Invalidate();
			}
		}

		/// <summary>
		/// キーが離された時
		/// </summary>
		/// <param name="kevent"></param>
		protected override void OnKeyUp(KeyEventArgs kevent)
		{
			// Any released key, not only Space, resets the look to Hot or Normal depending on
			// whether the pointer is over the control.
			base.OnKeyUp(kevent);

			// ボタンを放した後にマウスが上にあるかどうか
			if (this.ClientRectangle.Contains(this.PointToClient(Cursor.Position))) {
				this.state = this.Checked ? (this.Enabled ? VisualStyles.RadioButtonState.CheckedHot : VisualStyles.RadioButtonState.CheckedDisabled) : 
					(this.Enabled ? VisualStyles.RadioButtonState.UncheckedHot : VisualStyles.RadioButtonState.UncheckedDisabled);
			} else {
				this.state = this.Checked ? (this.Enabled ? VisualStyles.RadioButtonState.CheckedNormal : VisualStyles.RadioButtonState.CheckedDisabled) : 
					(this.Enabled ? VisualStyles.RadioButtonState.UncheckedNormal : VisualStyles.RadioButtonState.UncheckedDisabled);
			}

			// Invalidate()でPaintイベントを発生させると最終的にOnPaint()が実行される
			this.Invalidate();
		}
	}
}
