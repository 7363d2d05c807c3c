namespace JalvaTia.MahoujinCipher {

	/// <summary>
	/// キーのアルゴリズム
	/// </summary>
	public enum MahoujinHashType {
		/// <summary>
		/// 普通
		/// </summary>
		SHA256,

		/// <summary>
		/// Key derived with PBKDF2 using SHA-1 rather than plain SHA-256.
		/// </summary>
		PBKDF2_SHA1,
	}
}
