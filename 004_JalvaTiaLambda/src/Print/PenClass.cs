/*
 * Wraps a System.Drawing.Pen to expose line style and width as editable property-grid values. Two
 * flags record whether each value was set through its property.
 */
namespace JalvaTia.Lambda.Print
{
	/// <summary> ペンクラス </summary>
	/// <remarks>
	/// ペンクラス
	/// 書式はPenClass(線種, 太さ)
	/// 1行追加する度に不足している項目を記入
	///	　Lambda.cs 内 	　・ListConstructor()
	/// </remarks>
	[System.ComponentModel.TypeConverter(typeof(PenClassConverter))]
	public class PenClass
	{
		bool _keyinPenStyle = false;
		bool _keyinPenWidth = false;

		#region "属性分"
		/// <summary> 線種が入力されていればTrueを返します </summary>
		[System.ComponentModel.Browsable(false)]
		public bool KeyinPenStyle { get { return _keyinPenStyle; } }

		/// <summary> 線太さが入力されていればTrueを返します </summary>
		[System.ComponentModel.Browsable(false)]
		public bool KeyinPenWidth { get { return _keyinPenWidth; } }

		/// <summary>
		/// Starts as a black pen of width 0.1. The constructor sets style and width on the pen
		/// directly, so both Keyin flags stay false after construction.
		/// </summary>
		System.Drawing.Pen _Pen = new System.Drawing.Pen(System.Drawing.Color.Black, 0.1F);

		/// <summary> コンストラクタ </summary>
		[System.ComponentModel.Browsable(false)]
		public PenClass(System.Drawing.Drawing2D.DashStyle style_, float w_) { _Pen.DashStyle = style_; _Pen.Width = w_; }
		#endregion

		/// <summary> ペンスタイル </summary>	
		[System.ComponentModel.Description("描画する線の種類")]
		public System.Drawing.Drawing2D.DashStyle 線種
		{
			get
			{
				// A Custom dash style is reported as Solid, so 線種 never returns Custom.
				if (!System.Drawing.Drawing2D.DashStyle.Custom.Equals(_Pen.DashStyle))
				{
					return _Pen.DashStyle;
				}
				else
				{
					return System.Drawing.Drawing2D.DashStyle.Solid;
				}
			}
			set { _Pen.DashStyle = value; _keyinPenStyle = true; }
		}

		/// <summary> 線太さ </summary>
		[System.ComponentModel.Description("使用するペンの太さ[0.1㎜～]")]
		public float 太さ
		{ get { return _Pen.Width; } set { _Pen.Width = value; _keyinPenWidth = true; } }
	}
}
