using System;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// マイナンバー確認リスト（CFMLST）の印字設定です。
	/// </summary>
	public class InjiSetteiItemCFMLST
	{
		/// <summary>
		/// マイナンバーをそのまま印字するとき true、数字を「*」で伏せるとき false（既定）です。
		/// </summary>
		public bool IsPrintMynumber { get; set; }

		/// <summary>
		/// 同じ設定の写しを返します。
		/// </summary>
		public InjiSetteiItemCFMLST Clone()
		{
			return (InjiSetteiItemCFMLST)this.MemberwiseClone();
		}
	}
}
