/*
 * Implements ICalculate for form TEA060. Each Calculate call empties TEA060_T_4_1_5 and joins
 * TEA060_T_4_1_1 to _3, separated by CRLF, into TEA060_T_4_1_4. Errors are rethrown wrapped.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// Summary description for CalculateTEA060.
	/// </summary>
	public class CalculateTEA060 : ICalculate
	{
	public CalculateTEA060()
	{
	}
		#region ICalculate メンバ

		public string FormName
		{
			get
			{
				return "TEA060";
			}
		}

		public void Calculate(DataManager D, System.EventArgs eventArgs_)
		{
			try
			{
				D["TEA060_T_4_1_5"].S = "";
				D["TEA060_T_4_1_4"].S = D["TEA060_T_4_1_1"].S + "\r\n"
					+ D["TEA060_T_4_1_2"].S + "\r\n"
					+ D["TEA060_T_4_1_3"].S;
			}
			catch(Exception e)
			{
				throw new LambdaException("TEA060 Calc Error",e);
			}
		}

		#endregion
	}
}
