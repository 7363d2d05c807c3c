namespace JalvaTia.Lambda.Print
{
	/// <summary>
	/// 印字位置調整のテスト印刷で DrawClass.TargetFlags に入れる出力対象（Targets のビット）
	/// </summary>
	public static class DrawTargetKind
	{
		/// <summary>提出用（最初の1部）</summary>
		public const int First = (int)Targets.提出;
		/// <summary>OCR 用紙</summary>
		public const int Top = (int)Targets.OCR;
	}
}
