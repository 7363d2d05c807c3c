#region

using System;
using System.Data;
#if DEBUG
#endif
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.MahoujinCipher;
using JalvaTia.VelsaLia;
using JalvaTia.MyNumberAPI;
using Infragistics.Win;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using ValueType = JalvaTia.Lambda.Controls.ValueType;
#endregion

namespace JalvaTia.Shotoku35
{
	public partial class FormMain : FormMainBase
	{
		protected override void RowEdit(FormMDIBase mdi_, DBEditType type_)
		{
			switch (mdi_.Name)
			{
				case ("KOB073_KEISAN"):
				case ("KKIHON_KIHON"):
				case ("KOA025_SINKOKU"):
				case ("KOA111_SYUSHI"):
				case ("KOA121_SYUSHI"):
				case ("KOA131_SYUSHI"):
				case ("KOA212_KESSAN"):
				case ("KOA242_KESSAN"):
					try
					{
						var formName = mdi_.Name.Split(new[] {'_'})[0];
						var minPage = ShotokuUtility.GetFirstElm3(formName);
						var maxPage = ShotokuUtility.GetLastElm3(formName);
						var isMove = false;
						var activeFldNo = mdi_.GetActiveFldNo();
						if (formName == "KOA131" && activeFldNo.Split(new[] {'_'}).Length < 5)
						{
							base.RowEdit(mdi_, type_);
							return;
						}
						var elm3 = Convert.ToInt32(activeFldNo.Split(new[] {'_'})[3]);
						var page = Convert.ToInt32(activeFldNo.Split(new[] {'_'})[4]);
						string[] tableFieldNoList, prevTableFieldNoList;
						switch (type_)
						{
							case DBEditType.上へ移動:
							case DBEditType.下へ移動:
								if (page <= minPage && type_ == DBEditType.上へ移動)
								{
									return;
								}
								if (page >= maxPage && type_ == DBEditType.下へ移動)
								{
									return;
								}
								if (formName=="KKIHON" && elm3 == 22)
								{
									for (int i = minPage; i <= maxPage; i++)
									{
										if (i != page && _dataManager[string.Format("KKIHON_T_2_22_{0}", i)].A==FieldAttribute.淡色化)
										{
											mdi_.Row.MoveFieldNo(string.Format("KKIHON_T_2_23_{0}", page));
										}
									}
								}
								tableFieldNoList = ShotokuUtility.GetRowFieldNo(formName, page);
								prevTableFieldNoList = ShotokuUtility.GetRowFieldNo(formName, type_ == DBEditType.上へ移動 ? page - 1 : page + 1);
								for (int i = 0; i < prevTableFieldNoList.Length; i++)
								{
									Lambda.Utility.ChangeTreeData(_dataManager, tableFieldNoList[i],
																  prevTableFieldNoList[i]);
								}
								isMove = true;
								break;
							case DBEditType.挿入:
								for (int i = maxPage; page < i; i--)
								{
									tableFieldNoList = ShotokuUtility.GetRowFieldNo(formName, i - 1);
									prevTableFieldNoList = ShotokuUtility.GetRowFieldNo(formName, i);
									for (int j = 0; j < prevTableFieldNoList.Length; j++)
									{
										Lambda.Utility.ChangeTreeData(_dataManager, tableFieldNoList[j], prevTableFieldNoList[j]);
									}
								}
								foreach (var fieldNo in ShotokuUtility.GetRowFieldNo(formName, page))
								{
									_dataManager[fieldNo].SS =
										ShotokuUtility.DefaultValueTypes[formName].GetValueType(fieldNo) ==
										ValueType.文字列
											? ""
											: "0";
									if (ShotokuUtility.IsMynumberFieldNo(fieldNo))
										_dataManager[fieldNo].A = FieldAttribute.入力;
									else
									{
										_dataManager[fieldNo].A = mdi_.GetCell(fieldNo).Attribute;
									}
								}
								if (formName == "KKIHON")
								{
									if (elm3 == 17 || elm3 == 22 || elm3 == 23)
									{
										mdi_.Row.MoveFieldNo(string.Format("KKIHON_T_2_1_{0}", page));
									}
								}
								break;
							case DBEditType.削除:
								for (int i = page; i < maxPage; i++)
								{
									tableFieldNoList = ShotokuUtility.GetRowFieldNo(formName, i);
									prevTableFieldNoList = ShotokuUtility.GetRowFieldNo(formName, i + 1);
									for (int j = 0; j < prevTableFieldNoList.Length; j++)
									{
										Lambda.Utility.ChangeTreeData(_dataManager, tableFieldNoList[j], prevTableFieldNoList[j]);
									}
								}
								foreach (var fieldNo in ShotokuUtility.GetRowFieldNo(formName, maxPage))
								{
									_dataManager[fieldNo].SS =
										ShotokuUtility.DefaultValueTypes[formName].GetValueType(fieldNo) ==
										ValueType.文字列
											? ""
											: "0";
									if (ShotokuUtility.IsMynumberFieldNo(fieldNo))
										_dataManager[fieldNo].A = FieldAttribute.入力;
									else
									{
										_dataManager[fieldNo].A = mdi_.GetCell(fieldNo).Attribute;
									}
								}
								if (formName == "KKIHON")
								{
									if (elm3 == 17 || elm3 == 22 || elm3 == 23)
									{
										if (_dataManager[activeFldNo].A != FieldAttribute.淡色化 || page == maxPage)
										{
											mdi_.Row.MoveFieldNo(string.Format("KKIHON_T_2_1_{0}", page));
										}
									}
								}
								break;
							case DBEditType.コピー:
								var rowEntity = new ListCell<CopyCell>();
								tableFieldNoList = ShotokuUtility.GetRowFieldNo(formName, page);
								for (var i = 0; i < tableFieldNoList.Length; i++)
								{
									var fieldNo = tableFieldNoList[i];
									var s = _dataManager[fieldNo].S;
									if (ShotokuUtility.IsMynumberFieldNo(fieldNo))
										s = "";
									rowEntity.Add(new CopyCell(fieldNo, _dataManager[fieldNo].A, s));
								}
								ShotokuUtility.CopyRows[formName] = rowEntity;
								return;
							case DBEditType.貼付け:
								if (ShotokuUtility.CopyRows[formName] == null)
									return;
								tableFieldNoList = ShotokuUtility.GetRowFieldNo(formName, page);
								for (var i = 0; i < tableFieldNoList.Length; i++)
								{
									var fieldNo = tableFieldNoList[i];
									var copyCell = ShotokuUtility.CopyRows[formName].GetCopyCell(fieldNo);
									_dataManager[fieldNo].SS = copyCell.Value;
									_dataManager[fieldNo].A = copyCell.Attr;
								}
								if (formName == "KKIHON")
								{
									if (elm3 == 9)
									{
										if (_dataManager[activeFldNo].A != FieldAttribute.淡色化)
										{
											mdi_.Row.MoveFieldNo(mdi_.GetCell(activeFldNo).MoveNext);
										}
									}
								}
								break;
						}
						_dataManager.ForcedInvokeCalculate(formName);
						RedrawMDIChildren();
						mdi_.StateChange();
						if (isMove)
							mdi_.MoveFieldNo(
								ShotokuUtility.GetMoveFieldNo(formName, activeFldNo,
															  type_ == DBEditType.上へ移動));
					}
					catch
					{
					}
					return;
				case ("TEZ310_SINKOKU"):
					try
					{
						switch (type_)
						{
							case DBEditType.コピー:
								_dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.コピー);
								if ((mdi_.Parent.Parent) is FormMainBase)
								{
									((mdi_.Parent.Parent) as FormMainBase).RedrawMDIChildren();
								}
								break;
							case DBEditType.削除:
								if (!IsInputedMynumberJunkaku(mdi_.GetActiveRow(), type_))
								{

									int index = mdi_.GetActiveRowIndex();
									_dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.削除);
									if ((mdi_.Parent.Parent) is FormMainBase)
									{
										((mdi_.Parent.Parent) as FormMainBase).RedrawMDIChildren();
									}
									if (mdi_.Row is Rows)
									{
										if ((mdi_.Row as Rows).DataRows.Length <= 1)
										{
											index = 0;
										}
										else if ((mdi_.Row as Rows).DataRows.Length <= index)
										{
											index = (mdi_.Row as Rows).DataRows.Length - 1;
										}
									}
									mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), index);
								}
								break;
							case DBEditType.挿入:
								_dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.挿入);
								if ((mdi_.Parent.Parent) is FormMainBase)
								{
									((mdi_.Parent.Parent) as FormMainBase).RedrawMDIChildren();
								}
								break;
							case DBEditType.貼付け:
								if (!IsInputedMynumberJunkaku(mdi_.GetActiveRow(), type_))
								{
									_dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.貼付け);
									DataRow r = mdi_.GetActiveRow();
									if ((byte)r["C1"] == 1)
										r["C1"] = 0;
									if ((string)r["C7"] != "")
										r["C7"] = "";
									if ((mdi_.Parent.Parent) is FormMainBase)
									{
										((mdi_.Parent.Parent) as FormMainBase).RedrawMDIChildren();
									}
								}
								break;
							case DBEditType.上へ移動:
								_dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.上へ移動);
								if ((mdi_.Parent.Parent) is FormMainBase)
								{
									((mdi_.Parent.Parent) as FormMainBase).RedrawMDIChildren();
								}
								if (mdi_.GetActiveRowIndex() - 1 >= 0)
								{
									mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() - 1);
								}
								break;
							case DBEditType.下へ移動:
								_dataManager.DBRowEdit(mdi_.GetActiveRow(), DBEditType.下へ移動);
								if ((mdi_.Parent.Parent) is FormMainBase)
								{
									((mdi_.Parent.Parent) as FormMainBase).RedrawMDIChildren();
								}
								if (mdi_.GetActiveRowIndex() + 1 < (mdi_.Row as Rows).DataRows.Length)
								{
									mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() + 1);
								}
								break;
						}
						mdi_.StateChange();
						mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex());
					}
					catch 
					{
					}
					return;
				case ("KOA024_SINKOKU"):
					try
					{
						if (type_ == DBEditType.削除 || type_ == DBEditType.コピー ||type_==DBEditType.貼付け)
						{
							if (mdi_.GetActiveRow().Table.TableName == "KOA0241" && (string)mdi_.GetActiveRow()["C10"] == "○")
							{
								messageManagerKobetu.MessageShow("SHOTOKU060");
								break;
							}
						}
						base.RowEdit(mdi_, type_);
					}
					catch
					{
						break;
					}
					break;

				default:
					base.RowEdit(mdi_, type_);
					break;
			}
		}

		/// <summary>
		/// 行削除・貼付でマイナンバーの入っている行を除外する。
		/// </summary>
		/// <param name="row_">行削除・貼付する行</param>
		/// <param name="type_">DeleteRowかPaste</param>
		/// <returns>マイナンバーが登録済みの行ならtrue。</returns>
		private bool IsInputedMynumberJunkaku(DataRow row_, DBEditType type_)
		{
			var result = true;
			try
			{
				var junkakuMyNumberId = row_["C7"].ToString();
				if (junkakuMyNumberId == "")
					result = false;
				else
				{
					if (_dataManager.CipherD.GetPassword() == "")
					{
						messageManagerKobetu.MessageShow("SHOTOKU050");
						base.SignInCloud(ForgetPasswordType.MyNumber);
						SetMenuList("MYNUM", "マイナンバー");
						MenuEnableSet();
					}
					if (_dataManager.CipherD.GetPassword() != "")
					{
						if (_dataManager.CipherD.T.Tables["NUMBER1"] == null)
						{
							result = false;
						}
						else
						{
							result =
								_dataManager.CipherD.T.Tables["NUMBER1"].Select(
									string.Format("mynumber_id = '{0}'", junkakuMyNumberId)).Length != 0;
							if (result)
							{
								var msg = (type_ == DBEditType.削除) ? "SHOTOKU048" : "SHOTOKU049";
								messageManagerKobetu.MessageShow(msg);

							}
						}
					}
				}
			}
			catch { }
			return result;
		}

		protected override int GetPasswordDialogHelpPage(string name_)
		{
			switch (name_)
			{
				case "DialogPasswordSetting":
					return 166;
				case "DialogPasswordInput":
					return 167;
				case "DialogPasswordChange":
					return 168;
				default:
					return -1;
			}
		}

		/// <summary>
		/// 保存前の確認ダイアログ表示
		/// </summary>
		private bool BeforeSaveCautionDialog()
		{
			// 平均課税の計算書で入力ミスあり場合
			if (MenuUtility.IsFormSelected(_dataManager, "KOB010", "KEISAN") && _dataManager["KOB010_T_3_1_99"].I == 1)
			{
				messageManagerKobetu.IsDetailMessageDisp = true;
				var result = messageManagerKobetu.MessageShow("SHOTOKU043");
				messageManagerKobetu.IsDetailMessageDisp = false;
				if (result == "SHOTOKUYes")
				{
					TyohyoOpen("KOB010", "KEISAN", "平均課税の計算書", "KOB010_T_1_1_1", 0);
					return true;
				}
			}
			return false;
		}

		protected override bool SaveWithConfirm(string SubID_, string ProcessString_)
		{
			if (_dataManager.Modified)
			{
				switch (messageManagerLambda.MessageShow(SubID_ != "12" ? "M11" : "M121", SubID_, new[] { _dataManager["X_Number"].S, ProcessString_ }))
				{
					case "M11Yes":
					case "M121Yes":
						if (BeforeSaveCautionDialog())
						{
							return false;
						}
						break;
					case "M11Cancel":
					case "M121Cancel":
						return false;
					case "M11No":
					case "M121No":
						return true;
					default:
						return false;
				}
				return SaveProc(false);
			}
			return true;
		}

		public void RowEditorLeaveCell()
		{
			base.RowEditorLeaveCell();
		}

		private void mdi_ShortCut(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.Control)
				{
					switch (e.KeyCode)
					{
						case (Keys.A):
							if (sender is Table_KOC050)
								(sender as Table_KOC050).ToolBarDataSelect.buttonNew_Click(sender, new EventArgs());
							break;
						case (Keys.S):
							if (sender is Table_KOC050)
								(sender as Table_KOC050).ToolBarDataSelect.buttonDelete_Click(sender, new EventArgs());
							break;
						case (Keys.D):
							if (sender is Table_KOC050)
								(sender as Table_KOC050).ToolBarDataSelect.buttonMoveUp_Click(sender, new EventArgs());
							break;
						case (Keys.F):
							if (sender is Table_KOC050)
								(sender as Table_KOC050).ToolBarDataSelect.buttonMoveDown_Click(sender, new EventArgs());
							break;
					}
				}
			}
			catch 
			{
			}
		}

		/// <summary>
		/// マイナンバーIDキーを発行/クリアする。
		/// </summary>
		/// <param name="isClear_">クリアするか</param>
		/// <param name="isAllClear_">全件クリアするか</param>
		protected override void SetMyNumberKey(bool isClear_, bool isAllClear_)
		{
			if (!isClear_ && !isAllClear_)
			{//新規発行：IDリストをクリア
				newMynumberIDList.Clear();
				issuedMynumberIDList.Clear();
				if (_dataManager.CipherD.T.Tables["NUMBER1"] != null)
				{
					foreach (DataRow r in _dataManager.CipherD.T.Tables["NUMBER1"].Rows)
					{
						issuedMynumberIDList.Add(r["mynumber_id"].ToString());
					}
				}
			}
			if (_dataManager.IsReadOnly) return;
			_IsKeyDel = false;
			//個人の基本-基本情報
			SetMynumberKeySub("KKIHON_T_2_13_1", "KKIHON_T_2_12_1", _dataManager["X_NOZEISHANM"].S, isClear_, isAllClear_, true);
			for (int i = 2; i <= 12; i++)
			{
				SetMynumberKeySub(string.Format("KKIHON_T_2_13_{0}", i), string.Format("KKIHON_T_2_12_{0}", i),
								  _dataManager[string.Format("KKIHON_T_2_1_{0}", i)].S, isClear_, isAllClear_, true);
			}
			switch (_dataManager["KODE06_T_11_0_0"].I)
			{
				case (0):
					for (int i = 1; i <= 10; i++)
					{
						SetMynumberKeySub(string.Format("KOA025_T_3_14_{0}", i), string.Format("KOA025_T_3_13_{0}", i),
										  _dataManager[string.Format("KOA025_T_3_1_{0}", i)].S, isClear_, isAllClear_, true);
					}
					break;
				case (1):
					for (int i = 1; i <= 10; i++)
					{
						SetMynumberKeySub(string.Format("KODE06_T_1_102_{0}", i), string.Format("KODE06_T_1_100_{0}", i),
											_dataManager[string.Format("KODE06_T_1_1_{0}", i)].S, isClear_, isAllClear_, _dataManager[string.Format("KODE06_T_1_5_{0}", i)].C > 0);
					}
					break;
				case (2):
					for (int i = 1; i <= 9; i++)
					{
						SetMynumberKeySub(string.Format("KODE06_T_2_102_{0}", i), string.Format("KODE06_T_2_100_{0}", i),
											_dataManager[string.Format("KODE06_T_2_1_{0}", i)].S, isClear_, isAllClear_, _dataManager[string.Format("KODE06_T_2_5_{0}", i)].C > 0);
					}
					break;
			}
			for (int i = 1; i <= 2; i++)
			{
				SetMynumberKeySub(string.Format("KOA025_T_4_11_{0}", i), "", _dataManager[string.Format("KOA025_T_4_10_{0}", i)].S, isClear_, isAllClear_, true);
			}
			ShinkokuKubunCD shinkokuKubunCD = LambdaMainProperty.ShinkokuKubun(_dataManager["KKIHON_T_1_21_1"].S);
			if (shinkokuKubunCD == ShinkokuKubunCD.準確 || shinkokuKubunCD == ShinkokuKubunCD.準確修正)
			{
				foreach (DataRow r in _dataManager.T.Tables["TEZ3101"].Rows)
				{
					SetMynumberKeySubDB(r, "C7", "C6", isClear_, isAllClear_);
				}
			}
			base.SetMyNumberKey(isClear_, isAllClear_);
		}

		/// <summary>
		/// マイナンバー発行のキーを設定/クリアする
		/// </summary>
		/// <param name="mynumberIDFieldNo_"></param>
		/// <param name="compareFieldNo_"></param>
		/// <param name="name_"></param>
		/// <param name="isClear_"></param>
		/// <param name="isAllClear_"></param>
		/// <param name="isTarget_"></param>
		private void SetMynumberKeySub(string mynumberIDFieldNo_, string compareFieldNo_, string name_, bool isClear_, bool isAllClear_, bool isTarget_)
		{
			if (isClear_)
			{
				if (_dataManager[mynumberIDFieldNo_].S == "") return;
				//新規作成したIDで金庫データに入っていない名前はクリアするが0から発行したIDは残す。
				if (newMynumberIDList.Contains(_dataManager[mynumberIDFieldNo_].S)) //この会社の新規発行したID
					if (_dataManager.CipherD.T.Tables["NUMBER1"] == null ||
						_dataManager.CipherD.T.Tables["NUMBER1"].Select(
						string.Format("mynumber_id = '{0}'", _dataManager[mynumberIDFieldNo_].S)).Length == 0)
					{
						_dataManager[mynumberIDFieldNo_].SS = "";
						if (compareFieldNo_ != "") _dataManager[compareFieldNo_].SS = "";
						_IsKeyDel = true;
					}
				if (isAllClear_)
				{ //全件クリアの場合はすべての名前およびIDをクリアする
					_dataManager[mynumberIDFieldNo_].SS = "";
					if (compareFieldNo_ != "")
						_dataManager[compareFieldNo_].SS = "";
				}
			}
			else if (_dataManager[mynumberIDFieldNo_].S == "" && name_ != "" && isTarget_)
			{
				string id;
				do
				{//新規取得したidが、新規取得済みもしくは発行済みidの場合は再取得を繰り返す
					id = CipherUtility.UuidCreate();
				} while (newMynumberIDList.Contains(id) || issuedMynumberIDList.Contains(id));//この会社での新規発行したそして金庫発行済み
				_dataManager[mynumberIDFieldNo_].SS = id;
				newMynumberIDList.Add(id);
			}
		}

		/// <summary>
		/// テーブル行のマイナンバー発行のキーを設定/クリアする
		/// </summary>
		/// <param name="row_"></param>
		/// <param name="column_"></param>
		/// <param name="columnName_"></param>
		/// <param name="isClear_"></param>
		/// <param name="isAllClear_"></param>
		private void SetMynumberKeySubDB(DataRow row_, string column_, string columnName_, bool isClear_, bool isAllClear_)
		{
			try
			{
				if (isClear_)
				{
					if (row_[column_].ToString() == "") return;
					//新規作成したIDで金庫データに入っていない名前はクリアするが0から発行したIDは残す。
					if (newMynumberIDList.Contains(row_[column_].ToString())) //この会社の新規発行したID
						if (_dataManager.CipherD.T.Tables["NUMBER1"] == null ||
							_dataManager.CipherD.T.Tables["NUMBER1"].Select(
							string.Format("mynumber_id = '{0}'", row_[column_].ToString())).Length == 0)
						{
							row_.BeginEdit();
							row_[column_] = "";
							row_.EndEdit();
						}
					if (isAllClear_)
					{ //全件クリアの場合はすべてのIDをクリアする
						row_.BeginEdit();
						row_[column_] = "";
						row_.EndEdit();
					}
				}
				else if (row_[column_].ToString() == "" && row_[columnName_].ToString() != "")
				{
					string id;
					do
					{//新規取得したidが、新規取得済みもしくは発行済みidの場合は再取得を繰り返す
						id = CipherUtility.UuidCreate();
					} while (newMynumberIDList.Contains(id) || issuedMynumberIDList.Contains(id));//この会社での新規発行したそして金庫発行済み
					row_.BeginEdit();
					row_[column_] = id;
					row_.EndEdit();
					newMynumberIDList.Add(id);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// 発行したキーを削除する。
		/// </summary>
		public void DeleteMyNumberKey()
		{
			if (_dataManager.CipherD.GetPassword() == "") return;
			if (_dataManager.IsReadOnly) return;
			try
			{
				SetMyNumberKey(true, false);
				if (_IsKeyDel)
				{//マイナンバー非表示キーが削除された場合再計算をする
					_dataManager.InvokeEvent = false;
					CalcCommon.CalculateKIHONStart(_dataManager);
					CalcCommon.CalculateKIHONStart(_dataManager);
					_dataManager.InvokeEvent = true;
					if (ConfigManager.GetInstance().Setting.IsDebugMode)
					{
						ActiveChildRedraw();
					}
					_dataManager.Save((IDialogProgress)null);
				}
			}
			catch 
			{
			}
		}

		/// <summary>
		/// サインイン後処理
		/// </summary>
		public void PostSignIn()
		{
			if (_dataManager.CipherD.GetPassword() == "") return;
			//マイナンバーが表示制限中かチェック
			int nameCount = GetKou_TyohyoNames().Length;
			int c = 0;
			for (int i = 0; i < nameCount; i++)
			{
				c += _dataManager[string.Format("KODE06_T_11_11_{0}", i + 1)].I;
				c += _dataManager[string.Format("KODE06_T_12_11_{0}", i + 1)].I;
			}
			if (_dataManager.IsReadOnly && c > 0)
			{
				messageManagerKobetu.IsDetailMessageDisp = true;
				messageManagerKobetu.MessageShow("SHOTOKU034");
				messageManagerKobetu.IsDetailMessageDisp = false;
			}
		}

		/// <summary>
		/// マイナンバー対象者の変更または削除の処理をする
		/// </summary>
		public void ProcessMynumberModifyAndDelete()
		{
			if (_dataManager.CipherD.GetPassword() == "") return;
			if (_dataManager.IsReadOnly) return;
			//対象者配列を作る
			string[] kNames = GetKou_TyohyoNames();
			int count = kNames.Length;
			string[] kEffectiveModifyNames = new string[kNames.Length];
			string[] kEffectiveDeleteNames = new string[kNames.Length];
			int drCatMod = 0;
			for (int i = 0; i < count; i++)
			{
				if (_dataManager[string.Format("KODE06_T_11_11_{0}", i + 1)].I == 1)
				{
					drCatMod += 1;
					kEffectiveModifyNames[i] = string.Format("{0}・{1}（{2}）",
															 kNames[i],
															 _dataManager[string.Format("KODE06_T_11_1_{0}", i + 1)].S,
															 _dataManager[string.Format("KODE06_T_11_2_{0}", i + 1)].S);
				}
			}
			int drCatDel = 0;
			for (int i = 0; i < count; i++)
			{
				if (_dataManager[string.Format("KODE06_T_12_11_{0}", i + 1)].I == 1)
				{
					drCatDel += 1;
					kEffectiveDeleteNames[i] = string.Format("{0}・（{1}）",
															 kNames[i],
															 _dataManager[string.Format("KODE06_T_12_1_{0}", i + 1)].S);
				}
			}
			bool isCalculate = false;
			try
			{
				ProcessCancelModify(kEffectiveModifyNames, drCatMod, ref isCalculate);
				ProcessCancelDelete(kEffectiveDeleteNames, drCatDel, ref isCalculate);
			}
			catch (LambdaException ex)
			{
				messageManagerKobetu.MessageShow("SHOTOKU000",
					new[] { "処理中にエラーが発生しました", ex.Message != "" ? ex.Message : ex.InnerException.Message });
			}
			finally
			{
				if (isCalculate)
				{
					_dataManager.InvokeEvent = false;
					CalcCommon.CalculateKIHONStart(_dataManager);
					CalcCommon.CalculateKIHONStart(_dataManager);
					_dataManager.InvokeEvent = true;
					ActiveChildRedraw();
				}
			}
		}

		/// <summary>
		/// 変更の処理をする
		/// </summary>
		/// <param name="targets_">対象者配列</param>
		/// <param name="effectiveSum_">対象者数</param>
		/// <param name="isCalculate_">再計算するかどうか</param>
		private void ProcessCancelModify(string[] targets_, int effectiveSum_, ref bool isCalculate_)
		{
			if (effectiveSum_ <= 0) return;
			bool bak = messageManagerKobetu.IsDetailMessageDisp;
			try
			{
				messageManagerKobetu.IsDetailMessageDisp = true;
				string s = "";
				if (effectiveSum_ > 1)
				{
					string strTargets = "";
					for (int j = 0; j < targets_.Length; j++)
						if (!string.IsNullOrEmpty(targets_[j])) strTargets += string.Format("　　{0}{1}", targets_[j], Environment.NewLine);
					s = messageManagerKobetu.MessageShow("SHOTOKU032",
						new[] { strTargets.Substring(0, strTargets.Length - Environment.NewLine.Length) });
					if (s == "SHOTOKU032Yes")
					{
						CancelModifyOrDelete(true, -1, ref isCalculate_);
					}
				}
				if (effectiveSum_ == 1 || s == "SHOTOKU032No")
				{
					s = "";
					MynumberItemClass[] mica = ShotokuUtility.GetMynumberIDArray(_dataManager["KODE06_T_11_0_0"].I);
					for (int i = 0; i < targets_.Length; i++)
					{
						if (!string.IsNullOrEmpty(targets_[i]))
						{
							s = messageManagerKobetu.MessageShow("SHOTOKU033",
								new[] { string.Format("　　{0}", targets_[i]) });
							if (s == "SHOTOKU033Yes")
							{
								CancelModifyOrDelete(true, i, ref isCalculate_);
							}
							else if (s == "SHOTOKU033No")
							{
								s = messageManagerKobetu.MessageShow("SHOTOKU035",
									new[] { string.Format("　　{0}", targets_[i]) });
								if (s == "SHOTOKU035Yes")
								{
									_dataManager[mica[i].CompareFno].SS = _dataManager[mica[i].ShimeiFno].S;
									isCalculate_ = true;
									if (!_dataManager.CipherD.IsReadOnly)
									{
										var r =
											_dataManager.CipherD.T.Tables["NUMBER1"].
												Select(string.Format("mynumber_id = '{0}'",
													_dataManager[mica[i].LocalIDFno].S));
										if (r.Length != 0)
										{
											r[0].BeginEdit();
											r[0]["name"] = _dataManager[mica[i].ShimeiFno].S;
											r[0].EndEdit();
											_dataManager.CipherD.Modified = true;
										}
									}
								}
								else if (s == "SHOTOKU035No")
								{
									if (!_dataManager.CipherD.IsReadOnly)
									{
										var r =
											_dataManager.CipherD.T.Tables["NUMBER1"].
												Select(string.Format("mynumber_id = '{0}'",
													_dataManager[mica[i].LocalIDFno].S));
										if (r.Length != 0)
										{
											r[0].BeginEdit();
											if ((string)r[0]["memo"] != "")
												r[0]["memo"] += "　";
											r[0]["memo"] += string.Format("{0}　{1}（{2}）",
												DateTime.Now.ToString("yyyy/MM/dd"),
												_dataManager[mica[i].ShimeiFno].S,
												_dataManager[mica[i].CompareFno].S);
											r[0]["memo"] = LimitInputCheck((string)r[0]["memo"], 40);
											r[0].EndEdit();
											_dataManager.CipherD.Modified = true;
										}
									}
									_dataManager[mica[i].CompareFno].SS = "";
									_dataManager[mica[i].LocalIDFno].SS = "";
									isCalculate_ = true;
								}
							}
						}
					}
					if (_dataManager.CipherD.Modified)
						_dataManager.CipherD.Modified = !_dataManager.CipherD.Save();
				}
			}
			finally
			{
				messageManagerKobetu.IsDetailMessageDisp = bak;
			}
		}
	}
}
