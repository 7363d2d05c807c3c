/*
 * Rewrites a loaded return held in a DataManager in place. It first resets a few header fields. It
 * then copies the screen fields of three forms, keyed KZDAIR, KZTMP1 and KZTMP2, into the
 * DataTables KZDAIZ1, KZTMZ11 and KZTMZ21 of D.T. Finally it sets several KOA fields to the 淡色化
 * attribute and deletes others. Every table is handled by the same fixed sequence:
 * CreateInitDBRows, a table wrapper over D, ControlScroll, SetAttributeDBField to obtain the row,
 * then BeginEdit, the assignments and EndEdit. Values come from the D indexer's S (string), I
 * (integer) and A (attribute) accessors.
 */
using System;
using System.Windows.Forms;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35 {
	/// <summary>
	/// Holds no state; all input and output goes through the DataManager passed to Execute.
	/// </summary>
	class ConvertJunkakuHenkan {
		/// <summary>
		/// Works on D in a fixed order: the header fields, then the three tables one after another,
		/// then the attribute changes and deletions. A failure partway leaves every earlier change
		/// in D, because nothing is restored.
		/// </summary>
		public static void Execute(DataManager D) {
			// 基本情報
			D["X_JUNBI"].SS = "";//事前情報指定
			// Writes the literal strings shown into the two KKIHON fields; they are plain
			// assignments and do not depend on any other field.
			D["KKIHON_T_1_3_1"].SS = "準確変換";
			D["KKIHON_T_1_21_1"].SS = "準確";
			// Deletes all three parts of the date (year, month, day) together, so no partial date
			// is left behind.
			D.DeleteValue("X_TEISYUTSUDAYyy");//提出日
			D.DeleteValue("X_TEISYUTSUDAYmm");
			D.DeleteValue("X_TEISYUTSUDAYdd");

			// The catch only rethrows, so an error reaches the caller unchanged with its stack
			// trace; the try adds no recovery or rollback.
			try {
				//連携データ
				System.Data.DataTable swapTable = D.T.Tables["KZDAIZ1"];
				// The count is read before any rows are created. For example, a table holding 3
				// rows asks CreateInitDBRows for 4.
				D.CreateInitDBRows(swapTable.TableName, swapTable.Rows.Count + 1);
				Table_KZDAIZ dai = new Table_KZDAIZ(D);
				// The wrapper is built over the same D and ControlScroll runs before
				// SetAttributeDBField; the same order is kept for the two later tables.
				dai.ControlScroll();
				System.Data.DataRow swapRow;
				// The row to fill is whatever SetAttributeDBField hands back through the out
				// parameter; this method never picks or adds a row itself.
				ConvertMain.SetAttributeDBField(dai, swapTable, out swapRow);
				// BeginEdit defers the row's change events and constraint checks until EndEdit. If
				// an assignment below throws, EndEdit is never reached and the row is left in edit
				// mode.
				swapRow.BeginEdit();
				// C1 takes the integer view of field 1_1_1, while C2 to C4 are always written as
				// zero whatever D holds.
				swapRow["C1"] = D["KZDAIR_T_1_1_1"].I;
				swapRow["C2"] = 0;
				swapRow["C3"] = 0;
				swapRow["C4"] = 0;
				swapRow["C5"] = D["KZDAIR_T_1_1_5"].S;
				// Each A_ column keeps the field's attribute as a byte next to its value. Only
				// some columns get this pair; C12 to C15, for example, copy the value alone.
				swapRow["A_C5"] = (byte)D["KZDAIR_T_1_1_5"].A;
				swapRow["C6"] = D["KZDAIR_T_1_1_6"].S;
				swapRow["A_C6"] = (byte)D["KZDAIR_T_1_1_6"].A;
				swapRow["C7"] = D["KZDAIR_T_1_1_7"].S;
				swapRow["A_C7"] = (byte)D["KZDAIR_T_1_1_7"].A;
				swapRow["C8"] = D["KZDAIR_T_1_1_8"].S;
				swapRow["A_C8"] = (byte)D["KZDAIR_T_1_1_8"].A;
				swapRow["C9"] = D["KZDAIR_T_1_1_9"].S;
				swapRow["A_C9"] = (byte)D["KZDAIR_T_1_1_9"].A;
				swapRow["C10"] = D["KZDAIR_T_1_1_10"].S;
				swapRow["A_C10"] = (byte)D["KZDAIR_T_1_1_10"].A;
				swapRow["C11"] = D["KZDAIR_T_1_1_11"].S;
				swapRow["A_C11"] = (byte)D["KZDAIR_T_1_1_11"].A;
				swapRow["C12"] = D["KZDAIR_T_1_1_12"].S;
				swapRow["C13"] = D["KZDAIR_T_1_1_13"].S;
				swapRow["C14"] = D["KZDAIR_T_1_1_14"].S;
				swapRow["C15"] = D["KZDAIR_T_1_1_15"].S;
				swapRow["C16"] = D["KZDAIR_T_1_1_16"].S;
				swapRow["A_C16"] = (byte)D["KZDAIR_T_1_1_16"].A;
				swapRow["C17"] = D["KZDAIR_T_1_1_17"].S;
				swapRow["A_C17"] = (byte)D["KZDAIR_T_1_1_17"].A;
				swapRow["C18"] = D["KZDAIR_T_1_1_18"].S;
				swapRow["A_C18"] = (byte)D["KZDAIR_T_1_1_18"].A;
				// Columns C101 to C108 copy section 2 of the form. C106 to C108 read source items
				// 11 to 13, not 6 to 8.
				swapRow["C101"] = D["KZDAIR_T_2_1_1"].S;
				swapRow["C102"] = D["KZDAIR_T_2_1_2"].I;
				swapRow["C103"] = D["KZDAIR_T_2_1_3"].I;
				swapRow["C104"] = D["KZDAIR_T_2_1_4"].I;
				swapRow["C105"] = D["KZDAIR_T_2_1_5"].I;
				swapRow["C106"] = D["KZDAIR_T_2_1_11"].I;
				swapRow["C107"] = D["KZDAIR_T_2_1_12"].I;
				swapRow["C108"] = D["KZDAIR_T_2_1_13"].I;
				// Copies a value only while its attribute is 入力; any other attribute writes an
				// empty string even if the field holds text. C109 is also cut to 40 by StringCut,
				// but C110 to C113 are copied at full length.
				swapRow["C109"] = D["KZDAIR_T_2_1_6"].A == FieldAttribute.入力 ? ShotokuUtility.StringCut(D["KZDAIR_T_2_1_6"].S, 40) : "";
				swapRow["C110"] = D["KZDAIR_T_2_1_7"].A == FieldAttribute.入力 ? D["KZDAIR_T_2_1_7"].S : "";
				swapRow["C111"] = D["KZDAIR_T_2_1_8"].A == FieldAttribute.入力 ? D["KZDAIR_T_2_1_8"].S : "";
				swapRow["C112"] = D["KZDAIR_T_2_1_9"].A == FieldAttribute.入力 ? D["KZDAIR_T_2_1_9"].S : "";
				swapRow["C113"] = D["KZDAIR_T_2_1_10"].A == FieldAttribute.入力 ? D["KZDAIR_T_2_1_10"].S : "";
				swapRow["C201"] = D["KZDAIR_T_5_1_1"].I;
				swapRow["C202"] = D["KZDAIR_T_5_1_2"].I;
				swapRow["C203"] = D["KZDAIR_T_5_1_102"].S;
				swapRow["A_C203"] = (byte)D["KZDAIR_T_5_1_102"].A;
				swapRow["C204"] = D["KZDAIR_T_5_1_3"].I;
				swapRow["A_C204"] = (byte)D["KZDAIR_T_5_1_3"].A;
				swapRow["C205"] = D["KZDAIR_T_5_2_1"].I;
				swapRow["C206"] = D["KZDAIR_T_5_2_2"].I;
				swapRow["C207"] = D["KZDAIR_T_5_2_102"].S;
				swapRow["C208"] = D["KZDAIR_T_5_2_3"].I;
				swapRow["C209"] = D["KZDAIR_T_5_2_4"].I;
				swapRow["C210"] = D["KZDAIR_T_5_2_5"].I;
				swapRow["C211"] = D["KZDAIR_T_5_2_6"].I;
				swapRow["C212"] = D["KZDAIR_T_5_2_106"].S;
				swapRow["C213"] = D["KZDAIR_T_5_2_7"].I;
				swapRow["C214"] = D["KZDAIR_T_5_2_8"].I;
				swapRow["C215"] = D["KZDAIR_T_5_2_9"].I;
				swapRow["C216"] = D["KZDAIR_T_5_3_1"].I;
				swapRow["C217"] = D["KZDAIR_T_5_3_2"].I;
				swapRow["C218"] = D["KZDAIR_T_5_3_102"].S;
				swapRow["C219"] = D["KZDAIR_T_5_3_3"].I;
				swapRow["C220"] = D["KZDAIR_T_5_3_4"].I;
				swapRow["C221"] = D["KZDAIR_T_5_3_5"].I;
				swapRow["C222"] = D["KZDAIR_T_5_3_6"].I;
				swapRow["C223"] = D["KZDAIR_T_5_3_106"].S;
				swapRow["C224"] = D["KZDAIR_T_5_3_7"].I;
				swapRow["C225"] = D["KZDAIR_T_5_3_8"].I;
				swapRow["C226"] = D["KZDAIR_T_5_3_9"].I;
				swapRow["C227"] = D["KZDAIR_T_5_4_1"].I;
				swapRow["C228"] = D["KZDAIR_T_5_4_2"].I;
				swapRow["C229"] = D["KZDAIR_T_5_4_102"].S;
				swapRow["C230"] = D["KZDAIR_T_5_4_3"].I;
				swapRow["C231"] = D["KZDAIR_T_5_4_4"].I;
				swapRow["C232"] = D["KZDAIR_T_5_4_5"].I;
				swapRow["C233"] = D["KZDAIR_T_5_4_6"].I;
				swapRow["C234"] = D["KZDAIR_T_5_4_106"].S;
				swapRow["C235"] = D["KZDAIR_T_5_4_7"].I;
				swapRow["C236"] = D["KZDAIR_T_5_4_8"].I;
				swapRow["C237"] = D["KZDAIR_T_5_4_9"].I;
				swapRow["C238"] = D["KZDAIR_T_5_5_1"].I;
				swapRow["C239"] = D["KZDAIR_T_5_5_2"].S;
				swapRow["C240"] = D["KZDAIR_T_5_5_3"].S;
				swapRow["C241"] = D["KZDAIR_T_5_6_1"].I;
				swapRow["C242"] = D["KZDAIR_T_5_6_2"].S;
				swapRow["C243"] = D["KZDAIR_T_5_6_3"].S;
				swapRow["C244"] = D["KZDAIR_T_5_7_1"].I;
				swapRow["C245"] = D["KZDAIR_T_5_7_2"].S;
				swapRow["C246"] = D["KZDAIR_T_5_7_3"].S;
				swapRow["C247"] = D["KZDAIR_T_5_8_1"].I;
				swapRow["C248"] = D["KZDAIR_T_5_8_2"].S;
				swapRow["C249"] = D["KZDAIR_T_5_8_3"].S;
				swapRow["C301"] = D["KZDAIR_T_6_1_1"].S;
				// C114 and C115 are assigned after C301. Columns are addressed by name, so the
				// order of assignments inside one edit does not change the stored row.
				swapRow["C114"] = D["KZDAIR_T_2_1_14"].I;
				swapRow["C115"] = D["KZDAIR_T_2_1_15"].I;
				swapRow["C250"] = D["KZDAIR_T_5_9_10"].I;
				swapRow["C251"] = D["KZDAIR_T_5_9_11"].S;
				swapRow["C252"] = D["KZDAIR_T_5_9_1"].I;
				swapRow["C253"] = D["KZDAIR_T_5_9_2"].I;
				swapRow["C254"] = D["KZDAIR_T_5_9_102"].S;
				swapRow["C255"] = D["KZDAIR_T_5_9_3"].I;
				swapRow["C256"] = D["KZDAIR_T_5_9_4"].I;
				swapRow["C257"] = D["KZDAIR_T_5_9_5"].I;
				swapRow["C258"] = D["KZDAIR_T_5_10_10"].I;
				swapRow["C259"] = D["KZDAIR_T_5_10_11"].S;
				swapRow["C260"] = D["KZDAIR_T_5_10_1"].I;
				swapRow["C261"] = D["KZDAIR_T_5_10_2"].I;
				swapRow["C262"] = D["KZDAIR_T_5_10_102"].S;
				swapRow["C263"] = D["KZDAIR_T_5_10_3"].I;
				swapRow["C264"] = D["KZDAIR_T_5_10_4"].I;
				swapRow["C265"] = D["KZDAIR_T_5_10_5"].I;
				swapRow["C266"] = D["KZDAIR_T_5_11_10"].I;
				swapRow["C267"] = D["KZDAIR_T_5_11_11"].S;
				swapRow["C268"] = D["KZDAIR_T_5_11_1"].I;
				swapRow["C269"] = D["KZDAIR_T_5_11_2"].I;
				swapRow["C270"] = D["KZDAIR_T_5_11_102"].S;
				swapRow["C271"] = D["KZDAIR_T_5_11_3"].I;
				swapRow["C272"] = D["KZDAIR_T_5_11_4"].I;
				swapRow["C273"] = D["KZDAIR_T_5_11_5"].I;
				swapRow["C401"] = D["KZDAIR_T_7_1_1"].S;
				// Section 8 starts like section 1: C502 to C504 are fixed zeros, matching C2 to C4
				// above.
				swapRow["C501"] = D["KZDAIR_T_8_1_1"].I;
				swapRow["C502"] = 0;
				swapRow["C503"] = 0;
				swapRow["C504"] = 0;
				swapRow["C505"] = D["KZDAIR_T_8_1_5"].S;
				swapRow["A_C505"] = (byte)D["KZDAIR_T_8_1_5"].A;
				swapRow["C506"] = D["KZDAIR_T_8_1_6"].S;
				swapRow["C507"] = D["KZDAIR_T_8_1_7"].S;
				swapRow["A_C507"] = (byte)D["KZDAIR_T_8_1_7"].A;
				swapRow["C411"] = D["KZDAIR_T_7_2_1"].I;
				swapRow["C412"] = D["KZDAIR_T_7_2_2"].I;
				swapRow["C413"] = D["KZDAIR_T_7_2_3"].I;
				swapRow["C414"] = D["KZDAIR_T_7_2_4"].I;
				swapRow["C415"] = D["KZDAIR_T_7_2_5"].I;
				// C509 and C510 are the last columns set for this table; no C508 is assigned here.
				swapRow["C509"] = D["KZDAIR_T_8_1_9"].I;
				swapRow["C510"] = D["KZDAIR_T_8_1_10"].I;
				// EndEdit commits the proposed values and runs the checks that BeginEdit deferred.
				swapRow.EndEdit();

				// Reuses swapTable and swapRow for the second table. From here on swapRow refers
				// only to the new row, and the KZDAIZ1 row is no longer touched.
				swapTable = D.T.Tables["KZTMZ11"];
				D.CreateInitDBRows(swapTable.TableName, swapTable.Rows.Count + 1);
				Table_KZTMZ1 tmp11 = new Table_KZTMZ1(D);
				tmp11.ControlScroll();
				ConvertMain.SetAttributeDBField(tmp11, swapTable, out swapRow);
				swapRow.BeginEdit();
				swapRow["C1"] = D["KZTMP1_T_1_1_1"].S;
				swapRow["C2"] = D["KZTMP1_T_1_1_2"].S;
				// Unlike the first table, C3, C5, C6 and C8 to C15 take integer views. Of these,
				// only C5 also stores an attribute byte.
				swapRow["C3"] = D["KZTMP1_T_1_1_3"].I;
				swapRow["C4"] = D["KZTMP1_T_1_1_103"].S;
				swapRow["A_C4"] = (byte)D["KZTMP1_T_1_1_103"].A;
				swapRow["C5"] = D["KZTMP1_T_1_1_4"].I;
				swapRow["A_C5"] = (byte)D["KZTMP1_T_1_1_4"].A;
				swapRow["C6"] = D["KZTMP1_T_1_1_5"].I;
				swapRow["C7"] = D["KZTMP1_T_1_1_105"].S;
				swapRow["C8"] = D["KZTMP1_T_1_1_6"].I;
				swapRow["C9"] = D["KZTMP1_T_1_1_7"].I;
				swapRow["C10"] = D["KZTMP1_T_1_1_8"].I;
				swapRow["C11"] = D["KZTMP1_T_1_1_9"].I;
				swapRow["C12"] = D["KZTMP1_T_1_1_109"].S;
				swapRow["C13"] = D["KZTMP1_T_1_1_10"].I;
				swapRow["C14"] = D["KZTMP1_T_1_1_11"].I;
				swapRow["C15"] = D["KZTMP1_T_1_1_12"].I;
				swapRow["C16"] = D["KZTMP1_T_1_1_13"].S;
				// C17 reads item 35 and C21 reads item 39, with fixed zeros in between. Items 36
				// to 38 of this form are not read.
				swapRow["C17"] = D["KZTMP1_T_1_1_35"].I;
				swapRow["C18"] = 0;
				swapRow["C19"] = 0;
				swapRow["C20"] = 0;
				swapRow["C21"] = D["KZTMP1_T_1_1_39"].S;
				swapRow["A_C21"] = (byte)D["KZTMP1_T_1_1_39"].A;
				swapRow["C22"] = D["KZTMP1_T_1_1_14"].S;
				swapRow["A_C22"] = (byte)D["KZTMP1_T_1_1_14"].A;
				swapRow["C23"] = D["KZTMP1_T_1_1_15"].S;
				swapRow["A_C23"] = (byte)D["KZTMP1_T_1_1_15"].A;
				swapRow["C24"] = D["KZTMP1_T_1_1_16"].S;
				swapRow["A_C24"] = (byte)D["KZTMP1_T_1_1_16"].A;
				swapRow["C25"] = D["KZTMP1_T_1_1_17"].S;
				swapRow["A_C25"] = (byte)D["KZTMP1_T_1_1_17"].A;
				swapRow["C26"] = D["KZTMP1_T_1_1_18"].S;
				swapRow["A_C26"] = (byte)D["KZTMP1_T_1_1_18"].A;
				swapRow["C27"] = D["KZTMP1_T_1_1_19"].S;
				swapRow["A_C27"] = (byte)D["KZTMP1_T_1_1_19"].A;
				swapRow["C28"] = D["KZTMP1_T_1_1_20"].S;
				swapRow["A_C28"] = (byte)D["KZTMP1_T_1_1_20"].A;
				swapRow["C29"] = D["KZTMP1_T_1_1_21"].S;
				swapRow["A_C29"] = (byte)D["KZTMP1_T_1_1_21"].A;
				swapRow["C30"] = D["KZTMP1_T_1_1_22"].S;
				swapRow["A_C30"] = (byte)D["KZTMP1_T_1_1_22"].A;
				swapRow["C31"] = D["KZTMP1_T_1_1_23"].S;
				swapRow["A_C31"] = (byte)D["KZTMP1_T_1_1_23"].A;
				swapRow["C32"] = D["KZTMP1_T_1_1_24"].S;
				swapRow["A_C32"] = (byte)D["KZTMP1_T_1_1_24"].A;
				swapRow["C33"] = D["KZTMP1_T_1_1_25"].S;
				swapRow["A_C33"] = (byte)D["KZTMP1_T_1_1_25"].A;
				swapRow["C34"] = D["KZTMP1_T_1_1_26"].S;
				swapRow["A_C34"] = (byte)D["KZTMP1_T_1_1_26"].A;
				swapRow["C35"] = D["KZTMP1_T_1_1_27"].S;
				swapRow["A_C35"] = (byte)D["KZTMP1_T_1_1_27"].A;
				// C36 and C37 copy text without any attribute check, unlike C38 to C42 below.
				swapRow["C36"] = D["KZTMP1_T_1_1_28"].S;
				swapRow["C37"] = D["KZTMP1_T_1_1_29"].S;
				// The same 入力 gate as C109 above: C38 is cut to 40, while C39 to C42 pass through
				// whole when their attribute is 入力.
				swapRow["C38"] = D["KZTMP1_T_1_1_30"].A == FieldAttribute.入力 ? ShotokuUtility.StringCut(D["KZTMP1_T_1_1_30"].S, 40) : "";
				swapRow["C39"] = D["KZTMP1_T_1_1_31"].A == FieldAttribute.入力 ? D["KZTMP1_T_1_1_31"].S : "";
				swapRow["C40"] = D["KZTMP1_T_1_1_32"].A == FieldAttribute.入力 ? D["KZTMP1_T_1_1_32"].S : "";
				swapRow["C41"] = D["KZTMP1_T_1_1_33"].A == FieldAttribute.入力 ? D["KZTMP1_T_1_1_33"].S : "";
				swapRow["C42"] = D["KZTMP1_T_1_1_34"].A == FieldAttribute.入力 ? D["KZTMP1_T_1_1_34"].S : "";
				// Section 2 and 3 items are spread over C2xx and C3xx. The form's line index moves
				// the column's last digit and the item index moves its tens digit; for example,
				// 3_2_3 goes to C322.
				swapRow["C201"] = D["KZTMP1_T_2_1_1"].S;
				swapRow["C202"] = D["KZTMP1_T_2_2_1"].S;
				swapRow["C211"] = D["KZTMP1_T_2_1_2"].S;
				swapRow["C212"] = D["KZTMP1_T_2_2_2"].S;
				swapRow["C301"] = D["KZTMP1_T_3_1_1"].S;
				swapRow["C302"] = D["KZTMP1_T_3_2_1"].S;
				swapRow["C303"] = D["KZTMP1_T_3_3_1"].S;
				swapRow["C311"] = D["KZTMP1_T_3_1_2"].S;
				swapRow["C312"] = D["KZTMP1_T_3_2_2"].S;
				swapRow["C321"] = D["KZTMP1_T_3_1_3"].S;
				swapRow["C322"] = D["KZTMP1_T_3_2_3"].S;
				swapRow["C401"] = D["KZTMP1_T_4_1_1"].S;
				swapRow["C402"] = D["KZTMP1_T_4_1_2"].S;
				swapRow["C501"] = D["KZTMP1_T_5_1_1"].S;
				swapRow["C601"] = D["KZTMP1_T_8_1_1"].I;
				swapRow["C602"] = D["KZTMP1_T_6_1_1"].S;
				swapRow["C603"] = D["KZTMP1_T_8_1_2"].I;
				swapRow["C604"] = D["KZTMP1_T_6_1_2"].S;
				swapRow["C605"] = D["KZTMP1_T_6_1_3"].S;
				swapRow["C606"] = D["KZTMP1_T_8_1_3"].I;
				swapRow["C607"] = D["KZTMP1_T_6_2_2"].S;
				swapRow["C608"] = D["KZTMP1_T_6_2_3"].S;
				swapRow["C609"] = D["KZTMP1_T_8_1_4"].I;
				swapRow["C610"] = D["KZTMP1_T_6_3_2"].S;
				swapRow["C611"] = D["KZTMP1_T_6_3_3"].S;
				swapRow["C701"] = D["KZTMP1_T_8_2_1"].I;
				swapRow["C702"] = D["KZTMP1_T_7_1_1"].S;
				swapRow["C703"] = D["KZTMP1_T_8_2_2"].I;
				swapRow["C704"] = D["KZTMP1_T_7_1_2"].S;
				swapRow["C705"] = D["KZTMP1_T_7_1_3"].S;
				swapRow["C706"] = D["KZTMP1_T_8_2_3"].I;
				swapRow["C707"] = D["KZTMP1_T_7_2_2"].S;
				swapRow["C708"] = D["KZTMP1_T_7_2_3"].S;
				swapRow["C709"] = D["KZTMP1_T_8_2_4"].I;
				swapRow["C710"] = D["KZTMP1_T_7_3_2"].S;
				swapRow["C711"] = D["KZTMP1_T_7_3_3"].S;
				swapRow["C1001"] = D["KZTMP1_T_10_1_1"].S;
				// Continues the C6xx pattern after C1001. Items 5 to 8 of 8_1 go to C612, C614,
				// C616 and C618, each followed by a section 6 string.
				swapRow["C612"] = D["KZTMP1_T_8_1_5"].I;
				swapRow["C613"] = D["KZTMP1_T_6_1_4"].S;
				swapRow["C614"] = D["KZTMP1_T_8_1_6"].I;
				swapRow["C615"] = D["KZTMP1_T_6_1_5"].S;
				swapRow["C616"] = D["KZTMP1_T_8_1_7"].I;
				swapRow["C617"] = D["KZTMP1_T_6_2_4"].S;
				swapRow["C618"] = D["KZTMP1_T_8_1_8"].I;
				swapRow["C619"] = D["KZTMP1_T_6_3_4"].S;
				swapRow["C712"] = D["KZTMP1_T_8_2_5"].I;
				swapRow["C713"] = D["KZTMP1_T_7_1_4"].S;
				swapRow["C714"] = D["KZTMP1_T_8_2_6"].I;
				swapRow["C715"] = D["KZTMP1_T_7_1_5"].S;
				swapRow["C716"] = D["KZTMP1_T_8_2_7"].I;
				swapRow["C717"] = D["KZTMP1_T_7_2_4"].S;
				swapRow["C718"] = D["KZTMP1_T_8_2_8"].I;
				swapRow["C719"] = D["KZTMP1_T_7_3_4"].S;
				swapRow.EndEdit();

				// The third table repeats the KZTMZ11 mapping with the KZTMP2 keys. The one gap is
				// that no C402 is written, since no 4_1_2 item is copied for this form.
				swapTable = D.T.Tables["KZTMZ21"];
				D.CreateInitDBRows(swapTable.TableName, swapTable.Rows.Count + 1);
				Table_KZTMZ2 tmp21 = new Table_KZTMZ2(D);
				tmp21.ControlScroll();
				ConvertMain.SetAttributeDBField(tmp21, swapTable, out swapRow);
				swapRow.BeginEdit();
				swapRow["C1"] = D["KZTMP2_T_1_1_1"].S;
				swapRow["C2"] = D["KZTMP2_T_1_1_2"].S;
				swapRow["C3"] = D["KZTMP2_T_1_1_3"].I;
				swapRow["C4"] = D["KZTMP2_T_1_1_103"].S;
				swapRow["A_C4"] = (byte)D["KZTMP2_T_1_1_103"].A;
				swapRow["C5"] = D["KZTMP2_T_1_1_4"].I;
				swapRow["A_C5"] = (byte)D["KZTMP2_T_1_1_4"].A;
				swapRow["C6"] = D["KZTMP2_T_1_1_5"].I;
				swapRow["C7"] = D["KZTMP2_T_1_1_105"].S;
				swapRow["C8"] = D["KZTMP2_T_1_1_6"].I;
				swapRow["C9"] = D["KZTMP2_T_1_1_7"].I;
				swapRow["C10"] = D["KZTMP2_T_1_1_8"].I;
				swapRow["C11"] = D["KZTMP2_T_1_1_9"].I;
				swapRow["C12"] = D["KZTMP2_T_1_1_109"].S;
				swapRow["C13"] = D["KZTMP2_T_1_1_10"].I;
				swapRow["C14"] = D["KZTMP2_T_1_1_11"].I;
				swapRow["C15"] = D["KZTMP2_T_1_1_12"].I;
				swapRow["C16"] = D["KZTMP2_T_1_1_13"].S;
				swapRow["C17"] = D["KZTMP2_T_1_1_35"].I;
				swapRow["C18"] = 0;
				swapRow["C19"] = 0;
				swapRow["C20"] = 0;
				swapRow["C21"] = D["KZTMP2_T_1_1_39"].S;
				swapRow["A_C21"] = (byte)D["KZTMP2_T_1_1_39"].A;
				swapRow["C22"] = D["KZTMP2_T_1_1_14"].S;
				swapRow["A_C22"] = (byte)D["KZTMP2_T_1_1_14"].A;
				swapRow["C23"] = D["KZTMP2_T_1_1_15"].S;
				swapRow["A_C23"] = (byte)D["KZTMP2_T_1_1_15"].A;
				swapRow["C24"] = D["KZTMP2_T_1_1_16"].S;
				swapRow["A_C24"] = (byte)D["KZTMP2_T_1_1_16"].A;
				swapRow["C25"] = D["KZTMP2_T_1_1_17"].S;
				swapRow["A_C25"] = (byte)D["KZTMP2_T_1_1_17"].A;
				swapRow["C26"] = D["KZTMP2_T_1_1_18"].S;
				swapRow["A_C26"] = (byte)D["KZTMP2_T_1_1_18"].A;
				swapRow["C27"] = D["KZTMP2_T_1_1_19"].S;
				swapRow["A_C27"] = (byte)D["KZTMP2_T_1_1_19"].A;
				swapRow["C28"] = D["KZTMP2_T_1_1_20"].S;
				swapRow["A_C28"] = (byte)D["KZTMP2_T_1_1_20"].A;
				swapRow["C29"] = D["KZTMP2_T_1_1_21"].S;
				swapRow["A_C29"] = (byte)D["KZTMP2_T_1_1_21"].A;
				swapRow["C30"] = D["KZTMP2_T_1_1_22"].S;
				swapRow["A_C30"] = (byte)D["KZTMP2_T_1_1_22"].A;
				swapRow["C31"] = D["KZTMP2_T_1_1_23"].S;
				swapRow["A_C31"] = (byte)D["KZTMP2_T_1_1_23"].A;
				swapRow["C32"] = D["KZTMP2_T_1_1_24"].S;
				swapRow["A_C32"] = (byte)D["KZTMP2_T_1_1_24"].A;
				swapRow["C33"] = D["KZTMP2_T_1_1_25"].S;
				swapRow["A_C33"] = (byte)D["KZTMP2_T_1_1_25"].A;
				swapRow["C34"] = D["KZTMP2_T_1_1_26"].S;
				swapRow["A_C34"] = (byte)D["KZTMP2_T_1_1_26"].A;
				swapRow["C35"] = D["KZTMP2_T_1_1_27"].S;
				swapRow["A_C35"] = (byte)D["KZTMP2_T_1_1_27"].A;
				swapRow["C36"] = D["KZTMP2_T_1_1_28"].S;
				swapRow["C37"] = D["KZTMP2_T_1_1_29"].S;
				// The same gate and 40-character cut as C38 of the previous table, applied to the
				// KZTMP2 fields.
				swapRow["C38"] = D["KZTMP2_T_1_1_30"].A == FieldAttribute.入力 ? ShotokuUtility.StringCut(D["KZTMP2_T_1_1_30"].S, 40) : "";
				swapRow["C39"] = D["KZTMP2_T_1_1_31"].A == FieldAttribute.入力 ? D["KZTMP2_T_1_1_31"].S : "";
				swapRow["C40"] = D["KZTMP2_T_1_1_32"].A == FieldAttribute.入力 ? D["KZTMP2_T_1_1_32"].S : "";
				swapRow["C41"] = D["KZTMP2_T_1_1_33"].A == FieldAttribute.入力 ? D["KZTMP2_T_1_1_33"].S : "";
				swapRow["C42"] = D["KZTMP2_T_1_1_34"].A == FieldAttribute.入力 ? D["KZTMP2_T_1_1_34"].S : "";
				swapRow["C201"] = D["KZTMP2_T_2_1_1"].S;
				swapRow["C202"] = D["KZTMP2_T_2_2_1"].S;
				swapRow["C211"] = D["KZTMP2_T_2_1_2"].S;
				swapRow["C212"] = D["KZTMP2_T_2_2_2"].S;
				swapRow["C301"] = D["KZTMP2_T_3_1_1"].S;
				swapRow["C302"] = D["KZTMP2_T_3_2_1"].S;
				swapRow["C303"] = D["KZTMP2_T_3_3_1"].S;
				swapRow["C311"] = D["KZTMP2_T_3_1_2"].S;
				swapRow["C312"] = D["KZTMP2_T_3_2_2"].S;
				swapRow["C321"] = D["KZTMP2_T_3_1_3"].S;
				swapRow["C322"] = D["KZTMP2_T_3_2_3"].S;
				// C401 is the only section 4 column filled for this table; the first form also
				// filled C402.
				swapRow["C401"] = D["KZTMP2_T_4_1_1"].S;
				swapRow["C501"] = D["KZTMP2_T_5_1_1"].S;
				swapRow["C601"] = D["KZTMP2_T_8_1_1"].I;
				swapRow["C602"] = D["KZTMP2_T_6_1_1"].S;
				swapRow["C603"] = D["KZTMP2_T_8_1_2"].I;
				swapRow["C604"] = D["KZTMP2_T_6_1_2"].S;
				swapRow["C605"] = D["KZTMP2_T_6_1_3"].S;
				swapRow["C606"] = D["KZTMP2_T_8_1_3"].I;
				swapRow["C607"] = D["KZTMP2_T_6_2_2"].S;
				swapRow["C608"] = D["KZTMP2_T_6_2_3"].S;
				swapRow["C609"] = D["KZTMP2_T_8_1_4"].I;
				swapRow["C610"] = D["KZTMP2_T_6_3_2"].S;
				swapRow["C611"] = D["KZTMP2_T_6_3_3"].S;
				swapRow["C701"] = D["KZTMP2_T_8_2_1"].I;
				swapRow["C702"] = D["KZTMP2_T_7_1_1"].S;
				swapRow["C703"] = D["KZTMP2_T_8_2_2"].I;
				swapRow["C704"] = D["KZTMP2_T_7_1_2"].S;
				swapRow["C705"] = D["KZTMP2_T_7_1_3"].S;
				swapRow["C706"] = D["KZTMP2_T_8_2_3"].I;
				swapRow["C707"] = D["KZTMP2_T_7_2_2"].S;
				swapRow["C708"] = D["KZTMP2_T_7_2_3"].S;
				swapRow["C709"] = D["KZTMP2_T_8_2_4"].I;
				swapRow["C710"] = D["KZTMP2_T_7_3_2"].S;
				swapRow["C711"] = D["KZTMP2_T_7_3_3"].S;
				swapRow["C1001"] = D["KZTMP2_T_10_1_1"].S;
				swapRow["C612"] = D["KZTMP2_T_8_1_5"].I;
				swapRow["C613"] = D["KZTMP2_T_6_1_4"].S;
				swapRow["C614"] = D["KZTMP2_T_8_1_6"].I;
				swapRow["C615"] = D["KZTMP2_T_6_1_5"].S;
				swapRow["C616"] = D["KZTMP2_T_8_1_7"].I;
				swapRow["C617"] = D["KZTMP2_T_6_2_4"].S;
				swapRow["C618"] = D["KZTMP2_T_8_1_8"].I;
				swapRow["C619"] = D["KZTMP2_T_6_3_4"].S;
				swapRow["C712"] = D["KZTMP2_T_8_2_5"].I;
				swapRow["C713"] = D["KZTMP2_T_7_1_4"].S;
				swapRow["C714"] = D["KZTMP2_T_8_2_6"].I;
				swapRow["C715"] = D["KZTMP2_T_7_1_5"].S;
				swapRow["C716"] = D["KZTMP2_T_8_2_7"].I;
				swapRow["C717"] = D["KZTMP2_T_7_2_4"].S;
				swapRow["C718"] = D["KZTMP2_T_8_2_8"].I;
				swapRow["C719"] = D["KZTMP2_T_7_3_4"].S;
				// After this EndEdit no table is touched again; the rest only changes attributes
				// or deletes values in D.
				swapRow.EndEdit();


				// 控除している扶養親族等の数
				D["KOA024_T_10_1_1"].A = FieldAttribute.淡色化;
				D["KOA024_T_10_1_2"].A = FieldAttribute.淡色化;
				D["KOA024_T_10_1_7"].A = FieldAttribute.淡色化;
				D["KOA024_T_10_1_9"].A = FieldAttribute.淡色化;
				D["KOA024_T_10_1_10"].A = FieldAttribute.淡色化;

				// Of section 6 on this form, only item 6_1_2 has its attribute changed.
				D["KOA025_T_6_1_2"].A = FieldAttribute.淡色化;

				// 添付書類リストを次年度のデータに移します。（移動年月日１〜４は入居年度で使われるため次年度のデータはクリア）
				D.DeleteValue("KOA025_T_5_1_1");	// 移動年月日１和暦年	
				// Each DeleteValue removes one key, so only the items listed lose their values;
				// nearby items not named here keep theirs.
				D.DeleteValue("KOA025_T_5_1_2");	// 移動年月日１年
				D.DeleteValue("KOA025_T_5_2_1");	// 移動年月日２和暦年	
				D.DeleteValue("KOA025_T_5_2_2");	// 移動年月日２年
				D.DeleteValue("KOA025_T_5_3_1");	// 移動年月日３和暦年	
				D.DeleteValue("KOA025_T_5_3_2");	// 移動年月日３年
				D.DeleteValue("KOA025_T_5_4_1");	// 移動年月日４和暦年	
				D.DeleteValue("KOA025_T_5_5_1");	// 添付書類
				D.DeleteValue("KOA025_T_5_6_1");	// 他の書類が付属する場合
				D.DeleteValue("KOA025_T_5_6_2");	// 他の書類の名称とその数(1)
				D.DeleteValue("KOA025_T_5_7_1");	// 他の書類が付属する場合
				D.DeleteValue("KOA025_T_5_7_2");	// 他の書類の名称とその数(2)
				// 読み込んだファイル情報はクリア
				D.DeleteValue("KOA025_T_5_0_20");	// ファイル名
				D.DeleteValue("KOA025_T_5_0_21");	// 者番号
				D.DeleteValue("KOA025_T_5_0_22");	// 種別

				// As with KOA024, the attribute is changed while the stored amounts are left in
				// place.
				D["KOA026_T_8_1_14"].A = FieldAttribute.淡色化;	// 控除している扶養親族等の数
				D["KOA026_T_8_1_20"].A = FieldAttribute.淡色化;
				D["KOA026_T_8_1_15"].A = FieldAttribute.淡色化;	// 常労１
				D["KOA026_T_8_1_16"].A = FieldAttribute.淡色化;	// 常労２
				D["KOA026_T_8_1_17"].A = FieldAttribute.淡色化;	// 課税所得金額

				// Items 1 to 8 and the subtotal item 10 are dimmed; item 9 of this line is not
				// listed.
				D["KOA028_T_5_2_1"].A = FieldAttribute.淡色化;	// 必要経費(1)
				D["KOA028_T_5_2_2"].A = FieldAttribute.淡色化;	// 必要経費(2)
				D["KOA028_T_5_2_3"].A = FieldAttribute.淡色化;	// 必要経費(3)
				D["KOA028_T_5_2_4"].A = FieldAttribute.淡色化;	// 必要経費(4)
				D["KOA028_T_5_2_5"].A = FieldAttribute.淡色化;	// 必要経費(5)
				D["KOA028_T_5_2_6"].A = FieldAttribute.淡色化;	// 必要経費(6)
				D["KOA028_T_5_2_7"].A = FieldAttribute.淡色化;	// 必要経費(7)
				D["KOA028_T_5_2_10"].A = FieldAttribute.淡色化;	// 必要経費(小計)
				D["KOA028_T_5_2_8"].A = FieldAttribute.淡色化;	// 必要経費(8)

				// 提出先の税務署と納税地を次年度のデータに移します。
				D.DeleteValue("X_NOZEISHAID");	// ローカル変数:所轄税務署コード
				D.DeleteValue("KOZ090_T_5_1_1");	// 提出先の税務署
				D.DeleteValue("KOZ090_T_5_1_2");
				D.DeleteValue("KOZ090_T_5_2_1");	// 〒
				D.DeleteValue("KOZ090_T_5_2_2");
				D.DeleteValue("KOZ090_T_5_3_1");
				D.DeleteValue("KOZ090_T_5_4_1");	// 電話番号
				D.DeleteValue("KOZ090_T_5_6_1");	// 世帯主氏名
				D.DeleteValue("KOZ090_T_5_6_2");	// 世帯主との続柄
				D.DeleteValue("KOZ090_T_5_5_1");
				D.DeleteValue("KOZ090_T_5_0_22");
			} catch {
				// A bare throw rethrows the original exception without resetting its stack trace.
				// Changes already made to D and to the tables stay in place.
				throw;
			}
		}
	}
}
