/*
 * Exercises CheckDigit.CheckNumber on a 12-digit personal number (check digit last) and a 13-digit
 * corporate number (check digit first). Each call's result value is asserted, and for valid
 * numbers the digit written to the ref argument is checked too.
 */
using JalvaTia.Lambda.MyNumberInput;
using Xunit;

namespace ShotokuDemo.Tests
{
	public class MyNumberCheckDigitTests
	{
		[Fact]
		public void PersonalNumberWithRightCheckDigitPassesAndAnyOtherIsRefused()
		{
			// Starts at -1 so the next assertion of 8 shows that CheckNumber wrote the digit it
			// computed.
			int digit = -1;
			Assert.Equal(CheckDigit.CheckNumResult.正常, CheckDigit.CheckNumber("123456789018", false, ref digit));
			Assert.Equal(8, digit);
			Assert.Equal(CheckDigit.CheckNumResult.チェックエラー, CheckDigit.CheckNumber("123456789010", false, ref digit));
			Assert.Equal(CheckDigit.CheckNumResult.桁数エラー, CheckDigit.CheckNumber("1234567890", false, ref digit));
			Assert.Equal(CheckDigit.CheckNumResult.数字エラー, CheckDigit.CheckNumber("12345678901a", false, ref digit));
		}

		[Fact]
		public void CorporateNumberCheckDigitLeadsTheNumber()
		{
			int digit = -1;
			// The leading 8 is the check digit, so changing only that digit to 1 in the next case
			// gives チェックエラー.
			Assert.Equal(CheckDigit.CheckNumResult.正常, CheckDigit.CheckNumber("8700110005901", true, ref digit));
			Assert.Equal(8, digit);
			Assert.Equal(CheckDigit.CheckNumResult.チェックエラー, CheckDigit.CheckNumber("1700110005901", true, ref digit));
		}
	}
}
