/*
 * Fills the KOB100 cells of a shared DataManager. It splits an amount into parts 3, 4 and 5 plus a
 * residual part 6, then spreads a second amount across those parts. Each part's uncovered
 * remainder is charged at banded percentage rates, and the charges are summed. The remainders are
 * charged twice: first at fixed rates, then at rates picked by a KKIHON flag, with a KOF010 value
 * added to part 3. Each step reads cells written by earlier steps, so statement order is part of
 * the logic, and any failure surfaces as a LambdaException.
 */
using System;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 計算クラスです
    /// </summary>
    class CalculateKOB100 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// Returns the fixed form key "KOB100"; every cell this class assigns is named with that
        /// same prefix.
        /// </summary>
        public string FormName
        {
            get { return "KOB100"; }
        }

        /// <summary>
        /// Reads inputs from D by string key (.C as a decimal amount, .I as an integer code) and
        /// writes every result back into D, returning nothing.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)  //KOB100_計算実行
        {
            // One try block covers the whole calculation, so a failure partway leaves the cells
            // written before it already updated in D.
            try
            {                                                                           //'賃金計算_始まり
    
                                                                                        //'計算前処理
                                                                                        //KOB100_T_1_1_2 = KOA021_T_2_1_5

					D["KOB100_T_1_1_2"].C = D["KOA021_T_2_1_5"].C;                                         //[KOB100_T_1_1_2] = [KOA021_T_2_1_5]
						
					// Residual part 6 is what is left of T_1_1_2 after parts 3, 4 and 5; it relies
					// on T_1_1_2 having just been copied above. Nothing clamps it, so it goes
					// negative when the three parts exceed T_1_1_2.
					D["KOB100_T_1_1_6"].C = D["KOB100_T_1_1_2"].C                                          //[KOB100_T_1_1_6] = [KOB100_T_1_1_2] - [KOB100_T_1_1_3] - [KOB100_T_1_1_4] - [KOB100_T_1_1_5]
                                          - D["KOB100_T_1_1_3"].C - D["KOB100_T_1_1_4"].C - D["KOB100_T_1_1_5"].C;
                                                                                        //'社保対象額
                                                                                        //KOB100_T_1_2_2 = KOA021_T_2_2_5
                                                    
        
					D["KOB100_T_1_2_2"].C = D["KOA021_T_2_2_5"].C;                                         //[KOB100_T_1_2_2] = [KOA021_T_2_2_5]

					// This nested block spreads T_1_2_2 over the parts in the order 6, 5, 4, 3,
					// each taking at most its own size from what is still left. Example:
					// T_1_1_2=1000, parts 3/4/5 = 100/200/300, so part 6 = 400; with T_1_2_2=750
					// we get T_1_2_6=400, T_1_2_5=300, T_1_2_4=50, T_1_2_3=0.
					if (D["KOB100_T_1_2_2"].C >= D["KOB100_T_1_1_6"].C) {
						// Part 6 is covered in full; only the excess over it flows to parts 5, 4
						// and 3 below.
						D["KOB100_T_1_2_6"].C = D["KOB100_T_1_1_6"].C;                                     //[KOB100_T_1_2_6] = [KOB100_T_1_1_6]

					                                       //'厚積対象額
                    
						if (D["KOB100_T_1_2_2"].C - D["KOB100_T_1_1_6"].C >= D["KOB100_T_1_1_5"].C) {
							// Part 5 is also covered in full; the amount still left is T_1_2_2
							// minus parts 6 and 5.
							D["KOB100_T_1_2_5"].C = D["KOB100_T_1_1_5"].C;                                     //[KOB100_T_1_2_5] = [KOB100_T_1_1_5]

					                                       //'健保対象額
                    
							if (D["KOB100_T_1_2_2"].C - D["KOB100_T_1_1_6"].C - D["KOB100_T_1_1_5"].C >= D["KOB100_T_1_1_4"].C) {
								// Part 4 is covered in full; part 3 gets whatever remains, capped
								// at its own size.
								D["KOB100_T_1_2_4"].C = D["KOB100_T_1_1_4"].C;                                     //[KOB100_T_1_2_4] = [KOB100_T_1_1_4]

					                                                                    //'雇保対象額 
								if (D["KOB100_T_1_2_2"].C - D["KOB100_T_1_1_6"].C - D["KOB100_T_1_1_5"].C - D["KOB100_T_1_1_4"].C >= D["KOB100_T_1_1_3"].C) {
									// Every part is covered completely; any surplus of T_1_2_2
									// beyond T_1_1_2 is not assigned anywhere.
									D["KOB100_T_1_2_3"].C = D["KOB100_T_1_1_3"].C;                                     //[KOB100_T_1_2_3] = [KOB100_T_1_1_3]
								}
								else {
									// Part 3 gets only the leftover, which is smaller than its
									// size here.
									D["KOB100_T_1_2_3"].C = D["KOB100_T_1_2_2"].C - D["KOB100_T_1_1_6"].C - D["KOB100_T_1_1_5"].C - D["KOB100_T_1_1_4"].C;   //[KOB100_T_1_2_3] = [KOB100_T_1_2_2] - [KOB100_T_1_1_6] - [KOB100_T_1_1_5] - [KOB100_T_1_1_4]
								}
							}
							else {
								// Part 4 gets the leftover after parts 6 and 5, and part 3 gets
								// nothing; in the example above this is 750-400-300 = 50.
								D["KOB100_T_1_2_4"].C = D["KOB100_T_1_2_2"].C - D["KOB100_T_1_1_6"].C - D["KOB100_T_1_1_5"].C;   //[KOB100_T_1_2_4] = [KOB100_T_1_2_2] - [KOB100_T_1_1_6] - [KOB100_T_1_1_5]
								D["KOB100_T_1_2_3"].C = 0;                                                         //[KOB100_T_1_2_3] = 0
							}
						}
						else {
							// Part 5 gets the whole leftover after part 6, so parts 4 and 3 are
							// zeroed.
							D["KOB100_T_1_2_5"].C = D["KOB100_T_1_2_2"].C - D["KOB100_T_1_1_6"].C;             //[KOB100_T_1_2_5] = [KOB100_T_1_2_2] - [KOB100_T_1_1_6]
							D["KOB100_T_1_2_3"].C = 0;                                                         //[KOB100_T_1_2_3] = 0
							D["KOB100_T_1_2_4"].C = 0;                                                         //[KOB100_T_1_2_4] = 0
						}
					}
					else {
						// T_1_2_2 does not even reach part 6, so all of it goes to part 6 and
						// parts 3, 4 and 5 get zero.
						D["KOB100_T_1_2_6"].C = D["KOB100_T_1_2_2"].C;                                     //[KOB100_T_1_2_6] = [KOB100_T_1_2_2]
						D["KOB100_T_1_2_3"].C = 0;                                                         //[KOB100_T_1_2_3] = 0
						D["KOB100_T_1_2_4"].C = 0;                                                         //[KOB100_T_1_2_4] = 0
						D["KOB100_T_1_2_5"].C = 0;                                                         //[KOB100_T_1_2_5] = 0
					}

                                                                                        //'所得税対象額

					switch (D["X_KKIHON_T_1_22_1"].I) {    //'所得税表
						// The integer code in X_KKIHON_T_1_22_1 picks which source supplies the
						// base T_1_3_1; code 1 copies a single KOA025 cell.
						case 1:
							D["KOB100_T_1_3_1"].C = D["KOA025_T_6_1_1"].C;                //[KOB100_T_1_3_1] = [KOA025_T_6_1_1]
							break;
						
						case 2:
							// Code 2 sums six KOA026 cells; the index jump from 8 to 19 is taken
							// as written.
							D["KOB100_T_1_3_1"].C = D["KOA026_T_8_1_4"].C + D["KOA026_T_8_1_5"].C + D["KOA026_T_8_1_6"].C + D["KOA026_T_8_1_7"].C + D["KOA026_T_8_1_8"].C + D["KOA026_T_8_1_19"].C;
                                                                                        //[KOB100_T_1_3_1] = [KOA026_T_8_1_4] + [KOA026_T_8_1_5] + [KOA026_T_8_1_6] + [KOA026_T_8_1_7] + [KOA026_T_8_1_8] + [KOA026_T_8_1_19]
							break;
						
						case 3:
						case 4:
							// Codes 3 and 4 share one formula summing nine KOA028 cells, skipping
							// index 9.
							D["KOB100_T_1_3_1"].C = D["KOA028_T_5_1_1"].C + D["KOA028_T_5_1_2"].C + D["KOA028_T_5_1_3"].C + D["KOA028_T_5_1_4"].C + D["KOA028_T_5_1_5"].C + D["KOA028_T_5_1_6"].C + D["KOA028_T_5_1_7"].C + D["KOA028_T_5_1_8"].C + D["KOA028_T_5_1_10"].C;
								                        //[KOB100_T_1_3_1] = [KOA028_T_5_1_1] + [KOA028_T_5_1_2] + [KOA028_T_5_1_3] + [KOA028_T_5_1_4] + [KOA028_T_5_1_5] + [KOA028_T_5_1_6] + [KOA028_T_5_1_7] + [KOA028_T_5_1_8] + [KOA028_T_5_1_10]
							break;

						default:
							// Any other code, including zero, leaves the base at 0, which keeps
							// every band split below at its lower tier.
							D["KOB100_T_1_3_1"].C = 0;                                    //[KOB100_T_1_3_1] = 0
							break;
					}

					// The part of T_1_1_2 that T_1_2_2 did not cover in total; it can be negative
					// when T_1_2_2 is larger.
					D["KOB100_T_1_3_2"].C = D["KOB100_T_1_1_2"].C - D["KOB100_T_1_2_2"].C;        //[KOB100_T_1_3_2] = [KOB100_T_1_1_2] - [KOB100_T_1_2_2]
					// Uncovered remainder of part 3 (its size minus its allocation); it is forced
					// to 0 whenever the residual part 6 is negative. In the example: 100-0 = 100.
					D["KOB100_T_1_3_3"].C = D["KOB100_T_1_1_6"].C >= 0 ? D["KOB100_T_1_1_3"].C - D["KOB100_T_1_2_3"].C : 0;   //[KOB100_T_1_3_3] = [KOB100_T_1_1_3] - [KOB100_T_1_2_3]
					// Uncovered remainder of part 4, with the same negative-residual guard; in the
					// example 200-50 = 150.
					D["KOB100_T_1_3_4"].C = D["KOB100_T_1_1_6"].C >= 0 ? D["KOB100_T_1_1_4"].C - D["KOB100_T_1_2_4"].C : 0;   //[KOB100_T_1_3_4] = [KOB100_T_1_1_4] - [KOB100_T_1_2_4]
					// Uncovered remainder of part 5; in the example 300-300 = 0.
					D["KOB100_T_1_3_5"].C = D["KOB100_T_1_1_6"].C >= 0 ? D["KOB100_T_1_1_5"].C - D["KOB100_T_1_2_5"].C : 0;   //[KOB100_T_1_3_5] = [KOB100_T_1_1_5] - [KOB100_T_1_2_5]
                                                                                        //'源泉徴収税のその他修正値
                    
					D["KOB100_T_2_1_1"].C = D["KOB100_T_1_3_3"].C > 0 ? Utility.NegativeToZero(D["KOB100_T_1_3_1"].C - D["KOB100_T_1_3_4"].C - D["KOB100_T_1_3_5"].C - 10000000) : 0;   //[KOB100_T_2_1_1] = IIf([KOB100_T_1_3_3] > 0, [KOB100_T_1_3_1] - [KOB100_T_1_3_4] - [KOB100_T_1_3_5] - 10000000, 0)
					// Lower band of part 3: its remainder less the excess, floored at 0.
					// Continuing the example, 100-50 = 50.
					D["KOB100_T_2_1_2"].C = D["KOB100_T_1_3_3"].C > 0 ? Utility.NegativeToZero(D["KOB100_T_1_3_3"].C - D["KOB100_T_2_1_1"].C) : 0;            //[KOB100_T_2_1_2] = IIf([KOB100_T_1_3_3] > 0, [KOB100_T_1_3_3] - [KOB100_T_2_1_1], 0)
					// The lower band is charged at 10%, 5.0 in the example. It has no guard
					// because the band is already 0 when part 3 has no remainder.
					D["KOB100_T_2_1_3"].C = Utility.RoundUp(D["KOB100_T_2_1_2"].C * 0.1M, 0);             //[KOB100_T_2_1_3] = Mahoujin_Common_丸め(([KOB100_T_2_1_2] * 0.1), 0)
					// The rest of part 3 above the lower band is charged at half that rate, 5%:
					// (100-50)*0.05 = 2.5 before rounding.
					D["KOB100_T_2_1_4"].C = D["KOB100_T_1_3_3"].C > 0 ? Utility.RoundUp((D["KOB100_T_1_3_3"].C - D["KOB100_T_2_1_2"].C) * 0.05M, 0) : 0;    //[KOB100_T_2_1_4] = IIf([KOB100_T_1_3_3] > 0, Mahoujin_Common_丸め((([KOB100_T_1_3_3] - [KOB100_T_2_1_2]) * 0.05), 0), 0)

					// Part 4 sits on top of part 5 only, so just part 5 is taken off the base
					// before the threshold.
					D["KOB100_T_2_2_1"].C = D["KOB100_T_1_3_4"].C > 0 ? Utility.NegativeToZero(D["KOB100_T_1_3_1"].C - D["KOB100_T_1_3_5"].C - 10000000) : 0;  //[KOB100_T_2_2_1] = IIf([KOB100_T_1_3_4] > 0, [KOB100_T_1_3_1] - [KOB100_T_1_3_5] - 10000000, 0)
					// Lower band of part 4, split the same way as part 3.
					D["KOB100_T_2_2_2"].C = D["KOB100_T_1_3_4"].C > 0 ? Utility.NegativeToZero(D["KOB100_T_1_3_4"].C - D["KOB100_T_2_2_1"].C) : 0;           //[KOB100_T_2_2_2] = IIf([KOB100_T_1_3_4] > 0, [KOB100_T_1_3_4] - [KOB100_T_2_2_1], 0)
					// Part 4's rates are half of part 3's: 5% below the threshold and 2.5% above.
					D["KOB100_T_2_2_3"].C = Utility.RoundUp(D["KOB100_T_2_2_2"].C * 0.05M, 0);            //[KOB100_T_2_2_3] = Mahoujin_Common_丸め(([KOB100_T_2_2_2] * 0.05), 0)
					D["KOB100_T_2_2_4"].C = D["KOB100_T_1_3_4"].C > 0 ? Utility.RoundUp((D["KOB100_T_1_3_4"].C - D["KOB100_T_2_2_2"].C) * 0.025M, 0) : 0;  //[KOB100_T_2_2_4] = IIf([KOB100_T_1_3_4] > 0, Mahoujin_Common_丸め((([KOB100_T_1_3_4] - [KOB100_T_2_2_2]) * 0.025), 0), 0)

					// Part 5 is the bottom layer, so the threshold applies to the base directly.
					D["KOB100_T_2_3_1"].C = D["KOB100_T_1_3_5"].C > 0 ? Utility.NegativeToZero(D["KOB100_T_1_3_1"].C - 10000000) : 0;                 //[KOB100_T_2_3_1] = IIf([KOB100_T_1_3_5] > 0, [KOB100_T_1_3_1] - 10000000, 0)
					// Lower band of part 5, floored at 0.
					D["KOB100_T_2_3_2"].C = D["KOB100_T_1_3_5"].C > 0 ? Utility.NegativeToZero(D["KOB100_T_1_3_5"].C - D["KOB100_T_2_3_1"].C) : 0;          //[KOB100_T_2_3_2] = IIf([KOB100_T_1_3_5] > 0, [KOB100_T_1_3_5] - [KOB100_T_2_3_1], 0)
					// Part 5 halves again, to 2.5% below the threshold and 1.25% above.
					D["KOB100_T_2_3_3"].C = Utility.RoundUp(D["KOB100_T_2_3_2"].C * 0.025M, 0);           //[KOB100_T_2_3_3] = Mahoujin_Common_丸め(([KOB100_T_2_3_2] * 0.025), 0)
					D["KOB100_T_2_3_4"].C = D["KOB100_T_1_3_5"].C > 0 ? Utility.RoundUp((D["KOB100_T_1_3_5"].C - D["KOB100_T_2_3_2"].C) * 0.0125M, 0) : 0;  //[KOB100_T_2_3_4] = IIf([KOB100_T_1_3_5] > 0, Mahoujin_Common_丸め((([KOB100_T_1_3_5] - [KOB100_T_2_3_2]) * 0.0125), 0), 0)
					
					// Total of the six rounded charges for parts 3, 4 and 5.
					D["KOB100_T_2_4_1"].C = D["KOB100_T_2_1_3"].C + D["KOB100_T_2_1_4"].C                //[KOB100_T_2_4_1] = [KOB100_T_2_1_3] + [KOB100_T_2_1_4] + [KOB100_T_2_2_3] + [KOB100_T_2_2_4] + [KOB100_T_2_3_3] + [KOB100_T_2_3_4]
						             + D["KOB100_T_2_2_3"].C + D["KOB100_T_2_2_4"].C + D["KOB100_T_2_3_3"].C + D["KOB100_T_2_3_4"].C;


					// The second charge run adds KOF010_T_3_1_3 to part 3's remainder, again only
					// while the residual part 6 is non-negative.
					D["KOB100_T_11_3_3"].C = D["KOB100_T_1_1_6"].C >= 0 ? D["KOB100_T_1_3_3"].C + D["KOF010_T_3_1_3"].C : 0; //[KOB100_T_11_3_3] = IIf([KOB100_T_1_1_6] >= 0, [KOB100_T_1_3_3] + [KOF010_T_3_1_3], 0)
					// Parts 4 and 5 carry over unchanged into the second run.
					D["KOB100_T_11_3_4"].C = D["KOB100_T_1_3_4"].C;    //[KOB100_T_11_3_4] = [KOB100_T_1_3_4]
					D["KOB100_T_11_3_5"].C = D["KOB100_T_1_3_5"].C;    //[KOB100_T_11_3_5] = [KOB100_T_1_3_5]

					// Eight percentage rates come from the KKIHON_T_4_0_0 flag: 0 selects one set,
					// any other value the other. Odd-numbered rates feed the first charge set and
					// even-numbered rates the second. Each odd/even pair adds to the same total
					// either way (1.6+1.2 = 2.24+0.56 = 2.8), so the flag only moves weight
					// between the two sets.
					D["KOB100_T_12_0_1"].C = D["KKIHON_T_4_0_0"].I == 0 ? 1.6M : 2.24M;     //[KOB100_T_12_0_1] = IIf([KKIHON_T_4_0_0] = 0, 1.6, 2.24)
					D["KOB100_T_12_0_2"].C = D["KKIHON_T_4_0_0"].I == 0 ? 1.2M : 0.56M;     //[KOB100_T_12_0_2] = IIf([KKIHON_T_4_0_0] = 0, 1.2, 0.56)
					D["KOB100_T_12_0_3"].C = D["KKIHON_T_4_0_0"].I == 0 ? 0.8M : 1.12M;     //[KOB100_T_12_0_3] = IIf([KKIHON_T_4_0_0] = 0, 0.8, 1.12)
					D["KOB100_T_12_0_4"].C = D["KKIHON_T_4_0_0"].I == 0 ? 0.6M : 0.28M;     //[KOB100_T_12_0_4] = IIf([KKIHON_T_4_0_0] = 0, 0.6, 0.28)
					D["KOB100_T_12_0_5"].C = D["KKIHON_T_4_0_0"].I == 0 ? 0.4M : 0.56M;     //[KOB100_T_12_0_5] = IIf([KKIHON_T_4_0_0] = 0, 0.4, 0.56)
					D["KOB100_T_12_0_6"].C = D["KKIHON_T_4_0_0"].I == 0 ? 0.3M : 0.14M;     //[KOB100_T_12_0_6] = IIf([KKIHON_T_4_0_0] = 0, 0.3, 0.14)

					// Pair 7/8 sums to 0.35 under both branches (0.2+0.15 and 0.28+0.07).
					D["KOB100_T_12_0_7"].C = D["KKIHON_T_4_0_0"].I == 0 ? 0.2M : 0.28M;     //[KOB100_T_12_0_7] = IIf([KKIHON_T_4_0_0] = 0, 0.2, 0.28)
					D["KOB100_T_12_0_8"].C = D["KKIHON_T_4_0_0"].I == 0 ? 0.15M : 0.07M;    //[KOB100_T_12_0_8] = IIf([KKIHON_T_4_0_0] = 0, 0.15, 0.07)

					// Same layering as the first run, but on T_11_3_1, which is only read here and
					// must already hold a value in D.
					D["KOB100_T_12_1_1"].C = D["KOB100_T_11_3_3"].C > 0 ? Utility.NegativeToZero(D["KOB100_T_11_3_1"].C - D["KOB100_T_11_3_4"].C - D["KOB100_T_11_3_5"].C - 10000000) : 0;    //[KOB100_T_12_1_1] = IIf([KOB100_T_11_3_3] > 0, [KOB100_T_11_3_1] - [KOB100_T_11_3_4] - [KOB100_T_11_3_5] - 10000000, 0)
					// Lower band of adjusted part 3 in the second run, floored at 0.
					D["KOB100_T_12_1_2"].C = D["KOB100_T_11_3_3"].C > 0 ? Utility.NegativeToZero(D["KOB100_T_11_3_3"].C - D["KOB100_T_12_1_1"].C) : 0;             //[KOB100_T_12_1_2] = IIf([KOB100_T_11_3_3] > 0, [KOB100_T_11_3_3] - [KOB100_T_12_1_1], 0)
					// The rates hold percentages, so the product is divided by 100. Example: a
					// band of 50 at rate 1.6 gives 0.8 before rounding.
					D["KOB100_T_12_1_3"].C = Utility.RoundUp(D["KOB100_T_12_1_2"].C * D["KOB100_T_12_0_1"].C / 100, 0);               //[KOB100_T_12_1_3] = Mahoujin_Common_丸め(([KOB100_T_12_1_2] * [KOB100_T_12_0_1]) / 100, 0)
					// The upper band of part 3 uses rate 3, the same rate that part 4's lower band
					// uses, so adjacent parts share one rate step.
					D["KOB100_T_12_1_4"].C = D["KOB100_T_11_3_3"].C > 0 ? Utility.RoundUp((D["KOB100_T_11_3_3"].C - D["KOB100_T_12_1_2"].C) * D["KOB100_T_12_0_3"].C / 100, 0) : 0;    //[KOB100_T_12_1_4] = IIf([KOB100_T_11_3_3] > 0, Mahoujin_Common_丸め((([KOB100_T_11_3_3] - [KOB100_T_12_1_2]) * [KOB100_T_12_0_3]) / 100, 0), 0)
					// Part 4's excess in the second run takes only part 5 off the base.
					D["KOB100_T_12_2_1"].C = D["KOB100_T_11_3_4"].C > 0 ? Utility.NegativeToZero(D["KOB100_T_11_3_1"].C - D["KOB100_T_11_3_5"].C - 10000000) : 0;   //[KOB100_T_12_2_1] = IIf([KOB100_T_11_3_4] > 0, [KOB100_T_11_3_1] - [KOB100_T_11_3_5] - 10000000, 0)
					// Lower band of part 4, second run.
					D["KOB100_T_12_2_2"].C = D["KOB100_T_11_3_4"].C > 0 ? Utility.NegativeToZero(D["KOB100_T_11_3_4"].C - D["KOB100_T_12_2_1"].C) : 0;            //[KOB100_T_12_2_2] = IIf([KOB100_T_11_3_4] > 0, [KOB100_T_11_3_4] - [KOB100_T_12_2_1], 0)
					// Part 4's lower band is charged at rate 3.
					D["KOB100_T_12_2_3"].C = Utility.RoundUp(D["KOB100_T_12_2_2"].C * D["KOB100_T_12_0_3"].C / 100, 0);               //[KOB100_T_12_2_3] = Mahoujin_Common_丸め(([KOB100_T_12_2_2] * [KOB100_T_12_0_3]) / 100, 0)
					// Part 4's upper band is charged at rate 5.
					D["KOB100_T_12_2_4"].C = D["KOB100_T_11_3_4"].C > 0 ? Utility.RoundUp((D["KOB100_T_11_3_4"].C - D["KOB100_T_12_2_2"].C) * D["KOB100_T_12_0_5"].C / 100, 0) : 0;    //[KOB100_T_12_2_4] = IIf([KOB100_T_11_3_4] > 0, Mahoujin_Common_丸め((([KOB100_T_11_3_4] - [KOB100_T_12_2_2]) * [KOB100_T_12_0_5]) / 100, 0), 0)
					// Part 5 is again the bottom layer; only the threshold is taken off the base.
					D["KOB100_T_12_3_1"].C = D["KOB100_T_11_3_5"].C > 0 ? Utility.NegativeToZero(D["KOB100_T_11_3_1"].C - 10000000) : 0;                   //[KOB100_T_12_3_1] = IIf([KOB100_T_11_3_5] > 0, [KOB100_T_11_3_1] - 10000000, 0)
					// Lower band of part 5, second run.
					D["KOB100_T_12_3_2"].C = D["KOB100_T_11_3_5"].C > 0 ? Utility.NegativeToZero(D["KOB100_T_11_3_5"].C - D["KOB100_T_12_3_1"].C) : 0;             //[KOB100_T_12_3_2] = IIf([KOB100_T_11_3_5] > 0, [KOB100_T_11_3_5] - [KOB100_T_12_3_1], 0)
					// Part 5's lower band is charged at rate 5.
					D["KOB100_T_12_3_3"].C = Utility.RoundUp(D["KOB100_T_12_3_2"].C * D["KOB100_T_12_0_5"].C / 100, 0);               //[KOB100_T_12_3_3] = Mahoujin_Common_丸め(([KOB100_T_12_3_2] * [KOB100_T_12_0_5]) / 100, 0)
					// Part 5's upper band is charged at rate 7, the last of the odd rates.
					D["KOB100_T_12_3_4"].C = D["KOB100_T_11_3_5"].C > 0 ? Utility.RoundUp((D["KOB100_T_11_3_5"].C - D["KOB100_T_12_3_2"].C) * D["KOB100_T_12_0_7"].C / 100, 0) : 0;    //[KOB100_T_12_3_4] = IIf([KOB100_T_11_3_5] > 0, Mahoujin_Common_丸め((([KOB100_T_11_3_5] - [KOB100_T_12_3_2]) * [KOB100_T_12_0_7]) / 100, 0), 0)
					// Total of the first rate set in the second run.
					D["KOB100_T_12_4_1"].C = D["KOB100_T_12_1_3"].C + D["KOB100_T_12_1_4"].C             //[KOB100_T_12_4_1] = [KOB100_T_12_1_3] + [KOB100_T_12_1_4] + [KOB100_T_12_2_3] + [KOB100_T_12_2_4] + [KOB100_T_12_3_3] + [KOB100_T_12_3_4]
					                         + D["KOB100_T_12_2_3"].C + D["KOB100_T_12_2_4"].C + D["KOB100_T_12_3_3"].C + D["KOB100_T_12_3_4"].C;


					// The second rate set reuses the band amounts computed above, so these lines
					// must stay after them; part 3's lower band uses rate 2.
					D["KOB100_T_12_1_13"].C = Utility.RoundUp(D["KOB100_T_12_1_2"].C * D["KOB100_T_12_0_2"].C / 100, 0);           //[KOB100_T_12_1_13] = Mahoujin_Common_丸め(([KOB100_T_12_1_2] * [KOB100_T_12_0_2]) / 100, 0)
					// Part 3's upper band uses rate 4.
					D["KOB100_T_12_1_14"].C = D["KOB100_T_11_3_3"].C > 0 ? Utility.RoundUp((D["KOB100_T_11_3_3"].C - D["KOB100_T_12_1_2"].C) * D["KOB100_T_12_0_4"].C / 100, 0) : 0;    //[KOB100_T_12_1_14] = IIf([KOB100_T_11_3_3] > 0, Mahoujin_Common_丸め((([KOB100_T_11_3_3] - [KOB100_T_12_1_2]) * [KOB100_T_12_0_4]) / 100, 0), 0)
					// Part 4's lower band uses rate 4 and its upper band rate 6, mirroring the
					// odd-rate ladder one step lower.
					D["KOB100_T_12_2_13"].C = Utility.RoundUp(D["KOB100_T_12_2_2"].C * D["KOB100_T_12_0_4"].C / 100, 0);           //[KOB100_T_12_2_13] = Mahoujin_Common_丸め(([KOB100_T_12_2_2] * [KOB100_T_12_0_4]) / 100, 0)
					// Part 4's upper band at rate 6.
					D["KOB100_T_12_2_14"].C = D["KOB100_T_11_3_4"].C > 0 ? Utility.RoundUp((D["KOB100_T_11_3_4"].C - D["KOB100_T_12_2_2"].C) * D["KOB100_T_12_0_6"].C / 100, 0) : 0;    //[KOB100_T_12_2_14] = IIf([KOB100_T_11_3_4] > 0, Mahoujin_Common_丸め((([KOB100_T_11_3_4] - [KOB100_T_12_2_2]) * [KOB100_T_12_0_6]) / 100, 0), 0)
					// Part 5's lower band at rate 6.
					D["KOB100_T_12_3_13"].C = Utility.RoundUp(D["KOB100_T_12_3_2"].C * D["KOB100_T_12_0_6"].C / 100, 0);           //[KOB100_T_12_3_13] = Mahoujin_Common_丸め(([KOB100_T_12_3_2] * [KOB100_T_12_0_6]) / 100, 0)
					// Part 5's upper band at rate 8.
					D["KOB100_T_12_3_14"].C = D["KOB100_T_11_3_5"].C > 0 ? Utility.RoundUp((D["KOB100_T_11_3_5"].C - D["KOB100_T_12_3_2"].C) * D["KOB100_T_12_0_8"].C / 100, 0) : 0;    //[KOB100_T_12_3_14] = IIf([KOB100_T_11_3_5] > 0, Mahoujin_Common_丸め((([KOB100_T_11_3_5] - [KOB100_T_12_3_2]) * [KOB100_T_12_0_8]) / 100, 0), 0)
					// Total of the even-rate set; by the pair sums above, this total plus the
					// odd-rate total behaves the same under either flag value apart from rounding.
					D["KOB100_T_12_4_11"].C = D["KOB100_T_12_1_13"].C + D["KOB100_T_12_1_14"].C           //[KOB100_T_12_4_11] = [KOB100_T_12_1_13] + [KOB100_T_12_1_14] + [KOB100_T_12_2_13] + [KOB100_T_12_2_14] + [KOB100_T_12_3_13] + [KOB100_T_12_3_14]
					                          + D["KOB100_T_12_2_13"].C + D["KOB100_T_12_2_14"].C + D["KOB100_T_12_3_13"].C + D["KOB100_T_12_3_14"].C;

				}	                                                                //'賃金計算_終わり                                              
            
            
            catch (System.Exception exception)
            {
                // Any exception from any step is rethrown as a LambdaException with a fixed
                // message, keeping the original as its inner exception.
                throw new LambdaException("KOB100 Calc Error", exception);
            }
		}

		#endregion



	}
}
