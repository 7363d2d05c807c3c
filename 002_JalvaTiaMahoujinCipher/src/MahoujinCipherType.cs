namespace JalvaTia.MahoujinCipher {
	/// <summary>
	/// アルゴリズム
	/// </summary>
	public enum MahoujinCipherType {
		/// <summary>
		/// Rijndael 256 CBC
		/// </summary>
		Rijndael_256_CBC,
	}
}
