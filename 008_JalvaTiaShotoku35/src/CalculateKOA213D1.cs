/*
 * Derives the depreciation columns for each row of table KOA2131, the form named by FormName. Each
 * row's method string C12, period C13 and amount C7 select rates and caps. Flag KKIHON_T_1_26_1
 * chooses RoundDown (when 0) or RoundUp for every rounded amount. Columns are written in a fixed
 * order: C8, then the flag C27, C11, C16, C17, C14, C18, C20, C22, C23, C25 and C26. Later steps
 * read the earlier columns, so reordering them changes the results. Most derived columns are
 * written only when Utility.DataFieldInputCheck passes for them; otherwise the existing value is
 * used by the steps that follow.
 */
using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
	public class CalculateKOA213D1 : ICalculate
	{
		public string FormName
		{ get { return "KOA2131"; } }

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			foreach(DataRow dr in D.T.Tables["KOA2131"].Rows)
			{
				dr.BeginEdit();
				try
				{
					dr["C28"] = Utility.GengoNo(dr["C4"].ToString()); //元号の西暦対比

					string shotokuzeiHoushiki = dr["C12"].ToString();
					// The casts require C13 to hold an int and C7 a decimal. A null or other type
					// throws, and the row's catch wraps the error in a LambdaException.
					int shokyakuKikan = (int)dr["C13"];
					decimal shutokuKingaku = (decimal)dr["C7"];

					if(Utility.DataFieldInputCheck(dr, "C8"))
					{ //保証額
						// Only the two rate methods get a guarantee amount: C7 times
						// Utility.GetHosyoRate for the period, with the 200% variant selected by
						// the bool. Every other method gets 0.
						if(shotokuzeiHoushiki == "250%定率" || shotokuzeiHoushiki == "200%定率")
						{
							{ decimal tmp = shutokuKingaku * Utility.GetHosyoRate(shokyakuKikan, shotokuzeiHoushiki == "200%定率"); dr["C8"] = D["KKIHON_T_1_26_1"].I == 0 ? Utility.RoundDown(tmp, 0) : Utility.RoundUp(tmp, 0); }
						}
						else
						{
							dr["C8"] = 0;
						}
					}

					string teireihoFlag = ""; //定率法改訂フラグ
					if(shotokuzeiHoushiki == "250%定率" || shotokuzeiHoushiki == "200%定率")
					{
						// The C27 flag must be set before any of the switches below, because they
						// branch on it.
						if(((decimal)dr["C10"]) > 0)
						{
							// For the two rate methods, C10 times the rate is compared with C8.
							// When C8 is larger, the flag becomes "改定".
							decimal tmp = ((decimal)dr["C10"]) * Utility.GetTeirituSyokyakuRate(shokyakuKikan, true, 0, shotokuzeiHoushiki == "200%定率");

							tmp = D["KKIHON_T_1_26_1"].I == 0 ? Utility.RoundDown(tmp, 0) : Utility.RoundUp(tmp, 0);

							if(((decimal)dr["C8"]) > tmp)
							{ teireihoFlag = "改定"; }
						}
					}
					else
					if(shotokuzeiHoushiki == "旧定率" || shotokuzeiHoushiki == "旧定額")
					{
						// For the two older methods, the flag is "均等" when C10 is above 0 and at
						// most 5% of C7 after rounding down. For example, C7 of 1,000,000 allows
						// C10 up to 50,000.
						if(((decimal)dr["C10"]) > 0 && ((decimal)dr["C10"]) <= Utility.RoundDown(shutokuKingaku * 0.05M, 0))
						{ teireihoFlag = "均等"; }
					}
					dr["C27"] = teireihoFlag;

					//改訂取得価額
					if(Utility.DataFieldInputCheck(dr, "C11"))
					{
						decimal tmp = 0;
						// An unlisted method string falls through every case and stores 0 in C11.
						switch(shotokuzeiHoushiki)
						{
							case "250%定率":
							case "200%定率":
								if(dr["C27"].ToString() == "改定")
								{ tmp = (decimal)dr["C9"]; }
								else
								{ tmp = (decimal)dr["C10"]; }
								break;
							case "旧定率":
								if(dr["C27"].ToString() == "均等")
								{ tmp = Utility.RoundDown(shutokuKingaku * 0.05M, 0); }
								else
								{ tmp = (decimal)dr["C10"]; }
								break;
							case "旧定額":
								if(dr["C27"].ToString() == "均等")
								{ tmp = Utility.RoundDown(shutokuKingaku * 0.05M, 0); }
								else
								{ tmp = Utility.RoundDown(shutokuKingaku * 0.9M, 0); }
								break;
							case "定額法":
							case "一括":
							case "無形新":
							case "無形旧":
							case "繰延":
							case "リース":
								tmp = shutokuKingaku;
								break;
						}
						dr["C11"] = tmp;
					}

					//調整率
					if(Utility.DataFieldInputCheck(dr, "C16"))
					{
						decimal tmp = 0;
						// Methods not listed here, and "均等" rows of the older methods, get a rate
						// of 0.
						switch(shotokuzeiHoushiki)
						{
							case "旧定率":
								tmp = dr["C27"].ToString() == "均等" ? 0 : Utility.GetTeirituSyokyakuRate(shokyakuKikan, false, 0, false);
								break;
							case "250%定率":
							case "200%定率":
								tmp = Utility.GetTeirituSyokyakuRate(shokyakuKikan, true, 0, shotokuzeiHoushiki == "200%定率");
								break;
							case "旧定額":
							case "無形旧":
								tmp = dr["C27"].ToString() == "均等" ? 0 : Utility.GetTeigakuSyokyakuRate(shokyakuKikan, false);
								break;
							case "定額法":
							case "無形新":
								tmp = Utility.GetTeigakuSyokyakuRate(shokyakuKikan, true);
								break;
						}
						dr["C16"] = tmp;
					}

					//改訂償却率
					if(Utility.DataFieldInputCheck(dr, "C17"))
					{ dr["C17"] = shotokuzeiHoushiki == "250%定率" || shotokuzeiHoushiki == "200%定率" ? Utility.GetKaiteiSyokyakuRate(shokyakuKikan, shotokuzeiHoushiki == "200%定率") : 0; }

					//償却率
					if(Utility.DataFieldInputCheck(dr, "C14"))
					{
						// C14 reads C16 and C17, which were written above. The methods 一括, 繰延 and
						// リース keep 0.
						decimal tmp = 0;
						switch(shotokuzeiHoushiki)
						{
							case "一括":
							case "繰延":
							case "リース":
								break;
							case "250%定率":
							case "200%定率":
								tmp = dr["C27"].ToString() == "改定" ? (decimal)dr["C17"] : (decimal)dr["C16"];
								break;
							default:
								tmp = (decimal)dr["C16"];
								break;
						}
						dr["C14"] = tmp;
					}

					//計算対象額
					if(Utility.DataFieldInputCheck(dr, "C18"))
					{
						decimal tmp = 0;
						decimal tmp2 = 0;
						// C18 is the period's amount: an annual figure scaled by C15 months out of
						// 12, then capped so it cannot exceed what C10 allows. Unlisted methods
						// get 0.
						switch(shotokuzeiHoushiki)
						{
							case "旧定率":
							case "旧定額":
								if(dr["C27"].ToString() == "均等")
								{
									// Example: C11 of 100,001 and C15 of 12 give 100,000 / 5 * 12
									// / 12 = 20,000. The result is then capped by C10 minus 1.
									tmp2 = D["KKIHON_T_1_26_1"].I == 0
										? Utility.RoundDown((((decimal)dr["C11"]) - 1) / 5 * (int)dr["C15"] / 12, 0)
										: Utility.RoundUp((((decimal)dr["C11"]) - 1) / 5 * (int)dr["C15"] / 12, 0);
									tmp = Math.Min(tmp2, Utility.NegativeToZero(((decimal)dr["C10"]) - 1));
								}
								else
								{
									tmp2 = D["KKIHON_T_1_26_1"].I == 0
										? Utility.RoundDown((((decimal)dr["C11"])) * (((decimal)dr["C14"])) * (int)dr["C15"] / 12, 0)
										: Utility.RoundUp((((decimal)dr["C11"])) * (((decimal)dr["C14"])) * (int)dr["C15"] / 12, 0);
									// The cap keeps 5% of C7 (rounded down) out of reach.
									tmp = Math.Min(tmp2, Utility.NegativeToZero(((decimal)dr["C10"]) - Utility.RoundDown(shutokuKingaku * 0.05M, 0)));
								}
								break;
							case "一括":
								// Example: C7 of 300,000 gives 100,000. If C10 is 50,000, the
								// result is 50,000.
								tmp2 = D["KKIHON_T_1_26_1"].I == 0
									? Utility.RoundDown(shutokuKingaku / 3, 0)
									: Utility.RoundUp(shutokuKingaku / 3, 0);
								tmp = Math.Min(tmp2, ((decimal)dr["C10"]));
								break;
							case "無形新":
							case "無形旧":
								tmp2 = D["KKIHON_T_1_26_1"].I == 0
									? Utility.RoundDown((((decimal)dr["C11"])) * (((decimal)dr["C14"])) * (int)dr["C15"] / 12, 0)
									: Utility.RoundUp((((decimal)dr["C11"])) * (((decimal)dr["C14"])) * (int)dr["C15"] / 12, 0);
								tmp = Math.Min(tmp2, ((decimal)dr["C10"]));
								break;
							case "繰延":
							case "リース":
								// A period of 0 would divide by zero, so the amount is set to 0
								// instead.
								tmp2 = shokyakuKikan * 12 == 0 ? 0
									: D["KKIHON_T_1_26_1"].I == 0
										? Utility.RoundDown((((decimal)dr["C11"])) * (int)dr["C15"] / (shokyakuKikan * 12), 0)
										: Utility.RoundUp((((decimal)dr["C11"])) * (int)dr["C15"] / (shokyakuKikan * 12), 0);
								tmp = Math.Min(tmp2, ((decimal)dr["C10"]));
								break;
							case "定額法":
							case "250%定率":
							case "200%定率":
								// Example: C11 of 1,200,000, C15 of 6 and C14 of 0.2 give
								// 1,200,000 * 6 * 0.2 / 12 = 120,000. The cap is C10 minus 1.
								tmp2 = D["KKIHON_T_1_26_1"].I == 0
									? Utility.RoundDown((((decimal)dr["C11"])) * (int)dr["C15"] * (((decimal)dr["C14"])) / 12, 0)
									: Utility.RoundUp((((decimal)dr["C11"])) * (int)dr["C15"] * (((decimal)dr["C14"])) / 12, 0);
								tmp = Math.Min(tmp2, Utility.NegativeToZero(((decimal)dr["C10"]) - 1));
								break;
						}
						dr["C18"] = tmp;
					}

					if(Utility.DataFieldInputCheck(dr, "C20"))
					{
						// C20 adds C19 to the C18 amount computed above.
						dr["C20"] = ((decimal)dr["C18"]) + ((decimal)dr["C19"]);
					}

					if(Utility.DataFieldInputCheck(dr, "C22"))
					{
						// C21 is applied as a percentage. For example, C20 of 300,000 and C21 of
						// 60 give 180,000.
						dr["C22"] = D["KKIHON_T_1_26_1"].I == 0
							? Utility.RoundDown(((decimal)dr["C20"]) * ((decimal)dr["C21"]) / 100, 0)
							: Utility.RoundUp(((decimal)dr["C20"]) * ((decimal)dr["C21"]) / 100, 0);
					}

					if(Utility.DataFieldInputCheck(dr, "C23"))
					{
						// C23 is C10 minus C20. Nothing here stops it from going below 0.
						dr["C23"] = ((decimal)dr["C10"]) - ((decimal)dr["C20"]);
					}

					decimal futekiKoujoGaku = 0; //不適格
					if(shotokuzeiHoushiki == "250%定率" || shotokuzeiHoushiki == "200%定率")
					{
						// Only the two rate methods get a nonzero C25, computed as C23 times the
						// C16 rate and then rounded. C25 is written on every pass, with no input
						// check.
						futekiKoujoGaku = ((decimal)dr["C23"]) * ((decimal)dr["C16"]);
						futekiKoujoGaku = D["KKIHON_T_1_26_1"].I == 0
							? Utility.RoundDown(futekiKoujoGaku, 0)
							: Utility.RoundUp(futekiKoujoGaku, 0);
					}
					dr["C25"] = futekiKoujoGaku;

					//変更区分
					string henkouKubun = "";
					// Unlisted methods, and "均等" rows of the older methods, get an empty C26.
					switch(shotokuzeiHoushiki)
					{
						case "定額法":
							henkouKubun = "定額法";
							break;
						case "250%定率":
						case "200%定率":
							henkouKubun = "定率法";
							break;
						case "旧定額":
							henkouKubun = dr["C27"].ToString() == "均等" ? "" : "旧定額";
							break;
						case "旧定率":
							henkouKubun = dr["C27"].ToString() == "均等" ? "" : "旧定率";
							break;
						case "無形新":
						case "無形旧":
							henkouKubun = "無形";
							break;
						case "一括":
						case "繰延":
							henkouKubun = "";
							break;
						case "リース":
							henkouKubun = "リース";
							break;
					}
					dr["C26"] = henkouKubun;
				}
				catch(Exception ex)
				{ throw new LambdaException("KOA213D1 Calc Error", ex); }
				// EndEdit is reached only when the row finished without an exception.
				dr.EndEdit();
			}
		}
	}
}
