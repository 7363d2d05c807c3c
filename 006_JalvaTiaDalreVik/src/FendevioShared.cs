/*
 * Decides, for each product and form ID, whether a form has enough data to be picked for search or
 * output, and provides helpers that total, blank, count and test DataTable rows. IsSelect is the
 * entry point: it rejects a null manager and hands the ID to one product method chosen by the
 * manager's Product value. Each product method is a switch over literal IDs. A case reads field
 * values through the manager's string indexer, checks named tables for rows, and consults
 * MenuUtility.IsFormSelected or the MainMenu table, then combines those answers; IDs with no case
 * give false. The class keeps no state apart from its constants, so the methods can be called in
 * any order. The row helpers at the end look only at columns whose names start with C and treat
 * them by data type.
 */
using System;
using System.Collections.Generic;

using JalvaTia.VelsaLia;
using JalvaTia.Lambda;
using System.Data;

namespace JalvaTia.DalreVik
{
    /// <summary>
    /// Has no instance members: everything below is either a const or a static method, so it is
    /// used without creating an object.
    /// </summary>
    public class FendevioShared
    {
        public const int IKKATSU = 10;

        #region "┗━ﾌｧｲﾙ判断用ｿｰﾄﾅﾝﾊﾞｰ"

        /// <summary>
        /// MEISAI is the only positive code in this group and EMPTY is zero. SYOKEI1 to SYOKEI3,
        /// PAGEKEI, SOKEI and EMPTYKEI are all negative and distinct, so a caller can separate
        /// MEISAI rows from every other kind by sign and tell the negative kinds apart by their
        /// exact values.
        /// </summary>
        public const int MEISAI = 1;
        public const int EMPTY = 0;
        public const int SYOKEI1 = -1;
        public const int SYOKEI2 = -2;
        public const int SYOKEI3 = -3;
        public const int PAGEKEI = -10;
        public const int SOKEI = -20;
        public const int EMPTYKEI = -99;

        #endregion

        #region "┗━計算-税理士法人手数料"

        public const int FIX_20DAY = 20;    //20日締め
        public const int FIX_MONTHLY = 30;  //末日締め
        public const int FIX_MONTHLY2 = 32;  //末日締め(翌月手数料請求)
        public const int FIX_YEARLY = 40;   //対象年度
        public const int EVERYDAY = 99;     //毎月定額

        #endregion "┗━計算-税理士法人手数料"

        public const int DATE_NONE = 0;

        #region "┗━Activeメニューの判定処理(外部連携用)
        /// <summary>
        /// ＩＤのデータが、検索や呼び出しの対象かチェックを行います。
        /// </summary>
        /// <param name="dm_"></param>
        /// <param name="ID_"></param>
        /// <returns></returns>
        public static bool IsSelect(DataManager dm_, string ID_) 
        {
            // A null manager gives false before Product is read. Most product methods below use
            // dm_ without their own null check, so this guard covers them only when they are
            // reached through IsSelect.
            if (dm_ == null)
            {
                return false;
            }

            // Sends the ID to exactly one product method, chosen by the manager's Product value.
            // The same ID string, such as KZDAIN or DSOUFU, can give different answers depending
            // on the product, because each method has its own switch and its own rules for that
            // ID.
            switch (dm_.Product)
            {
                case ProductType.ptHojin:
                    return IsSelectHojin(dm_, ID_);       //法人

                case ProductType.ptUchi:
                    return IsSelectUchiwake(dm_, ID_);    //勘定科目

                case ProductType.ptShotoku:
                    return IsSelectShotoku(dm_, ID_);     //所得税

                case ProductType.ptShohi:
                    return IsSelectShohi(dm_, ID_);       //消費税

                case ProductType.ptHotei:
                    return IsSelectHotei(dm_, ID_);       //法定調書

                case ProductType.ptGenka:
                    return IsSelectGenka(dm_, ID_);       //原価計算

                case ProductType.ptSozok:
                    return IsSelectSozoku(dm_, ID_);      //相続税

                // Any ProductType value without a case here returns false without looking at the
                // ID.
                default:
                    return false;
            }
        }

        /// <summary>
        /// ＩＤのデータが、検索や呼び出しの対象かチェックを行います。
        /// </summary>
        /// <param name="dm"></param>
        /// <param name="ID_"></param>
        /// <returns></returns>
        public static bool IsSelectHojin(DataManager dm_, string ID_)
        {
            // The catch only rethrows with a bare throw, so an exception from a missing table, a
            // failed cast or a MenuUtility call reaches the caller with its stack trace intact.
            // The try block does not change the result of any case.
            try
            {
                // Both collections start empty on every call. Only KZDAIN, KZDAIA and DSOUFU put
                // entries into dicKeyValue, and only the KZ cases fill lstExist; every other case
                // that calls IsExistHashData passes the collections empty.
                Dictionary<string, string> dicKeyValue = new Dictionary<string, string>();
                List<string> lstExist = new List<string>();

                // Computed once, before the switch, for the incoming ID under the "HOJIN" key,
                // whether or not the chosen case uses it. Many H06xxx, H07xxx and H10070 cases AND
                // their field tests with this flag, so they are false whenever it is false.
                bool bIsNokinDoumi = MenuUtility.IsFormSelected(dm_, ID_, "HOJIN");

                // Stays false unless a case assigns it. The scanning cases (H11010, H14040,
                // LKURIC) depend on this default when none of their fields is non-zero.
                bool bReturnValue = false;

                switch (ID_)
                {
                    // KZDAIN and KZDAIA read the same KZDAIR data and are split by
                    // KZKIHO_T_1_1_11: KZDAIN needs 0 and KZDAIA needs 1, so at most one of them
                    // can be true for a given value. Both pass the one-entry dictionary
                    // KZDAIR_T_5_2_1 = "1" together with their own list of fields.
                    case "KZDAIN":
                        dicKeyValue.Add("KZDAIR_T_5_2_1", "1");

                        lstExist.Add("KZDAIR_T_2_1_14");
                        lstExist.Add("KZDAIR_T_2_1_15");
                        lstExist.Add("KZDAIR_T_5_9_1");
                        lstExist.Add("KZDAIR_T_5_9_10");
                        lstExist.Add("KZDAIR_T_5_9_11");
                        lstExist.Add("KZDAIR_T_5_9_2");
                        lstExist.Add("KZDAIR_T_5_9_102");
                        lstExist.Add("KZDAIR_T_5_9_3");
                        lstExist.Add("KZDAIR_T_5_9_4");
                        lstExist.Add("KZDAIR_T_5_9_5");
                        lstExist.Add("KZDAIR_T_5_10_1");
                        lstExist.Add("KZDAIR_T_5_10_10");
                        lstExist.Add("KZDAIR_T_5_10_11");
                        lstExist.Add("KZDAIR_T_5_10_2");
                        lstExist.Add("KZDAIR_T_5_10_102");
                        lstExist.Add("KZDAIR_T_5_10_3");
                        lstExist.Add("KZDAIR_T_5_10_4");
                        lstExist.Add("KZDAIR_T_5_10_5");
                        lstExist.Add("KZDAIR_T_5_11_1");
                        lstExist.Add("KZDAIR_T_5_11_10");
                        lstExist.Add("KZDAIR_T_5_11_11");
                        lstExist.Add("KZDAIR_T_5_11_2");
                        lstExist.Add("KZDAIR_T_5_11_102");
                        lstExist.Add("KZDAIR_T_5_11_3");
                        lstExist.Add("KZDAIR_T_5_11_4");
                        lstExist.Add("KZDAIR_T_5_11_5");

                        lstExist.Add("KZDAIR_T_7_1_1");

                        lstExist.Add("KZDAIR_T_8_1_1");
                        lstExist.Add("KZDAIR_T_8_1_2");
                        lstExist.Add("KZDAIR_T_8_1_3");
                        lstExist.Add("KZDAIR_T_8_1_4");
                        lstExist.Add("KZDAIR_T_8_1_5");
                        lstExist.Add("KZDAIR_T_8_1_6");
                        lstExist.Add("KZDAIR_T_8_1_7");

                        // && short-circuits, so IsExistHashData is not called at all when
                        // KZKIHO_T_1_1_11 is not 0. The hash data is consulted only for the
                        // matching layout.
                        bReturnValue = dm_[@"KZKIHO_T_1_1_11"].I == 0 && dm_.IsExistHashData("KZDAIR", dicKeyValue, lstExist);

                        break;

                    // Same KZDAIR_T_5_2_1 = "1" entry as KZDAIN, but the list holds the
                    // KZDAIR_T_1_1_12 to 15 fields and the 5_5 to 5_8 groups, and the gate is
                    // KZKIHO_T_1_1_11 = 1.
                    case "KZDAIA":
                        dicKeyValue.Add("KZDAIR_T_5_2_1", "1");

                        lstExist.Add("KZDAIR_T_1_1_12");
                        lstExist.Add("KZDAIR_T_1_1_13");
                        lstExist.Add("KZDAIR_T_1_1_14");
                        lstExist.Add("KZDAIR_T_1_1_15");
                        lstExist.Add("KZDAIR_T_5_5_1");
                        lstExist.Add("KZDAIR_T_5_5_2");
                        lstExist.Add("KZDAIR_T_5_5_3");
                        lstExist.Add("KZDAIR_T_5_6_1");
                        lstExist.Add("KZDAIR_T_5_6_2");
                        lstExist.Add("KZDAIR_T_5_6_3");
                        lstExist.Add("KZDAIR_T_5_7_1");
                        lstExist.Add("KZDAIR_T_5_7_2");
                        lstExist.Add("KZDAIR_T_5_7_3");
                        lstExist.Add("KZDAIR_T_5_8_1");
                        lstExist.Add("KZDAIR_T_5_8_2");
                        lstExist.Add("KZDAIR_T_5_8_3");

                        bReturnValue = dm_[@"KZKIHO_T_1_1_11"].I == 1 && dm_.IsExistHashData("KZDAIR", dicKeyValue, lstExist);

                        break;

                    // KZTMP1 and KZKSA1 both check KZTMP1 data with different field lists and
                    // split on KZKIHO_T_1_1_11 = 0 and 1, following the KZDAIN/KZDAIA pattern.
                    // Neither case puts an entry into the dictionary.
                    case "KZTMP1":
                        lstExist.Add("KZTMP1_T_1_1_29");
                        lstExist.Add("KZTMP1_T_10_1_1");
                        lstExist.Add("KZTMP1_T_6_1_4");
                        lstExist.Add("KZTMP1_T_6_1_5");
                        lstExist.Add("KZTMP1_T_6_2_4");
                        lstExist.Add("KZTMP1_T_6_3_4");
                        lstExist.Add("KZTMP1_T_7_1_4");
                        lstExist.Add("KZTMP1_T_7_1_5");
                        lstExist.Add("KZTMP1_T_7_2_4");
                        lstExist.Add("KZTMP1_T_7_3_4");
                        lstExist.Add("KZTMP1_T_8_1_5");
                        lstExist.Add("KZTMP1_T_8_1_6");
                        lstExist.Add("KZTMP1_T_8_1_7");
                        lstExist.Add("KZTMP1_T_8_1_8");
                        lstExist.Add("KZTMP1_T_8_2_5");
                        lstExist.Add("KZTMP1_T_8_2_6");
                        lstExist.Add("KZTMP1_T_8_2_7");
                        lstExist.Add("KZTMP1_T_8_2_8");

                        // In this case ID_ holds "KZTMP1", so passing ID_ names the same data as
                        // the literal used by KZKSA1.
                        bReturnValue = ((dm_[@"KZKIHO_T_1_1_11"].I == 0) && dm_.IsExistHashData(ID_, dicKeyValue, lstExist));

                        break;

                    // The list adds KZTMP1_T_1_1_135 to KZTMP1_T_1_1_29 and uses the
                    // lower-numbered columns of each 6, 7 and 8 group.
                    case "KZKSA1":
                        lstExist.Add("KZTMP1_T_1_1_29");
                        lstExist.Add("KZTMP1_T_1_1_135");
                        lstExist.Add("KZTMP1_T_6_1_1");
                        lstExist.Add("KZTMP1_T_6_1_2");
                        lstExist.Add("KZTMP1_T_6_2_2");
                        lstExist.Add("KZTMP1_T_6_3_2");
                        lstExist.Add("KZTMP1_T_7_1_1");
                        lstExist.Add("KZTMP1_T_7_1_2");
                        lstExist.Add("KZTMP1_T_7_2_2");
                        lstExist.Add("KZTMP1_T_7_3_2");
                        lstExist.Add("KZTMP1_T_8_1_1");
                        lstExist.Add("KZTMP1_T_8_1_2");
                        lstExist.Add("KZTMP1_T_8_1_3");
                        lstExist.Add("KZTMP1_T_8_1_4");
                        lstExist.Add("KZTMP1_T_8_2_1");
                        lstExist.Add("KZTMP1_T_8_2_2");
                        lstExist.Add("KZTMP1_T_8_2_3");
                        lstExist.Add("KZTMP1_T_8_2_4");

                        bReturnValue = ((dm_[@"KZKIHO_T_1_1_11"].I == 1) && dm_.IsExistHashData("KZTMP1", dicKeyValue, lstExist));

                        break;

                    // KZTMP2 and KZKSA2 repeat the KZTMP1/KZKSA1 pair against KZTMP2 data, with
                    // the same gate values 0 and 1 on KZKIHO_T_1_1_11.
                    case "KZTMP2":
                        lstExist.Add("KZTMP2_T_1_1_29");
                        lstExist.Add("KZTMP2_T_10_1_1");
                        lstExist.Add("KZTMP2_T_6_1_4");
                        lstExist.Add("KZTMP2_T_6_1_5");
                        lstExist.Add("KZTMP2_T_6_2_4");
                        lstExist.Add("KZTMP2_T_6_3_4");
                        lstExist.Add("KZTMP2_T_7_1_4");
                        lstExist.Add("KZTMP2_T_7_1_5");
                        lstExist.Add("KZTMP2_T_7_2_4");
                        lstExist.Add("KZTMP2_T_7_3_4");
                        lstExist.Add("KZTMP2_T_8_1_5");
                        lstExist.Add("KZTMP2_T_8_1_6");
                        lstExist.Add("KZTMP2_T_8_1_7");
                        lstExist.Add("KZTMP2_T_8_1_8");
                        lstExist.Add("KZTMP2_T_8_2_5");
                        lstExist.Add("KZTMP2_T_8_2_6");
                        lstExist.Add("KZTMP2_T_8_2_7");
                        lstExist.Add("KZTMP2_T_8_2_8");

                        bReturnValue = ((dm_[@"KZKIHO_T_1_1_11"].I == 0) && dm_.IsExistHashData(ID_, dicKeyValue, lstExist));

                        break;

                    case "KZKSA2":
                        lstExist.Add("KZTMP2_T_1_1_29");
                        lstExist.Add("KZTMP2_T_1_1_135");
                        lstExist.Add("KZTMP2_T_6_1_1");
                        lstExist.Add("KZTMP2_T_6_1_2");
                        lstExist.Add("KZTMP2_T_6_2_2");
                        lstExist.Add("KZTMP2_T_6_3_2");
                        lstExist.Add("KZTMP2_T_7_1_1");
                        lstExist.Add("KZTMP2_T_7_1_2");
                        lstExist.Add("KZTMP2_T_7_2_2");
                        lstExist.Add("KZTMP2_T_7_3_2");
                        lstExist.Add("KZTMP2_T_8_1_1");
                        lstExist.Add("KZTMP2_T_8_1_2");
                        lstExist.Add("KZTMP2_T_8_1_3");
                        lstExist.Add("KZTMP2_T_8_1_4");
                        lstExist.Add("KZTMP2_T_8_2_1");
                        lstExist.Add("KZTMP2_T_8_2_2");
                        lstExist.Add("KZTMP2_T_8_2_3");
                        lstExist.Add("KZTMP2_T_8_2_4");

                        bReturnValue = ((dm_[@"KZKIHO_T_1_1_11"].I == 1) && dm_.IsExistHashData("KZTMP2", dicKeyValue, lstExist));

                        break;

                    // Both IDs are true without reading any data whenever this method is reached.
                    case "H01011":
                    case "H01012":
                        bReturnValue =
                            true;
                        break;

                    // True only when all three K01000 fields equal 0. Any one non-zero value
                    // deselects H02000.
                    case "H02000":
                        bReturnValue =
                            dm_[@"K01000_T_1_1_19"].C == 0
                            &&
                            dm_[@"K01000_T_1_1_20"].C == 0
                            &&
                            dm_[@"K01000_T_1_1_41"].C == 0;
                        break;

                    // Three conditions must hold together: H03010_T_3_1_1 is 0,
                    // X_SHINKOKUKBNkubunCD is not 2, and the trimmed text of H02000_T_1_2_8 equals
                    // "特定同族会社". Because of Trim, leading or trailing spaces in the stored text do
                    // not prevent a match.
                    case "H03013":
                    case "H03011":
                        bReturnValue =
                            dm_[@"H03010_T_3_1_1"].C == 0 &&
                            dm_[@"X_SHINKOKUKBNkubunCD"].C != 2 &&
                            dm_[@"H02000_T_1_2_8"].S.Trim().Equals("特定同族会社")
                            ;
                        break;

                    // These three IDs are selected without reading data, like H01011 and H01012.
                    case "H04000":
                    case "H05010":
                    case "H05020":
                        bReturnValue =
                            true;
                        break;

                    // Many of the cases that follow share one shape: the form is selected when at
                    // least one listed field has a C value other than 0, and || stops at the first
                    // non-zero field. This one reads its field from H06010 rather than from
                    // H06012.
                    case "H06012":
                        bReturnValue =
                            dm_[@"H06010_T_1_3_13"].C != 0;
                        break;

                    // Any one of three H06020 fields being non-zero is enough. No HOJIN flag is
                    // involved.
                    case "H06020":
                        bReturnValue =
                            dm_[@"H06020_T_1_1_3"].C != 0
                            ||
                            dm_[@"H06020_T_1_1_19"].C != 0
                            ||
                            dm_[@"H06020_T_1_1_23"].C != 0;
                        break;

                    case "H06023":
                        bReturnValue =
                            dm_[@"H06023_T_2_1_1"].C != 0 ||
                            dm_[@"H06023_T_2_1_2"].C != 0;
                        break;

                    // Both IDs look at the rows of table H060231 through a DataTable.Select
                    // filter. Any row with C44 equal to 1 makes them selectable; an empty table
                    // gives a zero-length array and false.
                    case "H06024":
                    case "H06025":
                        bReturnValue =
                            dm_.T.Tables[@"H060231"].Select(@"C44 = 1").Length != 0;
                        break;

                    case "H06022":
                        bReturnValue =
                            dm_[@"H06022_T_2_2_13"].C != 0 ||
                            dm_[@"H06022_T_2_2_14"].C != 0;
                        break;

                    // The fields read belong to H06030, not H06032, so H06032 is selected from the
                    // other form's amounts.
                    case "H06032":
                        bReturnValue =
                            dm_[@"H06030_T_1_2_4"].C != 0 ||
                            dm_[@"H06030_T_1_2_5"].C != 0 ||
                            dm_[@"H06030_T_2_2_22"].C != 0 ||
                            dm_[@"H06030_T_2_5_7"].C != 0;
                        break;

                    case "H06031":
                        bReturnValue =
                            dm_[@"H06031_T_1_2_2"].C != 0 ||
                            dm_[@"H06031_T_1_2_3"].C != 0;
                        break;

                    // Four H06040 fields are tested one by one; the first non-zero one ends the
                    // evaluation with true.
                    case "H06040":
                        bReturnValue =
                            dm_[@"H06040_T_1_1_1"].C != 0 ||
                            dm_[@"H06040_T_1_1_2"].C != 0 ||
                            dm_[@"H06040_T_1_1_3"].C != 0 ||
                            dm_[@"H06040_T_1_1_4"].C != 0;
                        break;

                    case "H06043":
                        bReturnValue =
                            dm_[@"H06043_T_1_1_1"].C != 0 ||
                            dm_[@"H06043_T_1_1_2"].C != 0;
                        break;

                    case "H06042":
                        bReturnValue =
                            dm_[@"H06042_T_1_1_1"].C != 0 ||
                            dm_[@"H06042_T_1_1_2"].C != 0;
                        break;

                    // A single field, H06052_T_1_3_5, decides this form.
                    case "H06052":
                        bReturnValue =
                            dm_[@"H06052_T_1_3_5"].C != 0;
                        break;

                    // From here on, several cases put bIsNokinDoumi in front of their field tests.
                    // Because && short-circuits, a false flag gives false without reading the
                    // fields.
                    case "H06580":
                        bReturnValue =
                            bIsNokinDoumi &&
                            dm_[@"H06580_T_1_1_1"].C != 0;
                        break;

                    // The four C values are added before the comparison, so amounts that cancel
                    // count as nothing. For example 100, -100, 0 and 0 add up to 0 and give false,
                    // even though two of the fields hold data.
                    case "H06581":
                        bReturnValue =
                            bIsNokinDoumi &&
                            dm_[@"H06581_T_2_1_6"].C + dm_[@"H06581_T_2_1_11"].C + dm_[@"H06581_T_2_1_17"].C + dm_[@"H06581_T_2_1_99"].C != 0;
                        break;

                    case "H06290":
                        bReturnValue =
                            bIsNokinDoumi &&
                            (
                            dm_[@"H06290_T_1_1_1"].C != 0 ||
                            dm_[@"H06290_T_1_1_4"].C != 0 ||
                            dm_[@"H06290_T_1_1_9"].C != 0
                            )
                            ;
                        break;

                    // H06350 and H06370 check each other. When the other form is also selected
                    // under HOJIN, this one also needs H06310_T_5_1_1 to read "選択"; otherwise
                    // either amount field alone is enough. Both forms are false when bIsNokinDoumi
                    // is false.
                    case "H06350":
                        if (bIsNokinDoumi)
                        {
                            if (MenuUtility.IsFormSelected(dm_, @"H06370", "HOJIN"))
                            {
                                bReturnValue =
                                    dm_[@"H06310_T_5_1_1"].S == @"選択" &&
                                    (
                                        dm_[@"H06310_T_1_1_1"].C != 0 ||
                                        dm_[@"H06310_T_1_1_17"].C != 0
                                    )
                                    ;
                            }
                            else
                            {
                                bReturnValue =
                                    dm_[@"H06310_T_1_1_1"].C != 0 ||
                                    dm_[@"H06310_T_1_1_17"].C != 0
                                    ;
                            }
                        }
                        else
                        {
                            bReturnValue = false;
                        }

                        break;

                    // Mirror of H06350 using H06320 fields. H06320_T_4_1_1 acts as the "選択" marker
                    // when H06350 is also selected.
                    case "H06370":
                        if (bIsNokinDoumi)
                        {
                            if (MenuUtility.IsFormSelected(dm_, @"H06350", "HOJIN"))
                            {
                                bReturnValue =
                                    dm_[@"H06320_T_4_1_1"].S == @"選択" &&
                                    (
                                        dm_[@"H06320_T_1_1_1"].C != 0 ||
                                        dm_[@"H06320_T_1_1_9"].C != 0
                                    )
                                    ;
                            }
                            else
                            {
                                bReturnValue =
                                    dm_[@"H06320_T_1_1_1"].C != 0 ||
                                    dm_[@"H06320_T_1_1_9"].C != 0
                                    ;
                            }
                        }
                        else
                        {
                            bReturnValue = false;
                        }

                        break;

                    // Under the HOJIN flag, either H06510_T_1_1_1 or H06510_T_1_2_5 being non-zero
                    // selects H06510.
                    case "H06510":
                        if (bIsNokinDoumi)
                        {
                            bReturnValue =
                                dm_[@"H06510_T_1_1_1"].C != 0 ||
                                dm_[@"H06510_T_1_2_5"].C != 0
                                ;
                        }
                        else
                        {
                            bReturnValue = false;
                        }

                        break;

                    // Needs K01000_T_2_1_7 to be exactly 1 and H06510_T_6_1_1 to be non-zero, and
                    // gives false when bIsNokinDoumi is false.
                    case "H06511":
                        if (bIsNokinDoumi)
                        {
                            bReturnValue =
                            dm_[@"K01000_T_2_1_7"].I == 1 && dm_[@"H06510_T_6_1_1"].C != 0
                            ;
                        }
                        else
                        {
                            bReturnValue = false;
                        }

                        break;

                    // No HOJIN flag here: one of the two H06340 amount fields must be non-zero.
                    case "H06340":
                        bReturnValue =
                            dm_[@"H06340_T_1_4_8"].C != 0 ||
                            dm_[@"H06340_T_2_4_7"].C != 0;
                        break;

                    // This case does not use bIsNokinDoumi. It needs K01000_T_2_1_7 to be 0, the
                    // opposite of H06511's requirement of 1, so on that field the two cases cannot
                    // both pass.
                    case "H06380":
                        bReturnValue =
                            dm_[@"K01000_T_2_1_7"].I == 0 &&
                            (
                            dm_[@"H06380_T_1_1_1"].C != 0 ||
                            dm_[@"H06380_T_1_1_12"].C != 0 ||
                            dm_[@"H06380_T_1_1_19"].C != 0
                            )
                            ;
                        break;

                    // The fields read belong to H06090, not H06390; under the HOJIN flag the form
                    // is selected from that other form's data.
                    case "H06390":
                        bReturnValue =
                            bIsNokinDoumi &&
                            (
                            dm_[@"H06090_T_1_1_1"].C != 0 ||
                            dm_[@"H06090_T_1_1_13"].C != 0
                            )
                            ;
                        break;

                    // The HOJIN flag and a single H06180 field decide this form.
                    case "H06180":
                        bReturnValue =
                            bIsNokinDoumi &&
                            dm_[@"H06180_T_1_1_1"].C != 0;
                        break;

                    // Pairs with H06600. When H06600 is also selected, the marker H06260_T_3_1_1
                    // must read "選択" and only H06260_T_1_2_1 counts. Otherwise either
                    // H06260_T_1_2_1 or H06260_T_7_1_1 being non-zero is enough.
                    case "H06261":
                        if (bIsNokinDoumi)
                        {
                            if (MenuUtility.IsFormSelected(dm_, @"H06600", "HOJIN"))
                            {
                                bReturnValue =
                                    dm_[@"H06260_T_3_1_1"].S == @"選択" &&
                                    dm_[@"H06260_T_1_2_1"].C != 0
                                    ;
                            }
                            else
                            {
                                bReturnValue =
                                    dm_[@"H06260_T_1_2_1"].C != 0 ||
                                    dm_[@"H06260_T_7_1_1"].C != 0
                                    ;
                            }
                        }
                        else
                        {
                            bReturnValue = false;
                        }

                        break;

                    // Under the HOJIN flag, either of two H06170 fields being non-zero is enough.
                    // H06520 below has the same shape with its own fields.
                    case "H06170":
                        bReturnValue =
                            bIsNokinDoumi &&
                            (
                            dm_[@"H06170_T_1_2_1"].C != 0 ||
                            dm_[@"H06170_T_1_2_10"].C != 0
                            )
                            ;
                        break;

                    case "H06520":
                        bReturnValue =
                            bIsNokinDoumi &&
                            (
                            dm_[@"H06520_T_1_1_1"].C != 0 ||
                            dm_[@"H06520_T_1_1_10"].C != 0
                            )
                            ;
                        break;

                    // When H06261 is also selected, && binds tighter than ||, so the expression
                    // reads as (the marker is "選択" and H06600_T_1_2_1 is non-zero) or
                    // H06600_T_1_3_2 is non-zero. An empty marker with H06600_T_1_3_2 = 5
                    // therefore gives true. Without H06261, H06600_T_1_3_14 takes the place of
                    // H06600_T_1_3_2.
                    case "H06600":
                    case "H06601":
                        if (bIsNokinDoumi)
                        {
                            if (MenuUtility.IsFormSelected(dm_, @"H06261", "HOJIN"))
                            {
                                bReturnValue =
                                    dm_[@"H06600_T_6_1_1"].S == @"選択" &&
                                    dm_[@"H06600_T_1_2_1"].C != 0 ||
                                    dm_[@"H06600_T_1_3_2"].C != 0
                                    ;
                            }
                            else
                            {
                                bReturnValue =
                                    dm_[@"H06600_T_1_2_1"].C != 0 ||
                                    dm_[@"H06600_T_1_3_14"].C != 0
                                    ;
                            }
                        }
                        else
                        {
                            bReturnValue = false;
                        }

                        break;

                    // The HOJIN flag and H06602_T_1_2_7 alone decide this form.
                    case "H06602":
                        bReturnValue =
                            bIsNokinDoumi &&
                            dm_[@"H06602_T_1_2_7"].C != 0;
                        break;

                    // Three C values are added before the comparison, so opposite-signed amounts
                    // that add up to 0 leave the form unselected.
                    case "H06270":
                        bReturnValue =
                            bIsNokinDoumi &&
                            dm_[@"H06270_T_1_1_1"].C +
                            dm_[@"H06270_T_1_1_9"].C +
                            dm_[@"H06270_T_1_1_11"].C != 0;
                        break;

                    // K01000_T_1_1_1 chooses the second field: when it is 1, H07010_T_2_1_2 is
                    // tested, otherwise H07010_T_2_1_1. H07010_T_1_2_99 counts in both branches.
                    // C06900 below uses the same choice with different field numbers.
                    case "H07010":
                        bReturnValue =
                            dm_[@"K01000_T_1_1_1"].I == 1
                            ?
                            (
                                dm_[@"H07010_T_1_2_99"].C != 0 || dm_[@"H07010_T_2_1_2"].C != 0
                            )
                            :
                            (
                                dm_[@"H07010_T_1_2_99"].C != 0 || dm_[@"H07010_T_2_1_1"].C != 0
                            )
                            ;
                        break;

                    // The braces give flg15 a scope of its own inside the switch. Otherwise a
                    // local declared in one switch section would be visible to, and collide with,
                    // declarations in the other sections.
                    case "H07015":
                        {
                            // flg15 holds when the era value is 5 and the stored yy/mm/dd is no
                            // later than yy 8, mm 4, dd 1 under these tests: any yy below 8, or yy
                            // 8 with mm up to 3, or exactly yy 8, mm 4, dd 1. For example era 5,
                            // yy 8, mm 4, dd 2 gives false, and era 5, yy 7, mm 12 gives true. Any
                            // other era value gives false.
                            bool flg15 =
                                (
                                    dm_[@"X_JIGYONENDOFROMera"].I == 5 &&
                                    dm_[@"X_JIGYONENDOFROMyy"].I < 8
                                ) ||
                                (
                                    dm_[@"X_JIGYONENDOFROMera"].I == 5 &&
                                    dm_[@"X_JIGYONENDOFROMyy"].I == 8 &&
                                    dm_[@"X_JIGYONENDOFROMmm"].I <= 3
                                ) ||
                                (
                                    dm_[@"X_JIGYONENDOFROMera"].I == 5 &&
                                    dm_[@"X_JIGYONENDOFROMyy"].I == 8 &&
                                    dm_[@"X_JIGYONENDOFROMmm"].I == 4 &&
                                    dm_[@"X_JIGYONENDOFROMdd"].I == 1
                                );
                            // Besides the date window, H07015 needs the HOJIN flag, an
                            // H07010_T_1_8_2 value other than 100, and a non-zero H07015_T_3_7_99.
                            bReturnValue =
                                flg15 &&
                                bIsNokinDoumi &&
                                dm_[@"H07010_T_1_8_2"].I != 100 &&
                                dm_[@"H07015_T_3_7_99"].C != 0;
                        }
                        break;

                    // Under the HOJIN flag, either H07020_T_1_2_6 or H07020_T_2_2_5 being non-zero
                    // selects the form.
                    case "H07020":
                        bReturnValue =
                            bIsNokinDoumi &&
                            (
                            dm_[@"H07020_T_1_2_6"].C != 0 ||
                            dm_[@"H07020_T_2_2_5"].C != 0
                            )
                            ;
                        break;

                    case "H07030":
                        bReturnValue =
                            bIsNokinDoumi &&
                            dm_[@"H07030_T_1_3_2"].C != 0;
                        break;

                    // A single H08000 field decides this form.
                    case "H08000":
                        bReturnValue =
                            dm_[@"H08000_T_1_1_12"].C != 0;
                        break;

                    // Rows.Count is tested first because DataTable.Compute with Sum over no rows
                    // returns DBNull, and the (Decimal) cast on DBNull would throw; && skips
                    // Compute for an empty table. The empty filter string makes the sum cover
                    // every row's C13.
                    case "H08020":
                        bReturnValue =
                            dm_.T.Tables[@"H080201"].Rows.Count > 0 &&
                            (Decimal)dm_.T.Tables[@"H080201"].Compute(@"Sum(C13)", @"") != 0;
                        break;

                    // Under the HOJIN flag, any one of nine H10070 fields being non-zero, from
                    // several sections of the form, selects it.
                    case "H10070":
                        bReturnValue =
                            bIsNokinDoumi &&
                            (
                            dm_[@"H10070_T_1_1_2"].C != 0 ||
                            dm_[@"H10070_T_2_2_3"].C != 0 ||
                            dm_[@"H10070_T_4_1_8"].C != 0 ||
                            dm_[@"H10070_T_4_2_8"].C != 0 ||
                            dm_[@"H10070_T_4_3_8"].C != 0 ||
                            dm_[@"H10070_T_4_4_8"].C != 0 ||
                            dm_[@"H10070_T_4_5_8"].C != 0 ||
                            dm_[@"H10070_T_6_1_1"].C != 0 ||
                            dm_[@"H10070_T_5_1_2"].C != 0
                            )
                            ;
                        break;

                    // Scans H11010_T_1_1_1 to H11010_T_1_1_21 in order. The inner break leaves
                    // only the for loop, and the break after the block leaves the switch. If no
                    // field is non-zero, bReturnValue keeps its initial false.
                    case "H11010":
                        {
                            for (int i = 1; i <= 21; i++)
                            {
                                if (dm_[@"H11010_T_1_1_" + Convert.ToString(i)].C != 0)
                                {
                                    bReturnValue = true;
                                    break;
                                }
                            }
                        }
                        break;

                    case "H11012":
                        bReturnValue =
                            dm_[@"H11012_T_1_1_1"].C != 0;
                        break;

                    case "H11020":
                        bReturnValue =
                            dm_[@"H11020_T_1_2_1"].C != 0;
                        break;

                    case "H14010":
                        bReturnValue =
                            dm_[@"H14010_T_1_1_11"].C != 0;
                        break;

                    // Uses equality rather than a non-zero test on C values: H14010_T_1_1_14 must
                    // be exactly 1 and H14010_T_4_1_1 exactly 0, both read from H14010 rather than
                    // H14011.
                    case "H14011":
                        bReturnValue =
                            dm_[@"H14010_T_1_1_14"].C == 1 &&
                            dm_[@"H14010_T_4_1_1"].C == 0;
                        break;

                    // Four H14020 fields from two sections are tested; any non-zero one selects
                    // the form.
                    case "H14020":
                        bReturnValue =
                            dm_[@"H14020_T_1_1_7"].C != 0 ||
                            dm_[@"H14020_T_1_1_22"].C != 0 ||
                            dm_[@"H14020_T_1_2_5"].C != 0 ||
                            dm_[@"H14020_T_1_2_17"].C != 0;
                        break;

                    // Same early-exit scan as H11010, over H14040_T_1_1_1 to H14040_T_1_1_8.
                    case "H14040":
                        {
                            for (int i = 1; i <= 8; i++)
                            {
                                if (dm_[@"H14040_T_1_1_" + Convert.ToString(i)].C != 0)
                                {
                                    bReturnValue = true;
                                    break;
                                }
                            }
                        }
                        break;

                    case "H15000":
                        bReturnValue =
                            dm_[@"H15000_T_2_1_1"].C != 0;
                        break;

                    // The table name is the ID plus "1", so H16010 checks table H160101, H16020
                    // checks H160201 and H16040 checks H160401.
                    case "H16010":
                    case "H16020":
                    case "H16040":
                        bReturnValue =
                            dm_.IsExistTableData(ID_ + "1");
                        break;

                    // Data in either of the two H16060 tables selects H16061; || skips the second
                    // check when the first one passes.
                    case "H16061":
                        bReturnValue =
                            dm_.IsExistTableData(@"H160601") ||
                            dm_.IsExistTableData(@"H160602")
                            ;
                        break;

                    case "H16070":
                        bReturnValue =
                            dm_[@"H16070_T_1_1_1"].C != 0;
                        break;

                    // dicKeyValue is still empty here, so IsExistHashData gets only the ID and an
                    // empty dictionary. H16100 below is handled the same way.
                    case "H16080":
                        bReturnValue =
                            dm_.IsExistHashData(ID_, dicKeyValue);
                        break;

                    // Either hash data under the ID or rows in table H160901 are enough.
                    case "H16090":
                        bReturnValue =
                            dm_.IsExistHashData(ID_, dicKeyValue) ||
                            dm_.IsExistTableData(ID_ + "1");
                        break;

                    case "H16100":
                        bReturnValue =
                            dm_.IsExistHashData(ID_, dicKeyValue);
                        break;

                    // H17041 reads H17040's hash data and table H170401 instead of anything named
                    // after itself.
                    case "H17041":
                        bReturnValue =
                            dm_.IsExistHashData("H17040", dicKeyValue) ||
                            dm_.IsExistTableData("H170401");
                        break;

                    case "HKANPU":
                        bReturnValue =
                            dm_[@"HKANPU_T_2_1_15"].C != 0;
                        break;

                    // The field key is built from the ID, so HSINS1 reads HSINS1_T_2_1_15 and
                    // HSINS2 reads HSINS2_T_2_1_15. HKURIM below is selected when either of these
                    // same two fields is non-zero.
                    case "HSINS1":
                    case "HSINS2":
                        bReturnValue =
                            dm_[ID_ + @"_T_2_1_15"].C != 0;
                        break;

                    case "HKURIM":
                        bReturnValue =
                            dm_[@"HSINS1_T_2_1_15"].C != 0 ||
                            dm_[@"HSINS2_T_2_1_15"].C != 0
                            ;
                        break;

                    // Each of HSONSI, HSAIGA and HSAIEK is decided by one or two of its own
                    // fields.
                    case "HSONSI":
                        bReturnValue =
                            dm_[@"HSONSI_T_1_1_8"].C != 0;
                        break;

                    case "HSAIGA":
                        bReturnValue =
                            dm_[@"HSAIGA_T_1_2_1"].C != 0;
                        break;

                    case "HSAIEK":
                        bReturnValue =
                            dm_[@"HSAIEK_T_1_2_1"].C != 0 ||
                            dm_[@"HSAIEK_T_1_2_2"].C != 0
                            ;
                        break;

                    // Selected when H01010_T_5_2_2 holds exactly the text "有". Unlike the
                    // Trim().Equals comparisons elsewhere, no trimming is done here.
                    case "HTEKIY":
                        bReturnValue =
                            dm_[@"H01010_T_5_2_2"].S == "有";
                        break;

                    // Every HT ID in this group uses the H16090 rule: hash data under the ID, or
                    // rows in the table named after the ID plus "1" (for example HT0007 checks
                    // HT00071).
                    case "HT0007":
                    case "HT0009":
                    case "HT0010":
                    case "HT0049":
                    case "HT0015":
                    case "HT0016":
                    case "HT0018":
                    case "HT0019":
                    case "HT0031":
                    case "HT0032":
                    case "HT0033":
                    case "HT0037":
                    case "HT0038":
                    case "HT0041":
                    case "HT0002":
                    case "HT0006":
                    case "HT0024":
                    case "HT0034":
                    case "HT0043":
                    case "HT0045":
                    case "HT0046":
                    case "HT0048":
                    case "HT0051":
                    case "HT0052":
                    case "HT0053":
                    case "HT0054":
                    case "HT0055":
                    case "HT0056":
                    case "HT0058":
                    case "HT0059":
                        bReturnValue =
                            dm_.IsExistHashData(ID_, dicKeyValue) ||
                            dm_.IsExistTableData(ID_ + "1");
                        break;

                    // These IDs depend only on MenuUtility.IsFormSelected with the "HIREN" key,
                    // not on the HOJIN flag computed above, and no field values are read.
                    case "H05011":
                    case "H06590":
                    case "H06560":
                    case "H06570":
                    case "H07011":
                    case "H08030":
                    case "H08031":
                    case "H09020":
                    case "H10050":
                    case "H10060":
                    case "H10061":
                    case "H10110":
                    case "H10080":
                    case "H12010":
                    case "H12020":
                    case "H12100":
                    case "H12130":
                    case "H13010":
                    case "H13020":
                    case "H13030":
                    case "H13040":
                    case "H13050":
                    case "H14030":
                    case "H14050":
                    case "H16110":
                    case "H17100":
                    case "H17101":
                    case "H17200":
                    case "H17201":
                    case "H17202":
                    case "H17203":
                    case "H17205":
                    case "H17207":
                    case "H17208":
                    case "H17209":
                    case "H17305":
                    case "H17308":
                    case "H17310":
                    case "H17311":
                    case "H17312":
                    case "H17313":
                    case "H17315":
                    case "H17316":
                    case "H17317":
                    case "H17318":
                    case "H17319":
                    case "H17320":
                    case "H17321":
                    case "H17322":
                    case "HSOSHI":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, ID_, "HIREN");
                        break;

                    // Walks table H100501 only when the form is selected under HIREN. The seven
                    // columns of each row are cast straight to decimal and added, so a row with
                    // C401 = 50, C404 = -50 and zeros elsewhere adds up to 0 and is passed over.
                    // The first row with a non-zero sum selects the form.
                    case "H10051":
                        if (MenuUtility.IsFormSelected(dm_, ID_, "HIREN"))
                        {
                            foreach (DataRow dr in dm_.T.Tables[@"H100501"].Rows)
                            {
                                if ((decimal)dr[@"C401"] + (decimal)dr[@"C404"] + (decimal)dr[@"C405"] + (decimal)dr[@"C407"]
                                    + (decimal)dr[@"C502"] + (decimal)dr[@"C503"] + (decimal)dr[@"C505"] != 0)
                                {
                                    bReturnValue = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;

                    // Needs HIREN selection and a non-zero sum of four H10080 fields. As with the
                    // other summed checks, values that cancel out give false.
                    case "H10081":
                        bReturnValue = MenuUtility.IsFormSelected(dm_, ID_, "HIREN") &&
                            dm_[@"H10080_T_2_1_2"].C + dm_[@"H10080_T_4_1_3"].C + dm_[@"H10080_T_7_1_4"].C + dm_[@"H10080_T_8_1_7"].C != 0;
                        break;

                    // Under HIREN, either a non-zero H17201_T_6_1_1 or any row of table H172014
                    // whose C27 is not 0 selects H17204.
                    case "H17204":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, ID_, "HIREN") &&
                            (
                                dm_[@"H17201_T_6_1_1"].C != 0 ||
                                dm_.T.Tables[@"H172014"].Select(@"C27 <> 0").Length != 0
                            )
                            ;
                        break;

                    // Under HIREN, any row of H172061 whose C799 is not 0 selects the form.
                    case "H17206":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, ID_, "HIREN") &&
                            dm_.T.Tables[@"H172061"].Select(@"C799 <> 0").Length != 0;
                        break;

                    // C162 and C352 go through ConvertToDecimal, so null, empty or non-numeric
                    // cells count as 0 instead of failing a cast as a direct (decimal) cast would.
                    // The first row where either value is non-zero ends the scan.
                    case "H17306":
                        if (MenuUtility.IsFormSelected(dm_, ID_, "HIREN"))
                        {
                            foreach (DataRow dr in dm_.T.Tables[@"H173061"].Rows)
                            {
                                if (ConvertToDecimal(dr[@"C162"]) != 0 || ConvertToDecimal(dr[@"C352"]) != 0)
                                {
                                    bReturnValue = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;

                    // Same pattern as H17306, for column C192 of table H173071.
                    case "H17307":
                        if (MenuUtility.IsFormSelected(dm_, ID_, "HIREN"))
                        {
                            foreach (DataRow dr in dm_.T.Tables[@"H173071"].Rows)
                            {
                                if (ConvertToDecimal(dr[@"C192"]) != 0)
                                {
                                    bReturnValue = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;

                    // C06007, C06008 and C06009/C06010 split on CKYOTU_T_14_1_3 and
                    // CKYOTU_T_14_1_4, and all of them need rows in C060001. A value of 1 in
                    // 14_1_4 selects C06009/C06010 whatever 14_1_3 holds. With 14_1_4 = 0, a
                    // 14_1_3 of 0 selects C06007 and a 14_1_3 of 1 selects C06008. For example
                    // 14_1_3 = 1 and 14_1_4 = 1 gives only C06009/C06010.
                    case "C06007":
                        bReturnValue =
                            dm_[@"CKYOTU_T_14_1_3"].I == 0 &&
                            dm_[@"CKYOTU_T_14_1_4"].I == 0 &&
                            dm_.T.Tables["C060001"].Rows.Count > 0;
                        break;

                    case "C06008":
                        bReturnValue =
                            dm_[@"CKYOTU_T_14_1_3"].I == 1 &&
                            dm_[@"CKYOTU_T_14_1_4"].I == 0 &&
                            dm_.T.Tables["C060001"].Rows.Count > 0;
                        break;

                    case "C06009":
                    case "C06010":
                        bReturnValue =
                            dm_[@"CKYOTU_T_14_1_4"].I == 1 && dm_.T.Tables["C060001"].Rows.Count > 0
                            ;
                        break;

                    // C06230_T_1_5_12 alone decides this form. C20230 below tests the same field
                    // together with rows in C200001.
                    case "C06230":
                        bReturnValue =
                            dm_[@"C06230_T_1_5_12"].C != 0;
                        break;

                    case "C06430":

                        // bReturned is declared in a switch section without braces, so its scope
                        // is the whole switch block. The check starts from the trimmed
                        // CKKISO_T_5_1_1 being "有". When X_SHINKOKUKBNkubunCD reads 27,
                        // CKYOTU_T_6_1_3 must also be "要". For example code 27 with "有" and an
                        // empty CKYOTU_T_6_1_3 gives false, while any other code with "有" gives
                        // true.
                        bool bReturned =
                            dm_[@"CKKISO_T_5_1_1"].S.Trim().Equals(@"有");

                        if (dm_[@"X_SHINKOKUKBNkubunCD"].I == 27)
                        {
                            bReturned =
                                dm_[@"CKYOTU_T_6_1_3"].S == "要" &&
                                dm_[@"CKKISO_T_5_1_1"].S.Trim().Equals(@"有");
                        }

                        bReturnValue =
                            bReturned;

                        break;

                    // C06500, C06501 and C06502 need TIHOU selection plus CKYOTU_T_14_1_1,
                    // CKYOTU_T_14_1_3 or CKYOTU_T_14_1_4 equal to 1, one flag each. The same three
                    // flags choose the variant in most of the C065xx, C069xx and C061xx cases
                    // below.
                    case "C06500":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") &&
                            dm_[@"CKYOTU_T_14_1_1"].I == 1;
                        break;

                    case "C06501":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") &&
                            dm_[@"CKYOTU_T_14_1_3"].I == 1;
                        break;

                    case "C06502":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") &&
                            dm_[@"CKYOTU_T_14_1_4"].I == 1;
                        break;

                    // In the C0652x, C0653x, C0654x and C0655x cases, C06520_T_3_1_1 must not be
                    // 2. The variants tied to CKYOTU_T_14_1_1 and CKYOTU_T_14_1_3 also need
                    // CKYOTU_T_6_1_1 to read "外形標準課税法人". Those tied to CKYOTU_T_14_1_4 (C06526,
                    // C06527, C06534, C06535, C06542 and C06552) skip that text test.
                    case "C06520":
                        bReturnValue =
                            dm_[@"C06520_T_3_1_1"].C != 2 &&
                            dm_[@"CKYOTU_T_14_1_1"].I == 1 &&
                            dm_[@"CKYOTU_T_6_1_1"].S == "外形標準課税法人";
                        break;

                    case "C06521":
                        bReturnValue =
                            dm_[@"C06520_T_3_1_1"].C != 2 &&
                            dm_[@"CKYOTU_T_14_1_3"].I == 1 &&
                            dm_[@"CKYOTU_T_6_1_1"].S == "外形標準課税法人";
                        break;

                    // The 14_1_4 variant of C06520 and C06521: the "外形標準課税法人" text is not
                    // required.
                    case "C06526":
                        bReturnValue =
                            dm_[@"C06520_T_3_1_1"].C != 2 &&
                            dm_[@"CKYOTU_T_14_1_4"].I == 1;
                        break;

                    // flg23 repeats the C06520 base condition, and the three C06522 detail fields
                    // are read only when it holds; any one of them being non-zero completes the
                    // selection.
                    case "C06522":
                        {
                            bool flg23 =
                                dm_[@"C06520_T_3_1_1"].C != 2 &&
                                dm_[@"CKYOTU_T_14_1_1"].I == 1 &&
                                dm_[@"CKYOTU_T_6_1_1"].S == "外形標準課税法人";
                            bReturnValue =
                                flg23 &&
                                (
                                    dm_[@"C06522_T_4_1_1"].C != 0 ||
                                    dm_[@"C06522_T_4_1_2"].C != 0 ||
                                    dm_[@"C06522_T_4_2_1"].C != 0
                                );
                        }
                        break;

                    // Same structure as C06522, for the CKYOTU_T_14_1_3 flag and the C06525
                    // fields.
                    case "C06525":
                        {
                            bool flg23 =
                                dm_[@"C06520_T_3_1_1"].C != 2 &&
                                dm_[@"CKYOTU_T_14_1_3"].I == 1 &&
                                dm_[@"CKYOTU_T_6_1_1"].S == "外形標準課税法人";
                            bReturnValue =
                                flg23 &&
                                (
                                    dm_[@"C06525_T_4_1_1"].C != 0 ||
                                    dm_[@"C06525_T_4_1_2"].C != 0 ||
                                    dm_[@"C06525_T_4_2_1"].C != 0
                                );
                        }
                        break;

                    // Same structure for the CKYOTU_T_14_1_4 flag, again without the text
                    // condition in flg23.
                    case "C06527":
                        {
                            bool flg23 =
                                dm_[@"C06520_T_3_1_1"].C != 2 &&
                                dm_[@"CKYOTU_T_14_1_4"].I == 1;
                            bReturnValue =
                                flg23 &&
                                (
                                    dm_[@"C06527_T_4_1_1"].C != 0 ||
                                    dm_[@"C06527_T_4_1_2"].C != 0 ||
                                    dm_[@"C06527_T_4_2_1"].C != 0
                                );
                        }
                        break;

                    // bRow7 is stricter than the nearby cases: C06520_T_3_1_1 must be exactly 0,
                    // not merely different from 2, and either the text "外形標準課税法人" or
                    // CKYOTU_T_14_1_4 = 1 satisfies the rest. bRow8 needs any one of seven C06523
                    // fields to be non-zero. Both are computed as separate statements, so the
                    // C06523 fields are read even when bRow7 is false.
                    case "C06523":
                        {
                            bool bRow7 =
                                dm_[@"C06520_T_3_1_1"].C == 0 &&
                                (
                                    dm_[@"CKYOTU_T_6_1_1"].S == "外形標準課税法人" ||
                                    dm_[@"CKYOTU_T_14_1_4"].I == 1
                                );
                            bool bRow8 =
                                (dm_[@"C06523_T_4_1_2"].C != 0 ||
                                dm_[@"C06523_T_1_1_8"].C != 0) ||
                                (dm_[@"C06523_T_2_1_2"].C != 0 ||
                                dm_[@"C06523_T_2_1_10"].C != 0) ||
                                (dm_[@"C06523_T_2_2_6"].C != 0 ||
                                dm_[@"C06523_T_2_2_9"].C != 0) ||
                                (dm_[@"C06523_T_3_1_5"].C != 0);
                            bReturnValue = bRow7 && bRow8;
                        }
                        break;

                    // Same gate as bRow7 in C06523, followed by the single field C06524_T_1_2_14.
                    case "C06524":
                        bReturnValue =
                            dm_[@"C06520_T_3_1_1"].C == 0 &&
                            (
                                dm_[@"CKYOTU_T_6_1_1"].S == "外形標準課税法人" ||
                                dm_[@"CKYOTU_T_14_1_4"].I == 1
                            ) &&
                            dm_[@"C06524_T_1_2_14"].C != 0;

                        break;

                    // C06530, C06531 and C06534 use only the gate conditions, with no amount
                    // field.
                    case "C06530":
                        bReturnValue =
                            dm_[@"C06520_T_3_1_1"].C != 2 &&
                            dm_[@"CKYOTU_T_14_1_1"].I == 1 &&
                            dm_[@"CKYOTU_T_6_1_1"].S == "外形標準課税法人";
                        break;

                    case "C06531":
                        bReturnValue =
                            dm_[@"C06520_T_3_1_1"].C != 2 &&
                            dm_[@"CKYOTU_T_14_1_3"].I == 1 &&
                            dm_[@"CKYOTU_T_6_1_1"].S == "外形標準課税法人";
                        break;

                    case "C06534":
                        bReturnValue =
                            dm_[@"C06520_T_3_1_1"].C != 2 &&
                            dm_[@"CKYOTU_T_14_1_4"].I == 1;
                        break;

                    // The CKYOTU_T_14_1_1 variant with an amount test: the gate plus any one of
                    // three C06532 fields. C06533 and C06535 follow for flags 14_1_3 and 14_1_4.
                    case "C06532":
                        bReturnValue =
                            dm_[@"C06520_T_3_1_1"].C != 2 &&
                            dm_[@"CKYOTU_T_14_1_1"].I == 1 &&
                            dm_[@"CKYOTU_T_6_1_1"].S == "外形標準課税法人" &&
                            (
                                dm_[@"C06532_T_1_1_1"].C != 0 ||
                                dm_[@"C06532_T_2_1_1"].C != 0 ||
                                dm_[@"C06532_T_2_1_2"].C != 0
                            );
                        break;

                    case "C06533":
                        bReturnValue =
                            dm_[@"C06520_T_3_1_1"].C != 2 &&
                            dm_[@"CKYOTU_T_6_1_1"].S == "外形標準課税法人" &&
                            dm_[@"CKYOTU_T_14_1_3"].I == 1 &&
                            (
                                dm_[@"C06533_T_1_1_1"].C != 0 ||
                                dm_[@"C06533_T_2_1_1"].C != 0 ||
                                dm_[@"C06533_T_2_1_2"].C != 0
                            );
                        break;

                    case "C06535":
                        bReturnValue =
                            dm_[@"C06520_T_3_1_1"].C != 2 &&
                            dm_[@"CKYOTU_T_14_1_4"].I == 1 &&
                            (
                                dm_[@"C06535_T_1_1_1"].C != 0 ||
                                dm_[@"C06535_T_2_1_1"].C != 0 ||
                                dm_[@"C06535_T_2_1_2"].C != 0
                            );
                        break;

                    // Two IDs share each gate-only rule here: C06540 and C06550 on 14_1_1, C06541
                    // and C06551 on 14_1_3, C06542 and C06552 on 14_1_4.
                    case "C06540":
                    case "C06550":
                        bReturnValue =
                            dm_[@"C06520_T_3_1_1"].C != 2 &&
                            dm_[@"CKYOTU_T_14_1_1"].I == 1 &&
                            dm_[@"CKYOTU_T_6_1_1"].S == "外形標準課税法人"
                            ;
                        break;

                    case "C06541":
                    case "C06551":
                        bReturnValue =
                            dm_[@"C06520_T_3_1_1"].C != 2 &&
                            dm_[@"CKYOTU_T_14_1_3"].I == 1 &&
                            dm_[@"CKYOTU_T_6_1_1"].S == "外形標準課税法人"
                            ;
                        break;

                    case "C06542":
                    case "C06552":
                        bReturnValue =
                            dm_[@"C06520_T_3_1_1"].C != 2 &&
                            dm_[@"CKYOTU_T_14_1_4"].I == 1
                            ;
                        break;

                    case "C06565":
                        {
                            bool flg25 =
                                dm_[@"C06520_T_3_1_1"].I == 0 &&
                                dm_[@"CKYOTU_T_14_1_1"].I == 1 &&
                                dm_[@"CKYOTU_T_6_1_1"].S == "外形標準課税法人";
                            bReturnValue =
                                flg25 &&
                                (
                                dm_[@"C06565_T_2_1_1"].C != 0 ||
                                dm_[@"C06565_T_8_1_2"].C != 0
                                );
                        }
                        break;

                    case "C06566":
                        {
                            bool flg25 =
                                dm_[@"C06520_T_3_1_1"].I == 0 &&
                                dm_[@"CKYOTU_T_14_1_3"].I == 1 &&
                                dm_[@"CKYOTU_T_6_1_1"].S == "外形標準課税法人";
                            bReturnValue =
                                flg25 &&
                                (
                                dm_[@"C06565_T_2_1_1"].C != 0 ||
                                dm_[@"C06566_T_8_1_2"].C != 0
                                );
                        }
                        break;

                    case "C06567":
                        {
                            bool flg25 =
                                dm_[@"C06520_T_3_1_1"].I == 0 &&
                                dm_[@"CKYOTU_T_14_1_4"].I == 1;
                            bReturnValue =
                                flg25 &&
                                (
                                dm_[@"C06565_T_2_1_1"].C != 0 ||
                                dm_[@"C06567_T_8_1_2"].C != 0
                                );
                        }
                        break;

                    // Field keys are built from the ID, so C06600 reads C06600_T_1_2_8 and
                    // C06600_T_1_2_21, and C06601 reads the C06601 fields. This pair uses
                    // CKYOTU_T_14_1_2; C06602/C06603 use 14_1_3 and C06604/C06605 use 14_1_4.
                    case "C06600":
                    case "C06601":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") &&
                            dm_[@"CKYOTU_T_14_1_2"].I == 1 &&
                            (
                                dm_[ID_ + @"_T_1_2_8"].C != 0 ||
                                dm_[ID_ + @"_T_1_2_21"].C != 0
                            );
                        break;

                    case "C06602":
                    case "C06603":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") &&
                            dm_[@"CKYOTU_T_14_1_3"].I == 1 &&
                            (
                                dm_[ID_ + @"_T_1_2_8"].C != 0 ||
                                dm_[ID_ + @"_T_1_2_21"].C != 0
                            );
                        break;

                    case "C06604":
                    case "C06605":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") &&
                            dm_[@"CKYOTU_T_14_1_4"].I == 1 &&
                            (
                                dm_[ID_ + @"_T_1_2_8"].C != 0 ||
                                dm_[ID_ + @"_T_1_2_21"].C != 0
                            );
                        break;

                    // CKYOTU_T_14_1_1 gates the whole case. Inside, K01000_T_1_1_1 = 1 tests
                    // C06900_T_1_2_14 where any other value tests C06900_T_1_2_13; the other three
                    // fields are the same in both branches.
                    case "C06900":
                        if (dm_[@"CKYOTU_T_14_1_1"].I == 1)
                        {
                            bReturnValue =
                                dm_[@"K01000_T_1_1_1"].I == 1
                                ?
                                (
                                    dm_[@"C06900_T_1_2_12"].C != 0 ||
                                    dm_[@"C06900_T_1_2_14"].C != 0 ||
                                    dm_[@"C06900_T_1_4_13"].C != 0 ||
                                    dm_[@"C06900_T_2_2_6"].C != 0
                                )
                                :
                                (
                                    dm_[@"C06900_T_1_2_12"].C != 0 ||
                                    dm_[@"C06900_T_1_2_13"].C != 0 ||
                                    dm_[@"C06900_T_1_4_13"].C != 0 ||
                                    dm_[@"C06900_T_2_2_6"].C != 0
                                )
                                ;
                        }
                        else
                        {
                            bReturnValue = false;
                        }

                        break;

                    // C06901 repeats the C06900 logic with CKYOTU_T_14_1_3 as the gate and its own
                    // C06901 fields.
                    case "C06901":
                        if (dm_[@"CKYOTU_T_14_1_3"].I == 1)
                        {
                            bReturnValue =
                                dm_[@"K01000_T_1_1_1"].I == 1
                                ?
                                (
                                    dm_[@"C06901_T_1_2_12"].C != 0 ||
                                    dm_[@"C06901_T_1_2_14"].C != 0 ||
                                    dm_[@"C06901_T_1_4_13"].C != 0 ||
                                    dm_[@"C06901_T_2_2_6"].C != 0
                                )
                                :
                                (
                                    dm_[@"C06901_T_1_2_12"].C != 0 ||
                                    dm_[@"C06901_T_1_2_13"].C != 0 ||
                                    dm_[@"C06901_T_1_4_13"].C != 0 ||
                                    dm_[@"C06901_T_2_2_6"].C != 0
                                )
                                ;
                        }
                        else
                        {
                            bReturnValue = false;
                        }

                        break;

                    case "C06902":
                        {
                            // flg29 is the same date window as flg15 in H07015: era value 5 with
                            // yy below 8, or yy 8 with mm up to 3, or exactly yy 8, mm 4, dd 1.
                            bool flg29 =
                                (
                                dm_[@"X_JIGYONENDOFROMera"].I == 5 &&
                                dm_[@"X_JIGYONENDOFROMyy"].I < 8
                                ) ||
                                (
                                    dm_[@"X_JIGYONENDOFROMera"].I == 5 &&
                                    dm_[@"X_JIGYONENDOFROMyy"].I == 8 &&
                                    dm_[@"X_JIGYONENDOFROMmm"].I <= 3
                                ) ||
                                (
                                    dm_[@"X_JIGYONENDOFROMera"].I == 5 &&
                                    dm_[@"X_JIGYONENDOFROMyy"].I == 8 &&
                                    dm_[@"X_JIGYONENDOFROMmm"].I == 4 &&
                                    dm_[@"X_JIGYONENDOFROMdd"].I == 1
                                );
                            // The remaining conditions follow H07015 for the local form: TIHOU
                            // selection of C06902, a C06900_T_1_8_2 value other than 100,
                            // CKYOTU_T_14_1_1 = 1 and a non-zero C06902_T_3_7_99.
                            bReturnValue =
                                flg29 &&
                                MenuUtility.IsFormSelected(dm_, @"C06902", "TIHOU") &&
                                dm_[@"C06900_T_1_8_2"].I != 100 &&
                                dm_[@"CKYOTU_T_14_1_1"].I == 1 &&
                                dm_[@"C06902_T_3_7_99"].C != 0;
                        }
                        break;

                    case "C06903":
                        {
                            // C06903 is the CKYOTU_T_14_1_3 counterpart of C06902. It reads
                            // C06901_T_1_8_2 and its own C06903_T_3_7_99 after the same date
                            // window.
                            bool flg29 =
                                (
                                dm_[@"X_JIGYONENDOFROMera"].I == 5 &&
                                dm_[@"X_JIGYONENDOFROMyy"].I < 8
                                ) ||
                                (
                                    dm_[@"X_JIGYONENDOFROMera"].I == 5 &&
                                    dm_[@"X_JIGYONENDOFROMyy"].I == 8 &&
                                    dm_[@"X_JIGYONENDOFROMmm"].I <= 3
                                ) ||
                                (
                                    dm_[@"X_JIGYONENDOFROMera"].I == 5 &&
                                    dm_[@"X_JIGYONENDOFROMyy"].I == 8 &&
                                    dm_[@"X_JIGYONENDOFROMmm"].I == 4 &&
                                    dm_[@"X_JIGYONENDOFROMdd"].I == 1
                                );
                            bReturnValue =
                                flg29 &&
                                MenuUtility.IsFormSelected(dm_, @"C06903", "TIHOU") &&
                                dm_[@"C06901_T_1_8_2"].I != 100 &&
                                dm_[@"CKYOTU_T_14_1_3"].I == 1 &&
                                dm_[@"C06903_T_3_7_99"].C != 0;
                        }
                        break;

                    // C06100, C06101 and C06102 are selected from the amounts on C06110, C06111
                    // and C06112 respectively, together with their own TIHOU selection and flag.
                    case "C06100":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, @"C06100", "TIHOU") &&
                            dm_[@"CKYOTU_T_14_1_1"].I == 1 &&
                            (
                            dm_[@"C06110_T_1_2_4"].C != 0 || dm_[@"C06110_T_2_2_5"].C != 0
                            );
                        break;

                    case "C06101":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, @"C06101", "TIHOU") &&
                            dm_[@"CKYOTU_T_14_1_3"].I == 1 &&
                            (
                            dm_[@"C06111_T_1_2_4"].C != 0 || dm_[@"C06111_T_2_2_5"].C != 0
                            );
                        break;

                    case "C06102":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, @"C06102", "TIHOU") &&
                            dm_[@"CKYOTU_T_14_1_4"].I == 1 &&
                            (
                            dm_[@"C06112_T_1_2_4"].C != 0 || dm_[@"C06112_T_2_2_5"].C != 0
                            );
                        break;

                    // C06110, C06111 and C06112 use the T_3_3_7 and T_3_3_8 fields of their own
                    // forms, under the same flags as C06100 to C06102.
                    case "C06110":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, @"C06110", "TIHOU") &&
                            dm_[@"CKYOTU_T_14_1_1"].I == 1 &&
                            (
                            dm_[@"C06110_T_3_3_7"].C != 0 || dm_[@"C06110_T_3_3_8"].C != 0
                            );
                        break;

                    case "C06111":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, @"C06111", "TIHOU") &&
                            dm_[@"CKYOTU_T_14_1_3"].I == 1 &&
                            (
                            dm_[@"C06111_T_3_3_7"].C != 0 || dm_[@"C06111_T_3_3_8"].C != 0
                            );
                        break;

                    case "C06112":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, @"C06112", "TIHOU") &&
                            dm_[@"CKYOTU_T_14_1_4"].I == 1 &&
                            (
                            dm_[@"C06112_T_3_3_7"].C != 0 || dm_[@"C06112_T_3_3_8"].C != 0
                            );
                        break;

                    // Needs TIHOU selection, its flag, and rows in the table named after the ID
                    // plus "1": C061201 here and C061211 for C06121.
                    case "C06120":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") &&
                            dm_[@"CKYOTU_T_14_1_1"].I == 1 &&
                            dm_.IsExistTableData(ID_ + "1");
                        break;

                    case "C06121":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") &&
                            dm_[@"CKYOTU_T_14_1_3"].I == 1 &&
                            dm_.IsExistTableData(ID_ + "1");
                        break;

                    // Any row of C060001 whose C150, C808, C1068 or C1553 equals '1' selects
                    // C06140. The VIEWIDX sort argument only orders the result and does not change
                    // its length.
                    case "C06140":
                        bReturnValue =
                            dm_.T.Tables[@"C060001"].Select("(C150 = '1') OR (C808 = '1') OR (C1068 = '1') OR (C1553 = '1')", "VIEWIDX").Length != 0;
                        break;

                    // C07100 and C07101 split on whether CKKISO_T_1_1_10 equals "東京都なし", and both
                    // need a non-zero C07101_T_1_1_2, so for one set of data at most one of them
                    // is true. C07200 and C07201 split on the same text in the same way, each with
                    // its own fields.
                    case "C07100":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") &&
                            dm_[@"CKKISO_T_1_1_10"].S == @"東京都なし" &&
                            dm_[@"C07101_T_1_1_2"].C != 0;
                        break;

                    case "C07101":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") &&
                            dm_[@"CKKISO_T_1_1_10"].S != @"東京都なし" &&
                            dm_[@"C07101_T_1_1_2"].C != 0;
                        break;

                    case "C07200":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") &&
                            dm_[@"CKKISO_T_1_1_10"].S == @"東京都なし" &&
                            (
                            dm_[@"C07200_T_1_1_8"].C != 0 ||
                            dm_[@"C07200_T_1_1_12"].C != 0 ||
                            dm_[@"C07200_T_2_2_8"].C != 0 ||
                            dm_[@"C07200_T_2_2_18"].C != 0
                            );
                        break;

                    // Eight C07201 fields are tested, and any one of them being non-zero is enough
                    // once TIHOU selection and the text split pass.
                    case "C07201":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") &&
                            dm_[@"CKKISO_T_1_1_10"].S != @"東京都なし" &&
                            (
                            dm_[@"C07201_T_1_1_11"].C != 0 ||
                            dm_[@"C07201_T_1_1_12"].C != 0 ||
                            dm_[@"C07201_T_1_1_19"].C != 0 ||
                            dm_[@"C07201_T_1_1_20"].C != 0 ||
                            dm_[@"C07201_T_2_2_13"].C != 0 ||
                            dm_[@"C07201_T_2_2_14"].C != 0 ||
                            dm_[@"C07201_T_2_2_43"].C != 0 ||
                            dm_[@"C07201_T_2_2_44"].C != 0
                            );
                        break;

                    // The three T_2_2 values are added before the comparison, so 10, -10 and 0
                    // count as no data there, while the other three fields are tested one by one.
                    // C20410 below repeats this expression.
                    case "C07210":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") &&
                            (
                            dm_[@"C07210_T_1_2_4"].C != 0 ||
                            dm_[@"C07210_T_1_2_5"].C != 0 ||
                            dm_[@"C07210_T_2_2_19"].C + dm_[@"C07210_T_2_2_20"].C + dm_[@"C07210_T_2_2_21"].C != 0 ||
                            dm_[@"C07210_T_2_5_7"].C != 0
                            );
                        break;

                    // Needs CKYOTU_T_12_1_1 = 0, plus either CKKISO_T_1_1_4 reading "該当" or
                    // CKKISO_T_1_1_9 reading "都内分割法人", both compared without trimming.
                    case "C07220":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") &&
                            dm_[@"CKYOTU_T_12_1_1"].I == 0 &&
                            (
                            dm_[@"CKKISO_T_1_1_4"].S == @"該当" ||
                            dm_[@"CKKISO_T_1_1_9"].S == @"都内分割法人"
                            )
                            ;
                        break;

                    case "C07300":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") &&
                            dm_[@"C07300_T_1_1_1"].C != 0;
                        break;

                    case "C10000":
                    case "C10001":
                    case "C10002":
                        // The first condition widens the text test. When K01000_T_1_1_40 is 1, or
                        // CKYOTU_T_3_1_2 is 0, 3 or 4, CKKISO_T_1_1_6 reading "該当" also qualifies;
                        // otherwise only CKKISO_T_1_1_4 and CKKISO_T_1_1_5 count. For example
                        // T_1_1_40 = 0, T_3_1_2 = 2 and only T_1_1_6 = "該当" gives false. C10000 to
                        // C10002 accept either CKYOTU_T_14_1_1 or CKYOTU_T_14_1_2 equal to 1.
                        if ((dm_[@"K01000_T_1_1_40"].I == 1) || (dm_[@"CKYOTU_T_3_1_2"].I == 0 || dm_[@"CKYOTU_T_3_1_2"].I == 3 || dm_[@"CKYOTU_T_3_1_2"].I == 4))
                        {
                            bReturnValue =
                                (
                                dm_[@"CKYOTU_T_14_1_1"].I == 1 || dm_[@"CKYOTU_T_14_1_2"].I == 1
                                ) &&
                                (
                                dm_[@"CKKISO_T_1_1_4"].S.Trim().Equals(@"該当") ||
                                dm_[@"CKKISO_T_1_1_5"].S.Trim().Equals(@"該当") ||
                                dm_[@"CKKISO_T_1_1_6"].S.Trim().Equals(@"該当")
                                );
                        }
                        else
                        {
                            bReturnValue =
                                (
                                dm_[@"CKYOTU_T_14_1_1"].I == 1 || dm_[@"CKYOTU_T_14_1_2"].I == 1
                                ) &&
                                (
                                dm_[@"CKKISO_T_1_1_4"].S.Trim().Equals(@"該当") ||
                                dm_[@"CKKISO_T_1_1_5"].S.Trim().Equals(@"該当")
                                );
                        }

                        break;

                    case "C10003":
                    case "C10004":
                    case "C10005":
                        // Same widening rule as C10000, gated on CKYOTU_T_14_1_3 alone.
                        if ((dm_[@"K01000_T_1_1_40"].I == 1) || (dm_[@"CKYOTU_T_3_1_2"].I == 0 || dm_[@"CKYOTU_T_3_1_2"].I == 3 || dm_[@"CKYOTU_T_3_1_2"].I == 4))
                        {
                            bReturnValue =
                                dm_[@"CKYOTU_T_14_1_3"].I == 1 &&
                                (
                                dm_[@"CKKISO_T_1_1_4"].S.Trim().Equals(@"該当") ||
                                dm_[@"CKKISO_T_1_1_5"].S.Trim().Equals(@"該当") ||
                                dm_[@"CKKISO_T_1_1_6"].S.Trim().Equals(@"該当")
                                );
                        }
                        else
                        {
                            bReturnValue =
                                dm_[@"CKYOTU_T_14_1_3"].I == 1 &&
                                (
                                dm_[@"CKKISO_T_1_1_4"].S.Trim().Equals(@"該当") ||
                                dm_[@"CKKISO_T_1_1_5"].S.Trim().Equals(@"該当")
                                );
                        }

                        break;

                    case "C10006":
                    case "C10007":
                    case "C10008":
                        // Same widening rule, gated on CKYOTU_T_14_1_4 alone.
                        if ((dm_[@"K01000_T_1_1_40"].I == 1) || (dm_[@"CKYOTU_T_3_1_2"].I == 0 || dm_[@"CKYOTU_T_3_1_2"].I == 3 || dm_[@"CKYOTU_T_3_1_2"].I == 4))
                        {
                            bReturnValue =
                                dm_[@"CKYOTU_T_14_1_4"].I == 1 &&
                                (
                                dm_[@"CKKISO_T_1_1_4"].S.Trim().Equals(@"該当") ||
                                dm_[@"CKKISO_T_1_1_5"].S.Trim().Equals(@"該当") ||
                                dm_[@"CKKISO_T_1_1_6"].S.Trim().Equals(@"該当")
                                );
                        }
                        else
                        {
                            bReturnValue =
                                dm_[@"CKYOTU_T_14_1_4"].I == 1 &&
                                (
                                dm_[@"CKKISO_T_1_1_4"].S.Trim().Equals(@"該当") ||
                                dm_[@"CKKISO_T_1_1_5"].S.Trim().Equals(@"該当")
                                );
                        }

                        break;

                    // Selected when C200001 has any rows. C20230, C20320, C20400, C20410, C20500
                    // and C20301 use the same row test as part of their rules.
                    case "C20003":
                        bReturnValue =
                            dm_.T.Tables["C200001"].Rows.Count > 0;
                        break;

                    case "C20230":
                        bReturnValue =
                            dm_.T.Tables["C200001"].Rows.Count > 0 &&
                            dm_[@"C06230_T_1_5_12"].C != 0
                            ;
                        break;

                    case "C20430":
                        // Any row of C200001 with C700 equal to 0 selects the form. When
                        // X_SHINKOKUKBNkubunCD reads 27, CKYOTU_T_6_1_3 must also be "要", the same
                        // extra condition as in C06430.
                        if (dm_[@"X_SHINKOKUKBNkubunCD"].I != 27)
                        {
                            bReturnValue =
                                dm_.T.Tables["C200001"].Select(@"C700 = 0").Length != 0;
                        }
                        else
                        {
                            bReturnValue =
                                dm_[@"CKYOTU_T_6_1_3"].S == "要" &&
                                dm_.T.Tables["C200001"].Select(@"C700 = 0").Length != 0;
                        }

                        break;

                    // Needs CKKISO_T_1_1_9 to differ from "東京都特別区のみ" and C07101_T_1_1_2 to be
                    // non-zero. The C200001 row test comes first, so an empty table returns false
                    // before IsFormSelected is called.
                    case "C20320":
                        bReturnValue =
                            dm_.T.Tables["C200001"].Rows.Count > 0 &&
                            MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") &&
                            dm_[@"CKKISO_T_1_1_9"].S != "東京都特別区のみ" &&
                            dm_[@"C07101_T_1_1_2"].C != 0;
                        break;

                    // The middle test is false only when CKKISO_T_1_1_10 is exactly "東京都特別区のみ" and
                    // CKKISO_T_1_1_11 is exactly "なし"; any other pair passes it. After that, at
                    // least one of six C20400 fields must be non-zero.
                    case "C20400":
                        bReturnValue =
                            dm_.T.Tables["C200001"].Rows.Count > 0 &&
                            MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") &&
                            (
                            dm_[@"CKKISO_T_1_1_10"].S != @"東京都特別区のみ" ||
                            dm_[@"CKKISO_T_1_1_11"].S != @"なし"
                            ) &&
                            (
                            dm_[@"C20400_T_1_1_9"].C != 0 ||
                            dm_[@"C20400_T_1_1_13"].C != 0 ||
                            dm_[@"C20400_T_2_2_8"].C != 0 ||
                            dm_[@"C20400_T_2_2_18"].C != 0 ||
                            dm_[@"C20400_T_2_4_8"].C != 0 ||
                            dm_[@"C20400_T_2_4_18"].C != 0
                            );
                        break;

                    // Same gates as C20400, but the amount test is the C07210 expression from the
                    // C07210 case.
                    case "C20410":
                        bReturnValue =
                            dm_.T.Tables["C200001"].Rows.Count > 0 &&
                            MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") &&
                            (
                            dm_[@"CKKISO_T_1_1_10"].S != @"東京都特別区のみ" ||
                            dm_[@"CKKISO_T_1_1_11"].S != @"なし"
                            ) &&
                            (
                            dm_[@"C07210_T_1_2_4"].C != 0 ||
                            dm_[@"C07210_T_1_2_5"].C != 0 ||
                            dm_[@"C07210_T_2_2_19"].C + dm_[@"C07210_T_2_2_20"].C + dm_[@"C07210_T_2_2_21"].C != 0 ||
                            dm_[@"C07210_T_2_5_7"].C != 0
                            );
                        break;

                    // Tests CKKISO_T_1_1_7 without trimming and also needs CKYOTU_T_12_1_2 = 0.
                    // C22020 below tests the trimmed text of the same field on its own.
                    case "C20420":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") &&
                            dm_[@"CKYOTU_T_12_1_2"].I == 0 &&
                            dm_[@"CKKISO_T_1_1_7"].S == @"該当";
                        break;

                    // Adds a row filter on CJIGYO1: at least one row must have a C3 other than
                    // '48' and a C5 that is not empty. The C200001 row test, TIHOU selection and
                    // C07300_T_1_1_1 are checked before it.
                    case "C20500":
                        bReturnValue =
                            dm_.T.Tables["C200001"].Rows.Count > 0 &&
                            MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") &&
                            dm_[@"C07300_T_1_1_1"].C != 0 &&
                            dm_.T.Tables[@"CJIGYO1"].Select("(C3 <> '48') AND (C5 <> '')").Length != 0;
                        break;

                    case "C22020":
                        bReturnValue =
                            dm_[@"CKKISO_T_1_1_7"].S.Trim().Equals(@"該当");
                        break;

                    case "CIRYOU":
                        bReturnValue =
                            MenuUtility.IsFormSelected(dm_, ID_, "TIHOU");
                        break;

                    // NHOJI1 and NHOJI2 read two different NHOJIN fields, T_1_1_8 and T_1_1_15.
                    case "NHOJI1":
                        bReturnValue =
                            dm_[@"NHOJIN_T_1_1_8"].C != 0;
                        break;

                    case "NHOJI2":
                        bReturnValue =
                            dm_[@"NHOJIN_T_1_1_15"].C != 0;
                        break;

                    case "NFUKE1":
                        // When the C value of X_SHINKOKUKBNkubunCD is 27, the form is selected
                        // with no further checks; otherwise it needs rows in C060001. LFUKEN uses
                        // the same rule.
                        if (dm_[@"X_SHINKOKUKBNkubunCD"].C == 27)
                        {
                            bReturnValue =
                                true;
                        }
                        else
                        {
                            bReturnValue =
                                dm_.T.Tables["C060001"].Rows.Count > 0;
                        }

                        break;

                    case "NSICHO":
                        // For code 27 the trimmed CKYOTU_T_6_1_3 must read "要"; otherwise rows in
                        // C200001 are enough. LSICHO uses the same rule.
                        if (dm_[@"X_SHINKOKUKBNkubunCD"].C == 27)
                        {
                            bReturnValue =
                                dm_[@"CKYOTU_T_6_1_3"].S.Trim().Equals("要");
                        }
                        else
                        {
                            bReturnValue =
                                dm_.T.Tables["C200001"].Rows.Count > 0;
                        }

                        break;

                    // Selected without reading data.
                    case "LITRAN":
                        bReturnValue =
                            true;
                        break;

                    case "LFUKEN":
                        if (dm_[@"X_SHINKOKUKBNkubunCD"].C == 27)
                        {
                            bReturnValue =
                                true;
                        }
                        else
                        {
                            bReturnValue =
                                dm_.T.Tables["C060001"].Rows.Count > 0;
                        }

                        break;

                    case "LSICHO":
                        if (dm_[@"X_SHINKOKUKBNkubunCD"].C == 27)
                        {
                            bReturnValue =
                                dm_[@"CKYOTU_T_6_1_3"].S.Trim().Equals("要");
                        }
                        else
                        {
                            bReturnValue =
                                dm_.T.Tables["C200001"].Rows.Count > 0;
                        }

                        break;

                    case "LKURIC":
                        {
                            // Checks LKURIC_T_1_1_i and LKURIC_T_1_2_i for i from 1 to 7,
                            // alternating between the two, so a value in T_1_2_1 is found before
                            // T_1_1_2 is read. The first non-zero value ends the loop, and the
                            // break after the block leaves the switch.
                            for (int i = 1; i <= 7; i++)
                            {
                                if (dm_[@"LKURIC_T_1_1_" + Convert.ToString(i)].C != 0)
                                {
                                    bReturnValue = true;
                                    break;
                                }
                                if (dm_[@"LKURIC_T_1_2_" + Convert.ToString(i)].C != 0)
                                {
                                    bReturnValue = true;
                                    break;
                                }
                            }
                        }
                        break;

                    case "DSOUFU":
                        // Puts DSOUFU_T_1_1_5 = "税務署長" into the otherwise empty dictionary before
                        // asking IsExistHashData about the ID.
                        dicKeyValue.Add("DSOUFU_T_1_1_5", "税務署長");
                        bReturnValue =
                            dm_.IsExistHashData(ID_, dicKeyValue);
                        break;

                    // DBSHYO, DPLSYO, DCRSYO, DSIHON and DCHUKI each use one XBRL table (XBRLBS,
                    // XBRLPL, XBRLSC, XBRLSE and XBRLNT). Each is selected when any row's Value
                    // column is not an empty string; the VIEWIDX sort does not change the count.
                    case "DBSHYO":
                        bReturnValue =
                            dm_.T.Tables["XBRLBS"].Select("(Value <> '')", "VIEWIDX").Length != 0;
                        break;

                    case "DPLSYO":
                        bReturnValue =
                            dm_.T.Tables["XBRLPL"].Select("(Value <> '')", "VIEWIDX").Length != 0;
                        break;

                    case "DCRSYO":
                        bReturnValue =
                            dm_.T.Tables["XBRLSC"].Select("(Value <> '')", "VIEWIDX").Length != 0;
                        break;

                    case "DSIHON":
                        bReturnValue =
                            dm_.T.Tables["XBRLSE"].Select("(Value <> '')", "VIEWIDX").Length != 0;
                        break;

                    case "DCHUKI":
                        bReturnValue =
                            dm_.T.Tables["XBRLNT"].Select("(Value <> '')", "VIEWIDX").Length != 0;
                        break;

                    // H18001 is decided by a field of H18000, not of its own ID.
                    case "H18001":
                        bReturnValue =
                            dm_[@"H18000_T_1_1_5"].C != 0;
                        break;

                    // C07003 to C07007 split on two sums of K01000 fields, and all of them need
                    // rows in C060001. Call A the sum of T_1_1_56 to T_1_1_59 and B the sum of
                    // T_1_1_68 to T_1_1_70. C07003 needs A = 0 and B = 0, C07004/C07005 need A ≠ 0
                    // and B = 0, and C07006/C07007 need B ≠ 0 whatever A is. For example A = 300
                    // and B = 0 selects only C07004 and C07005.
                    case "C07003":
                        bReturnValue =
                            dm_.T.Tables["C060001"].Rows.Count > 0 &&
                            dm_[@"K01000_T_1_1_56"].C + dm_[@"K01000_T_1_1_57"].C + dm_[@"K01000_T_1_1_58"].C + dm_[@"K01000_T_1_1_59"].C == 0 &&
                            dm_[@"K01000_T_1_1_68"].C + dm_[@"K01000_T_1_1_69"].C + dm_[@"K01000_T_1_1_70"].C == 0;
                        break;

                    case "C07004":
                    case "C07005":
                        bReturnValue =
                            dm_.T.Tables["C060001"].Rows.Count > 0 &&
                            dm_[@"K01000_T_1_1_56"].C + dm_[@"K01000_T_1_1_57"].C + dm_[@"K01000_T_1_1_58"].C + dm_[@"K01000_T_1_1_59"].C != 0 &&
                            dm_[@"K01000_T_1_1_68"].C + dm_[@"K01000_T_1_1_69"].C + dm_[@"K01000_T_1_1_70"].C == 0;
                        break;

                    case "C07006":
                    case "C07007":
                        bReturnValue =
                            dm_.T.Tables["C060001"].Rows.Count > 0 &&
                            dm_[@"K01000_T_1_1_68"].C + dm_[@"K01000_T_1_1_69"].C + dm_[@"K01000_T_1_1_70"].C != 0;
                        break;

                    // Needs the trimmed CKYOTU_T_6_1_3 to read "要" as well as rows in C200001.
                    case "C20301":
                        bReturnValue =
                            dm_[@"CKYOTU_T_6_1_3"].S.Trim().Equals("要") &&
                            dm_.T.Tables["C200001"].Rows.Count > 0;
                        break;

                    // IDs not listed here are never selected by this method.
                    default:
                        bReturnValue =
                            false;
                        break;
                }
                // Single exit for the whole switch: no case returns directly, so every result
                // passes through this line.
                return bReturnValue;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 文字列をdecimalに変換します。変換できない場合は0を返します。
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private static decimal ConvertToDecimal(Object obj)
        {
            // Three inputs give 0: a null reference, a value whose string form is empty
            // (DBNull.Value's ToString gives an empty string), or text that decimal.TryParse
            // rejects under the current culture. For example "12.5" gives 12.5 where the culture
            // uses a dot as decimal separator, and "abc" gives 0.
            if (obj == null) return 0;
            string value = obj.ToString();
            if (string.IsNullOrEmpty(value)) return 0;
            decimal d;
            if (decimal.TryParse(value, out d)) return d;
            return 0;
        }

        /// <summary>
        /// ＩＤのデータが、検索や呼び出しの対象かチェックを行います。
        /// </summary>
        /// <param name="dm"></param>
        /// <param name="ID_"></param>
        /// <returns></returns>
        public static bool IsSelectUchiwake(DataManager dm_, string ID_)
        {
            // No try block and no null check on the manager here, since IsSelect has already
            // rejected a null manager. Every case returns directly instead of assigning a result
            // variable.
            switch (ID_)
            {
                #region "御中"

                #region "０ＳＴ"
                // UHYOUS is always selected and KKIHON never is, whatever the data holds.
                case @"UHYOUS":
                    return true;
                #endregion

                #region "１ＳＴ"
                case @"KKIHON":
                    return false;
                #endregion

                #region "２～４ＳＴ"
                // Each of these IDs is selected when the table named after the ID plus "1" has
                // data; for example UYOKIN checks UYOKIN1 and UHOKA5 checks UHOKA51.
                case @"UYOKIN":
                case @"UUKETE":
                case @"UURIKA":
                case @"UTANAO":
                case @"UYUUKA":
                case @"UKOTEI":
                case @"USITEG":
                case @"UKAIKA":
                case @"UKARII":
                case @"UTOTIU":
                case @"UURIAG":
                case @"UHOKA1":
                case @"UHOKA2":
                case @"UHOKA3":
                case @"UHOKA4":
                case @"UHOKA5":
                    return
                        dm_.IsExistTableData(ID_ + @"1")
                        ;

                // IDs in one group are selected together: data in either UKARIB1 or UKASIT1 makes
                // both UKARIB and UKASIT true. The same grouping applies to UKARIU/UGENSE, to the
                // three-member UYATIN/UKENRI/USIYOU group and to UZAEKI/UZASON. Tables are checked
                // in order, and the first one with data returns.
                case @"UKARIB":
                case @"UKASIT":
                    if (dm_.IsExistTableData(@"UKARIB1"))
                    {
                        return true;
                    }
                    if (dm_.IsExistTableData(@"UKASIT1"))
                    {
                        return true;
                    }
                    return false;

                case @"UKARIU":
                case @"UGENSE":
                    if (dm_.IsExistTableData(@"UKARIU1"))
                    {
                        return true;
                    }
                    if (dm_.IsExistTableData(@"UGENSE1"))
                    {
                        return true;
                    }
                    return false;

                case @"UYATIN":
                case @"UKENRI":
                case @"USIYOU":
                    if (dm_.IsExistTableData(@"UYATIN1"))
                    {
                        return true;
                    }
                    if (dm_.IsExistTableData(@"UKENRI1"))
                    {
                        return true;
                    }
                    if (dm_.IsExistTableData(@"USIYOU1"))
                    {
                        return true;
                    }
                    return false;

                case @"UZAEKI":
                case @"UZASON":
                    if (dm_.IsExistTableData(@"UZAEKI1"))
                    {
                        return true;
                    }
                    if (dm_.IsExistTableData(@"UZASON1"))
                    {
                        return true;
                    }
                    return false;

                case @"UHOUSY":
                    // This dictionary is declared inside a switch section, so its scope is the
                    // whole switch block. It is passed empty, and table UHOUSY1 is checked only
                    // when the hash check fails.
                    Dictionary<string, string> dicKeyValue = new Dictionary<string, string>();
                    return dm_.IsExistHashData(ID_, dicKeyValue) || dm_.IsExistTableData(ID_ + @"1");
                #endregion

                // KKIHON_T_1_1_13 separates the G groups. A value of 0 selects GGAIKY and GGKYUR;
                // 1 selects GSOKA3, GSOKA3_1, GKOGA4, GCOMP3 and GKAIG4. GGAIK3 and GRENK2 also
                // need KKIHON_T_1_1_14 or KKIHON_T_1_1_16, respectively, to be 1.
                case "GGAIKY":
                case "GGKYUR":
                    return dm_[@"KKIHON_T_1_1_13"].I == 0;

                case "GSOKA3":
                case "GSOKA3_1":
                case "GKOGA4":
                case "GCOMP3":
                case "GKAIG4":
                    return dm_[@"KKIHON_T_1_1_13"].I == 1;

                case "GGAIK3":
                    return dm_[@"KKIHON_T_1_1_13"].I == 1 && dm_[@"KKIHON_T_1_1_14"].I == 1;

                case "GRENK2":
                    return dm_[@"KKIHON_T_1_1_13"].I == 1 && dm_[@"KKIHON_T_1_1_16"].I == 1;

                #endregion

                default:
                    return false;
            }

        }

        /// <summary>
        /// ＩＤのデータが、検索や呼び出しの対象かチェックを行います。
        /// </summary>
        /// <param name="dm"></param>
        /// <param name="ID_"></param>
        /// <returns></returns>
        public static bool IsSelectShotoku(DataManager dm_, string ID_)
        {
            // Unlike IsSelectHojin there is no try block, but exceptions from the manager or its
            // tables still reach the caller. Nothing is ever added to dicKeyValue in this method,
            // so every hash check gets an empty dictionary together with a field list.
            Dictionary<string, string> dicKeyValue = new Dictionary<string, string>();
            List<string> lstExist = new List<string>();
            bool bReturnValue = false;

            switch (ID_)
            {
                #region "御中"

                #region "申告書"

                #region "個人Ａ表"
                // Compared with the HOJIN KZDAIN case, this list adds KZDAIR_T_5_1_1 and
                // KZDAIR_T_7_2_1 to KZDAIR_T_7_2_5 and sends no key/value entry. The requirement
                // KZKIHO_T_1_1_11 = 0 is the same.
                case @"KZDAIN":
                    #region 個人Ａ表 納品書・領収書・請求書

                    lstExist.Add(@"KZDAIR_T_5_1_1");
                    lstExist.Add(@"KZDAIR_T_2_1_14");
                    lstExist.Add(@"KZDAIR_T_2_1_15");
                    lstExist.Add(@"KZDAIR_T_5_9_1");
                    lstExist.Add(@"KZDAIR_T_5_9_10");
                    lstExist.Add(@"KZDAIR_T_5_9_11");
                    lstExist.Add(@"KZDAIR_T_5_9_2");
                    lstExist.Add(@"KZDAIR_T_5_9_102");
                    lstExist.Add(@"KZDAIR_T_5_9_3");
                    lstExist.Add(@"KZDAIR_T_5_9_4");
                    lstExist.Add(@"KZDAIR_T_5_9_5");
                    lstExist.Add(@"KZDAIR_T_5_10_1");
                    lstExist.Add(@"KZDAIR_T_5_10_10");
                    lstExist.Add(@"KZDAIR_T_5_10_11");
                    lstExist.Add(@"KZDAIR_T_5_10_2");
                    lstExist.Add(@"KZDAIR_T_5_10_102");
                    lstExist.Add(@"KZDAIR_T_5_10_3");
                    lstExist.Add(@"KZDAIR_T_5_10_4");
                    lstExist.Add(@"KZDAIR_T_5_10_5");
                    lstExist.Add(@"KZDAIR_T_5_11_1");
                    lstExist.Add(@"KZDAIR_T_5_11_10");
                    lstExist.Add(@"KZDAIR_T_5_11_11");
                    lstExist.Add(@"KZDAIR_T_5_11_2");
                    lstExist.Add(@"KZDAIR_T_5_11_102");
                    lstExist.Add(@"KZDAIR_T_5_11_3");
                    lstExist.Add(@"KZDAIR_T_5_11_4");
                    lstExist.Add(@"KZDAIR_T_5_11_5");

                    lstExist.Add(@"KZDAIR_T_7_1_1");

                    lstExist.Add(@"KZDAIR_T_8_1_1");
                    lstExist.Add(@"KZDAIR_T_8_1_2");
                    lstExist.Add(@"KZDAIR_T_8_1_3");
                    lstExist.Add(@"KZDAIR_T_8_1_4");
                    lstExist.Add(@"KZDAIR_T_8_1_5");
                    lstExist.Add(@"KZDAIR_T_8_1_6");
                    lstExist.Add(@"KZDAIR_T_8_1_7");

                    lstExist.Add(@"KZDAIR_T_7_2_1");
                    lstExist.Add(@"KZDAIR_T_7_2_2");
                    lstExist.Add(@"KZDAIR_T_7_2_3");
                    lstExist.Add(@"KZDAIR_T_7_2_4");
                    lstExist.Add(@"KZDAIR_T_7_2_5");

                    bReturnValue =
                        dm_[@"KZKIHO_T_1_1_11"].I == 0 && dm_.IsExistHashData("KZDAIR", dicKeyValue, lstExist);

                    #endregion

                    break;
                #endregion

                #region "個人Ａ表（居住者人数・基礎控除人数記入用）"
                // Counterpart of KZDAIN for KZKIHO_T_1_1_11 = 1, listing KZDAIR_T_5_1_1, the
                // KZDAIR_T_1_1_12 to 15 fields and the 5_5 to 5_8 groups.
                case @"KZDAIA":
                    #region 個人Ａ表（居住者人数・基礎控除人数記入用）納品書・領収書・請求書

                    lstExist.Add(@"KZDAIR_T_5_1_1");
                    lstExist.Add(@"KZDAIR_T_1_1_12");
                    lstExist.Add(@"KZDAIR_T_1_1_13");
                    lstExist.Add(@"KZDAIR_T_1_1_14");
                    lstExist.Add(@"KZDAIR_T_1_1_15");
                    lstExist.Add(@"KZDAIR_T_5_5_1");
                    lstExist.Add(@"KZDAIR_T_5_5_2");
                    lstExist.Add(@"KZDAIR_T_5_5_3");
                    lstExist.Add(@"KZDAIR_T_5_6_1");
                    lstExist.Add(@"KZDAIR_T_5_6_2");
                    lstExist.Add(@"KZDAIR_T_5_6_3");
                    lstExist.Add(@"KZDAIR_T_5_7_1");
                    lstExist.Add(@"KZDAIR_T_5_7_2");
                    lstExist.Add(@"KZDAIR_T_5_7_3");
                    lstExist.Add(@"KZDAIR_T_5_8_1");
                    lstExist.Add(@"KZDAIR_T_5_8_2");
                    lstExist.Add(@"KZDAIR_T_5_8_3");

                    bReturnValue =
                        dm_[@"KZKIHO_T_1_1_11"].I == 1 && dm_.IsExistHashData("KZDAIR", dicKeyValue, lstExist);

                    #endregion

                    break;
                #endregion

                #region "増減資一覧表(H14年以前に作成された物)"

                #region "個人増減資一覧表"
                // KZDAIZ and KZDAZA use IsExistTableData with a table name and a list of column
                // names (C201, C114 and so on) instead of the hash-data call. Both read table
                // KZDAIZ and split on KZKIHO_T_1_1_11 being 0 or 1.
                case @"KZDAIZ":
                    #region 個人増減資一覧表 納品書・領収書・請求書

                    lstExist.Add(@"C201");

                    lstExist.Add(@"C114");
                    lstExist.Add(@"C115");

                    lstExist.Add(@"C250");
                    lstExist.Add(@"C251");
                    lstExist.Add(@"C252");
                    lstExist.Add(@"C253");
                    lstExist.Add(@"C254");
                    lstExist.Add(@"C255");
                    lstExist.Add(@"C256");
                    lstExist.Add(@"C257");
                    lstExist.Add(@"C258");
                    lstExist.Add(@"C259");
                    lstExist.Add(@"C260");
                    lstExist.Add(@"C261");
                    lstExist.Add(@"C262");
                    lstExist.Add(@"C263");
                    lstExist.Add(@"C264");
                    lstExist.Add(@"C265");
                    lstExist.Add(@"C266");
                    lstExist.Add(@"C267");
                    lstExist.Add(@"C268");
                    lstExist.Add(@"C269");
                    lstExist.Add(@"C270");
                    lstExist.Add(@"C271");
                    lstExist.Add(@"C272");
                    lstExist.Add(@"C273");

                    lstExist.Add(@"C401");

                    lstExist.Add(@"C501");
                    lstExist.Add(@"C502");
                    lstExist.Add(@"C503");
                    lstExist.Add(@"C504");
                    lstExist.Add(@"C505");
                    lstExist.Add(@"C506");
                    lstExist.Add(@"C507");

                    lstExist.Add(@"C411");
                    lstExist.Add(@"C412");
                    lstExist.Add(@"C413");
                    lstExist.Add(@"C414");
                    lstExist.Add(@"C415");

                    bReturnValue =
                        dm_[@"KZKIHO_T_1_1_11"].I == 0 && dm_.IsExistTableData("KZDAIZ", lstExist);

                    #endregion

                    break;
                #endregion

                #region "個人増減資一覧表（居住者人数・基礎控除人数記入用）"
                // The KZKIHO_T_1_1_11 = 1 counterpart of KZDAIZ, with columns C12 to C15 and C238
                // to C249 in place of the wider KZDAIZ list.
                case @"KZDAZA":
                    #region 個人増減資一覧表（居住者人数・基礎控除人数記入用）納品書・領収書・請求書

                    lstExist.Add(@"C201");

                    lstExist.Add(@"C12");
                    lstExist.Add(@"C13");
                    lstExist.Add(@"C14");
                    lstExist.Add(@"C15");

                    lstExist.Add(@"C238");
                    lstExist.Add(@"C239");
                    lstExist.Add(@"C240");
                    lstExist.Add(@"C241");
                    lstExist.Add(@"C242");
                    lstExist.Add(@"C243");
                    lstExist.Add(@"C244");
                    lstExist.Add(@"C245");
                    lstExist.Add(@"C246");
                    lstExist.Add(@"C247");
                    lstExist.Add(@"C248");
                    lstExist.Add(@"C249");

                    bReturnValue =
                        dm_[@"KZKIHO_T_1_1_11"].I == 1 && dm_.IsExistTableData("KZDAIZ", lstExist);

                    #endregion

                    break;
                #endregion

                #endregion

                #region "株"

                #region "個人増減資一覧表"
                // Same gate as the HOJIN KZTMP1 case. This list also includes KZTMP1_T_9_1_1 and
                // is passed with ID_, which here is "KZTMP1".
                case @"KZTMP1":
                    #region "個人増減資一覧表 納品書・領収書・請求書"
                    lstExist.Add(@"KZTMP1_T_1_1_29");
                    lstExist.Add(@"KZTMP1_T_9_1_1");
                    lstExist.Add(@"KZTMP1_T_10_1_1");
                    lstExist.Add(@"KZTMP1_T_6_1_4");
                    lstExist.Add(@"KZTMP1_T_6_1_5");
                    lstExist.Add(@"KZTMP1_T_6_2_4");
                    lstExist.Add(@"KZTMP1_T_6_3_4");
                    lstExist.Add(@"KZTMP1_T_7_1_4");
                    lstExist.Add(@"KZTMP1_T_7_1_5");
                    lstExist.Add(@"KZTMP1_T_7_2_4");
                    lstExist.Add(@"KZTMP1_T_7_3_4");
                    lstExist.Add(@"KZTMP1_T_8_1_5");
                    lstExist.Add(@"KZTMP1_T_8_1_6");
                    lstExist.Add(@"KZTMP1_T_8_1_7");
                    lstExist.Add(@"KZTMP1_T_8_1_8");
                    lstExist.Add(@"KZTMP1_T_8_2_5");
                    lstExist.Add(@"KZTMP1_T_8_2_6");
                    lstExist.Add(@"KZTMP1_T_8_2_7");
                    lstExist.Add(@"KZTMP1_T_8_2_8");

                    bReturnValue = ((dm_[@"KZKIHO_T_1_1_11"].I == 0) && dm_.IsExistHashData(ID_, dicKeyValue, lstExist));
                    #endregion

                    break;
                #endregion

                #region "株式割当通知書"
                // The KZKIHO_T_1_1_11 = 1 partner of KZTMP1, checking the lower-numbered KZTMP1
                // columns of groups 6, 7 and 8.
                case @"KZKSA1":
                    #region "株式割当通知書 納品書・領収書・請求書"
                    lstExist.Add(@"KZTMP1_T_1_1_29");
                    lstExist.Add(@"KZTMP1_T_6_1_1");
                    lstExist.Add(@"KZTMP1_T_6_1_2");
                    lstExist.Add(@"KZTMP1_T_6_2_2");
                    lstExist.Add(@"KZTMP1_T_6_3_2");
                    lstExist.Add(@"KZTMP1_T_7_1_1");
                    lstExist.Add(@"KZTMP1_T_7_1_2");
                    lstExist.Add(@"KZTMP1_T_7_2_2");
                    lstExist.Add(@"KZTMP1_T_7_3_2");
                    lstExist.Add(@"KZTMP1_T_8_1_1");
                    lstExist.Add(@"KZTMP1_T_8_1_2");
                    lstExist.Add(@"KZTMP1_T_8_1_3");
                    lstExist.Add(@"KZTMP1_T_8_1_4");
                    lstExist.Add(@"KZTMP1_T_8_2_1");
                    lstExist.Add(@"KZTMP1_T_8_2_2");
                    lstExist.Add(@"KZTMP1_T_8_2_3");
                    lstExist.Add(@"KZTMP1_T_8_2_4");

                    bReturnValue = ((dm_[@"KZKIHO_T_1_1_11"].I == 1) && dm_.IsExistHashData("KZTMP1", dicKeyValue, lstExist));
                    #endregion

                    break;
                #endregion

                #region "個人増減資一覧表(原本)"
                // KZTMP2 and KZKSA2 repeat the KZTMP1/KZKSA1 pair against KZTMP2 data.
                case @"KZTMP2":
                    #region "個人増減資一覧表(原本)納品書・領収書・請求書"
                    lstExist.Add(@"KZTMP2_T_1_1_29");
                    lstExist.Add(@"KZTMP2_T_9_1_1");
                    lstExist.Add(@"KZTMP2_T_10_1_1");
                    lstExist.Add(@"KZTMP2_T_6_1_4");
                    lstExist.Add(@"KZTMP2_T_6_1_5");
                    lstExist.Add(@"KZTMP2_T_6_2_4");
                    lstExist.Add(@"KZTMP2_T_6_3_4");
                    lstExist.Add(@"KZTMP2_T_7_1_4");
                    lstExist.Add(@"KZTMP2_T_7_1_5");
                    lstExist.Add(@"KZTMP2_T_7_2_4");
                    lstExist.Add(@"KZTMP2_T_7_3_4");
                    lstExist.Add(@"KZTMP2_T_8_1_5");
                    lstExist.Add(@"KZTMP2_T_8_1_6");
                    lstExist.Add(@"KZTMP2_T_8_1_7");
                    lstExist.Add(@"KZTMP2_T_8_1_8");
                    lstExist.Add(@"KZTMP2_T_8_2_5");
                    lstExist.Add(@"KZTMP2_T_8_2_6");
                    lstExist.Add(@"KZTMP2_T_8_2_7");
                    lstExist.Add(@"KZTMP2_T_8_2_8");

                    bReturnValue = ((dm_[@"KZKIHO_T_1_1_11"].I == 0) && dm_.IsExistHashData(ID_, dicKeyValue, lstExist));
                    #endregion

                    break;
                #endregion

                #region "株式割当通知書(原本)"
                case @"KZKSA2":
                    #region "株式割当通知書(原本) 納品書・領収書・請求書"
                    lstExist.Add(@"KZTMP2_T_1_1_29");
                    lstExist.Add(@"KZTMP2_T_6_1_1");
                    lstExist.Add(@"KZTMP2_T_6_1_2");
                    lstExist.Add(@"KZTMP2_T_6_2_2");
                    lstExist.Add(@"KZTMP2_T_6_3_2");
                    lstExist.Add(@"KZTMP2_T_7_1_1");
                    lstExist.Add(@"KZTMP2_T_7_1_2");
                    lstExist.Add(@"KZTMP2_T_7_2_2");
                    lstExist.Add(@"KZTMP2_T_7_3_2");
                    lstExist.Add(@"KZTMP2_T_8_1_1");
                    lstExist.Add(@"KZTMP2_T_8_1_2");
                    lstExist.Add(@"KZTMP2_T_8_1_3");
                    lstExist.Add(@"KZTMP2_T_8_1_4");
                    lstExist.Add(@"KZTMP2_T_8_2_1");
                    lstExist.Add(@"KZTMP2_T_8_2_2");
                    lstExist.Add(@"KZTMP2_T_8_2_3");
                    lstExist.Add(@"KZTMP2_T_8_2_4");

                    bReturnValue = ((dm_[@"KZKIHO_T_1_1_11"].I == 1) && dm_.IsExistHashData("KZTMP2", dicKeyValue, lstExist));
                    #endregion

                    break;
                #endregion

                #region "個人増減資一覧表"
                // KZTMZ1 and KZKZA1 both read table KZTMZ1 with different column lists and split
                // on KZKIHO_T_1_1_11 = 0 and 1. KZTMZ2 and KZKZA2 below do the same against table
                // KZTMZ2.
                case @"KZTMZ1":
                    #region "個人増減資一覧表 納品書・領収書・請求書"
                    lstExist.Add(@"C37");
                    lstExist.Add(@"C901");
                    lstExist.Add(@"C1001");
                    lstExist.Add(@"C612");
                    lstExist.Add(@"C613");
                    lstExist.Add(@"C614");
                    lstExist.Add(@"C615");
                    lstExist.Add(@"C616");
                    lstExist.Add(@"C617");
                    lstExist.Add(@"C618");
                    lstExist.Add(@"C619");
                    lstExist.Add(@"C712");
                    lstExist.Add(@"C713");
                    lstExist.Add(@"C714");
                    lstExist.Add(@"C715");
                    lstExist.Add(@"C716");
                    lstExist.Add(@"C717");
                    lstExist.Add(@"C718");
                    lstExist.Add(@"C719");

                    bReturnValue =
                        dm_[@"KZKIHO_T_1_1_11"].I == 0 && dm_.IsExistTableData("KZTMZ1", lstExist);
                    #endregion

                    break;
                #endregion

                #region "株式割当通知書(原本)"
                case @"KZKZA1":
                    #region "株式割当通知書(原本) 納品書・領収書・請求書"
                    lstExist.Add(@"C37");
                    lstExist.Add(@"C601");
                    lstExist.Add(@"C602");
                    lstExist.Add(@"C603");
                    lstExist.Add(@"C604");
                    lstExist.Add(@"C606");
                    lstExist.Add(@"C607");
                    lstExist.Add(@"C609");
                    lstExist.Add(@"C610");
                    lstExist.Add(@"C701");
                    lstExist.Add(@"C702");
                    lstExist.Add(@"C703");
                    lstExist.Add(@"C704");
                    lstExist.Add(@"C706");
                    lstExist.Add(@"C707");
                    lstExist.Add(@"C709");
                    lstExist.Add(@"C710");

                    bReturnValue =
                        dm_[@"KZKIHO_T_1_1_11"].I == 1 && dm_.IsExistTableData("KZTMZ1", lstExist);
                    #endregion

                    break;
                #endregion

                #region "個人増減資一覧表"
                case @"KZTMZ2":
                    #region "個人増減資一覧表 納品書・領収書・請求書"
                    lstExist.Add(@"C37");
                    lstExist.Add(@"C901");
                    lstExist.Add(@"C1001");
                    lstExist.Add(@"C612");
                    lstExist.Add(@"C613");
                    lstExist.Add(@"C614");
                    lstExist.Add(@"C615");
                    lstExist.Add(@"C616");
                    lstExist.Add(@"C617");
                    lstExist.Add(@"C618");
                    lstExist.Add(@"C619");
                    lstExist.Add(@"C712");
                    lstExist.Add(@"C713");
                    lstExist.Add(@"C714");
                    lstExist.Add(@"C715");
                    lstExist.Add(@"C716");
                    lstExist.Add(@"C717");
                    lstExist.Add(@"C718");
                    lstExist.Add(@"C719");

                    bReturnValue =
                        dm_[@"KZKIHO_T_1_1_11"].I == 0 && dm_.IsExistTableData("KZTMZ2", lstExist);
                    #endregion

                    break;
                #endregion

                #region "株式割当通知書(原本)"
                case @"KZKZA2":
                    #region "株式割当通知書(原本) 納品書・領収書・請求書"
                    lstExist.Add(@"C37");
                    lstExist.Add(@"C601");
                    lstExist.Add(@"C602");
                    lstExist.Add(@"C603");
                    lstExist.Add(@"C604");
                    lstExist.Add(@"C606");
                    lstExist.Add(@"C607");
                    lstExist.Add(@"C609");
                    lstExist.Add(@"C610");
                    lstExist.Add(@"C701");
                    lstExist.Add(@"C702");
                    lstExist.Add(@"C703");
                    lstExist.Add(@"C704");
                    lstExist.Add(@"C706");
                    lstExist.Add(@"C707");
                    lstExist.Add(@"C709");
                    lstExist.Add(@"C710");

                    bReturnValue =
                        dm_[@"KZKIHO_T_1_1_11"].I == 1 && dm_.IsExistTableData("KZTMZ2", lstExist);
                    #endregion

                    break;
                #endregion

                #endregion

                #endregion

                #endregion

                #region "申請書"

                // X_KKIHON_T_1_22_1 grades these forms. Values 1 to 4 select KOP011/KOP012, 2 also
                // selects KOA026, 3 or 4 select KOA027/KOA028, and only 4 selects the three F
                // variants. For example a value of 4 selects KOP011, KOP012, KOA027, KOA028 and
                // all three F forms, while 2 selects KOP011, KOP012 and KOA026.
                case @"KOP011":
                case @"KOP012":
                    bReturnValue =
                        dm_[@"X_KKIHON_T_1_22_1"].C == 1 ||
                        dm_[@"X_KKIHON_T_1_22_1"].C == 2 ||
                        dm_[@"X_KKIHON_T_1_22_1"].C == 3 ||
                        dm_[@"X_KKIHON_T_1_22_1"].C == 4
                        ;
                    break;

                case @"KOA026":
                    bReturnValue =
                        dm_[@"X_KKIHON_T_1_22_1"].C == 2
                        ;
                    break;

                case @"KOA027":
                case @"KOA028":
                    bReturnValue =
                        dm_[@"X_KKIHON_T_1_22_1"].C == 3 ||
                        dm_[@"X_KKIHON_T_1_22_1"].C == 4
                        ;
                    break;

                case @"KOA027F":
                case @"KOA028F":
                case @"KOA029F":
                    bReturnValue =
                        dm_[@"X_KKIHON_T_1_22_1"].C == 4
                        ;
                    break;

                // Selected when KKIHON_T_1_21_1 is exactly "準確" or "準確修正". HSZ900 to HSZ911 at the
                // end test the same field for "確定" or "修正".
                case "TEZ310":
                    bReturnValue =
                        dm_[@"KKIHON_T_1_21_1"].S == "準確" ||
                        dm_[@"KKIHON_T_1_21_1"].S == "準確修正";
                    break;

                // Counts how many of five fields are negative by turning each test into 1 or 0 and
                // adding them; two or more negatives select the form. For example -10, 5, -3, 0
                // and 0 count 2 and give true, and a single negative gives false.
                case @"KOA080":
                    bReturnValue =
                        ((dm_[@"KOA080_T_1_1_1"].C < 0 ? 1 : 0) +
                          (dm_[@"KOA080_T_2_1_1"].C < 0 ? 1 : 0) +
                          (dm_[@"KOA080_T_2_1_2"].C < 0 ? 1 : 0) +
                          (dm_[@"KOA080_T_2_1_3"].C < 0 ? 1 : 0) +
                          (dm_[@"KOA080_T_3_2_6"].C < 0 ? 1 : 0)) >= 2;
                    break;

                // Needs a non-zero KOA021_T_2_1_7 and at least one of KOB670_T_1_0_1 to _5 below
                // zero; || stops at the first negative value.
                case @"KOB670":
                    bReturnValue =
                        dm_[@"KOA021_T_2_1_7"].C != 0 &&
                        (dm_[@"KOB670_T_1_0_1"].C < 0 ||
                        dm_[@"KOB670_T_1_0_2"].C < 0 ||
                        dm_[@"KOB670_T_1_0_3"].C < 0 ||
                        dm_[@"KOB670_T_1_0_4"].C < 0 ||
                        dm_[@"KOB670_T_1_0_5"].C < 0);
                    break;

                // X_KKIHON_T_1_23_1 splits the KOA families: 0 enables KOA21x, KOA25x, KOA24x and
                // KOA22x, and 1 enables KOA11x, KOA14x, KOA12x and KOA13x. Each ID also needs its
                // parent's visible row in MainMenu, such as ID = 'KOA210', found through
                // IsSelectMenu.
                case @"KOA211":
                case @"KOA212":
                case @"KOA213":
                case @"KOA214":
                    bReturnValue =
                        dm_[@"X_KKIHON_T_1_23_1"].C == 0 && IsSelectMenu(@"ID = 'KOA210' AND VISIBLE = true", dm_);
                    break;

                // KOA250 and KOA250_1 add KOA211_T_2_6_1 = 1 to the KOA210 family rule. KOA140
                // below tests the same KOA211 field within the KOA110 family.
                case @"KOA250":
                case @"KOA250_1":
                    bReturnValue =
                        dm_[@"X_KKIHON_T_1_23_1"].C == 0 && dm_[@"KOA211_T_2_6_1"].I == 1 && IsSelectMenu(@"ID = 'KOA210' AND VISIBLE = true", dm_);
                    break;

                case @"KOA241":
                case @"KOA242":
                case @"KOA243":
                case @"KOA244":
                    bReturnValue =
                        dm_[@"X_KKIHON_T_1_23_1"].C == 0 && IsSelectMenu(@"ID = 'KOA240' AND VISIBLE = true", dm_);
                    break;

                case @"KOA221":
                case @"KOA222":
                case @"KOA223":
                case @"KOA224":
                    bReturnValue =
                        dm_[@"X_KKIHON_T_1_23_1"].C == 0 && IsSelectMenu(@"ID = 'KOA220' AND VISIBLE = true", dm_);
                    break;

                case @"KOA111":
                case @"KOA112":
                    bReturnValue =
                        dm_[@"X_KKIHON_T_1_23_1"].C == 1 && IsSelectMenu(@"ID = 'KOA110' AND VISIBLE = true", dm_);
                    break;

                case @"KOA140":
                case @"KOA140_1":
                    bReturnValue =
                        dm_[@"X_KKIHON_T_1_23_1"].C == 1 && dm_[@"KOA211_T_2_6_1"].I == 1 && IsSelectMenu(@"ID = 'KOA110' AND VISIBLE = true", dm_);
                    break;

                case @"KOA121":
                case @"KOA122":
                    bReturnValue =
                        dm_[@"X_KKIHON_T_1_23_1"].C == 1 && IsSelectMenu(@"ID = 'KOA120' AND VISIBLE = true", dm_);
                    break;

                case @"KOA131":
                case @"KOA132":
                    bReturnValue =
                        dm_[@"X_KKIHON_T_1_23_1"].C == 1 && IsSelectMenu(@"ID = 'KOA130' AND VISIBLE = true", dm_);
                    break;

                // Only the visible MainMenu row for KOA150 decides these four IDs; no field is
                // read.
                case @"KOA151":
                case @"KOA151_2":
                case @"KOA152":
                case @"KOA152_2":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOA150' AND VISIBLE = true", dm_);
                    break;

                // No menu check here: KOA223_T_1_7_1 must be 1 and KOA270_T_3_1_5 must be
                // non-zero.
                case @"KOA270":
                case @"KOA270_1":
                    bReturnValue =
                        dm_[@"KOA223_T_1_7_1"].I == 1 && dm_[@"KOA270_T_3_1_5"].C != 0;
                    break;

                // Many of the IDs that follow are selected only by their own or their parent's
                // visible MainMenu row. IsSelectMenu returns false instead of throwing when the
                // MainMenu table is missing or the filter fails.
                case @"KOB060":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOB060' AND VISIBLE = true", dm_);
                    break;

                // KOB560 and KOB570 use KOA024_T_2_13_0 as a switch: 0 allows KOB560 and 1 allows
                // KOB570, so for a value of 0 or 1 at most one of them is selected.
                case @"KOB560":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOB560' AND VISIBLE = true", dm_) &&
                        dm_[@"KOA024_T_2_13_0"].I == 0;
                    break;

                case @"KOB570":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOB570' AND VISIBLE = true", dm_) &&
                        dm_[@"KOA024_T_2_13_0"].I == 1;
                    break;

                case @"KOB010":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOB010' AND VISIBLE = true", dm_);
                    break;

                // KOB131 and KOB133 rely on the KOB130 menu row alone. KOB132 also needs a
                // non-zero KOB132_T_2_1_4.
                case @"KOB131":
                case @"KOB133":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOB130' AND VISIBLE = true", dm_);
                    break;

                case @"KOB132":
                    bReturnValue =
                        dm_[@"KOB132_T_2_1_4"].C != 0 &&
                        IsSelectMenu(@"ID = 'KOB130' AND VISIBLE = true", dm_);
                    break;

                case @"KOB240":
                case @"KOB241":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOB240' AND VISIBLE = true", dm_);
                    break;

                case @"KOB975":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOB975' AND VISIBLE = true", dm_);
                    break;

                // KOB200, KOB920 and KOB930 each need both their own visible menu row and a
                // non-zero T_2_1_1 field of their own form.
                case @"KOB200":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOB200' AND VISIBLE = true", dm_) &&
                        dm_[@"KOB200_T_2_1_1"].C != 0;
                    break;

                case @"KOB920":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOB920' AND VISIBLE = true", dm_) &&
                        dm_[@"KOB920_T_2_1_1"].C != 0;
                    break;

                case @"KOB930":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOB930' AND VISIBLE = true", dm_) &&
                        dm_[@"KOB930_T_2_1_1"].C != 0;
                    break;

                // Child IDs that follow a parent menu row: KOC081/KOC082 use KOC080, KOA090/KOA091
                // use KOA090, KOC111/KOC112 use KOC110, and KOA070/KOA071 use KOA070.
                case @"KOC081":
                case @"KOC082":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOC080' AND VISIBLE = true", dm_);
                    break;

                case @"KOA090":
                case @"KOA091":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOA090' AND VISIBLE = true", dm_);
                    break;

                case @"KOC111":
                case @"KOC112":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOC110' AND VISIBLE = true", dm_);
                    break;

                case @"KOA070":
                case @"KOA071":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOA070' AND VISIBLE = true", dm_);
                    break;

                case @"KOB550":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOB550' AND VISIBLE = true", dm_);
                    break;

                case @"KOA050":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOA050' AND VISIBLE = true", dm_);
                    break;

                // Substring(0, 6) removes any suffix, so KOC050_1, KOC050_2 and KOC050_3 all query
                // the menu row ID = 'KOC050'. Every label in this group is at least six characters
                // long, so the substring stays inside the string.
                case @"KOC050":
                case @"KOC050_1":
                case @"KOC050_2":
                case @"KOC050_3":
                    bReturnValue =
                        IsSelectMenu(
                        string.Format(@"ID = '{0}' AND VISIBLE = true", ID_.Substring(0, 6))
                        , dm_);
                    break;

                // Besides the menu row, KOC210 needs a row in KOC0501 with C1061 = '1' or any text
                // in KOC210_T_1_1_2. KOC211 uses the same KOC210 menu row with its own amount
                // field.
                case @"KOC210":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOC210' AND VISIBLE = true", dm_) &&
                        (dm_.T.Tables[@"KOC0501"].Select(@"C1061 = '1'").Length != 0 || dm_[@"KOC210_T_1_1_2"].S != "");
                    break;

                case @"KOC211":
                    bReturnValue = IsSelectMenu(@"ID = 'KOC210' AND VISIBLE = true", dm_) &&
                        dm_[@"KOC211_T_1_1_4"].C != 0;
                    break;

                case @"KOC240":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOC240' AND VISIBLE = true", dm_);
                    break;

                case @"KOC038":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOC038' AND VISIBLE = true", dm_);
                    break;

                case @"KOC070":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOC070' AND VISIBLE = true", dm_);
                    break;

                case @"KOC130":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOC130' AND VISIBLE = true", dm_);
                    break;

                case @"KOC150":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOC150' AND VISIBLE = true", dm_);
                    break;

                case @"KOC160":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOC160' AND VISIBLE = true", dm_);
                    break;

                case @"KOC999":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOC999' AND VISIBLE = true", dm_);
                    break;

                // The menu row and a non-zero KOZ090_T_1_1_1 must both be present.
                case @"KOZ090":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOZ090' AND VISIBLE = true", dm_) &&
                        dm_[@"KOZ090_T_1_1_1"].C != 0;
                    break;

                case @"KOS011":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOS011' AND VISIBLE = true", dm_);
                    break;

                // KOS012 relies on the KOS011 menu row. KOS021/KOS022, KOS031/KOS032 and
                // KOS041/KOS042 use their first ID's menu row and need either T_1_6_2 or T_1_6_8
                // of their second form to be non-zero.
                case @"KOS012":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOS011' AND VISIBLE = true", dm_) &&
                        dm_[@"KOS012_T_1_9_31"].C != 0;
                    break;

                case @"KOS021":
                case @"KOS022":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOS021' AND VISIBLE = true", dm_) &&
                        (dm_[@"KOS022_T_1_6_2"].C != 0 || dm_[@"KOS022_T_1_6_8"].C != 0);
                    break;

                case @"KOS031":
                case @"KOS032":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOS031' AND VISIBLE = true", dm_) &&
                        (dm_[@"KOS032_T_1_6_2"].C != 0 || dm_[@"KOS032_T_1_6_8"].C != 0);
                    break;

                case @"KOS041":
                case @"KOS042":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOS041' AND VISIBLE = true", dm_) &&
                        (dm_[@"KOS042_T_1_6_2"].C != 0 || dm_[@"KOS042_T_1_6_8"].C != 0);
                    break;

                case @"KOB100":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOB100' AND VISIBLE = true", dm_);
                    break;

                case @"KOB979":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOB979' AND VISIBLE = true", dm_);
                    break;

                case @"KOB978":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOB978' AND VISIBLE = true", dm_);
                    break;

                // KOB071 to KOB073 follow the KOB070 menu row; KOB074 below adds a field scan to
                // the same row.
                case @"KOB071":
                case @"KOB072":
                case @"KOB073":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOB070' AND VISIBLE = true", dm_);
                    break;

                case @"KOB074":
                    // blXX is declared in a switch section, so its scope is the whole switch
                    // block. The loop reads KOB072_T_2_9_40 to KOB072_T_2_9_78 and stops at the
                    // first non-zero value, and the KOB070 menu row must also be visible.
                    bool blXX = false;
                    for (int i = 40; i <= 78; i++)
                    {
                        if (dm_[@"KOB072_T_2_9_" + Convert.ToString(i)].C != 0)
                        {
                            blXX = true;
                            break;
                        }
                    }
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOB070' AND VISIBLE = true", dm_) && blXX;
                    break;

                case @"KOC020":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOC020' AND VISIBLE = true", dm_);
                    break;

                // Selected whenever reached, without reading data.
                case @"TEA060":
                case @"TEA061":
                    bReturnValue = true;
                    break;

                case @"KOE040":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOE040' AND VISIBLE = true", dm_);
                    break;

                case @"KOE050":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOE050' AND VISIBLE = true", dm_);
                    break;

                case @"KOE060":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOE060' AND VISIBLE = true", dm_);
                    break;

                case @"KOE070":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOE070' AND VISIBLE = true", dm_);
                    break;

                case @"KOE080":
                    bReturnValue =
                        IsSelectMenu(@"ID = 'KOE080' AND VISIBLE = true", dm_);
                    break;

                // KOF010 and KOF020 are both decided by KOF020_T_4_2_16.
                case @"KOF020":
                case @"KOF010":
                    bReturnValue =
                        dm_[@"KOF020_T_4_2_16"].C != 0;
                    break;

                case @"KOF031":
                case @"KOF032":
                    // blFlag starts true and is cleared by the first KOF030_T_1_x_j (x from 1 to
                    // 4, j from 9 to 16) that blocks it. For x from 1 to 3 a value blocks when it
                    // is neither empty nor "0"; for x = 4 any non-empty value blocks, "0"
                    // included. For example, if only KOF030_T_1_2_10 = "0" is set, blFlag stays
                    // true; if only KOF030_T_1_4_9 = "0" is set, blFlag is cleared.
                    bool blFlag = true;

                    for (int x = 1; x <= 4; x++)
                    {
                        for (int j = 9; j <= 16; j++)
                        {
                            if (dm_[@"KOF030_T_1_" + x.ToString() + "_" + j.ToString()].S != "")
                            {
                                if (x == 4 || dm_[@"KOF030_T_1_" + x.ToString() + "_" + j.ToString()].S != "0")
                                {
                                    blFlag = false;
                                    break;
                                }
                            }
                        }

                        // The inner break leaves only the j loop, so this test is what stops the x
                        // loop once the flag has been cleared.
                        if (!blFlag)
                        {
                            break;
                        }
                    }

                    // KOF031 gets blFlag and KOF032 gets its negation, so for the same data
                    // exactly one of the two is selected. Both return here directly instead of
                    // going through bReturnValue.
                    if (ID_ == "KOF031")
                    {
                        return blFlag;
                    }
                    else
                    {
                        return !blFlag;
                    }

                case @"HSZ900":
                case @"HSZ901":
                    // Needs KKIHON_T_1_21_1 to be "確定" or "修正" and a positive sum of
                    // HSZ900_T_1_3_11 and HSZ901_T_1_0_1. A sum of 0 or below, such as 50 and -50,
                    // gives false.
                    bReturnValue = (dm_[@"KKIHON_T_1_21_1"].S == @"確定" || dm_[@"KKIHON_T_1_21_1"].S == @"修正") && (dm_[@"HSZ900_T_1_3_11"].C + dm_[@"HSZ901_T_1_0_1"].C > 0);
                    break;

                case @"HSZ910":
                case @"HSZ911":
                    // Same text test as HSZ900, with the single field HSZ910_T_1_3_11 required to
                    // be above zero.
                    bReturnValue = (dm_[@"KKIHON_T_1_21_1"].S == @"確定" || dm_[@"KKIHON_T_1_21_1"].S == @"修正") && (dm_[@"HSZ910_T_1_3_11"].C > 0);
                    break;
                #endregion
                default:
                    bReturnValue =
                        false;
                    break;
            }
            return bReturnValue;
        }

        /// <summary>
        /// ＩＤのデータが、検索や呼び出しの対象かチェックを行います。
        /// </summary>
        /// <param name="dm"></param>
        /// <param name="ID_"></param>
        /// <returns></returns>
        public static bool IsSelectShohi(DataManager dm_, string ID_)
        {
            // The catch rethrows unchanged, as in IsSelectHojin. Cases here mix direct returns
            // with assignments to bReturnValue; both end in the same boolean result.
            try
            {
                Dictionary<string, string> dicKeyValue = new Dictionary<string, string>();
                List<string> lstExist = new List<string>();
                bool bReturnValue = false;

                switch (ID_)
                {
                    case @"KZKIHO":
                        // KZKIHO is selected from its own hash data, with an empty dictionary.
                        return
                            dm_.IsExistHashData(ID_, dicKeyValue);
                        
                    #region "御中"

                    #region "申告書"
                    case @"KZDAIS":
                    case @"KZDAIN":
                        // KZDAIS and KZDAIN send KZDAIR_T_5_3_1 = "1" with an empty field list
                        // and, unlike KZDAIA, do not test KZKIHO_T_1_1_11.
                        dicKeyValue.Add(@"KZDAIR_T_5_3_1", "1");
                        return dm_.IsExistHashData("KZDAIR", dicKeyValue, lstExist);

                    case @"KZDAIA":
                        #region "大会議事録 納品書・領収書・請求書"
                        // Combines the KZDAIR_T_5_3_1 = "1" entry with a list of fields and the
                        // requirement KZKIHO_T_1_1_11 = 1.
                        dicKeyValue.Add(@"KZDAIR_T_5_3_1", "1");

                        lstExist.Add(@"KZDAIR_T_1_1_12");
                        lstExist.Add(@"KZDAIR_T_1_1_13");
                        lstExist.Add(@"KZDAIR_T_1_1_14");
                        lstExist.Add(@"KZDAIR_T_1_1_15");
                        lstExist.Add(@"KZDAIR_T_5_5_1");
                        lstExist.Add(@"KZDAIR_T_5_5_2");
                        lstExist.Add(@"KZDAIR_T_5_5_3");
                        lstExist.Add(@"KZDAIR_T_5_6_1");
                        lstExist.Add(@"KZDAIR_T_5_6_2");
                        lstExist.Add(@"KZDAIR_T_5_6_3");
                        lstExist.Add(@"KZDAIR_T_5_7_1");
                        lstExist.Add(@"KZDAIR_T_5_7_2");
                        lstExist.Add(@"KZDAIR_T_5_7_3");
                        lstExist.Add(@"KZDAIR_T_5_8_1");
                        lstExist.Add(@"KZDAIR_T_5_8_2");
                        lstExist.Add(@"KZDAIR_T_5_8_3");

                        bReturnValue =
                            dm_[@"KZKIHO_T_1_1_11"].I == 1 && dm_.IsExistHashData("KZDAIR", dicKeyValue, lstExist);
                        #endregion
                        break;
                    #endregion

                    #region "納税一覧表"
                    case @"KZTMP1":
                        dicKeyValue.Add(@"KZTMP1_T_1_1_29", @"消　費　税");
                        return dm_.IsExistHashData(ID_, dicKeyValue);
                    #endregion

                    #region "チェック表"
                    case @"KZKSA1":
                        #region "チェック表 納品書・領収書・請求書"
                        // KZKSA1 and KZKSA2 use the same field lists and the same KZKIHO_T_1_1_11
                        // = 1 gate as in IsSelectHojin, with an empty dictionary.
                        lstExist.Add(@"KZTMP1_T_1_1_29");
                        lstExist.Add(@"KZTMP1_T_1_1_135");

                        lstExist.Add(@"KZTMP1_T_6_1_1");
                        lstExist.Add(@"KZTMP1_T_6_1_2");
                        lstExist.Add(@"KZTMP1_T_6_2_2");
                        lstExist.Add(@"KZTMP1_T_6_3_2");

                        lstExist.Add(@"KZTMP1_T_7_1_1");
                        lstExist.Add(@"KZTMP1_T_7_1_2");
                        lstExist.Add(@"KZTMP1_T_7_2_2");
                        lstExist.Add(@"KZTMP1_T_7_3_2");

                        lstExist.Add(@"KZTMP1_T_8_1_1");
                        lstExist.Add(@"KZTMP1_T_8_1_2");
                        lstExist.Add(@"KZTMP1_T_8_1_3");
                        lstExist.Add(@"KZTMP1_T_8_1_4");
                        lstExist.Add(@"KZTMP1_T_8_2_1");
                        lstExist.Add(@"KZTMP1_T_8_2_2");
                        lstExist.Add(@"KZTMP1_T_8_2_3");
                        lstExist.Add(@"KZTMP1_T_8_2_4");

                        bReturnValue = ((dm_[@"KZKIHO_T_1_1_11"].I == 1) && dm_.IsExistHashData("KZTMP1", dicKeyValue, lstExist));
                        #endregion
                        break;
                    #endregion

                    #region "納税一覧表(原本)"
                    case @"KZTMP2":
                        dicKeyValue.Add(@"KZTMP2_T_1_1_29", @"消　費　税");
                        return dm_.IsExistHashData(ID_, dicKeyValue);
                    #endregion

                    #region "チェック表(原本)"
                    case @"KZKSA2":
                        #region "チェック表(原本) 納品書・領収書・請求書"
                        lstExist.Add(@"KZTMP2_T_1_1_29");
                        lstExist.Add(@"KZTMP2_T_1_1_135");

                        lstExist.Add(@"KZTMP2_T_6_1_1");
                        lstExist.Add(@"KZTMP2_T_6_1_2");
                        lstExist.Add(@"KZTMP2_T_6_2_2");
                        lstExist.Add(@"KZTMP2_T_6_3_2");

                        lstExist.Add(@"KZTMP2_T_7_1_1");
                        lstExist.Add(@"KZTMP2_T_7_1_2");
                        lstExist.Add(@"KZTMP2_T_7_2_2");
                        lstExist.Add(@"KZTMP2_T_7_3_2");

                        lstExist.Add(@"KZTMP2_T_8_1_1");
                        lstExist.Add(@"KZTMP2_T_8_1_2");
                        lstExist.Add(@"KZTMP2_T_8_1_3");
                        lstExist.Add(@"KZTMP2_T_8_1_4");
                        lstExist.Add(@"KZTMP2_T_8_2_1");
                        lstExist.Add(@"KZTMP2_T_8_2_2");
                        lstExist.Add(@"KZTMP2_T_8_2_3");
                        lstExist.Add(@"KZTMP2_T_8_2_4");

                        bReturnValue = ((dm_[@"KZKIHO_T_1_1_11"].I == 1) && dm_.IsExistHashData("KZTMP2", dicKeyValue, lstExist));
                        #endregion
                        break;
                    #endregion

                    #endregion


                    #region "消費税"

                    #region "提出用　消費税（主たる事務所用）"
                    case @"S31000":
                        // S31000, S31001, S33000 and S33001 split on K01000_T_1_1_26 and
                        // K01000_T_1_1_28 as (0, 0), (0, 1), (1, 0) and (1, 1), so when both
                        // fields hold 0 or 1 exactly one of the four is selected. The break inside
                        // the if leaves the switch at once, with the same result as reaching the
                        // outer break.
                        if (dm_[@"K01000_T_1_1_26"].C == 0 && dm_[@"K01000_T_1_1_28"].C == 0)
                        {
                            //①個人-居住地・国外転出計あり
                            //②③個人-居住地あり、国外転出計なし
                            //④個人-居住地なし、国外転出計あり
                            //⑤個人-居住地・国外転出計ともなし
                            //⑥法人
                            bReturnValue = true;
                            break;
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;
                    #endregion

                    #region "提出用　消費税（主たる事務所用）複数月控除用"
                    case @"S31001":
                        if (dm_[@"K01000_T_1_1_26"].C == 0 && dm_[@"K01000_T_1_1_28"].C == 1)
                        {
                            //①個人-居住地・国外転出計あり
                            //②③個人-居住地あり、国外転出計なし
                            //④個人-居住地なし、国外転出計あり
                            //⑤個人-居住地・国外転出計ともなし
                            //⑥法人
                            bReturnValue = true;
                            break;
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;
                    #endregion

                    #region "提出用　消費税（事務所等用）"
                    case @"S33000":
                        if (dm_[@"K01000_T_1_1_26"].C == 1 && dm_[@"K01000_T_1_1_28"].C == 0)
                        {
                            //①個人-居住地・国外転出計あり
                            //②③個人-居住地あり、国外転出計なし
                            //④個人-居住地なし、国外転出計あり
                            //⑤個人-居住地・国外転出計ともなし
                            //⑥法人
                            bReturnValue = true;
                            break;
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;
                    #endregion

                    #region "提出用　消費税（事務所等用）複数月控除用"
                    case @"S33001":
                        if (dm_[@"K01000_T_1_1_26"].C == 1 && dm_[@"K01000_T_1_1_28"].C == 1)
                        {
                            //①個人-居住地・国外転出計あり
                            //②③個人-居住地あり、国外転出計なし
                            //④個人-居住地なし、国外転出計あり
                            //⑤個人-居住地・国外転出計ともなし
                            //⑥法人
                            bReturnValue = true;
                            break;
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;
                    #endregion

                    #region "提出用　付表1・2（主たる事務所用）"
                    case @"S32000":
                        // S32000 and S32001 split on K01000_T_1_1_28 alone, 0 for S32000 and 1 for
                        // S32001, whatever K01000_T_1_1_26 holds.
                        if (dm_[@"K01000_T_1_1_28"].C == 0)
                        {
                            //①個人-居住地・国外転出計あり
                            //②③個人-居住地あり、国外転出計なし
                            //④個人-居住地なし、国外転出計あり
                            //⑤個人-居住地・国外転出計ともなし
                            //⑥法人
                            bReturnValue = true;
                            break;
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;
                    #endregion

                    #region "提出用　付表1・2（主たる事務所用）複数月控除用"
                    case @"S32001":
                        if (dm_[@"K01000_T_1_1_28"].C == 1)
                        {
                            //①個人-居住地・国外転出計あり
                            //②③個人-居住地あり、国外転出計なし
                            //④個人-居住地なし、国外転出計あり
                            //⑤個人-居住地・国外転出計ともなし
                            //⑥法人
                            bReturnValue = true;
                            break;
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;
                    #endregion

                    #region "提出用　消費税申告書（受付印押印用・申告期限）"
                    case "H01100":
                    case "H01200":
                    case "H02100":
                    case "H02222":
                        // Three flags choose among the H-prefixed IDs: K01000_T_1_1_26,
                        // K01000_T_1_1_27 and K01000_T_5_1_1, written here as a, b and c. The
                        // H01100 group needs (0, 0, 0), H01300/H02300 need (0, 1, 0) and
                        // H04300/H05300 need (1, 1, 0). The H04100 group needs a = 1 with b = 0,
                        // or (0, 0, 1). H66666 needs b = 1 and c = 1 whatever a is.
                        if (dm_[@"K01000_T_1_1_26"].I == 0 && dm_[@"K01000_T_1_1_27"].I == 0 && dm_[@"K01000_T_5_1_1"].I == 0)
                        {
                            //①個人-居住地・国外転出計あり
                            //②個人-居住地あり、国外転出計なし
                            //③個人-居住地なし、国外転出計あり
                            //⑤個人-居住地・国外転出計ともなし,翌年3/31までの確定申告
                            //⑦法人,翌年3/31までの確定申告
                            bReturnValue = true;
                            break;
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;
                    #endregion

                    #region "提出用　消費税申告書（受付印押印用・5月3日分）"
                    case "H01300":
                    case "H02300":
                        if (dm_[@"K01000_T_1_1_26"].I == 0 && dm_[@"K01000_T_1_1_27"].I == 1 && dm_[@"K01000_T_5_1_1"].I == 0)
                        {
                            //①個人-居住地・国外転出計あり
                            //②個人-居住地あり、国外転出計なし
                            //③個人-居住地なし、国外転出計あり
                            //⑤個人-居住地・国外転出計ともなし   5/3までの確定申告
                            //⑦法人                               5/3までの確定申告
                            bReturnValue = true;
                            break;
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;
                    #endregion

                    #region "提出用　消費税申告書（受付印押印用・5月3日分）"
                    case "H04300":
                    case "H05300":
                        if (dm_[@"K01000_T_1_1_26"].I == 1 && dm_[@"K01000_T_1_1_27"].I == 1 && dm_[@"K01000_T_5_1_1"].I == 0)
                        {
                            //①個人-居住地・国外転出計あり
                            //②個人-居住地あり、国外転出計なし
                            //③個人-居住地なし、国外転出計あり
                            //⑤個人-居住地・国外転出計ともなし,
                            //⑦法人
                            //①～⑦にかかわらず、経過措置（4月以降） 5/3までの確定申告
                            bReturnValue = true;
                            break;
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;
                    #endregion

                    #region "提出用　消費税申告書（受付印押印用・申告期限）,（受付印押印用・4月30日分）"
                    case "H04100":
                    case "H04200":
                    case "H05100":
                    case "H05222":
                        // For example a = 0, b = 0, c = 1 matches the second alternative, so this
                        // group is selected while the H01100 group, which requires c = 0, is not.
                        // With a = 1 and b = 0 this group is selected for any c.
                        if ((dm_[@"K01000_T_1_1_26"].I == 1 && dm_[@"K01000_T_1_1_27"].I == 0) ||
                            (dm_[@"K01000_T_1_1_26"].I == 0 && dm_[@"K01000_T_1_1_27"].I == 0 && dm_[@"K01000_T_5_1_1"].I == 1))
                        {
                            //①個人-居住地・国外転出計あり,4月以降　翌年3/31までの確定申告
                            //②個人-居住地あり、国外転出計なし
                            //③個人-居住地なし、国外転出計あり
                            //⑤個人-居住地・国外転出計ともなし,翌年4/30までの確定申告
                            //⑦法人,翌年4/30までの確定申告
                            bReturnValue = true;
                            break;
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;

                    case "H66666":
                        // H66666 does not read K01000_T_1_1_26, so both (1, 1, 1) and (0, 1, 1)
                        // select it, while H01300 and H04300 need c = 0.
                        if (dm_[@"K01000_T_1_1_27"].I == 1 && dm_[@"K01000_T_5_1_1"].I == 1)
                        {
                            bReturnValue = true;
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;
                    
                    #endregion

                    #region "第一表付表２"
                    case @"M00381":
                        // M00381 and M00382 each depend on a single flag, K01000_T_6_1_1 or
                        // K01000_T_6_1_2, being 1.
                        if (dm_[@"K01000_T_6_1_1"].I == 1)
                        {
                            //①個人-居住地・国外転出計あり
                            //②個人-居住地なし、国外転出計あり
                            //④③個人-居住地あり、国外転出計なし
                            //⑤法人
                            bReturnValue = true;
                            break;
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;
                    #endregion

                    #region "第一表付表３"
                    case @"M00382":
                        if (dm_[@"K01000_T_6_1_2"].I == 1)
                        {
                            //①個人-居住地・国外転出計あり
                            //②個人-居住地なし、国外転出計あり
                            //④個人-居住地あり、国外転出計なし
                            //⑤法人
                            bReturnValue = true;
                            break;
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;
                    #endregion

                    #region "地方消費税付表１(主たる事務所用)"
                    case @"M04001":
                        // M04001 (K01000_T_1_1_28 = 0) and M05001 (= 1) cannot both pass on that
                        // flag. Each then needs one of its own three fields to read 1 through I.
                        if (dm_[@"K01000_T_1_1_28"].I == 0)
                        {
                            //個人・国外転出計あり
                            //法人
                            bReturnValue = dm_[@"M04001_T_1_1_1"].I == 1 || dm_[@"M04001_T_1_1_2"].I == 1 || dm_[@"M04001_T_1_1_3"].I == 1;
                            break;
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;
                    #endregion

                    #region "地方消費税付表１(事務所等用複数月控除用)"
                    case @"M05001":
                        if (dm_[@"K01000_T_1_1_28"].I == 1)
                        {
                            //個人・国外転出計あり
                            //法人
                            bReturnValue = dm_[@"M05001_T_1_1_1"].I == 1 || dm_[@"M05001_T_1_1_2"].I == 1 || dm_[@"M05001_T_1_1_3"].I == 1;
                            break;
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;
                    #endregion

                    #region "第二表"
                    case @"M31000":
                        // M31000, M32000 and M33000 need K01000_T_1_1_29 = 1 and one of two fields
                        // of their own to be non-zero. M34000 and M35000 below need only the flag.
                        if (dm_[@"K01000_T_1_1_29"].I == 1 &&
                            (dm_[@"M31000_T_1_1_1"].C != 0 || dm_[@"M31000_T_1_1_33"].C != 0))
                        {
                            bReturnValue = true;
                            break;
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;
                    #endregion

                    #region "控除不足還付税額（２表付表４－４）"
                    case @"M32000":
                        if (dm_[@"K01000_T_1_1_29"].I == 1 &&
                            (dm_[@"M32000_T_1_1_4"].C != 0 || dm_[@"M32000_T_1_1_15"].C != 0))
                        {
                            bReturnValue = true;
                            break;
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;
                    #endregion

                    #region "還付税額の計算（２表付表５）"
                    case @"M33000":
                        if (dm_[@"K01000_T_1_1_29"].I == 1 &&
                            (dm_[@"M33000_T_1_1_7"].C != 0 || dm_[@"M33000_T_1_1_36"].C != 0))
                        {
                            bReturnValue = true;
                            break;
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;
                    #endregion

                    #region "仕入控除税額の計算（２－１表付表６）"
                    case @"M34000":
                        if (dm_[@"K01000_T_1_1_29"].I == 1)
                        {
                            bReturnValue = true;
                            break;
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;
                    #endregion

                    #region "課税標準額に対する消費税額の計算等（２－２表付表７）"
                    case @"M35000":
                        if (dm_[@"K01000_T_1_1_29"].I == 1)
                        {
                            bReturnValue = true;
                            break;
                        }
                        else
                        {
                            bReturnValue = false;
                        }
                        break;
                    #endregion

                    #region "送付情報（個人事業者）"
                    case "S03001":
                        // Selected when X_SHINKOKUKBNkubunCD reads 27 through I.
                        bReturnValue = dm_[@"X_SHINKOKUKBNkubunCD"].I == 27;
                        break;
                    #endregion

                    #region "提出用　消費税申告書（納付）"
                    case @"NSHOHI":
                        // Selected when NSHOHI_T_1_1_10 reads anything other than 0 through I.
                        bReturnValue = dm_[@"NSHOHI_T_1_1_10"].I != 0;
                        break;
                    #endregion

                    #region "送信書"
                    case "SITRAN":
                        bReturnValue = true;
                        break;
                    #endregion

                    #region "送付情報兼送信書"
                    case "DSOUFU":
                        // Any text in DSOUFU_T_1_1_18 selects the form before the hash check runs.
                        // Otherwise the answer comes from IsExistHashData with two entries,
                        // DSOUFU_T_1_1_5 = "税務署長" and DSOUFU_T_1_1_8 = "1".
                        dicKeyValue.Add(@"DSOUFU_T_1_1_5", "税務署長");
                        dicKeyValue.Add(@"DSOUFU_T_1_1_8", "1");
                        bReturnValue =
                            dm_[@"DSOUFU_T_1_1_18"].S != "" ||
                            dm_.IsExistHashData(ID_, dicKeyValue);
                        break;
                    #endregion
                    #endregion
                    default:
                        // IDs not listed here return false directly and skip the final return.
                        return false;
                }
                return bReturnValue;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ＩＤのデータが、検索や呼び出しの対象かチェックを行います。
        /// </summary>
        /// <param name="dm"></param>
        /// <param name="ID_"></param>
        /// <returns></returns>
        public static bool IsSelectHotei(DataManager dm_, string ID_)
        {
            // No try block. Many cases return from loops over table rows and unbox cells with
            // (decimal), (byte) or (int), so those cells must hold exactly those types. Any other
            // boxed type, or DBNull, raises InvalidCastException, which reaches the caller.
            Dictionary<string, string> dicKeyValue = new Dictionary<string, string>();
            List<string> lstExist = new List<string>();

            switch (ID_)
            {
                case @"KZDAIS":
                    // KZDAIS returns false early unless KZKIHO_T_1_1_11 is 0, and KZDAIA below
                    // unless it is 1. Only then is the field list built and the KZDAIR hash data
                    // consulted, with an empty dictionary.
                    if (dm_[@"KZKIHO_T_1_1_11"].I != 0)
                    {
                        return false;
                    }

                    lstExist.Add("KZDAIR_T_2_1_14");
                    lstExist.Add("KZDAIR_T_2_1_15");
                    lstExist.Add("KZDAIR_T_4_1_1");
                    lstExist.Add("KZDAIR_T_5_4_1");
                    lstExist.Add("KZDAIR_T_5_9_1");
                    lstExist.Add("KZDAIR_T_5_9_2");
                    lstExist.Add("KZDAIR_T_5_9_3");
                    lstExist.Add("KZDAIR_T_5_9_4");
                    lstExist.Add("KZDAIR_T_5_9_5");
                    lstExist.Add("KZDAIR_T_5_9_10");
                    lstExist.Add("KZDAIR_T_5_9_102");
                    lstExist.Add("KZDAIR_T_5_9_11");
                    lstExist.Add("KZDAIR_T_5_10_1");
                    lstExist.Add("KZDAIR_T_5_10_2");
                    lstExist.Add("KZDAIR_T_5_10_3");
                    lstExist.Add("KZDAIR_T_5_10_4");
                    lstExist.Add("KZDAIR_T_5_10_5");
                    lstExist.Add("KZDAIR_T_5_10_10");
                    lstExist.Add("KZDAIR_T_5_10_102");
                    lstExist.Add("KZDAIR_T_5_10_11");
                    lstExist.Add("KZDAIR_T_5_11_1");
                    lstExist.Add("KZDAIR_T_5_11_2");
                    lstExist.Add("KZDAIR_T_5_11_3");
                    lstExist.Add("KZDAIR_T_5_11_4");
                    lstExist.Add("KZDAIR_T_5_11_5");
                    lstExist.Add("KZDAIR_T_5_11_10");
                    lstExist.Add("KZDAIR_T_5_11_102");
                    lstExist.Add("KZDAIR_T_5_11_11");
                    lstExist.Add("KZDAIR_T_7_1_1");
                    lstExist.Add("KZDAIR_T_8_1_1");
                    lstExist.Add("KZDAIR_T_8_1_2");
                    lstExist.Add("KZDAIR_T_8_1_3");
                    lstExist.Add("KZDAIR_T_8_1_4");
                    lstExist.Add("KZDAIR_T_8_1_5");
                    lstExist.Add("KZDAIR_T_8_1_6");
                    lstExist.Add("KZDAIR_T_8_1_7");

                    return dm_.IsExistHashData("KZDAIR", dicKeyValue, lstExist);

                case @"KZDAIA":
                    if (dm_[@"KZKIHO_T_1_1_11"].I != 1)
                    {
                        return false;
                    }

                    lstExist.Add("KZDAIR_T_1_1_12");
                    lstExist.Add("KZDAIR_T_1_1_13");
                    lstExist.Add("KZDAIR_T_1_1_14");
                    lstExist.Add("KZDAIR_T_1_1_15");
                    lstExist.Add("KZDAIR_T_5_5_1");
                    lstExist.Add("KZDAIR_T_5_5_2");
                    lstExist.Add("KZDAIR_T_5_5_3");
                    lstExist.Add("KZDAIR_T_5_6_1");
                    lstExist.Add("KZDAIR_T_5_6_2");
                    lstExist.Add("KZDAIR_T_5_6_3");
                    lstExist.Add("KZDAIR_T_5_7_1");
                    lstExist.Add("KZDAIR_T_5_7_2");
                    lstExist.Add("KZDAIR_T_5_7_3");
                    lstExist.Add("KZDAIR_T_5_8_1");
                    lstExist.Add("KZDAIR_T_5_8_2");
                    lstExist.Add("KZDAIR_T_5_8_3");
                    lstExist.Add("KZDAIR_T_4_1_1");
                    lstExist.Add("KZDAIR_T_5_4_1");
                    lstExist.Add("KZDAIR_T_5_9_1");

                    return dm_.IsExistHashData("KZDAIR", dicKeyValue, lstExist);

                case "KGENBO_3":
                case "SHUYOU_2":
                case "SHOKEN":
                case "SKISOH":
                    {
                        // SHOKEN returns false when KKIHON_T_1_1_4 is 1, and SKISOH when
                        // KKIHON_T_1_1_19 is 1; KGENBO_3 and SHUYOU_2 skip both tests.
                        if (ID_ == "SHOKEN" && dm_[@"KKIHON_T_1_1_4"].I == 1)
                        {
                            return false;
                        }
                        if (ID_ == "SKISOH" && dm_[@"KKIHON_T_1_1_19"].I == 1)
                        {
                            return false;
                        }

                        // Only the first row in VIEWIDX order is examined, and an empty KSYAIN1
                        // table returns false.
                        DataTable dtSyain = dm_.T.Tables["KSYAIN1"];
                        DataRow[] rows = dtSyain.Select("", "VIEWIDX");
                        if (rows.Length == 0)
                        {
                            return false;
                        }

                        // A detached NewRow supplies each column's default value. The first C
                        // column other than C1 whose string form differs from that default selects
                        // the form. For example, with a default of 0 and C5 = 3 in the first row,
                        // "3" differs from "0" and the result is true. The new row is never added
                        // to the table.
                        DataRow newRow = dtSyain.NewRow();
                        foreach (DataColumn dc in dtSyain.Columns)
                        {
                            string columnName = dc.ColumnName;
                            if (columnName[0] == 'C' && columnName != "C1" && newRow[columnName].ToString() != rows[0][columnName].ToString())
                            {
                                return true;
                            }
                        }
                    }
                    return false;

                case "GENHYO_20_C":
                case "GENHYO_20":
                    // GENHYO_20 and GENHYO_20_C are selected by any KOBETU6 row with a non-zero
                    // C1066 or C1088. GENHYO_14 and GENHYO_14_H also require that row's C1062,
                    // read as a byte, to be 0.
                    foreach (DataRow dr in dm_.T.Tables["KOBETU6"].Rows)
                    {
                        if ((decimal)dr["C1066"] != 0 || (decimal)dr["C1088"] != 0)
                        {
                            return true;
                        }
                    }
                    return false;

                case "GENHYO_14":
                case "GENHYO_14_H":
                    foreach (DataRow dr in dm_.T.Tables["KOBETU6"].Rows)
                    {
                        if ((byte)dr["C1062"] == 0 && ((decimal)dr["C1066"] != 0 || (decimal)dr["C1088"] != 0))
                        {
                            return true;
                        }
                    }
                    return false;

                case "SOKATU_0":
                case "SOKATU_1":
                case "SOKATU_C":
                case "SOKATU_1_C":
                case "SOKATU_1_M":
                case "SOKATU_2":
                case "SOKATU_3":
                    // Any KSITYO1 row with a non-zero C47 and an empty C18 selects all seven
                    // SOKATU IDs. C47 is unboxed as int, so it must be stored as Int32.
                    foreach (DataRow dr in dm_.T.Tables["KSITYO1"].Rows)
                    {
                        if ((int)dr["C47"] != 0 && dr["C18"].ToString() == "")
                        {
                            return true;
                        }
                    }
                    return false;

                case "HOUSYU":
                    // Column names are computed as C + (115 + 10 × i) for i from 0 to 5, giving
                    // C115, C125, C135, C145, C155 and C165. The first non-zero value in any row
                    // returns true.
                    foreach (DataRow dr in dm_.T.Tables["HOUSYU1"].Rows)
                    {
                        for (int i = 0; i <= 5; i++)
                        {
                            if ((decimal)dr["C" + (115 + 10 * i).ToString()] != 0)
                            {
                                return true;
                            }
                        }
                    }
                    return false;

                case "TAISYK_2":
                    // Any TAISYK1 row with a non-zero C31, C41 or C51 selects TAISYK_2.
                    foreach (DataRow dr in dm_.T.Tables["TAISYK1"].Rows)
                    {
                        if ((decimal)dr["C31"] != 0 || (decimal)dr["C41"] != 0 || (decimal)dr["C51"] != 0)
                        {
                            return true;
                        }
                    }
                    return false;

                case "SIYORY":
                    // The same computed-column scan is used here and below: SIYORY checks C25 to
                    // C65 in steps of 10 (five columns), HIKYJU/GHKYJU check C25 to C55 (four
                    // columns) and HIFUDO/GHFUDO check C26 to C66 (five columns).
                    foreach (DataRow dr in dm_.T.Tables["SIYORY1"].Rows)
                    {
                        for (int i = 0; i <= 4; i++)
                        {
                            if ((decimal)dr["C" + (25 + 10 * i).ToString()] != 0)
                            {
                                return true;
                            }
                        }
                    }
                    return false;

                case "YZRIUK":
                    // YZRIUK and ASSENN below each test a fixed set of columns per row (C30, C50
                    // and C70, or C26 and C36); the first non-zero value returns true.
                    foreach (DataRow dr in dm_.T.Tables["YZRIUK1"].Rows)
                    {
                        if ((decimal)dr["C30"] != 0 || (decimal)dr["C50"] != 0 || (decimal)dr["C70"] != 0)
                        {
                            return true;
                        }
                    }
                    return false;

                case "ASSENN":
                    foreach (DataRow dr in dm_.T.Tables["ASSENN1"].Rows)
                    {
                        if ((decimal)dr["C26"] != 0 || (decimal)dr["C36"] != 0)
                        {
                            return true;
                        }
                    }
                    return false;

                case "HIKYJU":
                case "GHKYJU":
                    foreach (DataRow dr in dm_.T.Tables["HIKYJU1"].Rows)
                    {
                        for (int i = 0; i <= 3; i++)
                        {
                            if ((decimal)dr["C" + (25 + 10 * i).ToString()] != 0)
                            {
                                return true;
                            }
                        }
                    }
                    return false;

                case "HIFUDO":
                case "GHFUDO":
                    foreach (DataRow dr in dm_.T.Tables["HIFUDO1"].Rows)
                    {
                        for (int i = 0; i <= 4; i++)
                        {
                            if ((decimal)dr["C" + (26 + 10 * i).ToString()] != 0)
                            {
                                return true;
                            }
                        }
                    }
                    return false;

                case "GHOTEI":
                case "GHOTEI_C":
                    // GHOTEI and GHOTEI_C are selected without reading data, as are the NIPPAN and
                    // NNOTOK IDs further down.
                    return true;

                case "HAITOU":
                case "GHAITO_1":
                case "GHAITO_90":
                    {
                        // Any HAITOU1 row with a non-zero C27 selects HAITOU, GHAITO_1 and
                        // GHAITO_90.
                        var dtrows = dm_.T.Tables["HAITOU1"];
                        foreach (DataRow dr in dtrows.Rows)
                        {
                            if ((decimal)dr["C27"] != 0)
                            {
                                return true;
                            }
                        }
                    }
                    return false;

                case "NHAITO":
                    // The three NHAITO values are added before the test, so amounts that cancel
                    // give false.
                    if (((decimal)dm_["NHAITO_T_3_2_1"].C + (decimal)dm_["NHAITO_T_3_3_1"].C + (decimal)dm_["NHAITO_T_3_5_1"].C) != 0)
                    {
                        return true;
                    }
                    return false;

                #region "法定調書データチェック"
                case "DGHOTEI_TU":
                    // The ID's suffix becomes the first argument: _TU passes "1", _TE passes "2"
                    // and _MU passes "3" to the matching HoteiTempData check, and that check's
                    // result is returned unchanged.
                    return HoteiTempData.Gokei_Check("1", dm_);

                case "DGHOTEI_TE":
                    return HoteiTempData.Gokei_Check("2", dm_);

                case "DGHOTEI_MU":
                    return HoteiTempData.Gokei_Check("3", dm_);

                case "DGHKYJU_TU":
                    return HoteiTempData.Hikju_Check("1", dm_);

                case "DGHKYJU_TE":
                    return HoteiTempData.Hikju_Check("2", dm_);

                case "DGHKYJU_MU":
                    return HoteiTempData.Hikju_Check("3", dm_);

                case "DGHFUDO_TU":
                    return HoteiTempData.Hifudo_Check("1", dm_);

                case "DGHFUDO_TE":
                    return HoteiTempData.Hifudo_Check("2", dm_);

                case "DGHFUDO_MU":
                    return HoteiTempData.Hifudo_Check("3", dm_);

                case "DGHAITO_TU":
                    return HoteiTempData.Haito_Check("1", dm_);

                case "DGHAITO_TE":
                    return HoteiTempData.Haito_Check("2", dm_);

                case "DGHAITO_MU":
                    return HoteiTempData.Haito_Check("3", dm_);
                #endregion

                #region "納税証明書その１"
                case "NIPPAN":
                case "NIPPAN_1":
                case "NIPPAN_2":
                case "NNOTOK":
                case "NNOTOK_1":
                case "NNOTOK_2":
                    return true;
                #endregion

                case "NHOSYU":
                case "NHOSYU_1":
                case "NHOSYU_2":
                    // Each NHOSYU1 row is scanned in 12 column pairs: C(11 + 10i) must hold text
                    // and C(13 + 10i) must be non-zero, for i from 0 to 11. So i = 0 reads C11/C13
                    // and i = 11 reads C121/C123. If no pair qualifies, that row's C153 alone can
                    // still select the form.
                    foreach (DataRow dr in dm_.T.Tables["NHOSYU1"].Rows)
                    {
                        for (int i = 0; i < 12; i++)
                        {
                            if (dr["C" + (11 + i * 10).ToString()].ToString() != "" && (decimal)dr["C" + (13 + i * 10).ToString()] != 0)
                            {
                                return true;
                            }
                        }
                        if ((decimal)dr["C153"] != 0)
                        {
                            return true;
                        }
                    }
                    return false;

                default:
                    return false;
            }
        }

        /// <summary>
        /// ＩＤのデータが、検索や呼び出しの対象かチェックを行います。
        /// </summary>
        /// <param name="dm"></param>
        /// <param name="ID_"></param>
        /// <returns></returns>
        public static bool IsSelectGenka(DataManager dm_, string ID_)
        {
            // Returns false for every ID without reading the manager, so no ptGenka form is
            // selected through IsSelect.
            return false;
        }

        /// <summary>
        /// ＩＤのデータが、検索や呼び出しの対象かチェックを行います。
        /// </summary>
        /// <param name="dm"></param>
        /// <param name="ID_"></param>
        /// <returns></returns>
        public static bool IsSelectSozoku(DataManager dm_, string ID_)
        {
            // Returns false for every ID without reading the manager, so no ptSozok form is
            // selected through IsSelect.
            return false;
        }

        /// <summary>
        /// メインメニューに条件を満たす行があるかチェックを行います。
        /// </summary>
        /// <param name="query_">検索条件</param>
        /// <param name="D_"></param>
        /// <returns></returns>
        public static bool IsSelectMenu(string query_, DataManager D_)
        {
            // The empty catch swallows every exception from the lookup, so a missing MainMenu
            // table, a null manager or a malformed filter all give false. Callers pass
            // DataTable.Select filter text such as ID = 'KOA210' AND VISIBLE = true, and at least
            // one matching row gives true.
            bool bReturnValue = false;
            try
            {
                bReturnValue = D_.T.Tables["MainMenu"].Select(query_).Length != 0;
            }
            catch
            {
            }
            return bReturnValue;
        }
        #endregion

        /// <summary>
        /// Returns the 1-based position of the last row that holds data in any C column, counted
        /// within the rows that match filter_ and sorted by VIEWIDX; it returns 0 when no row does.
        /// Because it walks from the end, trailing rows without data are skipped: with four
        /// matching rows where only the second has a non-zero C value, the result is 2.
        /// </summary>
        public static int RecordCount(System.Data.DataTable dataTable_, string filter_) 
        {
            var tableRows = dataTable_.Select(filter_, "VIEWIDX");

            for (int i = tableRows.Length; i > 0; i--)
            {
                // Empty becomes true when the current column holds data, despite its name. It is
                // reset for each row, and since the method returns as soon as it turns true,
                // columns of untested types leave it false and never count as data.
                bool Empty = false;

                foreach (DataColumn dc in dataTable_.Columns)
                {
                    if (dc.ColumnName.Substring(0, 1) == "C")
                    {
                        //int型
                        if (dc.DataType.Equals(typeof(System.Int16)) || dc.DataType.Equals(typeof(System.Int32)) || dc.DataType.Equals(typeof(System.Int64)))
                        {
                            // Convert.ChangeType(0, ...) boxes a zero of the column's exact
                            // integer type, because Equals on boxed values is false across types
                            // (an Int32 0 does not equal an Int64 0). A DBNull cell does not equal
                            // that zero, so it counts as data here.
                            if (tableRows[i - 1][dc.ColumnName].Equals(Convert.ChangeType(0, dc.DataType)))
                            {
                                Empty = false;
                            }
                            else
                            {
                                Empty = true;
                            }
                        }
                        //decimal型
                        else if (dc.DataType.Equals(typeof(decimal)))
                        {
                            // Decimal cells compare with decimal.Zero. Here too a DBNull cell is
                            // unequal to zero and counts as data.
                            if (tableRows[i - 1][dc.ColumnName].Equals(decimal.Zero))
                            {
                                Empty = false;
                            }
                            else
                            {
                                Empty = true;
                            }
                        }
                        //文字列型
                        else if (dc.DataType.Equals(typeof(string)))
                        {
                            // A DBNull string cell converts to an empty string and counts as no
                            // data, unlike DBNull in the numeric branches.
                            if (string.IsNullOrEmpty(tableRows[i - 1][dc.ColumnName].ToString()))
                            {
                                Empty = false;
                            }
                            else
                            {
                                Empty = true;
                            }
                        }
                        else if (dc.DataType.Equals(typeof(System.Byte)))
                        {
                            // Byte columns compare with a boxed byte 0 built by
                            // Convert.ToByte("0"), keeping the types the same for Equals.
                            if (tableRows[i - 1][dc.ColumnName].Equals(Convert.ToByte("0")))
                            {
                                Empty = false;
                            }
                            else
                            {
                                Empty = true;
                            }
                        }

                        if (Empty == true)
                        {
                            return i;
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// from
        /// ZRAP0030.DLL kot32lib.klibkei_data
        /// 
        /// 集計行を取得
        /// </summary>
        /// <param name="Table_">対象テーブル</param>
        /// <param name="Filter_">検索条件</param>
        /// <param name="ViewIdx_">集計行のVIEWIDX</param>
        /// <returns></returns>
        public static DataRow GetKei(DataTable Table_, string Filter_, int ViewIdx_)
        {
            // The row comes from NewRow and is not added to Table_; the caller decides whether and
            // where to insert it. VIEWIDX receives ViewIdx_ exactly as given.
            DataRow row = Table_.NewRow();
            row[@"VIEWIDX"] = ViewIdx_;
            // Each C column of Int16, int, long or decimal type gets the Sum of that column over
            // the rows matching Filter_. String C columns get an empty string, and columns of
            // other types keep NewRow's defaults.
            foreach (DataColumn column in Table_.Columns)
            {
                if (column.ColumnName[0] == 'C')
                {
                    if (column.DataType.Equals(typeof(System.Int16)))
                    {
                        // Compute returns DBNull when no row matches Filter_, and that case is
                        // stored as a typed zero; otherwise the sum is converted to the column's
                        // own type. For example two matching rows with C10 = 100 and 250 give 350,
                        // and a filter matching nothing gives 0. A total above Int16.MaxValue
                        // makes Convert.ToInt16 throw OverflowException.
                        object value = Table_.Compute(string.Format(@"Sum({0})", column.ColumnName), Filter_);
                        row[column.ColumnName] = (value != System.DBNull.Value ? System.Convert.ToInt16(value) : System.Convert.ToInt16(0));
                    }
                    else if (column.DataType.Equals(typeof(int)))
                    {
                        object value = Table_.Compute(string.Format(@"Sum({0})", column.ColumnName), Filter_);
                        row[column.ColumnName] = (value != System.DBNull.Value ? System.Convert.ToInt32(value) : 0);
                    }
                    else if (column.DataType.Equals(typeof(long)))
                    {
                        object value = Table_.Compute(string.Format(@"Sum({0})", column.ColumnName), Filter_);
                        row[column.ColumnName] = (value != System.DBNull.Value ? System.Convert.ToInt64(value) : 0L);
                    }
                    else if (column.DataType.Equals(typeof(decimal)))
                    {
                        object value = Table_.Compute(string.Format(@"Sum({0})", column.ColumnName), Filter_);
                        row[column.ColumnName] = (value != System.DBNull.Value ? System.Convert.ToDecimal(value) : decimal.Zero);
                    }
                    else if (column.DataType.Equals(typeof(string)))
                    {
                        row[column.ColumnName] = string.Empty;
                    }
                }
            }

            return row;
        }
        /// <summary>
        /// from
        /// ZRAP0030.DLL kot32lib.klibkei_data
        /// 
        /// 空行を取得する
        /// </summary>
        /// <param name="Table_">対象テーブル</param>
        /// <returns></returns>
        public static DataRow GetRowEmpty(System.Data.DataTable Table_)
        {
            // Builds a detached row in which every Int16, int, long and decimal C column is zero
            // and every string C column is empty. Columns of other types keep NewRow's defaults.
            DataRow row = Table_.NewRow();
            foreach (DataColumn column in Table_.Columns)
            {
                if (column.ColumnName[0] == 'C')
                {
                    if (column.DataType.Equals(typeof(System.Int16)) || column.DataType.Equals(typeof(int)) || column.DataType.Equals(typeof(long)))
                    {
                        row[column.ColumnName] = 0;
                    }
                    else if (column.DataType.Equals(typeof(decimal)))
                    {
                        row[column.ColumnName] = decimal.Zero;
                    }
                    else if (column.DataType.Equals(typeof(string)))
                    {
                        row[column.ColumnName] = string.Empty;
                    }
                }
            }
            // VIEWIDX is set one past the current row count, so a table holding 3 rows gives 4.
            // The row is not added, so two calls without adding a row between them both return a
            // row with VIEWIDX 4.
            row[@"VIEWIDX"] = Table_.Rows.Count + 1;

            return row;
        }

        /// <summary>
        /// Returns true when every Int16/32/64, decimal or string C column of Data_ is zero or
        /// empty, and false at the first non-zero number or non-empty string. The column list comes
        /// from Table_, so Data_ must have every such column name. Other column types are ignored.
        /// Unlike RecordCount, DBNull is not allowed: Convert.ToInt64 and the decimal and string
        /// casts throw InvalidCastException on it.
        /// </summary>
        public static bool IsEmptyRow(DataRow Data_, DataTable Table_)
        {
            foreach (DataColumn dc in Table_.Columns)
            {
                if (dc.ColumnName.Substring(0, 1) == "C")
                {
                    if (dc.DataType.Equals(typeof(Int16)) || dc.DataType.Equals(typeof(Int32)) || dc.DataType.Equals(typeof(Int64)))
                    {
                        // Convert.ToInt64 widens all three integer widths, so one comparison
                        // covers them.
                        if (System.Convert.ToInt64(Data_[dc.ColumnName]) != 0)
                        {
                            return false;
                        }
                    }
                    else if (dc.DataType.Equals(typeof(decimal)))
                    {
                        if ((decimal)Data_[dc.ColumnName] != decimal.Zero)
                        {
                            return false;
                        }
                    }
                    else if (dc.DataType.Equals(typeof(string)))
                    {
                        if ((string)Data_[dc.ColumnName] != string.Empty)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
    }
}
