/*
 * Four static checks each decide whether one form has any entered data. For the revision string
 * Field_, each builds item keys of the form PREFIX_T_{Field_}{table}_{row}_{col}, reads each
 * item's string value S through the DataManager indexer, and returns true at the first key that
 * counts as filled. Most keys count as filled only when S is neither "0" nor empty, some count
 * whenever S is non-empty, and a few column indexes are skipped. The methods share no state and
 * need no call order, and any exception raised while reading ends the scan with false, just as an
 * empty form does.
 */
namespace JalvaTia.DalreVik {
    using JalvaTia.Lambda;

    /// <summary>
    /// 各台帳データが一つでも入っているか判定する
    /// </summary>
    public class HoteiTempData {

        /// <summary>
        /// 合計(地方交付税)台帳判定処理
        /// </summary>
        /// <param name="Field_">改判識別用文字列</param>
        /// <param name="dm_">データマネージャ</param>
        /// <returns>true:台帳あり false:台帳なし</returns>
        public static bool Gokei_Check(string Field_, DataManager dm_) {

            // Any exception from the indexer or from S is swallowed by the empty catch below, and
            // control falls through to return false. A failure on one key therefore reports the
            // form as empty, even when a later key would have been filled.
            try {
                // １表１段
                for (int i = 1; i <= 14; i++) {
                    // The switch picks the test for each column of table 1 row 1. Column 8 is not
                    // read, column 4 passes on any non-empty value, and the rest need a value
                    // other than "0" or empty. For example, "0" in column 4 returns true, while
                    // "0" in column 3 keeps the scan going.
                    switch (i) {
                        // continue skips column 8, so whatever column 8 holds can never make this
                        // method return true.
                        case 8: continue;

                        case 4:
                            // Only emptiness is tested here, so a stored "0" in column 4 still
                            // counts as data.
                            if (dm_[string.Format("GHOTEI_T_{0}1_1_{1}", Field_, i.ToString())].S != string.Empty) {
                                return true;
                            }
                            break;

                        default:
                            // Both conditions must hold for a hit: "0" fails the first test, ""
                            // fails the second, and "12" passes both. The same key is built and
                            // read twice.
                            if (dm_[string.Format("GHOTEI_T_{0}1_1_{1}", Field_, i.ToString())].S != "0" &&
                                dm_[string.Format("GHOTEI_T_{0}1_1_{1}", Field_, i.ToString())].S != string.Empty) {
                                return true;
                            }
                            break;
                    }
                }

                // １表２段
                for (int i = 1; i <= 11; i++) {
                    // Table 1 row 2 has 11 zero-tested columns, e.g. key GHOTEI_T_{Field_}2_1_5
                    // for column 5.
                    if (dm_[string.Format("GHOTEI_T_{0}2_1_{1}", Field_, i.ToString())].S != "0" &&
                        dm_[string.Format("GHOTEI_T_{0}2_1_{1}", Field_, i.ToString())].S != string.Empty) {
                        return true;
                    }
                }

                // This single cell is tested only for non-empty, so it matches even when it holds
                // "0".
                if (dm_[string.Format("GHOTEI_T_{0}2_2_1", Field_)].S != string.Empty) {
                    return true;
                }

                // １表３段
                for (int i = 1; i <= 6; i++) {
                    if (dm_[string.Format("GHOTEI_T_{0}3_1_{1}", Field_, i.ToString())].S != "0" &&
                        dm_[string.Format("GHOTEI_T_{0}3_1_{1}", Field_, i.ToString())].S != string.Empty) {
                        return true;
                    }
                }

                if (dm_[string.Format("GHOTEI_T_{0}3_2_1", Field_)].S != string.Empty) {
                    return true;
                }

                // ２表
                for (int i = 1; i <= 4; i++) {
                    // i is the row and j the column in the key. Rows 1 to 4 of table 4 are each
                    // scanned across 10 columns, 40 keys in all, before row 5.
                    for (int j = 1; j <= 10; j++) {
                        if (dm_[string.Format("GHOTEI_T_{0}4_{1}_{2}", Field_, i.ToString(), j.ToString())].S != "0" &&
                            dm_[string.Format("GHOTEI_T_{0}4_{1}_{2}", Field_, i.ToString(), j.ToString())].S != string.Empty) {
                            return true;
                        }
                    }
                }

                // ２表５段
                for (int i = 1; i <= 5; i++) {
                    // Row 5 of table 4 has only 5 columns, so it gets its own loop instead of
                    // widening the loop above.
                    if (dm_[string.Format("GHOTEI_T_{0}4_5_{1}", Field_, i.ToString())].S != "0" &&
                        dm_[string.Format("GHOTEI_T_{0}4_5_{1}", Field_, i.ToString())].S != string.Empty) {
                        return true;
                    }
                }

                // Row 6 is one cell with the non-empty test only.
                if (dm_[string.Format("GHOTEI_T_{0}4_6_1", Field_)].S != string.Empty) {
                    return true;
                }

                // ３表
                for (int i = 1; i <= 4; i++) {
                    // Tables 5, 6 and 7 each repeat one shape: 4 zero-tested cells in row 1, then
                    // text cells in row 2.
                    if (dm_[string.Format("GHOTEI_T_{0}5_1_{1}", Field_, i.ToString())].S != "0" &&
                        dm_[string.Format("GHOTEI_T_{0}5_1_{1}", Field_, i.ToString())].S != string.Empty) {
                        return true;
                    }
                }

                if (dm_[string.Format("GHOTEI_T_{0}5_2_1", Field_)].S != string.Empty) {
                    return true;
                }

                // ４表
                for (int i = 1; i <= 4; i++) {
                    if (dm_[string.Format("GHOTEI_T_{0}6_1_{1}", Field_, i.ToString())].S != "0" &&
                        dm_[string.Format("GHOTEI_T_{0}6_1_{1}", Field_, i.ToString())].S != string.Empty) {
                        return true;
                    }
                }

                if (dm_[string.Format("GHOTEI_T_{0}6_2_1", Field_)].S != string.Empty) {
                    return true;
                }

                // ５表
                for (int i = 1; i <= 4; i++) {
                    if (dm_[string.Format("GHOTEI_T_{0}7_1_{1}", Field_, i.ToString())].S != "0" &&
                        dm_[string.Format("GHOTEI_T_{0}7_1_{1}", Field_, i.ToString())].S != string.Empty) {
                        return true;
                    }
                }

                // Table 7 row 2 has two cells tested only for non-empty. If neither matches, every
                // check has failed and the method returns false.
                for (int i = 1; i <= 2; i++) {
                    if (dm_[string.Format("GHOTEI_T_{0}7_2_{1}", Field_, i.ToString())].S != string.Empty) {
                        return true;
                    }
                }
            }
            catch {
            }

            // 何も入力されていない
            return false;
        }

        /// <summary>
        /// 決算比較(歳入)台帳判定処理
        /// </summary>
        /// <param name="Field_">改判識別用文字列</param>
        /// <param name="dm_">データマネージャ</param>
        /// <returns>true:台帳あり false:台帳なし</returns>
        public static bool Hikju_Check(string Field_, DataManager dm_) {

            // The same fall-through rule applies here: an exception while reading any GHKYJU key
            // gives false.
            try {
                // １表１段
                for (int i = 1; i <= 10; i++) {
                    switch (i) {
                        // Columns 8 and 10 of table 1 row 1 are never read.
                        case 8: case 10: continue;

                        // Columns 4 and 9 pass on any non-empty value, including "0".
                        case 4: case 9:
                            if (dm_[string.Format("GHKYJU_T_{0}1_1_{1}", Field_, i.ToString())].S != string.Empty) {
                                return true;
                            }
                            break;

                        default:
                            if (dm_[string.Format("GHKYJU_T_{0}1_1_{1}", Field_, i.ToString())].S != "0" &&
                                dm_[string.Format("GHKYJU_T_{0}1_1_{1}", Field_, i.ToString())].S != string.Empty) {
                                return true;
                            }
                            break;
                    }
                }
                
                // 金額欄
                for (int i = 1; i <= 3; i++) {
                    // The amount area is table 2. Rows 1 to 3 have 10 columns, giving 30 keys such
                    // as GHKYJU_T_{Field_}2_3_10.
                    for (int j = 1; j <= 10; j++) {
                        if (dm_[string.Format("GHKYJU_T_{0}2_{1}_{2}", Field_, i.ToString(), j.ToString())].S != "0" &&
                            dm_[string.Format("GHKYJU_T_{0}2_{1}_{2}", Field_, i.ToString(), j.ToString())].S != string.Empty) {
                            return true;
                        }
                    }
                }

                // Rows 4 and 5 have only 5 columns each.
                for (int i = 4; i <= 5; i++) {
                    for (int j = 1; j <= 5; j++) {
                        if (dm_[string.Format("GHKYJU_T_{0}2_{1}_{2}", Field_, i.ToString(), j.ToString())].S != "0" &&
                            dm_[string.Format("GHKYJU_T_{0}2_{1}_{2}", Field_, i.ToString(), j.ToString())].S != string.Empty) {
                            return true;
                        }
                    }
                }

                // Row 11 is a single cell checked ahead of rows 6 to 10. Because any hit returns
                // at once, this order does not change the result.
                if (dm_[string.Format("GHKYJU_T_{0}2_11_1", Field_)].S != "0" &&
                    dm_[string.Format("GHKYJU_T_{0}2_11_1", Field_)].S != string.Empty) {
                    return true;
                }

                // Rows 6 to 8 have 2 columns each, 6 keys in all.
                for (int i = 6; i <= 8; i++) {
                    for (int j = 1; j <= 2; j++) {
                        if (dm_[string.Format("GHKYJU_T_{0}2_{1}_{2}", Field_, i.ToString(), j.ToString())].S != "0" &&
                            dm_[string.Format("GHKYJU_T_{0}2_{1}_{2}", Field_, i.ToString(), j.ToString())].S != string.Empty) {
                            return true;
                        }
                    }
                }

                // Rows 9 and 10 are single zero-tested cells.
                if (dm_[string.Format("GHKYJU_T_{0}2_9_1", Field_)].S != "0" &&
                    dm_[string.Format("GHKYJU_T_{0}2_9_1", Field_)].S != string.Empty) {
                    return true;
                }

                if (dm_[string.Format("GHKYJU_T_{0}2_10_1", Field_)].S != "0" &&
                    dm_[string.Format("GHKYJU_T_{0}2_10_1", Field_)].S != string.Empty) {
                    return true;
                }

                // 備考
                if (dm_[string.Format("GHKYJU_T_{0}3_1_1", Field_)].S != string.Empty) {
                    // The remarks cell of table 3 is the last check, so an empty form falls
                    // through to false.
                    return true;
                }
            }
            catch {
            }

            // 何も入力されていない
            return false;
        }

        /// <summary>
        /// 決算比較(負担金、補助金)台帳判定処理
        /// </summary>
        /// <param name="Field_">改判識別用文字列</param>
        /// <param name="dm_">データマネージャ</param>
        /// <returns>true:台帳あり false:台帳なし</returns>
        public static bool Hifudo_Check(string Field_, DataManager dm_) {

            // The exception handling matches the other checks: a failure anywhere in the GHFUDO
            // scan yields false.
            try {
                // １表１段
                for (int i = 1; i <= 10; i++) {
                    switch (i) {
                        // Columns 4 and 6 of table 1 row 1 are skipped entirely.
                        case 4: case 6: continue;

                        // Columns 5 and 7 pass on any non-empty value.
                        case 5: case 7:
                            if (dm_[string.Format("GHFUDO_T_{0}1_1_{1}", Field_, i.ToString())].S != string.Empty) {
                                return true;
                            }
                            break;

                        default:
                            if (dm_[string.Format("GHFUDO_T_{0}1_1_{1}", Field_, i.ToString())].S != "0" &&
                                dm_[string.Format("GHFUDO_T_{0}1_1_{1}", Field_, i.ToString())].S != string.Empty) {
                                return true;
                            }
                            break;
                    }
                }
                
                // 金額欄
                foreach (int i in new int[] { 1, 2, 4, 5 }) {
                    // The amount rows 1, 2, 4 and 5 of table 2 each have 4 zero-tested columns, 16
                    // keys in all.
                    for (int j = 1; j <= 4; j++) {
                        if (dm_[string.Format("GHFUDO_T_{0}2_{1}_{2}", Field_, i.ToString(), j.ToString())].S != "0" &&
                            dm_[string.Format("GHFUDO_T_{0}2_{1}_{2}", Field_, i.ToString(), j.ToString())].S != string.Empty) {
                            return true;
                        }
                    }
                }

                // Rows 3 and 6 read only columns 1, 2 and 4, so column 3 of these rows never
                // decides the result.
                foreach (int i in new int[] { 3, 6 }) {
                    foreach (int j in new int[] { 1, 2, 4 }) {
                        if (dm_[string.Format("GHFUDO_T_{0}2_{1}_{2}", Field_, i.ToString(), j.ToString())].S != "0" &&
                            dm_[string.Format("GHFUDO_T_{0}2_{1}_{2}", Field_, i.ToString(), j.ToString())].S != string.Empty) {
                            return true;
                        }
                    }
                }
                
                // 備考
                if (dm_[string.Format("GHFUDO_T_{0}3_1_1", Field_)].S != string.Empty) {
                    // Only emptiness is tested on the remarks cell.
                    return true;
                }
            }
            catch {
            }

            // 何も入力されていない
            return false;
        }

        /// <summary>
        /// 決算比較(道府県貸付金)台帳判定処理
        /// </summary>
        /// <param name="Field_">改判識別用文字列</param>
        /// <param name="dm_">データマネージャ</param>
        /// <returns>true:台帳あり false:台帳なし</returns>
        public static bool Haito_Check(string Field_, DataManager dm_) {

            // The exception handling matches the other checks: any exception while reading GHAITO
            // keys yields false.
            try {
                // １表１段
                for (int i = 1; i <= 19; i++) {
                    switch (i) {
                        // Of the 19 columns in table 1 row 1, 11 are skipped here. Only columns 1,
                        // 2, 3, 14, 15 and 16 (zero test) and 13 and 18 (non-empty test) are read.
                        case 4: case 5: case 6: case 7: case 8: case 9: case 10: case 11: case 12: case 17: case 19: continue;
                        
                        case 13: case 18:
                            // Columns 13 and 18 pass on any non-empty value, "0" included.
                            if (dm_[string.Format("GHAITO_T_{0}1_1_{1}", Field_, i.ToString())].S != string.Empty) {
                                return true;
                            }
                            break;

                        default:
                            if (dm_[string.Format("GHAITO_T_{0}1_1_{1}", Field_, i.ToString())].S != "0" &&
                                dm_[string.Format("GHAITO_T_{0}1_1_{1}", Field_, i.ToString())].S != string.Empty) {
                                return true;
                            }
                            break;
                    }
                }

                // １表２段
                for (int i = 1; i <= 6; i++) {
                    // Table 2 rows 1 to 8 are scanned one loop per row, with column counts 6, 2,
                    // 6, 4, 6, 2, 6, 4. Every cell uses the zero test.
                    if (dm_[string.Format("GHAITO_T_{0}2_1_{1}", Field_, i.ToString())].S != "0" &&
                        dm_[string.Format("GHAITO_T_{0}2_1_{1}", Field_, i.ToString())].S != string.Empty) {
                        return true;
                    }
                }

                for (int i = 1; i <= 2; i++) {
                    // Row 2 has 2 columns.
                    if (dm_[string.Format("GHAITO_T_{0}2_2_{1}", Field_, i.ToString())].S != "0" &&
                        dm_[string.Format("GHAITO_T_{0}2_2_{1}", Field_, i.ToString())].S != string.Empty) {
                        return true;
                    }
                }

                for (int i = 1; i <= 6; i++) {
                    if (dm_[string.Format("GHAITO_T_{0}2_3_{1}", Field_, i.ToString())].S != "0" &&
                        dm_[string.Format("GHAITO_T_{0}2_3_{1}", Field_, i.ToString())].S != string.Empty) {
                        return true;
                    }
                }

                // Row 4 has 4 columns.
                for (int i = 1; i <= 4; i++) {
                    if (dm_[string.Format("GHAITO_T_{0}2_4_{1}", Field_, i.ToString())].S != "0" &&
                        dm_[string.Format("GHAITO_T_{0}2_4_{1}", Field_, i.ToString())].S != string.Empty) {
                        return true;
                    }
                }

                for (int i = 1; i <= 6; i++) {
                    if (dm_[string.Format("GHAITO_T_{0}2_5_{1}", Field_, i.ToString())].S != "0" &&
                        dm_[string.Format("GHAITO_T_{0}2_5_{1}", Field_, i.ToString())].S != string.Empty) {
                        return true;
                    }
                }

                for (int i = 1; i <= 2; i++) {
                    if (dm_[string.Format("GHAITO_T_{0}2_6_{1}", Field_, i.ToString())].S != "0" &&
                        dm_[string.Format("GHAITO_T_{0}2_6_{1}", Field_, i.ToString())].S != string.Empty) {
                        return true;
                    }
                }

                for (int i = 1; i <= 6; i++) {
                    if (dm_[string.Format("GHAITO_T_{0}2_7_{1}", Field_, i.ToString())].S != "0" &&
                        dm_[string.Format("GHAITO_T_{0}2_7_{1}", Field_, i.ToString())].S != string.Empty) {
                        return true;
                    }
                }

                // Row 8 is the last amount row, with 4 columns.
                for (int i = 1; i <= 4; i++) {
                    if (dm_[string.Format("GHAITO_T_{0}2_8_{1}", Field_, i.ToString())].S != "0" &&
                        dm_[string.Format("GHAITO_T_{0}2_8_{1}", Field_, i.ToString())].S != string.Empty) {
                        return true;
                    }
                }

                // The final check is a single cell of table 3 tested only for non-empty. If it
                // misses, the method returns false.
                if (dm_[string.Format("GHAITO_T_{0}3_2_1", Field_)].S != string.Empty) {
                    return true;
                }
            }
            catch {
            }

            // 何も入力されていない
            return false;
        }
    }
}
