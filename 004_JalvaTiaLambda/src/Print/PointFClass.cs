namespace JalvaTia.Lambda.Print
{
	/// <summary> x,y座標クラス </summary>
	/// <remarks>
	/// X座標・Y座標はそれぞれ必ず入力させるが、入力された項目はTrueを返す
	/// 1行追加する度に Lambda.cs 内の以下も更新する必要あり
	/// 　・ListConstructor()
	/// 　・ClassToXYP()
	/// </remarks>
	[System.ComponentModel.TypeConverter(typeof(PointFClassConverter))]
	public class PointFClass
	{
		/// <summary>
		/// Each property setter also sets its keyin flag, while the constructor sets only the
		/// coordinates, so a value given at construction does not count as entered.
		/// </summary>
		System.Drawing.PointF _Point;
		bool _keyinX = false;
		bool _keyinY = false;

		#region "属性分"
		/// <summary> X座標入力がされていればTrueを返します </summary>
		[System.ComponentModel.Browsable(false)]
		public bool KeyinX
		{ get { return _keyinX; } }

		/// <summary> Y座標入力がされていればTrueを返します </summary>
		[System.ComponentModel.Browsable(false)]
		public bool KeyinY
		{ get { return _keyinY; } }

		/// <summary>
		/// Browsable(false) keeps this constructor out of the property grid; values given here
		/// leave KeyinX and KeyinY false.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public PointFClass(float x_, float y_)
		{ _Point.X = x_; _Point.Y = y_; }
		#endregion

		/// <summary> X座標[0.1㎜単位] </summary>
		[System.ComponentModel.Description("X座標[0.1㎜単位]")]
		public float X座標
		{
			get { return _Point.X; }
			set { _Point.X = value; _keyinX = true; }
		}

		/// <summary> Y座標[0.1㎜単位] </summary>		
		[System.ComponentModel.Description("Y座標[0.1㎜単位]")]
		public float Y座標
		{ get { return _Point.Y; } set { _Point.Y = value; _keyinY = true; } }

		/// <summary> X座標[0.1㎜単位]（隠し） </summary>
		[System.ComponentModel.Browsable(false)]
		public float X
		{ get { return _Point.X; } set { _Point.X = value; } }

		/// <summary> Y座標[0.1㎜単位]（隠し） </summary>
		[System.ComponentModel.Browsable(false)]
		public float Y
		{ get { return _Point.Y; } set { _Point.Y = value; } }
	}
}
