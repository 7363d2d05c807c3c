namespace JalvaTia.MahoujinCipher {
	/// <summary>
	/// UUIDを取得した時の戻り値
	/// </summary>
	public enum RpcUuidCodes {
		/// <summary>
		/// Success with a globally unique UUID; values are the Windows RPC status codes.
		/// </summary>
		RPC_S_OK = 0,

		/// <summary>
		/// UUIDはこのコンピュータ上でのみ一意である可能性があります。
		/// </summary>
		RPC_S_UUID_LOCAL_ONLY = 1824,

		/// <summary>
		/// 他のネットワークアドレスと一致しないネットワークアドレスからUUIDを作成できなかったか、ネットワークアドレスがなかったため、UUIDはローカルでしか一意となりません。
		/// </summary>
		RPC_S_UUID_NO_ADDRESS = 1739
	}
}
