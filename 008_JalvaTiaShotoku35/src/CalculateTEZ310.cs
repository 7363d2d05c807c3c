/*
 * Implements ICalculate for form TEZ310. Calculate copies header fields from KKIHON and X_ fields,
 * derives a signed tax amount into TEZ310_T_2_1_1, and then walks every row of table TEZ3101. For
 * each row it sets input attributes from C25, clears fields whose attribute is not 2, and maps the
 * text in C19, C27, C30 and C32 to numeric codes. The shares in C23 and C24 are split from
 * TEZ310_T_2_1_1, so that field must be set before the loop. Any exception is rethrown wrapped in
 * a LambdaException.
 */
using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// TEZ310 の概要の説明です。
	/// </summary>
	internal class CalculateTEZ310 : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get
			{
				return "TEZ310";
			}
		}

		public void Calculate(DataManager D, System.EventArgs eventArgs_)
		{
			try
			{
				D["TEZ310_T_1_1_1"].S = D["KKIHON_T_1_4_1"].S;
				D["TEZ310_T_1_1_2"].S = D["KKIHON_T_1_4_2"].S;
				
				// A fresh Row and Cell exist only to run MultiInputCheckStr on KKIHON_T_1_5_1 with
				// the multi-line limits MaxInt 24 and MaxLine 2. Its result becomes the field
				// text.
				Lambda.Controls.Row r1 = new Lambda.Controls.Row();
				Lambda.Controls.Cell c1 = new Lambda.Controls.Cell();
				c1.MultiLine = true;
				c1.MaxInt = 24;
				c1.MaxLine = 2;
				D["TEZ310_T_1_1_3"].S = r1.MultiInputCheckStr(c1,D["KKIHON_T_1_5_1"].S);

				D["TEZ310_T_1_2_1"].S = D["X_NOZEISHANMKN"].S;
				D["TEZ310_T_1_2_2"].S = D["X_NOZEISHANM"].S;
				
				// Gets 5 whenever TEZ310_T_1_3_2 is nonzero, otherwise 0.
				D["TEZ310_T_1_3_1"].I = D["TEZ310_T_1_3_2"].I != 0 ? 5 : 0;
				
				//納付税額、なければ還付税額をマイナスで
				if(D["KKIHON_T_1_21_1"].S == "準確修正")
				{
					D["TEZ310_T_2_1_1"].C = D["KOA025_T_6_3_4"].C;
				}
				else
				{
					// A nonzero KOA025_T_6_1_16 is used as is. When it is 0 the value is minus
					// KOA025_T_6_1_17, so 30,000 becomes −30,000. A positive result feeds C23
					// below and a negative one feeds C24.
					D["TEZ310_T_2_1_1"].C = D["KOA025_T_6_1_16"].C != 0 ? D["KOA025_T_6_1_16"].C : - D["KOA025_T_6_1_17"].C;
				}
					
				//C1 が 1 の行の C6
				DataRow[] z1 = D.T.Tables["TEZ3101"].Select("C1 = '1'");
				// Only the first matching row is used, and the field is set to empty when no row
				// matches.
				D["TEZ310_T_3_1_1"].S = z1.Length != 0 ? z1[0]["C6"].ToString() : "";

				// Values other than 1 and 0 leave TEZ310_T_4_1_1 as it was.
				if( D["TEZ310_T_4_1_2"].I == 1 )
				{
					D["TEZ310_T_4_1_1"].I = 1;
				}
				else if( D["TEZ310_T_4_1_2"].I == 0 )
				{
					D["TEZ310_T_4_1_1"].I = 2;
				}
				//////////////////////////////////////////////////
				//繰り返しここから
				//////////////////////////////////////////////////
				foreach(DataRow z2 in D.T.Tables["TEZ3101"].Rows)
				{
					z2.BeginEdit();

					//C25 による入力属性
					byte atr = (byte)z2["C25"] == 0 ? (byte)2 : (byte)1;
					z2["A_C26"] = atr;
					z2["A_C27"] = atr;
					z2["A_C29"] = atr;
					z2["A_C30"] = atr;
					z2["A_C32"] = atr;
					z2["A_C34"] = atr;
					atr = (byte)z2["C25"] == 0 ? (byte)1 : (byte)2;
					z2["A_C35"] = atr;
					z2["A_C36"] = atr;
					z2["A_C37"] = atr;
					
					string itemC4 = z2["C4"].ToString().Replace("\r\n","").Replace("\r","").Replace("\n","");
					// C38 = 1 fills both C39 and C40; any other value clears both.
					z2["C39"] = (byte)z2["C38"] == 1 ? "申告せず　" + itemC4 : "";
					z2["C40"] = (byte)z2["C38"] == 1 ? "(" + z2["C6"].ToString() + ")" : "";

					z2["C10"] = Utility.GengoNo(z2["C11"].ToString());
					
					switch(z2["C19"].ToString())
					{
					case "法定":
						z2["C18"] = 1;
						break;
					case "指定":
						z2["C18"] = 2;
						break;
					default:
						z2["C18"] = 0;
						break;
					}

					// The share is computed only when Utility.DataFieldInputCheck returns true for
					// C23.
					if(Utility.DataFieldInputCheck(z2,"C23"))
					{
						if(D["TEZ310_T_2_1_1"].C > 0)
						{
							// Share = amount × C20 / C21, then Utility.RoundDown with 2, and C21 =
							// 0 gives 0. Example: 100,000 × 1 / 3 = 33,333.33… before rounding.
							z2["C23"] = (int)z2["C21"] == 0 ? 0 : Utility.RoundDown(D["TEZ310_T_2_1_1"].C * (int)z2["C20"] / (int)z2["C21"],2);
						}
						else
						{
							z2["C23"] = 0;
						}
					}
					if(Utility.DataFieldInputCheck(z2,"C24"))
					{
						if(D["TEZ310_T_2_1_1"].C < 0)
						{
							// For a refund the amount is negative. −30,000 × 1 / 2 = −15,000 goes
							// through Utility.RoundDown with 0 and is negated into a positive
							// share.
							z2["C24"] = (int)z2["C21"] == 0 ? 0 : - Utility.RoundDown(D["TEZ310_T_2_1_1"].C * (int)z2["C20"] / (int)z2["C21"],0);
						}
						else
						{
							z2["C24"] = 0;
						}
					}
					// The attributes were just set to 1 or 2, so these checks clear C26 to C34
					// when C25 is nonzero and C35 to C37 when C25 is 0.
					if((byte)z2["A_C26"] != 2)
					{
						z2["C26"] = "";
					}
					if((byte)z2["A_C27"] != 2)
					{
						z2["C27"] = "";
					}
					// Clearing comes before mapping, so a cleared C27 maps to code 0. The same
					// order holds for C30 and C32.
					switch(z2["C27"].ToString())
					{
					case "銀行":
						//||金融機関等の種類
						z2["C28"] = 1;
						break;
					case "金庫":
						//||金融機関等の種類
						z2["C28"] = 2;
						break;
					case "組合":
						//||金融機関等の種類
						z2["C28"] = 3;
						break;
					case "農協":
						//||金融機関等の種類
						z2["C28"] = 4;
						break;
					case "漁協":
						//||金融機関等の種類
						z2["C28"] = 5;
						break;
					default:
						//||金融機関等の種類
						z2["C28"] = 0;
						break;
					}
					if((byte)z2["A_C29"] != 2)
					{
						z2["C29"] = "";
					}
					if((byte)z2["A_C30"] != 2)
					{
						z2["C30"] = "";
					}
					switch(z2["C30"].ToString())
					{
					case "本店":
						//||本店等支所の別
						z2["C31"] = 1;
						break;
					case "支店":
						//||本店等支所の別
						z2["C31"] = 2;
						break;
					case "本所":
						//||本店等支所の別
						z2["C31"] = 3;
						break;
					case "支所":
						//||本店等支所の別
						z2["C31"] = 4;
						break;
					case "出張":
						//||本店等支所の別
						z2["C31"] = 5;
						break;
					default:
						//||本店等支所の別
						z2["C31"] = 0;
						break;
					}
					if((byte)z2["A_C32"] != 2)
					{
						z2["C32"] = "";
					}
					switch(z2["C32"].ToString())
					{
					case "普通":
						//||預金の種類
						z2["C33"] = 1;
						break;
					case "当座":
						//||預金の種類
						z2["C33"] = 2;
						break;
					case "納税準備":
						//||預金の種類
						z2["C33"] = 3;
						break;
					case "通知":
						//||預金の種類
						z2["C33"] = 4;
						break;
					case "別段":
						//||預金の種類
						z2["C33"] = 5;
						break;
					case "貯蓄":
						//||預金の種類
						z2["C33"] = 6;
						break;
					case "その他":
						//||預金の種類
						z2["C33"] = 9;
						break;
					default:
						//||預金の種類
						z2["C33"] = 0;
						break;
					}
					if((byte)z2["A_C34"] != 2)
					{
						z2["C34"] = "";
					}
					if((byte)z2["A_C35"] != 2)
					{
						z2["C35"] = "";
					}
					if((byte)z2["A_C36"] != 2)
					{
						z2["C36"] = "";
					}
					if((byte)z2["A_C37"] != 2)
					{
						z2["C37"] = "";
					}
					z2.EndEdit();
				}
				//////////////////////////////////////////////////
				//繰り返しここまで
				//////////////////////////////////////////////////
			}
			catch(Exception e)
			{
				throw new LambdaException("TEZ310 Calc Error",e);
			}
		}

		#endregion
	}
}
