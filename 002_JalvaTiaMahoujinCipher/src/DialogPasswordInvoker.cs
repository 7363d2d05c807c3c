namespace JalvaTia.MahoujinCipher {

	/// <summary>
	/// 暗号化パスワード保護ダイアログがここから呼ばれた
	/// </summary>
	public enum DialogPasswordInvoker {
		/// <summary>
		/// 通常呼び出しが渡されない場合。
		/// </summary>
		Lambda,

		/// <summary>
		/// ファイル読み込み
		/// </summary>
		Mgmt_Open,

		/// <summary>
		/// ファイル削除
		/// </summary>
		Mgmt_Del,
	}
}
