/*
 * Event argument types for a row control's events: each one carries the name of the field
 * involved, and most also carry a value or width. Value, Width and Handled have setters, so a
 * handler can change them on the instance it receives. Only CalcEventArgs and MoveEventArgs let
 * the creator fix more than the field name and the value up front.
 */
using System;
using System.Windows.Forms;

namespace JalvaTia.Lambda.Controls
{
	/// <summary>
	/// 計算前イベント(Row.BeforeCalculate)の引数。Handled を真にすると入力値は格納されません。
	/// </summary>
	public class CalcEventArgs : EventArgs
	{
		private string fNo;
		private string value;
		/// <summary>
		/// Only the three-argument constructor can make this true; the two-argument one always
		/// passes false.
		/// </summary>
		private bool isNoChange;
		/// <summary>
		/// No constructor sets this, so it starts false and only a handler can turn it on.
		/// </summary>
		private bool handled;

		/// <summary>
		/// Chains with false, so a call made this way counts as a call for a changed value.
		/// </summary>
		public CalcEventArgs(string fNo_, string value_)
			: this(fNo_, value_, false)
		{
		}

		public CalcEventArgs(string fNo_, string value_, bool isNoChange_)
		{
			this.fNo = fNo_;
			// This holds the text as passed in, and a handler may replace it through Value.
			this.value = value_;
			this.isNoChange = isNoChange_;
		}

		/// <summary>フィールド名</summary>
		public string FNo { get { return fNo; } }
		/// <summary>入力された値</summary>
		public string Value { get { return value; } set { this.value = value; } }
		/// <summary>値が変わっていない時の呼び出しか</summary>
		public bool IsNoChange { get { return isNoChange; } }
		/// <summary>処理済み(格納しない)</summary>
		public bool Handled { get { return handled; } set { handled = value; } }
	}

	/// <summary>
	/// セル移動イベント(Row.MovingCell)の引数。Handled を真にすると移動しません。
	/// </summary>
	public class MoveEventArgs : EventArgs
	{
		private string fNo;
		private KeyEventArgs keyEventArgs;
		private bool handled;

		/// <summary>
		/// Unlike the other argument types, the caller supplies the starting Handled value, so an
		/// event can arrive already handled and a handler can clear it.
		/// </summary>
		public MoveEventArgs(string fNo_, KeyEventArgs keyEventArgs_, bool handled_)
		{
			this.fNo = fNo_;
			this.keyEventArgs = keyEventArgs_;
			this.handled = handled_;
		}

		/// <summary>移動元のフィールド名</summary>
		public string FNo { get { return fNo; } }
		/// <summary>移動のきっかけになったキー(キーでない時は null)</summary>
		public KeyEventArgs KeyEventArgs { get { return keyEventArgs; } }
		/// <summary>処理済み(移動しない)</summary>
		public bool Handled { get { return handled; } set { handled = value; } }
	}

	/// <summary>
	/// 入力域の大きさ変更イベント(Row.InputAreaSizeChange)の引数。
	/// Handled を真にすると Width が入力コントロールの幅になります。
	/// </summary>
	public class SizeChangeEventArgs : EventArgs
	{
		private string fNo;
		private int width;
		/// <summary>
		/// Handled starts false, so Width is only a proposal until a handler sets Handled.
		/// </summary>
		private bool handled;

		public SizeChangeEventArgs(string fNo_, int width_)
		{
			this.fNo = fNo_;
			this.width = width_;
		}

		/// <summary>フィールド名</summary>
		public string FNo { get { return fNo; } }
		/// <summary>幅</summary>
		public int Width { get { return width; } set { width = value; } }
		/// <summary>処理済み(Width を使う)</summary>
		public bool Handled { get { return handled; } set { handled = value; } }
	}

	/// <summary>
	/// 選択リスト作成イベント(Row.MakeList)の引数。
	/// </summary>
	public class MakeListEventArg : EventArgs
	{
		private string fNo;
		private string value;
		/// <summary>
		/// Handled starts false, and no constructor here can change that.
		/// </summary>
		private bool handled;

		public MakeListEventArg(string fNo_, string value_)
		{
			this.fNo = fNo_;
			this.value = value_;
		}

		/// <summary>フィールド名</summary>
		public string FNo { get { return fNo; } }
		/// <summary>選択された値</summary>
		public string Value { get { return value; } set { this.value = value; } }
		/// <summary>処理済み</summary>
		public bool Handled { get { return handled; } set { handled = value; } }
	}
}
