using System;
using JalvaTia.Lambda;
using JalvaTia.Shotoku35;
using Xunit;

namespace ShotokuDemo.Tests
{
	/// <summary>
	/// The income-tax rules of the calculation classes, run as CalculateMain runs them: Calculate(D, e) on a DataManager.
	/// </summary>
	public class ShotokuCalcTests
	{
		[Fact]
		public void IncomeTaxTableIsContinuousAcrossEachBracketBoundary()
		{
			// 5% up to 1,949,999, then 10% - 97,500: both give 97,500 at the boundary.
			Assert.Equal(97450m, CalcCommon.CalcZeigakuHyo(1949000m));
			Assert.Equal(97500m, CalcCommon.CalcZeigakuHyo(1950000m));
			Assert.Equal(5, CalcCommon.CalcZeigakuHyoSZeirutsu(1949000m));
			Assert.Equal(10, CalcCommon.CalcZeigakuHyoSZeirutsu(1950000m));
			// 20% - 427,500 from 3,300,000; 45% - 4,796,000 from 40,000,000; nothing under 1,000 yen.
			Assert.Equal(232500m, CalcCommon.CalcZeigakuHyo(3300000m));
			Assert.Equal(572500m, CalcCommon.CalcZeigakuHyo(5000000m));
			Assert.Equal(20, CalcCommon.CalcZeigakuHyoSZeirutsu(3300000m));
			Assert.Equal(13204000m, CalcCommon.CalcZeigakuHyo(40000000m));
			Assert.Equal(0m, CalcCommon.CalcZeigakuHyo(999m));
			// Forestry income: the same rates on bands five times as wide.
			Assert.Equal(487500m, CalcCommon.CalcSanrinZeigakuHyo(9750000m));
		}

		[Fact]
		public void SalaryDeductionStopsAtItsLimitAndQuartersAreRoundedToTheThousand()
		{
			// From 8,500,000 the salary deduction is capped at 1,950,000.
			Assert.Equal(6550000m, CalcCommon.CalcKyuyoShotokuHyo(8500000m));
			Assert.Equal(8050000m, CalcCommon.CalcKyuyoShotokuHyo(10000000m));
			// 2,003,999 / 4 = 500,999.75 -> 500,000; 500,000 * 2.8 - 80,000.
			Assert.Equal(1320000m, CalcCommon.CalcKyuyoShotokuHyo(2003999m));
			Assert.Equal(1322800m, CalcCommon.CalcKyuyoShotokuHyo(2004000m));
		}

		[Fact]
		public void ElderlyDependantKeepsTheElderlyDeduction()
		{
			// A parent born 昭和20 (on or before the 昭和29 cut-off) living together is 老親等: 580,000, not 一般 380,000.
			DataManager d = new DataManager();
			d["KKIHON_T_2_1_3"].S = "見本　花子";
			d["KKIHON_T_2_3_3"].S = "昭和";
			d["KKIHON_T_2_4_3"].S = "20";
			d["KKIHON_T_2_5_3"].S = "4";
			d["KKIHON_T_2_6_3"].S = "1";
			d["KKIHON_T_2_7_3"].S = "同居";
			new CalculateKKIHON().Calculate(d, EventArgs.Empty);
			Assert.Equal("老親等", d["KKIHON_T_2_8_3"].S);
			Assert.Equal(580000m, d["KKIHON_T_2_10_3"].C);
		}

		[Fact]
		public void DeductionTotalTypedFromTheWithholdingSlipIsKept()
		{
			// With the direct-entry flag the total of deductions is typed in (源泉徴収票の合計金額) and must survive the calculation.
			DataManager d = new DataManager();
			// The deduction detail tables come from the program's schema, as FormMain loads it.
			d.T.ReadXmlSchema(typeof(CalculateKOA024).Assembly.GetManifestResourceStream("JalvaTia.Shotoku35.Shotoku2023.xsd"));
			d["KOA012_T_1_1_14"].I = 1;
			d["KOA012_T_1_1_13"].C = 1500000m;
			new CalculateKOA024().Calculate(d, EventArgs.Empty);
			Assert.Equal(1500000m, d["KOA012_T_1_1_13"].C);
			Assert.Equal(1500000m, d["KOA024_T_10_1_16"].C);
		}

		[Fact]
		public void PayableTaxAbove500IsReducedByTheShareOver500()
		{
			// CalculateKOC130 is internal: it is reached as CalculateMain reaches it, as an ICalculate.
			ICalculate koc130 = (ICalculate)Activator.CreateInstance(
				typeof(CalculateKOA221).Assembly.GetType("JalvaTia.Shotoku35.CalculateKOC130", true), true);
			DataManager d = new DataManager();
			d["KOC070_T_1_1_6"].C = 300000m;
			d["KOC070_T_1_3_4"].C = 1000m;
			d["KOC130_T_1_2_2"].C = 200000m;
			d["KOC130_T_1_2_4"].C = 500000m;
			koc130.Calculate(d, EventArgs.Empty);
			// 200,000 / 200,000 * (1,000 - 500) / 1,000 = 0.5 of 200,000 comes off: 100,000 is payable.
			Assert.Equal(200000m, d["KOC130_T_1_1_1"].C);
			Assert.Equal(100000m, d["KOC130_T_1_2_8"].C);
		}

		[Fact]
		public void PayerTypedUnderOtherIsKeptAndJoinedToTheName()
		{
			// Payer type その他 opens field 13 for the user's own suffix; a recalculation must not erase it.
			DataManager d = new DataManager();
			d["KOC113_T_1_1_1"].S = "見本";
			d["KOC113_T_1_12_1"].S = "その他";
			d["KOC113_T_1_13_1"].S = "信用金庫";
			new CalculateKOC113().Calculate(d, EventArgs.Empty);
			Assert.Equal("信用金庫", d["KOC113_T_1_13_1"].S);
			Assert.Equal("見本信用金庫", d["KOC113_T_1_17_1"].S);
		}

		private static DataManager RealEstate(decimal rent_, decimal expenses_, string flag_)
		{
			DataManager d = new DataManager();
			d["KOA222_T_1_1_2"].C = rent_;
			d["KOA221_T_2_2_5"].C = expenses_;
			d[flag_].I = 1;
			new CalculateKOA221().Calculate(d, EventArgs.Empty);
			return d;
		}

		[Fact]
		public void BlueReturnDeductionIsCappedAtTheChosenLimitAndNeverExceedsTheIncome()
		{
			// Income 700,000: 650,000 with the 65万 flag, 550,000 with the 55万 flag, the rest stays income.
			DataManager d = RealEstate(1000000m, 300000m, "KOA221_T_2_3_12");
			Assert.Equal(700000m, d["KOA221_T_2_4_9"].C);
			Assert.Equal(650000m, d["KOA221_T_2_4_11"].C);
			Assert.Equal(50000m, d["KOA221_T_2_4_12"].C);
			Assert.Equal(550000m, RealEstate(1000000m, 300000m, "KOA221_T_2_3_13")["KOA221_T_2_4_11"].C);
			// Income 200,000 under the limit: the deduction is the income; a loss gives none.
			Assert.Equal(200000m, RealEstate(500000m, 300000m, "KOA221_T_2_3_12")["KOA221_T_2_4_11"].C);
			Assert.Equal(0m, RealEstate(100000m, 300000m, "KOA221_T_2_3_12")["KOA221_T_2_4_11"].C);
		}

		[Fact]
		public void PrepaymentBaseIsRoundedDownToTheHundredAndSplitInThirdsFrom150000()
		{
			// CalculateKOF020 is internal: it is reached as CalculateMain reaches it, as an ICalculate.
			ICalculate kof020 = (ICalculate)Activator.CreateInstance(
				typeof(CalculateKOA221).Assembly.GetType("JalvaTia.Shotoku35.CalculateKOF020", true), true);
			DataManager d = new DataManager();
			d["KKIHON_T_1_24_1"].I = 1;
			d["KOF010_T_1_1_10"].C = 1234567m;
			kof020.Calculate(d, EventArgs.Empty);
			// 1,234,567 * 1.021 = 1,260,492.9 -> 1,260,400; a third = 420,133.3 -> 420,100.
			Assert.Equal(1260400m, d["KOF020_T_1_1_1"].C);
			Assert.Equal(420100m, d["KOF020_T_1_1_2"].C);
			Assert.Equal(420100m, d["KOF020_T_1_1_3"].C);

			// 100,000 * 1.021 = 102,100 is under 150,000: no prepayment.
			d["KOF010_T_1_1_10"].C = 100000m;
			kof020.Calculate(d, EventArgs.Empty);
			Assert.Equal(102100m, d["KOF020_T_1_1_1"].C);
			Assert.Equal(0m, d["KOF020_T_1_1_2"].C);
			Assert.Equal(0m, d["KOF020_T_1_1_3"].C);
		}

		[Fact]
		public void BadDebtReserveTypedBelowTheLimitIsKeptAndAdded()
		{
			// 5.5% of 1,000,000 is the limit 55,000; a typed 30,000 (本年分繰入額) stays and is what is added.
			DataManager d = new DataManager();
			d["KOA212_T_2_1_1"].C = 10000m;
			d["KOA212_T_2_1_2"].C = 1000000m;
			d["KOA212_T_2_1_4"].A = FieldAttribute.上書入力;
			d["KOA212_T_2_1_4"].C = 30000m;
			new CalculateKOA212().Calculate(d, EventArgs.Empty);
			Assert.Equal(55000m, d["KOA212_T_2_1_3"].C);
			Assert.Equal(30000m, d["KOA212_T_2_1_4"].C);
			Assert.Equal(40000m, d["KOA212_T_2_1_5"].C);
		}

		[Fact]
		public void SpecifiedAcquisitionFlagsOpenOnlyFromApril2014()
		{
			// Residence from 令和1年5月1日: the flags for the 8%/10% purchase are typed in and kept.
			DataManager d = new DataManager();
			d["KOB131_T_2_0_7"].S = "令";
			d["KOB131_T_2_0_1"].S = "1";
			d["KOB131_T_2_0_2"].S = "5";
			d["KOB131_T_2_0_3"].S = "1";
			d["KOB131_T_7_4_6"].I = 1;
			new CalculateKOB131().Calculate(d, EventArgs.Empty);
			Assert.Equal(FieldAttribute.入力, d["KOB131_T_7_4_6"].A);
			Assert.Equal(1, d["KOB131_T_7_4_6"].I);
			// No residence date: the flags are closed and cleared.
			d["KOB131_T_2_0_1"].S = "";
			new CalculateKOB131().Calculate(d, EventArgs.Empty);
			Assert.NotEqual(FieldAttribute.入力, d["KOB131_T_7_4_6"].A);
			Assert.Equal(0, d["KOB131_T_7_4_6"].I);
		}

		[Fact]
		public void CarriedLossIsTakenFromTheAggregateIncomeBeforeTheForestIncome()
		{
			// The second carried loss of 100 meets 総所得 100 and column 9 income 100: like every other loss, it takes column 1 first.
			DataManager d = new DataManager();
			d["X_KKIHON_T_1_22_1"].I = 2;
			d["KODE01_T_1_6_8"].C = 100m;
			d["KODE01_T_1_6_23"].C = 100m;
			d["KKIHON_T_3_1_3"].C = 100m;
			new CalculateKODE02().Calculate(d, EventArgs.Empty);
			Assert.Equal(100m, d["KODE02_T_1_5_1"].C);
			Assert.Equal(0m, d["KODE02_T_1_5_9"].C);
		}

		[Fact]
		public void AgentCertificateEraCodeFollowsTheEraTextItSets()
		{
			// CalculateKZDAIZ is internal: it is reached as CalculateMain reaches it, as an ICalculate.
			ICalculate kzdaiz = (ICalculate)Activator.CreateInstance(
				typeof(CalculateKOA221).Assembly.GetType("JalvaTia.Shotoku35.CalculateKZDAIZ", true), true);
			DataManager d = new DataManager();
			d.T.ReadXmlSchema(typeof(CalculateKOA024).Assembly.GetManifestResourceStream("JalvaTia.Shotoku35.Shotoku2023.xsd"));
			d.T.Tables["KZDAIZ1"].Rows.Add(d.T.Tables["KZDAIZ1"].NewRow());
			kzdaiz.Calculate(d, EventArgs.Empty);
			// A new row gets the era 令: its code is 5 (令和) at once.
			Assert.Equal("令", d.T.Tables["KZDAIZ1"].Rows[0]["C203"]);
			Assert.Equal(5, d.T.Tables["KZDAIZ1"].Rows[0]["C202"]);
		}
	}
}
