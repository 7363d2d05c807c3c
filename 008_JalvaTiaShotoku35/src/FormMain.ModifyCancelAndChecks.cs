/*
 * Handles the income-tax side of the main form: it confirms whether to undo pending name changes
 * or delete entries, decides per form ID whether to print or mask numbers, and runs checks before
 * confirmation. ProcessCancelDelete asks the user through messageManagerKobetu, first for all
 * targets when there is more than one and then person by person. It then either calls
 * CancelModifyOrDelete to restore a stored name, or clears fields and appends a dated note to the
 * NUMBER1 table, which is saved once at the end. Positions in targets_ are used directly as
 * indexes into the array from ShotokuUtility.GetMynumberIDArray. isCalculate_ is set whenever data
 * changes, so the caller knows to recalculate.
 */
using System;
using System.Data;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using JalvaTia.Lambda;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace JalvaTia.Shotoku35
{
    /// <summary>メインフォームクラスです。</summary>
    public partial class FormMain : FormMainBase
    {
        #region 所得税側処理メソッド

        #region 修正用取消し／削除確認処理
        
        /// <summary>
        /// 修正用取消し／削除対象該当数が 1 以上の場合の処理です。
        /// </summary>
        /// <param name="targets_">対象者氏名配列</param>
        /// <param name="effectiveSum_">対象該当数</param>
        private void ProcessCancelDelete(string[] targets_, int effectiveSum_, ref bool isCalculate_)
		{
			//対象該当数が０の処理なし
			if (effectiveSum_ <= 0)
				return;

			// Saved so the finally block restores the caller's setting on every exit path,
			// including exceptions from the prompts.
			bool currentDetailMessageDisp = this.messageManagerKobetu.IsDetailMessageDisp;

			try
			{
				// Forced on so the prompts below show their detail text, which carries the target
				// names.
				this.messageManagerKobetu.IsDetailMessageDisp = true;

				string ret = "";
				//「次の 方の氏名変更等が行われていましたが、取消しますか？」
				if (effectiveSum_ > 1)
				{
					// 対象者氏名を作成する
					string targetFilesWork = "";
					// Builds one indented line per name; null or empty entries are skipped but
					// keep their slots, so later per-person calls still use the original
					// positions.
					for (int i = 0; i < targets_.Length; i++)
					{
						if (!string.IsNullOrEmpty(targets_[i]))
							targetFilesWork += string.Format("　　{0}{1}", targets_[i], Environment.NewLine);
					}

					ret = this.messageManagerKobetu.MessageShow("SHOTOKU036", new String[] { targetFilesWork.Substring(0, targetFilesWork.Length - Environment.NewLine.Length) });
					// Yes undoes everyone with index -1, and the per-person block below is then
					// skipped because ret is neither No nor a single-target case.
					if (ret == "SHOTOKU036Yes")
					{
						// 全員取消し処理
						CancelModifyOrDelete(false, -1, ref isCalculate_);
					}
				}
				
				//「○  さんの氏名変更等が行われていましたが、取消しますか？」
				//まとめて「No」を選択された場合も各個人の処理
				if (effectiveSum_ == 1 || ret == "SHOTOKU036No")
				{
					// Cleared so the answer to the batch prompt cannot be mistaken for a
					// per-person answer.
					ret = "";

					// Same array CancelModifyOrDelete reads, so index i refers to the same person
					// in both places.
					MynumberItemClass[] myArray = ShotokuUtility.GetMynumberIDArray(this._dataManager["KODE06_T_11_0_0"].I);

					for (int i = 0; i < targets_.Length; i++)
					{
						if (!string.IsNullOrEmpty(targets_[i]))
						{
							// Yes restores the stored name and No deletes the person's entries;
							// any other answer leaves that person unchanged.
							ret = this.messageManagerKobetu.MessageShow("SHOTOKU037", new String[] { string.Format("　　{0}", targets_[i]) });
							if (ret == "SHOTOKU037Yes")
							{
								// 各個人取消し
								CancelModifyOrDelete(false, i, ref isCalculate_);
							}
							else if (ret == "SHOTOKU037No")
							{
								//「いいえ」の場合：データ削除処理
								if (!this._dataManager.CipherD.IsReadOnly)
								{
									// Only runs when the store is writable, yet the fields below
									// are cleared either way. Single quotes are doubled because
									// the ID is embedded in a DataTable.Select filter string.
									DataRow[] dr = (this._dataManager.CipherD.T.Tables["NUMBER1"].Select(string.Format("mynumber_id = '{0}'", this._dataManager[myArray[i].LocalIDFno].S.Replace("'", "''"))));
									if (dr.Length > 0)
									{
										dr[0].BeginEdit();
										// A full-width space separates the new note from any
										// existing memo text.
										if ((string)dr[0]["memo"] != "")
											dr[0]["memo"] += "　";
										// The note holds today's date, the word for name deletion,
										// and the compared value being removed, in full-width
										// brackets.
										dr[0]["memo"] += DateTime.Now.ToString("yyyy/MM/dd") + "　" + "氏名削除" + "（" + this._dataManager[myArray[i].CompareFno].S + "）";
										// Caps the memo at 40 bytes, counting full-width
										// characters as 2. Because the new note is appended last,
										// older memo text survives and the newest note is what
										// gets cut.
										dr[0]["memo"] = LimitInputCheck((string)dr[0]["memo"], 40);
										dr[0].EndEdit();
										// Only marks the change; a single save after the loop
										// covers every deleted person.
										this._dataManager.CipherD.Modified = true;
									}
								}

								// Clearing the compared value and the local ID removes this
								// person's entry from the form data.
								this._dataManager[myArray[i].CompareFno].SS = "";

								this._dataManager[myArray[i].LocalIDFno].SS = "";
								// Set even if the memo could not be written, because the form
								// fields changed.
								isCalculate_ = true;
							}
						}
					}

					//まとめて削除処理後ファイル更新
					if (this._dataManager.CipherD.Modified)
                        this._dataManager.CipherD.Modified = !this._dataManager.CipherD.Save();
				}
			}
			finally
			{
				// Restores the detail-message flag captured before the prompts.
				this.messageManagerKobetu.IsDetailMessageDisp = currentDetailMessageDisp;
			}
		}

        /// <summary>
        /// バイト制限の処理を行います
        /// </summary>
        /// <param name="text_">処理対象の文字列</param>
        /// <param name="maxByteLength_">制限する最大バイト数</param>
        private string LimitInputCheck(string text_, int maxByteLength_)
        {
            // Starts as the input, so a non-positive limit returns the text with only trailing
            // whitespace removed.
            string result = text_;

            try
            {
                if (maxByteLength_ > 0)
                {
                    int currentByte = 0;
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < text_.Length; i++)
                    {
                        // Scanning stops at the first character that would overflow. With a limit
                        // of 40, twenty full-width characters use exactly 40 and a twenty-first
                        // would make 42, so it is dropped along with everything after it.
                        currentByte += IsHalfWidth(text_[i].ToString()) ? 1 : 2;
                        if (currentByte > maxByteLength_)
                            break;

                        sb.Append(text_[i].ToString());
                    }

                    result = sb.ToString();
                }

                // TrimEnd also removes trailing full-width spaces, so a cut just after a separator
                // leaves no dangling gap.
                return result.TrimEnd();
            }
            catch
            {
            	throw;
            }
        }

        /// <summary>
        /// 指定された文字列が、半角のみで構成される文字列かどうか判定します。
        /// </summary>
        /// <param name="str_">判定対象の文字列を指定します。</param>
        /// <returns>半角文字か判定。</returns>
        private bool IsHalfWidth(string str_)
        {
            bool result = false;

            try
            {
                // Because of the surrounding .*, a match on any single character makes the whole
                // string count as half-width: printable ASCII 0x20–0x7E or half-width katakana
                // FF61–FF9F. Callers here pass one character at a time.
                Regex regex = new Regex(@".*[\u0020-\u007e].*");
                Regex regex_hankaku = new Regex(@".*[\uff61-\uff9f].*");

                if (regex.IsMatch(str_) || regex_hankaku.IsMatch(str_))
                    result = true;
            }
            catch
            {
            }

            // Anything outside both ranges, and any exception during matching, counts as
            // full-width.
            return result;
        }

        /// <summary>
        /// 帳票選択一覧帳票名称配列を取得します。（所得税側用処理）
        /// </summary>
        /// <returns>取得した差替えデータ分の帳票名称が格納された文字列配列</returns>
        private string[] GetKou_TyohyoNames()
        {
            MynumberItemClass[] myArray = ShotokuUtility.GetMynumberIDArray(this._dataManager["KODE06_T_11_0_0"].I);
            // Names are stored at the same positions as the number array, so callers can pair them
            // by index.
            string[] names = new string[myArray.Length];
            for (int i = 0; i < myArray.Length; i++)
            {
                // The form prefix before the first underscore in the name field ID picks the
                // label; unlisted prefixes fall back to 基本情報.
                switch (myArray[i].ShimeiFno.Split(new Char[] { '_' })[0])
                {
                    case "KOA025": names[i] = "申告書（税額計算等）"; break;
                    case "KOA212": names[i] = "青色決算書（一\u3000般）"; break;
                    case "KOA242": names[i] = "青色決算書（農\u3000業）"; break;
                    case "KOA222": names[i] = "青色決算書（不動産）"; break;
                    case "KOA111": names[i] = "収支内訳書（一\u3000般）"; break;
                    case "KOA121": names[i] = "収支内訳書（農\u3000業）"; break;
                    case "KOA131": names[i] = "収支内訳書（不動産）"; break;
                    default: names[i] = "基本情報"; break;
                }
            }
            return names;
        }

        /// <summary>
        /// 氏名変更等を取り消し処理します。（所得税側用）
        /// </summary>
        /// <param name="isModify_">判定フラグ</param>
        /// <param name="index_">対象のインデックス（-1 の場合は全員を処理）</param>
        private void CancelModifyOrDelete(bool isModify_, int index_, ref bool isCalculate_)
        {
            // isModify_ selects between two families of field IDs; this file only passes false.
            string tempFormatFname = isModify_ ? "KODE06_T_11_11_{0}" : "KODE06_T_12_11_{0}";
            string secondItemFormatFname = isModify_ ? "KODE06_T_11_2_{0}" : "KODE06_T_12_1_{0}";
            MynumberItemClass[] myArray = ShotokuUtility.GetMynumberIDArray(this._dataManager["KODE06_T_11_0_0"].I);

            if (index_ == -1)
            {
                for (int i = 0; i < myArray.Length; i++)
                {
                    // Field suffixes are 1-based. For i = 0, the flag KODE06_T_12_11_1 must equal
                    // 1 before KODE06_T_12_1_1 is copied back into that person's name field.
                    if (this._dataManager[string.Format(tempFormatFname, i + 1)].I == 1)
                    {
                        this._dataManager[myArray[i].ShimeiFno].SS = this._dataManager[string.Format(secondItemFormatFname, i + 1)].S;
                        isCalculate_ = true;
                    }
                }
            }
            else
            {
                // Single-person mode restores without checking the flag field.
                this._dataManager[myArray[index_].ShimeiFno].SS = this._dataManager[string.Format(secondItemFormatFname, index_ + 1)].S;
                isCalculate_ = true;
            }
        }
        
        #endregion

        #region マイナンバー関連
        /// <summary>
        /// 指定帳票のマイナンバーをマスクするかを所得税側パッケージ用に判定します。
        /// </summary>
        /// <param name="id_">判定する帳票ID</param>
        /// <returns>True:印刷する/False:印刷しない</returns>
        public override bool GetMynumberMaskIsPrint(string id_)
        {
            // For the listed forms, the number prints only if either of the two KOF001 flags is 1;
            // any other form always returns true.
            switch (id_)
            {
                case "KOA021":
                case "KOA022":
                case "KOA023":
                case "KOA080":
                case "KOA024":
                case "KOA025":
                case "KOA026":
                case "KOA027":
                case "KOA028":
                case "KOA128":
                case "TEZ310":
                case "KOP011":
                case "KOP012":
                case "KOP003":
                case "KOZ090":
                case "HSZ900":
                case "HSZ901":
                case "HSZ910":
                case "HSZ911":
                    return this._dataManager["KOF001_T_1_1_16"].I == 1 || this._dataManager["KOF001_T_1_1_17"].I == 1;
                default:
                    return true;
            }
        }
        #endregion

        #region 注意書
        /// <summary>
        /// 選択した帳票の印刷抑止条件が満たされているか判断し、
        /// 満たされていない場合はメッセージを表示し、falseを返します。
        /// </summary>
        /// <param name="id_">処理する帳票ID</param>
        /// <param name="TyohyoN_">処理する帳票名</param>
        /// <param name="IsPreveiw_">プレビューか判断するフラグ</param>
        /// <returns>true : データ印刷可能</returns>
        /// <returns>false: データ印刷抑止条件が満たされていない</returns>
        public override bool MessageShowCautionJyoken(string id_, string TyohyoN_, bool IsPreveiw_)
        {
            switch (id_)
            {
                case "KOA021":
                case "KOA022":
                case "KOA023":
                case "KOA080":
                case "KOA024":
                case "KOA025":
                case "KOA026":
                case "KOA027":
                case "KOA028":
                case "KOA128":
                    // These forms are allowed only when previewing.
                    return IsPreveiw_;
                case "KOP011":
                    // KOP011 is allowed only outside preview; for the 準確 or 準確修正 filing kinds,
                    // flag KOF001_T_1_1_20 must also be 1.
                    if (this._dataManager["KKIHON_T_1_21_1"].S == "準確"
                        || this._dataManager["KKIHON_T_1_21_1"].S == "準確修正")
                    {
                        return !IsPreveiw_
                            && this._dataManager["KOF001_T_1_1_20"].I == 1;
                    }
                    return !IsPreveiw_;
                case "KOP012":
                case "KOP003":
                    return !IsPreveiw_;
                case "TEZ310":
                    // TEZ310 is never held back.
                    return true;
                case "KOZ090":
                case "HSZ900":
                case "HSZ901":
                case "HSZ910":
                case "HSZ911":
                    // For this group preview does not matter; only the 準確 kinds depend on flag
                    // KOF001_T_1_1_20.
                    if (this._dataManager["KKIHON_T_1_21_1"].S == "準確"
                        || this._dataManager["KKIHON_T_1_21_1"].S == "準確修正")
                    {
                        return this._dataManager["KOF001_T_1_1_20"].I == 1;
                    }
                    return true;
                default:
                    return true;
            }
        }
        #endregion

        #region 共通入力チェック

        /// <summary>
        /// 白色申告データを受け取った場合のデータチェック
        /// </summary>
        /// <param name="dm_">データマネージャ</param>
        /// <returns></returns>
        private bool DataCheck01(DataManager dm_)
        {
            // Each check runs only while result is still true, so at most one message is shown and
            // the first failure decides.
            bool result = true;

            // 白色申告データを受け取った場合、確定処理させない
            if (result && Table_KKIHON.GetAoSiroKubun(dm_) == Table_KKIHON.AoSiro.白色)
            {
                // Data filed as white-form blocks confirmation outright.
                this.messageManagerKobetu.MessageShow("SHOTOKU039");
                result = false;
            }

            // 青色申告決算書を作成していない場合は、
            // 確定処理を行わせない
            if (result && !IsFormSelectedAoiroKessan(dm_))
            {
                this.messageManagerKobetu.MessageShow("SHOTOKU040");
                result = false;
            }

            return result;
        }

        /// <summary>
        /// 選択帳票一覧に青色決算書が表示されているかどうか
        /// </summary>
        /// <param name="dm_">データマネージャ</param>
        /// <returns></returns>
        private bool IsFormSelectedAoiroKessan(DataManager dm_)
        {
            // True if any one of the three blue-form statement forms is selected.
            if ((MenuUtility.IsFormSelected(dm_, "KOA210", "KESSAN")) ||
                (MenuUtility.IsFormSelected(dm_, "KOA240", "KESSAN")) ||
                (MenuUtility.IsFormSelected(dm_, "KOA220", "KESSAN")))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 青色決算書（一般／不動産／農業）のそれぞれが選択されているかどうかを設定する
        /// </summary>
        /// <param name="dm_">データマネージャ</param>
        /// <param name="dicInstance_">辞書インスタンス</param>
        private void DataCheck03(DataManager dm_, object dicInstance_)
        {
            // Looks up the DataCheck03 object and its Incometype property by name on the given
            // instance, then sets one flag for each statement form.
            object incomeType = UtilityDynamicDll.GetProperty(UtilityDynamicDll.GetProperty(dicInstance_, "DataCheck03"), "Incometype");
            UtilityDynamicDll.SetProperty(incomeType, "General", MenuUtility.IsFormSelected(dm_, "KOA210", "KESSAN"));
            UtilityDynamicDll.SetProperty(incomeType, "Estate", MenuUtility.IsFormSelected(dm_, "KOA220", "KESSAN"));
            UtilityDynamicDll.SetProperty(incomeType, "Agriculture", MenuUtility.IsFormSelected(dm_, "KOA240", "KESSAN"));
        }

        #endregion

        #endregion

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only releases designer components during an explicit dispose; the base class handles
            // the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
