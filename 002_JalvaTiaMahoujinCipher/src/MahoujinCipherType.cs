namespace JalvaTia.MahoujinCipher {
	/// <summary>
	/// アルゴリズム
	/// </summary>
	public enum MahoujinCipherType {
		/// <summary>
		/// Rijndael 256 CBC
		/// </summary>
		Rijndael_256_CBC,

		/// <summary>
		/// DES 64 CBC（操作ログの暗号化に使用）
		/// </summary>
		DES,
	}
}
