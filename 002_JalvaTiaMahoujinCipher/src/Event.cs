namespace JalvaTia.MahoujinCipher {
	/// <summary>
	/// 暗号化パスワードが変更された時に呼ばれます。
	/// </summary>
	/// <param name="Complete_">true=完了</param>
	/// <param name="IsChange">true=変更された、false=従来のまま</param>
	/// <param name="C">今ログイン中の設定情報</param>
	public delegate void Event_PasswordLog(bool Complete_, bool IsChange, CipherDataManager C);
}
