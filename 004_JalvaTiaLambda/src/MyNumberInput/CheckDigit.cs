/*
 * Checks a 12-digit personal number or a 13-digit corporate number by recomputing its check digit
 * from the other digits. Text with non-digits, or with a length that does not match isHojin_, is
 * rejected first. Otherwise the computed digit is left in checkDigit_, even when the comparison
 * fails.
 */
namespace JalvaTia.Lambda.MyNumberInput
{
	/// <summary>個人番号のチェック処理 </summary>
	public class CheckDigit
	{
		/// <summary>個人番号チェック処理(個人番号・法人番号用)</summary>
		/// <param name="bango_">個人番号または法人番号</param>
		/// <param name="isHojin_">True:法人番号</param>
		/// <param name="checkDigit_">チェックベース番号(エラー時は-1)</param>
		public static CheckNumResult CheckNumber(string bango_, bool isHojin_, ref int checkDigit_)
		{

			int wNum = 0;
			int wNibai = 0;
			int wGouKei = 0;

			//■数値以外の文字が入っていたら終了
			if (!System.Text.RegularExpressions.Regex.IsMatch(bango_, "^[0-9]+$")) { return CheckNumResult.数字エラー; }

			//■法人番号を対象とした場合
			if (isHojin_ && bango_.Length == 13)
			{ }
			//■個人番号を対象とした場合
			else if (!isHojin_ && bango_.Length == 12)
			{ }
			else
			{ return CheckNumResult.桁数エラー; }

			// Only exceptions raised inside this try become エラー. After an early 数字エラー or 桁数エラー,
			// checkDigit_ keeps the caller's value.
			try
			{
				//■法人番号を対象とした場合
				if (isHojin_)
				{
					//処理(１)
					//a)処理対象番号の最終桁（第12位）に１を乗じます。
					//b)処理対象番号の最終桁から第１位に向けて、偶数桁の数値に２を乗じ、かつ、奇数桁の数値に１を乗じます。
					//c)上記(a)、(b)で乗じた数値を合計します。
					//検証番号（先頭桁）＝９−（上記c）で求めた合計の数値を９で除した余りの数値））

					for (int keta = 1; keta <= 12; keta++)
					{
						// keta 1 reads the last character (index 12) and keta 12 reads the second
						// (index 1), so the first character is never part of the sum.
						wNum = int.Parse(bango_.Substring(13 - keta, 1));	//最終桁から順に数字に

						if (keta % 2 == 0) { wNibai = 2; }	//偶数桁
						else { wNibai = 1; }				//奇数桁

						wGouKei += wNum * wNibai;			//仮に保持
					}

					// The result is always 1 to 9: a sum of 50 gives 9 - 5 = 4, and a sum of 45
					// gives 9 - 0 = 9.
					checkDigit_ = 9 - (wGouKei % 9);
					if (bango_.Substring(0, 1) != checkDigit_.ToString()) { return CheckNumResult.チェックエラー; }
				}
				//■個人番号を対象とした場合
				else
				{
					//処理(１)
					//a)処理対象番号の第11位から第1位に向けて、２～７、２～６を順に乗じます。
					//c)上記(a)で乗じた数値を合計します。
					//処理(２)
					//ｂ）上記ａ）で求めた合計の数値を１１で除した余りの数値を求めます。
					//①上記ｂ）で求めた数値が０又は１の場合は、チェックベース番号はゼロ（「０」）となります。
					//②上記ｂ）で求めた数値が２～１０の場合は、検証番号は次の算式によっ求めます。
					//検証番号（第12桁）＝１１−（上記ｂ）で求めた数値）
					for (int keta = 1; keta <= 11; keta++)
					{
						wNum = int.Parse(bango_.Substring(11 - keta, 1));	//11桁目から1桁目
						// keta 1 to 6 weight the 11th to 6th characters by 2 to 7, and keta 7 to
						// 11 weight the 5th to 1st characters by 2 to 6.
						if (keta <= 6) { wNibai = keta + 1; }	//先に基数を決めておく
						else { wNibai = keta - 5; }

						wGouKei += wNum * wNibai;				//仮に保持
					}

					//①
					if ((wGouKei % 11) <= 1)
					{ checkDigit_ = 0; }
					else
					{ checkDigit_ = 11 - (wGouKei % 11); }

					// A sum of 57 gives remainder 2 and digit 9; a sum of 100 gives remainder 1
					// and digit 0.
					if (bango_.Substring(11, 1) != checkDigit_.ToString()) { return CheckNumResult.チェックエラー; }
				}
			}
			catch
			{ return CheckNumResult.エラー; }

			return CheckNumResult.正常;
		}

		public enum CheckNumResult
		{
			正常,
			数字エラー,
			桁数エラー,
			チェックエラー,
			エラー,

		};

	}
}
