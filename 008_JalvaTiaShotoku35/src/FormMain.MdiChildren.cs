/*
 * Handles the income-tax side of the main MDI form. It turns menu keys into form ids and either
 * creates the matching form view or brings an open one forward. The same entry point also runs the
 * non-form menu actions: schema check, cloud sign-in, password change, sign-out and My Number
 * input. TyouhyouShow splits a key into id and section for MakeMdiChild, which uses
 * GetMdiChildInstance as its factory and registers new forms through SettingMdi under an
 * "id_section" name. ShowKihonJohoTable fills the shared ShotokuUtility dictionaries before
 * opening basic information. SchemaMapFileLoad sets _schemaClass and _schemaIkkatsu, which the
 * DCHECK action reads later.
 */
using System;
using System.Collections.Generic;
using JalvaTia.Lambda;
using JalvaTia.Lambda.MyNumberInput;
using JalvaTia.MahoujinCipher;
using JalvaTia.SchemaCheck;
namespace JalvaTia.Shotoku35 
{
	/// <summary> 所得税メインフォーム</summary>
	public partial class FormMain : FormMainBase
	{
        /// <summary>個別集計終了後の処理(所得税)</summary>
        protected override void ConvertAfterKobetu(string ProcessCaption_, string SubID_)
        {
            // Shows message SHOTOKU069 only after the step captioned as reading prepared input
            // data, and only while ConvertMain.IsSHOTOKU069 is set; any other caption does nothing
            // here, and SubID_ is not used.
            if (ProcessCaption_ == "準備入力データ読込" && ConvertMain.IsSHOTOKU069)
            {
                messageManagerKobetu.MessageShow("SHOTOKU069");
            }
        }
		
		private void formZeirishiIkkatu_DataListColumnSet( UserControlDataList dataList_, bool checkUse_ )
		{
			// Column setup is handed over whole to FormOpen.DataColumnInitialize, always with the
			// flag set to true.
			FormOpen.DataColumnInitialize(dataList_, true);
		}
		
        /// <summary>
        /// アクティブなExcel表示モードのMDIを再描画
        /// </summary>
        private void ActiveChildRedraw()
        {
            // Nothing happens when there is no active child or when the active child is not a
            // FormMDIBase.
            if(ActiveMdiChild is FormMDIBase)
            {
                FormMDIBase childForm = (FormMDIBase)ActiveMdiChild;
                // In WinForms an MDI child's Parent is the MdiClient control, and that control's
                // Parent is the container form, so this reaches the main form and asks it to
                // redraw all of its children.
                if (childForm.Parent.Parent is FormMainBase)
                {
                    (((childForm.Parent.Parent as FormMainBase)) as FormMainBase).RedrawMDIChildren();
                }
            }
        }   
		
        #region 帳票開く
        /// <summary>帳票を開く(所得税)</summary>
        public override void TyouhyouShow(string Key_, string Text_)
        {
        	// Keys that contain none of these eight section markers are ignored. A marker matches
        	// anywhere in the key, not only right after the first underscore.
        	if (Key_.IndexOf("_KIHON" )>=0 || 
        	    Key_.IndexOf("_SINKOKU")>=0 ||
				Key_.IndexOf("_SYUSHI")>=0 ||
				Key_.IndexOf("_KESSAN")>=0 || 
				Key_.IndexOf("_KEISAN")>=0 || 
				Key_.IndexOf("_DENSHI")>=0 ||
				Key_.IndexOf("_SONOTA")>=0 ||
				Key_.IndexOf("_MYNUM" )>=0 )
			{
				// The key is expected in the form id_section. For "KOA211_KESSAN", Arg[0] is
				// "KOA211" and Arg[1] is "KESSAN", and MakeMdiChild joins them back into the same
				// name to find an open form. Any further underscore-separated parts are dropped.
				string[] Arg = Key_.Split('_');
				MakeMdiChild(Arg[0], Arg[1], Text_);
			}
        }
        #endregion
		
        #region 基本情報

        /// <summary>基本情報書式フォーム表示(所得税)</summary>
        protected override void ShowKihonJohoTable()
        {
        	// Both shared dictionaries are replaced on every call, so the Add calls below start
        	// from empty and do not throw on keys added by an earlier call.
        	ShotokuUtility.CopyRows = new Dictionary<string, ListCell<CopyCell>>();
        	ShotokuUtility.DefaultValueTypes = new Dictionary<string, ListValueType<DefaultValueType>>();
        	
        	//
            // 基本情報の県民税・住民税・国保国民年金保険下のマイナンバーのValueTypeを４桁に変更
            //
        	foreach(string id in new string[] {
        		TABLE_ID.KOB073,
        		TABLE_ID.KKIHON, 
        		TABLE_ID.KOA025,
        		TABLE_ID.KOA111, 
        		TABLE_ID.KOA121, 
        		TABLE_ID.KOA131, 
        		TABLE_ID.KOA212, 
        		TABLE_ID.KOA242 })
			{
				// Every id in this list has a case in GetMdiChildInstance, so a new, non-null form
				// comes back. It is used only to read cell value types and is never passed to
				// SettingMdi, so it is never shown.
				var copyCtrl = GetMdiChildInstance(id); 
                copyCtrl.ControlScroll();
                ListValueType<DefaultValueType> defaultValueTypes = new ListValueType<DefaultValueType>();
                // Walks the field numbers of the row picked by GetFirstElm3 for this table and
                // records one entry per field, in the same order.
                foreach (string fieldNo in ShotokuUtility.GetRowFieldNo(id, ShotokuUtility.GetFirstElm3(id) ))
                {
                    if (ShotokuUtility.IsMynumberFieldNo(fieldNo))
                    {
                        // My Number fields get the MynumberView type in place of whatever type the
                        // form's own cell has.
                        defaultValueTypes.Add(new DefaultValueType(fieldNo, Lambda.Controls.ValueType.MynumberView));
                    }
                    else
	                {
                        // All other fields keep the value type that the newly built form gives to
                        // that cell.
                        defaultValueTypes.Add(new DefaultValueType(fieldNo, copyCtrl.GetCell(fieldNo).ValueType));
	                }
                }
                ShotokuUtility.DefaultValueTypes.Add(id, defaultValueTypes);
                // Each id is registered with a null value, so the key exists in CopyRows before
                // any rows have been copied into it.
                ShotokuUtility.CopyRows.Add(id, null);
			}
			
            //基本情報を表示する
            MakeMdiChild(TABLE_ID.KKIHON, "KIHON", "基本情報");
        }
        
        #endregion	
        
        #region 帳票表示
        /// <summary>帳票コントロールを作る(所得税用)</summary>
        /// <param name="id_">帳票のID</param>
        /// <param name="kubun_">帳票の区分</param>
        /// <param name="text_">帳票名</param>
		protected override void MakeMdiChild(string id_, string kubun_, string text_)
        {
        	// Stays null for the menu-action ids handled in the switch, because the factory has no
        	// form for them, so SettingMdi is skipped for those ids.
        	FormMDIBase makeForm_ = null;
        	
			// Open forms are identified by id and section together, for example "KOA111_KESSAN".
			// The same id under another section counts as a different form.
			if (IsMdiChildExistence(String.Format("{0}_{1}", id_, kubun_ )) == false)
			{
				// GetMdiChildInstance returns null for any id outside its switch, including
				// DCHECK, MPASSI, MNUMIN, MPASSC and MPASSO.
				makeForm_ = GetMdiChildInstance(id_);
				
				switch (id_)
				{
                    // KZKIHO is given the shared Lambda message manager before SettingMdi sets it
                    // up as a child.
                    case TABLE_ID.KZKIHO:
                        ((Table_KZKIHO)makeForm_).MessageManagerLambda = messageManagerLambda;
                        break;
                    // The prefixes below change only the window caption, never the id or the
                    // section. For example, KOA111 with the text "収支内訳書" becomes
                    // "一般用(営業等)(収支内訳書)".
                    case TABLE_ID.KOA211: case TABLE_ID.KOA212: case TABLE_ID.KOA213: case TABLE_ID.KOA214: case TABLE_ID.KOA250:
                        text_ = "一般用(" + text_ + ")";
                        break;
                    case TABLE_ID.KOA241: case TABLE_ID.KOA242: case TABLE_ID.KOA243: case TABLE_ID.KOA244:
                        text_ = "農業所得用(" + text_ + ")";
                        break;
                    case TABLE_ID.KOA221: case TABLE_ID.KOA222: case TABLE_ID.KOA223: case TABLE_ID.KOA224:
                        text_ = "不動産所得用(" + text_ + ")";
                        break;
                    case TABLE_ID.KOA111: case TABLE_ID.KOA112: case TABLE_ID.KOA140:
                        text_ = "一般用(営業等)(" + text_ + ")";
                        break;
                    case TABLE_ID.KOA151: case TABLE_ID.KOA152:
                        text_ = "一般用(雑業務)(" + text_ + ")";
                        break;
                    case TABLE_ID.KOA121: case TABLE_ID.KOA122:
                        text_ = "農業所得用(" + text_ + ")";
                        break;
                    case TABLE_ID.KOA131: case TABLE_ID.KOA132:
                        text_ = "不動産所得用(" + text_ + ")";
                        break;
                    case TABLE_ID.KOA270:
                        text_ = "不動産所得用(" + text_ + ")";
                        break;

					case TABLE_ID.DCHECK:
                        // _schemaClass is null when SchemaMapFileLoad obtained no schema. In that
                        // case message M126 is shown with the text in schemaCheckLoadErrorMessage
                        // instead of opening the dialog.
                        if (_schemaClass != null)
                        {
                            // The check dialog is modal and is disposed by the using block once it
                            // closes.
                            using (FormSchemaCheck frm = new FormSchemaCheck(_schemaClass, _dataManager, _schemaIkkatsu))
                            {
                                frm.ShowDialog();
                            }
                        }
                        else
                        {
                            messageManagerLambda.MessageShow("M126", new string[] { schemaCheckLoadErrorMessage });
                        }
						break;
					
					// Signs in to the eLTAX cloud first, then runs PostSignIn and the My Number
					// modify-and-delete processing in that order. Only after that are the My
					// Number menu and the enabled state of the menus rebuilt.
					case TABLE_ID.MPASSI:
                        //eLTAXクラウド ログイン
                        SignInCloud(ForgetPasswordType.NONE);

                        PostSignIn();

						ProcessMynumberModifyAndDelete();

                        //マイナンバーメニューのみ書き換え
						SetMenuList("MYNUM", "マイナンバー");
						MenuEnableSet();										
						break;
						
					case TABLE_ID.MNUMIN:
                        // The KIHON calculation can change data. Saving Modified first and
                        // restoring it afterwards means opening this menu item does not, by
                        // itself, leave the data flagged as changed.
                        bool wasModified = _dataManager.Modified;
                        CalcCommon.CalculateKIHONStart(_dataManager);
                        CalcCommon.CalculateKIHONStart(_dataManager);
                        _dataManager.Modified = wasModified;

                        ProcessMynumberModifyAndDelete();

                        // The input dialog opens only when PreProcessOpenMynumberInput returns
                        // true, but the My Number menu is rebuilt either way.
                        if (PreProcessOpenMynumberInput())
                        {
                            // Data events are switched off while the modal dialog is open and
                            // switched back on once ShowDialog returns and the dialog has been
                            // disposed.
                            _dataManager.InvokeEvent = false;
                            //マイナンバー入力開く
                            using (FormMynumberShotoku frm = new FormMynumberShotoku(_dataManager, messageManagerKobetu, newMynumberIDList))
                            {
                                frm.MessageMan = messageManagerLambda;
                                frm.Owner = this;
                                // The dialog's ClearMynumberKey event is routed to SetMyNumberKey
                                // on this form while the dialog is open.
                                frm.ClearMynumberKey += new FormMyNumberBase.InvokeClearMynumberKey(SetMyNumberKey);
                                frm.ShowDialog();
                            }
                            _dataManager.InvokeEvent = true;
                        }

                        //マイナンバーメニューのみ書き換え
                        SetMenuList("MYNUM", "マイナンバー");
                        MenuEnableSet();		
						break;

					// Password change rebuilds the My Number menu, but unlike sign-in and sign-out
					// it does not call MenuEnableSet.
					case TABLE_ID.MPASSC:
                        //eLTAXクラウド パスワード変更
                        ChangePassword();

                        //マイナンバーメニューのみ書き換え
						SetMenuList("MYNUM", "マイナンバー");						
						break;

					// Signs out of the cloud, then rebuilds the My Number menu and refreshes which
					// menu items are enabled.
					case TABLE_ID.MPASSO:
                        //eLTAXクラウド ログオフ
                        SignOut();
                        //マイナンバーメニューのみ書き換え
						SetMenuList("MYNUM", "マイナンバー");						
						MenuEnableSet();
						break;
				}
				
				// Only forms created by the factory are registered and shown; the action ids
				// finish in the switch.
				if (makeForm_ != null)
				{
					SettingMdi(makeForm_, id_, kubun_, text_);				
				}
			}
			else
			{
				// An open form is only brought forward. The caption prefixes and the actions in
				// the switch above are not applied to it.
				ActivateMdi(String.Format("{0}_{1}", id_, kubun_ ));
			}
		}

		/// <summary>帳票コントロールのインスタンスを返す(所得税用)</summary>
		/// <param name="id_">帳票のID</param>
        /// <returns>帳票のインスタンス</returns>
        private FormMDIBase GetMdiChildInstance(string id_)
		{
            // Each call builds a new form bound to the shared _dataManager and nothing is cached,
            // so the caller decides whether the form is ever shown.
            FormMDIBase retFormMDIBase = null;
            
            // Ids without a case fall through, and null is returned.
            switch (id_)
	        {
                case TABLE_ID.KKIHON:retFormMDIBase = new Table_KKIHON(_dataManager); break;
                case TABLE_ID.KZKIHO:retFormMDIBase = new Table_KZKIHO(_dataManager); break;
                case TABLE_ID.KZDAIS:retFormMDIBase = new Table_KZDAIS(_dataManager); break;
                case TABLE_ID.KZDAIZ:retFormMDIBase = new Table_KZDAIZ(_dataManager); break;
                case TABLE_ID.KZTMP1:retFormMDIBase = new Table_KZTMP1(_dataManager); break;
                case TABLE_ID.KZTMZ1:retFormMDIBase = new Table_KZTMZ1(_dataManager); break;
                case TABLE_ID.KZTMP2:retFormMDIBase = new Table_KZTMP2(_dataManager); break;
                case TABLE_ID.KZTMZ2:retFormMDIBase = new Table_KZTMZ2(_dataManager); break;
                case TABLE_ID.KZDAIA:retFormMDIBase = new Table_KZDAIA(_dataManager); break;
                case TABLE_ID.KZDAZA:retFormMDIBase = new Table_KZDAZA(_dataManager); break;
                case TABLE_ID.KZKSA1:retFormMDIBase = new Table_KZKSA1(_dataManager); break;
                case TABLE_ID.KZKZA1:retFormMDIBase = new Table_KZKZA1(_dataManager); break;
                case TABLE_ID.KZKSA2:retFormMDIBase = new Table_KZKSA2(_dataManager); break;
                case TABLE_ID.KZKZA2:retFormMDIBase = new Table_KZKZA2(_dataManager); break;
                case TABLE_ID.KOA021:retFormMDIBase = new Table_KOA021(_dataManager); break;
                case TABLE_ID.KOA022:retFormMDIBase = new Table_KOA022(_dataManager); break;
                case TABLE_ID.KOA023:retFormMDIBase = new Table_KOA023(_dataManager); break;
                case TABLE_ID.KOA024:retFormMDIBase = new Table_KOA024(_dataManager); break;
                case TABLE_ID.KOA025:retFormMDIBase = new Table_KOA025(_dataManager); break;
                case TABLE_ID.KOA026:retFormMDIBase = new Table_KOA026(_dataManager); break;
                case TABLE_ID.KOA027:retFormMDIBase = new Table_KOA027(_dataManager); break;
                case TABLE_ID.KOA028:retFormMDIBase = new Table_KOA028(_dataManager); break;
                case TABLE_ID.KOA128:retFormMDIBase = new Table_KOA128(_dataManager); break;
                case TABLE_ID.TEZ310:retFormMDIBase = new Table_TEZ310(_dataManager); break;
                case TABLE_ID.KOA080:retFormMDIBase = new Table_KOA080(_dataManager); break;
                case TABLE_ID.KOB670:retFormMDIBase = new Table_KOB670(_dataManager); break;
                case TABLE_ID.KOA211:retFormMDIBase = new Table_KOA211(_dataManager); break;
                case TABLE_ID.KOA212:retFormMDIBase = new Table_KOA212(_dataManager); break;
                case TABLE_ID.KOA213:retFormMDIBase = new Table_KOA213(_dataManager); break;
                case TABLE_ID.KOA214:retFormMDIBase = new Table_KOA214(_dataManager); break;
                case TABLE_ID.KOA250:retFormMDIBase = new Table_KOA250(_dataManager); break;
                case TABLE_ID.KOA241:retFormMDIBase = new Table_KOA241(_dataManager); break;
                case TABLE_ID.KOA242:retFormMDIBase = new Table_KOA242(_dataManager); break;
                case TABLE_ID.KOA243:retFormMDIBase = new Table_KOA243(_dataManager); break;
                case TABLE_ID.KOA244:retFormMDIBase = new Table_KOA244(_dataManager); break;
                case TABLE_ID.KOA221:retFormMDIBase = new Table_KOA221(_dataManager); break;
                case TABLE_ID.KOA222:retFormMDIBase = new Table_KOA222(_dataManager); break;
                case TABLE_ID.KOA223:retFormMDIBase = new Table_KOA223(_dataManager); break;
                case TABLE_ID.KOA224:retFormMDIBase = new Table_KOA224(_dataManager); break;
                case TABLE_ID.KOA111:retFormMDIBase = new Table_KOA111(_dataManager); break;
                case TABLE_ID.KOA112:retFormMDIBase = new Table_KOA112(_dataManager); break;
                case TABLE_ID.KOA140:retFormMDIBase = new Table_KOA140(_dataManager); break;
                case TABLE_ID.KOA151:retFormMDIBase = new Table_KOA151(_dataManager); break;
                case TABLE_ID.KOA152:retFormMDIBase = new Table_KOA152(_dataManager); break;
                case TABLE_ID.KOA121:retFormMDIBase = new Table_KOA121(_dataManager); break;
                case TABLE_ID.KOA122:retFormMDIBase = new Table_KOA122(_dataManager); break;
                case TABLE_ID.KOA131:retFormMDIBase = new Table_KOA131(_dataManager); break;
                case TABLE_ID.KOA132:retFormMDIBase = new Table_KOA132(_dataManager); break;
                case TABLE_ID.KOA270:retFormMDIBase = new Table_KOA270(_dataManager); break;
                case TABLE_ID.KOB060:retFormMDIBase = new Table_KOB060(_dataManager); break;
                case TABLE_ID.KOB560:retFormMDIBase = new Table_KOB560(_dataManager); break;
                case TABLE_ID.KOB570:retFormMDIBase = new Table_KOB570(_dataManager); break;
                case TABLE_ID.KOB010:retFormMDIBase = new Table_KOB010(_dataManager); break;
                case TABLE_ID.KOB131:retFormMDIBase = new Table_KOB131(_dataManager); break;
                case TABLE_ID.KOB132:retFormMDIBase = new Table_KOB132(_dataManager); break;
                case TABLE_ID.KOB240:retFormMDIBase = new Table_KOB240(_dataManager); break;
                case TABLE_ID.KOB975:retFormMDIBase = new Table_KOB975(_dataManager); break;
                case TABLE_ID.KOB200:retFormMDIBase = new Table_KOB200(_dataManager); break;
                case TABLE_ID.KOB920:retFormMDIBase = new Table_KOB920(_dataManager); break;
                case TABLE_ID.KOB930:retFormMDIBase = new Table_KOB930(_dataManager); break;
                case TABLE_ID.KOB100:retFormMDIBase = new Table_KOB100(_dataManager); break;
                case TABLE_ID.KOC081:retFormMDIBase = new Table_KOC081(_dataManager); break;
                case TABLE_ID.KOC082:retFormMDIBase = new Table_KOC082(_dataManager); break;
                case TABLE_ID.KOC111:retFormMDIBase = new Table_KOC111(_dataManager); break;
                case TABLE_ID.KOC112:retFormMDIBase = new Table_KOC112(_dataManager); break;
                case TABLE_ID.KOA090:retFormMDIBase = new Table_KOA090(_dataManager); break;
                case TABLE_ID.KOA070:retFormMDIBase = new Table_KOA070(_dataManager); break;
                case TABLE_ID.KOC050:retFormMDIBase = new Table_KOC050(_dataManager); break;
                case TABLE_ID.KOS021:retFormMDIBase = new Table_KOS021(_dataManager); break;
                case TABLE_ID.KOS022:retFormMDIBase = new Table_KOS022(_dataManager); break;
                case TABLE_ID.KOB550:retFormMDIBase = new Table_KOB550(_dataManager); break;
                case TABLE_ID.KOA050:retFormMDIBase = new Table_KOA050(_dataManager); break;
                case TABLE_ID.KOB071:retFormMDIBase = new Table_KOB071(_dataManager); break;
                case TABLE_ID.KOB072:retFormMDIBase = new Table_KOB072(_dataManager); break;
                case TABLE_ID.KOB073:retFormMDIBase = new Table_KOB073(_dataManager); break;
                case TABLE_ID.KOC020:retFormMDIBase = new Table_KOC020(_dataManager); break;
                case TABLE_ID.KOC210:retFormMDIBase = new Table_KOC210(_dataManager); break;
                case TABLE_ID.KOC211:retFormMDIBase = new Table_KOC211(_dataManager); break;
                case TABLE_ID.KOC240:retFormMDIBase = new Table_KOC240(_dataManager); break;
                case TABLE_ID.KOC038:retFormMDIBase = new Table_KOC038(_dataManager); break;
                case TABLE_ID.KOS011:retFormMDIBase = new Table_KOS011(_dataManager); break;
                case TABLE_ID.KOS012:retFormMDIBase = new Table_KOS012(_dataManager); break;
                case TABLE_ID.KOS031:retFormMDIBase = new Table_KOS031(_dataManager); break;
                case TABLE_ID.KOS032:retFormMDIBase = new Table_KOS032(_dataManager); break;
                case TABLE_ID.KOS041:retFormMDIBase = new Table_KOS041(_dataManager); break;
                case TABLE_ID.KOS042:retFormMDIBase = new Table_KOS042(_dataManager); break;
                case TABLE_ID.KOB979:retFormMDIBase = new Table_KOB979(_dataManager); break;
                case TABLE_ID.KOB978:retFormMDIBase = new Table_KOB978(_dataManager); break;
                case TABLE_ID.KOC070:retFormMDIBase = new Table_KOC070(_dataManager); break;
                case TABLE_ID.KOC130:retFormMDIBase = new Table_KOC130(_dataManager); break;
                case TABLE_ID.KOC150:retFormMDIBase = new Table_KOC150(_dataManager); break;
                case TABLE_ID.KOC160:retFormMDIBase = new Table_KOC160(_dataManager); break;
                case TABLE_ID.KOC999:retFormMDIBase = new Table_KOC999(_dataManager); break;
                case TABLE_ID.KOZ090:retFormMDIBase = new Table_KOZ090(_dataManager); break;
                case TABLE_ID.DKIHON:retFormMDIBase = new Table_DKIHON(_dataManager); break;
                case TABLE_ID.TEA060:retFormMDIBase = new Table_TEA060(_dataManager); break;
                case TABLE_ID.KOE040:retFormMDIBase = new Table_KOE040(_dataManager); break;
                case TABLE_ID.KOE050:retFormMDIBase = new Table_KOE050(_dataManager); break;
                case TABLE_ID.KOE060:retFormMDIBase = new Table_KOE060(_dataManager); break;
                case TABLE_ID.KOE070:retFormMDIBase = new Table_KOE070(_dataManager); break;
                case TABLE_ID.KOE080:retFormMDIBase = new Table_KOE080(_dataManager); break;
                case TABLE_ID.KOE999:retFormMDIBase = new Table_KOE999(_dataManager); break;
                case TABLE_ID.KOF010:retFormMDIBase = new Table_KOF010(_dataManager); break;
                case TABLE_ID.KOF020:retFormMDIBase = new Table_KOF020(_dataManager); break;
                case TABLE_ID.KOF030:retFormMDIBase = new Table_KOF030(_dataManager); break;
                case TABLE_ID.HSZ900:retFormMDIBase = new Table_HSZ900(_dataManager); break;
                case TABLE_ID.HSZ901:retFormMDIBase = new Table_HSZ901(_dataManager); break;
                case TABLE_ID.HSZ910:retFormMDIBase = new Table_HSZ910(_dataManager); break;
                case TABLE_ID.HSZ911:retFormMDIBase = new Table_HSZ911(_dataManager); break;
                // The memo form is matched by the literal "MEMO00", not by a TABLE_ID constant.
                case "MEMO00":retFormMDIBase = new Table_MEMO(_dataManager); break;
            }
            return retFormMDIBase;
		}
        #endregion

        #region デバッグ用
        /// <summary>帳票コントロールを作る(デバッグ用)</summary>
        /// <param name="id_">帳票のID</param>
        /// <param name="kubun_">帳票の区分</param>
        /// <param name="text_">帳票名</param>
  protected void MakeMdiChildDebug(string id_, string kubun_, string text_)
    { 
			// Uses the same open-or-activate flow as MakeMdiChild, but maps literal ids to debug
			// variants or a few regular forms. It adds no caption prefixes and runs no menu
			// actions. Any other id creates nothing and shows nothing.
			FormMDIBase makeForm_ = null;
			
			// The name is built by concatenation, giving the same "id_section" name as the format
			// string in MakeMdiChild, so both methods see the same open forms.
			if (IsMdiChildExistence(id_ + "_" + kubun_) == false )
			{
				switch (id_)
				{
					case "KOA213": makeForm_ = new Table_KOA213Debug(_dataManager); break;
					case "KOA243": makeForm_ = new Table_KOA243Debug(_dataManager); break;
                    case "KOA223": makeForm_ = new Table_KOA223Debug(_dataManager); break;

					case "KOA112": makeForm_ = new Table_KOA112Debug(_dataManager); break;
					case "KOA122": makeForm_ = new Table_KOA122Debug(_dataManager); break;	
					case "KOA132": makeForm_ = new Table_KOA132Debug(_dataManager); break;	
					case "KODE01": makeForm_ = new Table_KODE01(_dataManager);  break;
							
					case "KODE02": makeForm_ = new Table_KODE02(_dataManager);  break;					
					case "KODE03": makeForm_ = new Table_KODE03(_dataManager);  break;					
					case "KODE04": makeForm_ = new Table_KODE04(_dataManager);  break;					
					case "KODE05": makeForm_ = new Table_KODE05(_dataManager);  break;
					case "KODE06": makeForm_ = new Table_KODE06(_dataManager);  break;
					case "KODE08": makeForm_ = new Table_KODE08(_dataManager);  break;
					case "KODE91": makeForm_ = new Table_KODE91(_dataManager);  break;
					case "KODE09": makeForm_ = new Table_KODE09(_dataManager);  break;
					case "KOF030": makeForm_ = new Table_KOF030(_dataManager);	 break;
					case "HSZ900": makeForm_ = new Table_HSZ900(_dataManager);	 break;
					case "HSZ901": makeForm_ = new Table_HSZ901(_dataManager);	 break;
					case "HSZ910": makeForm_ = new Table_HSZ910(_dataManager);	 break;
					case "HSZ911": makeForm_ = new Table_HSZ911(_dataManager);  break;
					case "KOB975": makeForm_ = new Table_KOB975Debug(_dataManager); break;
				}
				
				if (makeForm_ != null)
				{
					SettingMdi(makeForm_, id_, kubun_, text_);				
				}
			}
			else
			{
				ActivateMdi(id_ + "_" + kubun_);
			}
		}
        #endregion

		/// <summary>ツールバー設定の保存</summary>
        protected override void ToolbarSettingSave()
		{
			// The base settings are saved first, then the layout of the schema error grid.
			base.ToolbarSettingSave();
            ucSchemaError.GridSettingSave();
		}
		/// <summary>ツールヒント設定を行う</summary>
        protected override void SetTooltipEnabled()
        {
            base.SetTooltipEnabled();
            // The schema error panel is switched to the configured tooltip setting after the base
            // form's own tooltip step.
            ucSchemaError.SetTooltipEnable(configManager.Setting.IsTooltipShow);
        }
        /// <summary>スキーママップファイル読み込み</summary>
        protected override bool SchemaMapFileLoad()
        {
            try
            {
                // A null result means no schema class was obtained. All the wiring below is then
                // skipped and false is returned, so a later DCHECK shows M126 instead of the check
                // dialog.
                _schemaClass = SchemaUtility.GetSchemaCheckClass(_dataManager);

                if (_schemaClass != null)
                {
                    // The bulk checker is tied to the report tree TreeTyohyo and calls back into
                    // this form through the handlers registered below, for per-form and per-row
                    // checks, form lookup, data access, tree updates and post-run processing.
                    _schemaIkkatsu = new SchemaIkkatsuCheck(_schemaClass, _dataManager, TreeTyohyo);
                    //各帳票個別チェック実行デリゲートメソッドを登録
                    _schemaIkkatsu.TyohyoKobetuCheck += new SchemaIkkatsuCheck.InvokeTyohyoKobetu(TyohyoKobetuCheck);
                    _schemaIkkatsu.GetForm += new SchemaIkkatsuCheck.InvokeGetForm(GetForm);
                    _schemaIkkatsu.RowKobetuCheck += new SchemaIkkatsuCheck.InvokeRowKobetu(RowKobetuCheck);
                    _schemaIkkatsu.ChangeDetailItem += new SchemaIkkatsuCheck.InvokeChangeDetailItem(ChangeDetailItem);
                    _schemaIkkatsu.GetSeqRows += new SchemaIkkatsuCheck.InvokeGetSeqRows(GetSeqRows);
                    _schemaIkkatsu.GetDatas += new SchemaIkkatsuCheck.InvokeGetDatas(GetDatas);
                    _schemaIkkatsu.AfterExecute += new SchemaIkkatsuCheck.InvokeAfterExecute(AfterExecuteProcess);
                    _schemaIkkatsu.AddTreeTyohyo += new SchemaIkkatsuCheck.InvokeAddTreeTyohyo(AddTreeTyohyo);
                    _schemaIkkatsu.ShotokuCheckRequired += new SchemaIkkatsuCheck.InvokeShotokuCheckRequired(ExecShotokuCheckRequired);
                    
                    // The error panel shares the bulk checker and the message manager and takes
                    // its tab pages from the schema. Its events come back to this form to open a
                    // form, set a cell value, show or hide columns, close its dock, and call
                    // RowEditorLeaveCell before a recheck.
                    ucSchemaError.MessageMan = messageManagerLambda;
                    ucSchemaError.IkkatsuCheck = _schemaIkkatsu;
                    ucSchemaError.SetTabPageSetting(_schemaClass.ErrorTabPages.ToArray());
                    ucSchemaError.TyohyoOpen += new UCSchemaError.InvokeTyohyoOpen(TyohyoOpen);
                    ucSchemaError.SetCellValue += new UCSchemaError.InvokeSetCellValue(SetCellValue);
                    ucSchemaError.SetColumnVisible += new UCSchemaError.InvokeSetColumnVisible(SetColumnVisible);
                    ucSchemaError.SchemaErrorDockClose += new UCSchemaError.InvokeSchemaErrorDockClose(SchemaErrorDockClose);
                    ucSchemaError.onBeforeRecheck += new UCSchemaError.InvokeBeforeRecheck(RowEditorLeaveCell);
                    // Saved grid settings are loaded last, once the tab pages and handlers are in
                    // place; ToolbarSettingSave writes them back.
                    ucSchemaError.GridSettingLoad();
                }
                // Returns true only when a schema class was obtained; any exception raised while
                // loading reaches the caller unchanged.
                return _schemaClass != null;
            } catch (Exception) {
                throw;
            }
        }
	}
}
