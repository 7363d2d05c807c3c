namespace JalvaTia.Lambda.Print
{
	/// <summary>
	/// 行列配置＝横方向に移動しながら、繰り返し配置
	/// </summary>
	/// <remarks>
	/// 繰り返し個数を指定
	/// 移動量は0以上を指定すること
	/// ドロップダウン時の呼び出し方は「SerialClass(float w_, float h_, int c_)」
	/// 1行追加する度に Lambda.cs 内の以下も更新する必要あり
	/// 　・ListConstructor()
	/// </remarks>
	/// <history>
	/// <para>[V2.2.1.4]2014/04/21 30+の数の繰り返しに対応していなかった問題修正</para>
	/// </history>
	[System.ComponentModel.TypeConverter(typeof(SerialClassConverter))]
	public class SerialClass
	{
		/// <summary>
		/// The keyin flags record which values were set through the properties; the constructor
		/// sets fields directly, so its values never count as entered.
		/// </summary>
		bool _keyinMoveHorz = false;
		bool _keyinMoveVert = false;
		bool _keyinCount = false;
		/// <summary>
		/// A count of 1 with zero movement means one placement and no repetition until the count is
		/// set.
		/// </summary>
		int _Count = 1;
		System.Drawing.SizeF _Size = new System.Drawing.SizeF(0, 0);

		#region "属性分"
		/// <summary>
		/// Browsable(false) keeps this constructor out of the property grid; the converter builds
		/// instances through it.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public SerialClass(float w_, float h_, int c_)
		{ _Size.Width = w_; _Size.Height = h_; _Count = c_; }

		/// <summary> 横移動入力されていればtrue </summary>
		[System.ComponentModel.Browsable(false)]
		public bool KeyinMoveHorz
		{ get { return _keyinMoveHorz; } }

		/// <summary> 縦移動入力されていればtrue </summary>
		[System.ComponentModel.Browsable(false)]
		public bool KeyinMoveVert
		{ get { return _keyinMoveVert; } }

		/// <summary> 数が入力されていればtrue </summary>
		[System.ComponentModel.Browsable(false)]
		public bool KeyinCount
		{ get { return _keyinCount; } }
		#endregion

		/// <summary> 移動量。繰り返し個数により、自動計算されます。</summary>
		[System.ComponentModel.Description("移動量 繰り返し個数により、自動計算されます。")]
		[System.ComponentModel.ReadOnly(true)]
		public float 移動量横
		{ get { return _Size.Width; } set { _Size.Width = value; _keyinMoveHorz = true; } }

		/// <summary> 移動量。繰り返し個数により、自動計算されます。</summary>
		[System.ComponentModel.Description("移動量 繰り返し個数により、自動計算されます。")]
		[System.ComponentModel.ReadOnly(true)]
		public float 移動量縦
		{ get { return _Size.Height; } set { _Size.Height = value; _keyinMoveVert = true; } }

		/// <summary> 繰り返し個数 </summary>
		[System.ComponentModel.Description("繰り返し個数")]
		public int 数
		{ get { return _Count; } set { _Count = value; _keyinCount = true; } }
	}
}
