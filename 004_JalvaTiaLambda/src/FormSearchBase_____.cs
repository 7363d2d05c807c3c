/*
 * Edits a list of named filter settings held in a FilterManager and saves them. When the form is
 * shown it fills the combo boxes, puts a fixed "NoFilter" entry at the top of the list, lists
 * every item and activates the caller's current item. Activating a list item first writes the
 * controls back into the previously active item (FilterItemSave), then clears every control
 * (SettingInitialize), then fills the controls from the new item (FilterItemLoad). Each item is
 * stored as FilterDetail records keyed by ITTagName; multi-choice groups are kept as "|"-joined
 * codes and era-based dates are packed into integers. Userfilter must be set before the form is
 * shown, and the manager is saved on OK and again on every close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using System.ComponentModel;
using Infragistics.Win;
using System.Drawing;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	public partial class FormSearchBase : FormBase
	{
        /// <summary>
        /// Caption given to the built-in "NoFilter" entry. A user may not rename another entry to
        /// this caption.
        /// </summary>
        const string NOFILTER_CAPTION = "フィルタなし";

		/// <summary>
		/// The manager whose FilterItems list is shown and edited. The caller must assign it
		/// through Userfilter before Shown fires, because nearly every handler dereferences it.
		/// </summary>
		private FilterManager				userfilter;
		/// <summary>
		/// The item whose settings are currently shown in the right-hand controls. It is null until
		/// the first activation, so that activation has nothing to write back.
		/// </summary>
		private FilterItem					currentFilterItem;
        /// <summary>
        /// Set while FilterManListUp rebuilds the list, so that activations fired by Clear/Add are
        /// ignored by ListView_FilterItem_ItemActivated.
        /// </summary>
        private bool activateStop = false;
        /// <summary>
        /// Chooses which tag FilterItemSave writes for the date group: X_NENBUN (year only) when
        /// true, X_TEISYUTSUDAY (year and month) when false.
        /// </summary>
        private bool _isNenbun = false;

        /// <summary>
        /// Set when a rename is rejected in ItemExitingEditMode. While it is true, FormClosing
        /// cancels the close.
        /// </summary>
        private bool isFolderNameCheck = false;

        /// <summary>
        /// Builds the controls, then attaches tooltips to the list and buttons. Tooltips are shown
        /// only if the global config enables them.
        /// </summary>
        public FormSearchBase()
        {
            InitializeComponent();

            // コントロール説明
            SetTooltip(ListView_FilterItem, "データの一覧表示に適用したい、\r\nまたはフィルタ設定内容を変更したい\r\nものを選択します", "フィルタ設定一覧");

            SetTooltip(buttonHelp, "ヘルプを表示します", "ヘルプ");
            SetTooltip(buttonFilterDelete, "フィルタ設定一覧で選択されている設定を削除します", "設定の削除");
            SetTooltip(buttonFilterAdd, "新しいフィルタ設定を追加します", "設定の追加");

            //ツールチップ表示設定
            this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        /// <summary>
        /// Must be assigned before the form is shown. The form mutates this same object and saves
        /// it.
        /// </summary>
        public FilterManager Userfilter
        {
            get { return userfilter; }
            set { userfilter = value ; }
        }

        /// <summary>
        /// 年分更新のフィルター表示かどうか
        /// </summary>
        public bool IsNenbun
        {
            // Read only by FilterItemSave, so it must be set before the user's edits are saved.
            get { return _isNenbun; }
            set { _isNenbun = value;}
        }

		#region イベント

        /// <summary>
        /// Sets the minimum window size to 650x480 before the base class applies its own size
        /// logic.
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            Utility.FormMinimumSizeChange(this, new Size(650, 480));
            Utility.FormSizeChange(this);
        }

		private void FormSearchBase_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Sets up the list in a fixed order. ComboBoxSet must run before any activation, because
		/// SettingInitialize sets SelectedIndex = 0 on every combo and would fail on an empty one.
		/// NoFilterAdd guarantees Items[0] exists for the fallback activation. Any exception is
		/// swallowed.
		/// </summary>
		private void FormSearchBase_Shown(object sender, System.EventArgs e)
		{

            try
            {
                // Cleared so the first activation below does not call FilterItemSave on a stale
                // item.
                currentFilterItem = null;
                ComboBoxSet();
                NoFilterAdd();
                FilterManListUp();
                if (userfilter.CurrentFilterItem == null)
                {
                    // The caller has no current item, so the NoFilter entry at index 0 is
                    // activated.
                    ListView_FilterItem.Items[0].Activate();
                }
                else
                {
                    // The list items are keyed by FilterItem.Key, so the caller's current item is
                    // found by its key.
                    ListView_FilterItem.Items[userfilter.CurrentFilterItem.Key].Activate();
                }

                //外部設定の文言を参照する位置を設定
                this.checkGroupHojinNo.Text = LambdaMainProperty.NumberCaption;
                // The captions come from LambdaMainProperty rather than the designer text. They
                // are set after activation, so they are not touched by SettingInitialize.
                this.checkGroupHojinName.Text = LambdaMainProperty.NameCaption;
                this.checkGroupSinkokuKubun.Text = LambdaMainProperty.SinkokuKubunCaption;
                this.checkGroupStartDate.Text = LambdaMainProperty.JigyoNendoCaption + "の開始日";
                this.checkGroupEndDate.Text = LambdaMainProperty.JigyoNendoCaption + "の終了日";
                this.checkGroupDate.Text = LambdaMainProperty.JigyoNendoCaption;

                //groupbox内のコントロールが消えた時に適応
                this.GroupBoxBaseSizeInitialize();

            }
            catch { }
        }

        /// <summary>
        /// groupboxが大きすぎる場合/小さすぎる場合を修整する
        /// </summary>
        private void GroupBoxBaseSizeInitialize()
        {
            // Tracks the lowest bottom edge of the visible panels. It stays 0 if none are visible,
            // which gives a height of 20.
            int bottom = 0;

            //表示されているpanelの位置を参照する
            foreach (var item in this.groupBoxBase.Controls)
            {
                // panel1 is the left-docked 15-pixel spacer that spans the full height, so it is
                // excluded; otherwise it would always decide the height.
                if (item is Panel && item != panel1)
                {
                    // Hidden panels (several are hidden in the designer) are skipped, so the box
                    // shrinks to fit only the groups the user can see.
                    if (((Panel)item).Visible)
                    {
                        if (bottom < ((Panel)item).Bounds.Bottom)
                        {
                            // For example, if the last visible panel ends at 1006 the height
                            // becomes 1026 after the 20-pixel margin.
                            bottom = ((Panel)item).Bounds.Bottom;
                        }
                    }
                }
            }

            //適正サイズ設定
            this.groupBoxBase.Height = bottom + 20;
        }

        /// <summary>
        /// Runs before FormClosed saves. The close is blocked after a rejected rename, and any
        /// rename still in progress is ended.
        /// </summary>
        private void FormSearchBase_FormClosing(object sender, FormClosingEventArgs e)
        {

            //グループ名の編集時アサートエラー対応
            if (isFolderNameCheck)
            {
                // Keeps the form open after ItemExitingEditMode refused a caption, so the user
                // must correct it first.
                e.Cancel = true;
            }

            if (ListView_FilterItem.SelectedItems.Count > 0)
            {
                if (ListView_FilterItem.SelectedItems[0].IsInEditMode)
                {
                    // Ends the in-progress caption edit on the selected item so the list does not
                    // leave edit mode during the close.
                    ListView_FilterItem.SelectedItems[0].EndEdit(false);
                }
            }
        }

        /// <summary>
        /// Saves the manager on every close, including Cancel and the window close button. Save
        /// errors are ignored.
        /// </summary>
        private void FormSearchBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                userfilter.Save<FilterManager>();
            }
            catch (Exception ) { }
        }

		/// <summary>
		/// Writes the current controls into the active item, persists the manager, and marks that
		/// item as selected. The dialog result comes from the button's DialogResult set in the
		/// designer.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			try
			{
                // Focus moves off the current editor so its pending value is committed before
                // FilterItemSave reads the controls.
                this.buttonOK.Focus();
                // currentFilterItem is null only before the first activation. FilterItemSave
                // itself ignores the NoFilter entry.
                if (currentFilterItem != null) FilterItemSave();
				userfilter.Save<FilterManager>();
				userfilter.Select(currentFilterItem);
			}
			catch {}

            
		}

		/// <summary>
		/// Switches the right-hand controls to the newly activated list item. The order matters:
		/// the old item is saved while its values are still in the controls, then the controls are
		/// cleared, then the new item is loaded.
		/// </summary>
		private void ListView_FilterItem_ItemActivated(object sender, ItemActivatedEventArgs e)
		{
            // Ignores activations caused by list rebuilding and those during a Cancel close, so
            // nothing is written back in either case.
            if ((activateStop)||(this.DialogResult == DialogResult.Cancel)) return ;
			try
			{
				if (currentFilterItem != null) FilterItemSave();
				// Resets every nested control to its default, so fields absent from the next item
				// do not keep the previous item's values.
				SettingInitialize(groupBoxBase);
                // The indexer looks up the FilterItem by the same key the list item was created
                // with in FilterManListUp.
                currentFilterItem = userfilter[e.Item.Key];
                ListView_FilterItem.SelectedItems.Add(e.Item);
				userfilter.Select(currentFilterItem);
				FilterItemLoad();
			}
			catch (Exception ) {}
		}

       

		/// <summary>
		/// Adds a new item with a unique default caption and a unique numeric key, then activates
		/// it and opens its caption for editing.
		/// </summary>
		private void buttonFilterAdd_Click(object sender, EventArgs e)
		{
			try
			{
                // Clears the rejected-rename flag; then Focus may end a pending edit, and the
                // check below returns if that edit was refused.
                isFolderNameCheck = false;
				this.buttonFilterAdd.Focus();
                if (isFolderNameCheck)
                {
                    return;
                }
				FilterItem	fItem = new FilterItem();
				int			i = 1;
				// Looks for the smallest i from 1 whose caption "新しい設定"+i is unused. For example,
				// if captions ending in 1 and 2 exist, the new caption ends in 3.
				while (true)
				{
					bool	result = false;
					foreach (FilterItem f in userfilter.FilterItems)
					{
						if (f.Caption == "新しい設定" + i.ToString())
						{
							result = true;
							break;
						}
					}
					if (!result) break;
					i++;
					if (i == int.MaxValue) break;
				}
				fItem.Caption = "新しい設定" + i.ToString();
				userfilter.FilterItems.Add(fItem);

				// Key search starts at 0. Existing keys "0" and "1" give "2"; the "NoFilter" key
				// never matches a number.
				i = 0;
				while (true)
				{
					bool	result = false;
					foreach (FilterItem f in userfilter.FilterItems)
					{
						if (f.Key ==  i.ToString())
						{
							result = true;
							break;
						}
					}
					if (!result) break;
					i++;
					if (i == int.MaxValue) break;
				}
				fItem.Key =  i.ToString();
				// The list is rebuilt so the new item appears before it is looked up by key.
				FilterManListUp();
				ListView_FilterItem.Items[fItem.Key].Activate();
				// Puts the caption straight into edit mode so the user can rename it.
				// ItemExitingEditMode validates the result.
				ListView_FilterItem.Items[fItem.Key].BeginEdit();
			}
			catch {}
		}

		/// <summary>
		/// Deletes the active item after a confirmation and activates a neighbour. The NoFilter
		/// entry cannot be deleted.
		/// </summary>
		private void buttonFilterDelete_Click(object sender, EventArgs e)
		{
			try
			{
                isFolderNameCheck = false;
				this.buttonFilterDelete.Focus();
                if (isFolderNameCheck)
                {
                    return;
                }
				string		key = ListView_FilterItem.ActiveItem.Key;
				// NoFilter is the fixed first entry, so it is never removed; this also keeps at
				// least one item in the list.
				if (key == "NoFilter")
				{
					return;
				}
				// The position is remembered so that, after the list is rebuilt, the item that
				// moved into this slot is activated.
				int			index = ListView_FilterItem.ActiveItem.Index;
                // Confirmation uses message M54 with the item's caption. Only the answer "M54Yes"
                // deletes.
                if (MessageMan.MessageShow("M54", new string[] { ListView_FilterItem.ActiveItem.Value.ToString() })
                    == "M54Yes")
                {
                    FilterItem f = userfilter[key];
                    userfilter.FilterItems.Remove(f);
                    FilterManListUp();
                    // When the last row was deleted the index is past the end. For example, with 3
                    // rows and index 2 deleted, Count is 2, so index 1 is activated.
                    if (index >= ListView_FilterItem.Items.Count)
                    {
                        index--;
                    }
                    ListView_FilterItem.Items[index].Activate();
                }
			}
			catch (Exception ) {}
		}


		/// <summary>
		/// Runs after a rename is accepted. It copies the text into the model's caption and
		/// restores the white highlight text that EnteringEditMode turned black.
		/// </summary>
		private void ListView_FilterItem_ItemExitedEditMode(object sender, ItemExitedEditModeEventArgs e)
		{
			FilterItem f = userfilter[e.Item.Key];
			f.Caption = e.Item.Text;
            ListView_FilterItem.ItemSettings.SelectedAppearance.ForeColor = Color.White;
            ListView_FilterItem.ItemSettings.ActiveAppearance.ForeColor = Color.White;

            // Keeps the title bar of the settings area in step with the new caption.
            this.ultraLabelSettingTitle.Text = f.Caption;
		}

		/// <summary>
		/// Validates a new caption before the edit ends. A refused caption keeps the editor open
		/// and blocks the form from closing.
		/// </summary>
		private void ListView_FilterItem_ItemExitingEditMode(object sender, ItemExitingEditModeEventArgs e)
		{
            isFolderNameCheck = false;

            // 空白と「フィルタなし」と同じ名称は設定不可にする
            bool isSet = false;
            // An empty caption, or one equal to the NoFilter caption, is refused.
            if (e.Editor.Value.ToString() == "" || e.Editor.Value.ToString() == NOFILTER_CAPTION)
            {
                isSet = true;
            }

            foreach (FilterItem f in Userfilter.FilterItems)
            {
                // The duplicate check skips the item being edited, so re-entering its own caption
                // is allowed.
                if (f.Key != e.Item.Key && f.Caption == e.Editor.Value.ToString())
                {
                    isSet = true;
                    break;
                }
            }
            if (isSet)
            {
                // Message M84 explains the refusal. The flag stops FormClosing and the add/delete
                // buttons from continuing.
                MessageMan.MessageShow("M84");
                e.Cancel = true;
                isFolderNameCheck = true;
            }
		}

		private void ListView_FilterItem_ItemEnteringEditMode(object sender, ItemEnteringEditModeEventArgs e)
		{
            // The NoFilter entry cannot be renamed.
            if (e.Item.Key == "NoFilter")
            {
                e.Cancel = true;
            }
            else
            {
                // Highlight text turns black while editing; ItemExitedEditMode switches it back to
                // white.
                ListView_FilterItem.ItemSettings.SelectedAppearance.ForeColor = Color.Black;
                ListView_FilterItem.ItemSettings.ActiveAppearance.ForeColor = Color.Black;
            }
		}

        #region チェックボックス変更時のイベント
        /// <summary>
        /// Shared handler for every group-heading checkbox. It enables the group box under the
        /// checkbox that raised the event, so a group's inputs can be edited only while that group
        /// is checked.
        /// </summary>
        private void checkGroupHojinNo_CheckedChanged(object sender, EventArgs e)
        {
            if (sender == this.checkGroupHojinNo)
            {
                ultraGroupBoxNumber.Enabled = this.checkGroupHojinNo.Checked;
            }
            else if (sender == this.checkGroupHojinName)
            {
                ultraGroupBoxName.Enabled = this.checkGroupHojinName.Checked;
            }
            else if (sender == this.checkGroupSinkokuKubun)
            {
                ultraGroupBoxKubun.Enabled = this.checkGroupSinkokuKubun.Checked;
            }
            else if (sender == this.checkGroupHojinKubun)
            {
                this.ultraGroupBoxHojinKubun.Enabled = this.checkGroupHojinKubun.Checked;
            }
            else if (sender == this.checkGroupSinkokuKind)
            {
                this.ultraGroupBoxSinkokuKind.Enabled = this.checkGroupSinkokuKind.Checked;
            }
            else if (sender == this.checkGroupAosiroKubun)
            {
                this.ultraGroupBoxAosiro.Enabled = this.checkGroupAosiroKubun.Checked;
            }
            else if (sender == this.checkGroupLastWrite)
            {
                this.ultraGroupBoxLastWrite.Enabled = this.checkGroupLastWrite.Checked;
            }
            else if (sender == this.checkGroupStartDate)
            {
                ultraGroupBoxNendoFrom.Enabled = this.checkGroupStartDate.Checked;
            }
            else if (sender == this.checkGroupEndDate)
            {
                this.ultraGroupBoxNendoTo.Enabled = this.checkGroupEndDate.Checked;
            }
            else if (sender == this.checkGroupDate)
            {
                this.ultraGroupBoxDate.Enabled = this.checkGroupDate.Checked;
            }
            else if (sender == this.checkGroupSosinKubun)
            {
                this.ultraGroupBoxSosinKubun.Enabled = this.checkGroupSosinKubun.Checked;
            }
        }
        #endregion

        //テキストボックスで数字編集時のイベント
        private void ultraNumericEditor1_Enter(object sender, EventArgs e)
        {
            (sender as UltraNumericEditor).SelectAll();
        }

		#endregion

		#region メソッド

		/// <summary>
		/// Rebuilds the list from userfilter.FilterItems in model order. Each list item uses the
		/// FilterItem's Key as its key and its Caption as its value. Errors are swallowed, but
		/// activateStop is always reset.
		/// </summary>
		private void FilterManListUp()
		{
			try
			{
                // Clear and Add can raise activation events. This flag makes ItemActivated ignore
                // them, so no half-built state is saved or loaded.
                activateStop = true;
				ListView_FilterItem.Items.Clear();
				UltraListViewItem	item;
				foreach (FilterItem filterItem in userfilter.FilterItems)
				{
					item = new UltraListViewItem(filterItem.Key);
					item.Value = filterItem.Caption;
					ListView_FilterItem.Items.Add(item);
					// Rows at indices 0, 2, 4 … get an azure background to form alternating
					// stripes.
					if (item.Index % 2 == 0)
					{
						item.Appearance.BackColor = Color.Azure;
					}
				}
	            return;
			}
			catch(Exception ) {}
            finally
            {
                activateStop = false;
            }
		}

		/// <summary>
		/// Inserts the built-in "NoFilter" entry at position 0 only if no item with that key
		/// exists, so repeated showings do not duplicate it.
		/// </summary>
		private void NoFilterAdd()
		{
			// フィルター解除リストの書き込み

			if (userfilter["NoFilter"] == null)
			{
				FilterItem fi = new FilterItem();
				fi.Caption = NOFILTER_CAPTION;
				fi.Key = "NoFilter";
				// The entry carries no details, so selecting it applies no conditions.
				fi.FilterDetails.Clear();

				//リストの先頭に挿入
				userfilter.FilterItems.Insert(0, fi);
			}
		}

		/// <summary>
		/// Fills the string-match combos with the StringFilterType names and the six era combos
		/// with era names. It must run before SettingInitialize, which selects index 0 in every
		/// combo.
		/// </summary>
		private void ComboBoxSet()
		{
			comboHojinName.Items.Clear();
            comboHojinNo.Items.Clear();
			// The combos hold enum names in declaration order. FilterItemLoad selects by
			// (int)FilterType, and FilterItemSave parses the text back by name.
			foreach (string n in Enum.GetNames(typeof(StringFilterType)))
			{
				comboHojinName.Items.Add(n);
				comboHojinNo.Items.Add(n);
			}

			List<string> eralist = new List<string>();
			// The loop takes the Gengo values from the last one down to index 3. The newest is
			// listed first, and the first three values are left out, so each combo holds Length -
			// 3 entries.
			Array enums = System.Enum.GetValues(typeof(CommonUtility.Gengo));
			//NOTE:Reiwa対応箇所
			for (int i = enums.Length - 1; i >= 3; i--)
			{
				eralist.Add(enums.GetValue(i).ToString());
			}

			List<ComboBox> combolist = new List<ComboBox>();
			combolist.Add(comboStartDateStartERA);
			combolist.Add(comboStartDateEndERA);
			combolist.Add(comboEndDateStartERA);
			combolist.Add(comboEndDateEndERA);
			combolist.Add(comboDateStartERA);
			combolist.Add(comboDateEndERA);

			foreach (ComboBox combo_ in combolist)
			{
				combo_.Items.Clear();
				combo_.Items.AddRange(eralist.ToArray());
			}
			return;
		}

		/// <summary>
		/// Recursively resets every control under the given parent. Combos go to index 0, text and
		/// masked boxes are emptied, checkboxes are unchecked, numeric editors go to 0, and date
		/// pickers go to now. Clearing the group checkboxes also disables their group boxes through
		/// checkGroupHojinNo_CheckedChanged.
		/// </summary>
		private void SettingInitialize(Control Control_)
		{
			foreach (Control C_ in Control_.Controls)
			{
				if (C_ is ComboBox)
				{
					(C_ as ComboBox).SelectedIndex = 0;
				}

				if (C_ is TextBox)
				{
					(C_ as TextBox).Text = "";
				}

				if (C_ is CheckBox)
				{
					(C_ as CheckBox).Checked = false;
				}

				if (C_ is UltraCheckEditor)
				{
					(C_ as UltraCheckEditor).Checked = false;
				}

				if (C_ is UltraNumericEditor)
				{
					(C_ as UltraNumericEditor).Value = 0;
				}

				if (C_ is MaskedTextBox)
				{
					(C_ as MaskedTextBox).Text = "";
				}

                if (C_ is DateTimePicker)
                {
                    (C_ as DateTimePicker).Value = DateTime.Now;
                }

                // Recursion reaches the inputs nested inside panels and group boxes.
                if (C_.HasChildren)
                {
                    SettingInitialize(C_);
                }
			}
			return;
		}

        /// <summary>
        /// Checks the box when the parsed code matches its category. It uses |= so several codes in
        /// one detail can each tick their own box. Hidden boxes are forced off so they never
        /// contribute a value.
        /// </summary>
        private void ShinkokuKubunCheckSet(CheckBox checkBox_, ShinkokuKubunCD setKubunCD_, ShinkokuKubunCD checkKubunCD_)
        {
            if (checkBox_.Visible)
            {
                checkBox_.Checked |= setKubunCD_ == checkKubunCD_;
            }
            else
            {
                checkBox_.Checked = false;
            }
        }

		/// <summary>
		/// Copies the current item into the controls. All group checkboxes are cleared first, then
		/// each FilterDetail turns on its group according to ITTagName. Unknown tags are ignored,
		/// and any exception stops loading part-way.
		/// </summary>
		private void FilterItemLoad()
		{
			try
			{
                this.ultraLabelSettingTitle.Text = currentFilterItem.Caption;
				checkGroupHojinNo.Checked = false;
				checkGroupHojinName.Checked = false;
				checkGroupSinkokuKubun.Checked = false;
                this.checkGroupHojinKubun.Checked = false;
                this.checkGroupSinkokuKind.Checked = false ;
                this.checkGroupAosiroKubun.Checked = false;
                
				checkGroupStartDate.Checked = false;
				checkGroupEndDate.Checked = false;
				checkGroupDate.Checked = false;
                this.checkGroupLastWrite.Checked = false;
                this.checkGroupSosinKubun.Checked = false;

				if (currentFilterItem.Key == "NoFilter")
				{
					// NoFilter has no conditions, so the whole settings area is disabled rather
					// than filled.
					this.groupBoxBase.Enabled = false;
					return;
				}
				else
				{
					this.groupBoxBase.Enabled = true;
				}

                this.checkBoxIsSearchSubDirectory.Checked = currentFilterItem.IsSearchSubDirectory;

				foreach (FilterDetail d in currentFilterItem.FilterDetails)
				{
                    if (d.ITTagName == LambdaMainProperty.NameField)
					{
						checkGroupHojinName.Checked = d.Enabled;
						// Relies on the StringFilterType values matching the combo's item order
						// from ComboBoxSet.
						comboHojinName.SelectedIndex = (int)d.FilterType;
                        // Stored patterns are converted back to the user's form. For example, the
                        // stored "A\.B.*" is shown as "A.B*".
                        textHojinName.Text = ParticularStringReChange(d.CheckString); //1006
					}
					if (d.ITTagName == "X_Number")//CDM未対応
					{
						checkGroupHojinNo.Checked = d.Enabled;
						comboHojinNo.SelectedIndex = (int)d.FilterType;
						textHojinNo.Text = ParticularStringReChange(d.CheckString);
						continue;
					}
					else if (d.ITTagName == "X_SHINKOKUKBNkubunCD")
					{
						checkGroupSinkokuKubun.Checked = d.Enabled;
						// CheckString holds codes joined by "|". Each code is parsed as an integer
						// and mapped to a category by LambdaMainProperty.ShinkokuKubun. A code
						// that fails to parse or map is skipped by the inner catch.
						string[] kubun = d.CheckString.Split('|');
						checkKakutei.Checked = false;
						checkTyukan.Checked = false;
						checkSyusei.Checked = false;
						checkYotei.Checked = false;
						checkSyuseiKakutei.Checked = false;
						checkSyuseiTyukan.Checked = false;
                        checkJunkaku.Checked = false;
                        checkJunkakuSyusei.Checked = false;

						foreach (string item in kubun)
						{
                            try
                            {
                                ShinkokuKubunCD shinkokuKubun = LambdaMainProperty.ShinkokuKubun(int.Parse(item));
                                ShinkokuKubunCheckSet(checkKakutei, shinkokuKubun, ShinkokuKubunCD.確定);
                                ShinkokuKubunCheckSet(checkTyukan, shinkokuKubun, ShinkokuKubunCD.中間);
                                ShinkokuKubunCheckSet(checkSyusei, shinkokuKubun, ShinkokuKubunCD.修正);
                                ShinkokuKubunCheckSet(checkYotei, shinkokuKubun, ShinkokuKubunCD.予定);
                                ShinkokuKubunCheckSet(checkSyuseiKakutei, shinkokuKubun, ShinkokuKubunCD.修正);
                                ShinkokuKubunCheckSet(checkSyuseiTyukan, shinkokuKubun, ShinkokuKubunCD.修正中間);
                                ShinkokuKubunCheckSet(checkJunkaku, shinkokuKubun, ShinkokuKubunCD.準確);
                                ShinkokuKubunCheckSet(checkJunkakuSyusei, shinkokuKubun, ShinkokuKubunCD.準確修正);
                            }
                            catch (Exception)
                            {
                            }
						}
						continue;
					}
                    else if (d.ITTagName == "X_HOJINKUBUN")
                    {
                        this.checkGroupHojinKubun.Checked = d.Enabled;
                        string[] kubun = d.CheckString.Split('|');
                        this.checkFutu.Checked = false;
                        this.checkKoeki.Checked = false;
                        this.checkKyodo.Checked = false;

                        foreach (string item in kubun)
                        {
                            try
                            {
                                // Codes "0", "1" and "2" each tick one box. For example, "0|2"
                                // ticks checkFutu and checkKyodo; any other code is ignored.
                                switch (item)
                                {
                                    case "0": this.checkFutu.Checked = true; break;
                                    case "1": this.checkKoeki.Checked = true; break;
                                    case "2": this.checkKyodo.Checked = true; break;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        continue;
                    }
                    else if (d.ITTagName == "X_KKIHON_T_1_22_1")//CDM未対応
                    {
                        this.checkGroupSinkokuKind.Checked = d.Enabled;
                        string[] kubun = d.CheckString.Split('|');
                        this.checkBoxIppanA.Checked = false;
                        this.checkBoxIppanB.Checked = false;
                        this.checkBoxBunri.Checked = false;
                        this.checkBoxSonsitu.Checked = false;

                        foreach (string item in kubun)
                        {
                            // Save writes "0|1" for checkBoxIppanB and "3|4" for checkBoxSonsitu,
                            // so either code of a pair ticks the box. checkBoxIppanA is never
                            // ticked here.
                            if (item == "0" || item == "1")
                            {
                                this.checkBoxIppanB.Checked = true;
                            }
                            if (item == "2")
                            {
                                this.checkBoxBunri.Checked = true;
                            }
                            if (item == "3")
                            {
                                this.checkBoxSonsitu.Checked = true;
                            }
                            if (item == "4")
                            {
                                this.checkBoxSonsitu.Checked = true;
                            }
                        }
                        continue;
                    }
                    else if (d.ITTagName == "X_KKIHON_T_1_23_1")//CDM未対応
                    {
                        this.checkGroupAosiroKubun.Checked = d.Enabled;
                        string[] kubun = d.CheckString.Split('|');
                        this.checkBoxAoiro.Checked = false;
                        this.checkBoxSiroiro.Checked = false;

                        foreach (string item in kubun)
                        {
                            if (item == "0")
                            {
                                this.checkBoxAoiro.Checked = true;
                            }
                            if (item == "1")
                            {
                                this.checkBoxSiroiro.Checked = true;
                            }
                        }
                        continue;
                    }
                    else if (d.ITTagName == "X_SOSINKUBUN")//CDM未対応
                    {
                        this.checkGroupSosinKubun.Checked = d.Enabled;
                        string[] kubun = d.CheckString.Split('|');
                        this.checkBoxSinki.Checked = false;
                        this.checkBoxTeisei.Checked = false;

                        foreach (string item in kubun)
                        {
                            if (item == "0")
                            {
                                this.checkBoxSinki.Checked = true;
                            }
                            if (item == "1")
                            {
                                this.checkBoxTeisei.Checked = true;
                            }
                        }
                        continue;
                    }
                    else if (d.ITTagName == "X_JIGYONENDOFROM")
					{
						checkGroupStartDate.Checked = d.Enabled;
						try
						{
							// IntMin and IntMax are packed era/year/month/day integers.
							// GetDateArray splits them into era name, year and month for the
							// controls, and the day is not shown. A malformed value leaves the
							// defaults set by SettingInitialize.
							object[] Ary_ = GetDateArray(d.IntMin);
							// The era name is selected by value, so it must equal one of the
							// strings ComboBoxSet put in the combo.
							comboStartDateStartERA.SelectedItem = Ary_[0];
							textStartDateStartYY.Value = Ary_[1];
                            textStartDateStartMM.Value = Ary_[2];
							Ary_ = GetDateArray(d.IntMax);
							comboStartDateEndERA.SelectedItem = Ary_[0];
							textStartDateEndYY.Value = Ary_[1];
							textStartDateEndMM.Value = Ary_[2];
						}
						catch { }
					}
					else if (d.ITTagName == "X_JIGYONENDOTO")
					{
						checkGroupEndDate.Checked = d.Enabled;
						try
						{
							object[] Ary_ = GetDateArray(d.IntMin);
							comboEndDateStartERA.SelectedItem = Ary_[0];
							textEndDateStartYY.Value = Ary_[1];
                            textEndDateStartMM.Value = Ary_[2];
							Ary_ = GetDateArray(d.IntMax);
							comboEndDateEndERA.SelectedItem = Ary_[0];
							textEndDateEndYY.Value = Ary_[1];
							textEndDateEndMM.Value = Ary_[2];
						}
						catch { }
					}
                    else if(d.ITTagName == "X_TEISYUTSUDAY")
                    {
                        checkGroupDate.Checked = d.Enabled;
                        try
                        {
                            object[] Ary_ = GetDateArray(d.IntMin);
                            comboDateStartERA.SelectedItem = Ary_[0];
                            textDateStartYY.Value = Ary_[1];
                            textDateStartMM.Value = Ary_[2];
                          
                            Ary_ = GetDateArray(d.IntMax);
                            comboDateEndERA.SelectedItem = Ary_[0];
                            textDateEndYY.Value = Ary_[1];
                            textDateEndMM.Value = Ary_[2];

                        }
                        catch { }
                    }
                    else if (d.ITTagName == "X_NENBUN")
                    {
                        // X_NENBUN shares the date controls with X_TEISYUTSUDAY, but only the era
                        // and year are restored because this tag stores no month.
                        checkGroupDate.Checked = d.Enabled;
                        try
                        {
                            object[] Ary_ = GetDateArray(d.IntMin);
                            comboDateStartERA.SelectedItem = Ary_[0];
                            textDateStartYY.Value = Ary_[1];

                            Ary_ = GetDateArray(d.IntMax);
                            comboDateEndERA.SelectedItem = Ary_[0];
                            textDateEndYY.Value = Ary_[1];

                        }
                        catch { }
                    }

                    else if (d.ITTagName == "LastWriteTime")
                    {
                        checkGroupLastWrite.Checked = d.Enabled;
                        // Last-write dates are stored as raw DateTime values, so they go straight
                        // into the pickers.
                        dateTimePickerStart.Value = d.DateMin;
                        dateTimePickerEnd.Value = d.DateMax;
                        continue;
                    }
				}
			}
			catch (Exception ) {}
		}

		/// <summary>
		/// Unpacks an integer written by FilterItemSave. Digit 1 is the era number, digits 2–3 the
		/// year, 4–5 the month and 6–7 the day. For example, 4030499 gives era 4, year 3, month 4,
		/// day 99. A value with fewer than 7 digits throws, and the decoding assumes a one-digit
		/// era number.
		/// </summary>
		private object[] GetDateArray(int value_)
		{
			string value = value_.ToString();
            string era = Utility.GengoString(int.Parse(value.Substring(0, 1)));
			int year = int.Parse(value.Substring(1, 2));
			int month = int.Parse(value.Substring(3, 2));
			int day = int.Parse(value.Substring(5, 2));
			return new object[] { era, year, month, day };
		}

		/// <summary>
		/// Rebuilds the current item's details from the controls. Existing details are discarded,
		/// and one FilterDetail with Enabled = true is added per checked group, so an unchecked
		/// group's settings are not kept. Does nothing for the NoFilter entry.
		/// </summary>
		private void FilterItemSave()
		{
            if (currentFilterItem.Key == "NoFilter") return;
            currentFilterItem.FilterDetails.Clear();
            currentFilterItem.IsSearchSubDirectory = this.checkBoxIsSearchSubDirectory.Checked;

            //設定ファイルから移管
            FilterDetail filterDetail;

            if (checkGroupHojinNo.Checked)
            {
                filterDetail = new FilterDetail();
                filterDetail.Enabled = true;
                filterDetail.DataType = FilterDataType.String;
                filterDetail.ITTagName = "X_Number";
                // The combo text is parsed back to StringFilterType by name. An empty or
                // non-matching text throws out of this method to the caller's catch.
                filterDetail.FilterType = (StringFilterType)Enum.Parse(typeof(StringFilterType), comboHojinNo.Text);
                filterDetail.CheckString = ParticularStringChange(textHojinNo.Text);
                currentFilterItem.FilterDetails.Add(filterDetail);
            }

            if (checkGroupHojinName.Checked)
            {
                filterDetail = new FilterDetail();
                filterDetail.Enabled = true;
                filterDetail.DataType = FilterDataType.String;
                filterDetail.ITTagName = LambdaMainProperty.NameField;
                filterDetail.FilterType = (StringFilterType)Enum.Parse(typeof(StringFilterType), comboHojinName.Text);
                filterDetail.CheckString = ParticularStringChange(textHojinName.Text);
                currentFilterItem.FilterDetails.Add(filterDetail);
            }

            if (checkGroupSinkokuKubun.Checked)
            {
                filterDetail = new FilterDetail();
                filterDetail.Enabled = true;
                filterDetail.DataType = FilterDataType.String;
                filterDetail.ITTagName = "X_SHINKOKUKBNkubunCD";
                filterDetail.FilterType = StringFilterType.次の値に一致する;
                // Each visible, ticked box adds "|" plus its category number. Hidden boxes are
                // skipped even if ticked, matching ShinkokuKubunCheckSet on load.
                filterDetail.CheckString = ((checkKakutei.Visible && checkKakutei.Checked) ? "|" + (LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.確定)).ToString() : "")
                                          + ((checkTyukan.Visible && checkTyukan.Checked) ? "|" + (LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.中間)).ToString() : "")
                                          + ((checkSyusei.Visible && checkSyusei.Checked) ? "|" + (LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.修正)).ToString() : "")
                                          + ((checkYotei.Visible && checkYotei.Checked) ? "|" + (LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.予定)).ToString() : "")
                                          + ((checkSyuseiKakutei.Visible && checkSyuseiKakutei.Checked) ? "|" + (LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.修正)).ToString() : "")
                                          + ((checkSyuseiTyukan.Visible && checkSyuseiTyukan.Checked) ? "|" + (LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.修正中間)).ToString() : "")
                                          + ((checkJunkaku.Visible && checkJunkaku.Checked) ? "|" + (LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.準確)).ToString() : "")
                                          + ((checkJunkakuSyusei.Visible && checkJunkakuSyusei.Checked) ? "|" + (LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.準確修正)).ToString() : "");

                if (!String.IsNullOrEmpty(filterDetail.CheckString))
                {
                    // Drops the leading "|". For example, "|1|3" becomes "1|3". If no box is
                    // ticked, the string stays empty and the detail is still added.
                    filterDetail.CheckString = filterDetail.CheckString.Remove(0, 1);
                }
                currentFilterItem.FilterDetails.Add(filterDetail);
            }

            if (this.checkGroupHojinKubun.Checked)
            {
                filterDetail = new FilterDetail();
                filterDetail.Enabled = true;
                filterDetail.DataType = FilterDataType.String;
                filterDetail.ITTagName = "X_HOJINKUBUN";
                filterDetail.FilterType = StringFilterType.次の値に一致する;
                // For example, with checkFutu and checkKyodo ticked this builds "|0|2", which is
                // stored as "0|2".
                filterDetail.CheckString = ((this.checkFutu.Checked) ? "|0" : "")
                                          + ((this.checkKoeki.Checked) ? "|1" : "")
                                          + ((this.checkKyodo.Checked) ? "|2" : "");
                if (!String.IsNullOrEmpty(filterDetail.CheckString))
                {
                    filterDetail.CheckString = filterDetail.CheckString.Remove(0, 1);
                }
                currentFilterItem.FilterDetails.Add(filterDetail);
            }
            if (this.checkGroupSinkokuKind.Checked)
            {
                filterDetail = new FilterDetail();
                filterDetail.Enabled = true;
                filterDetail.DataType = FilterDataType.String;
                filterDetail.ITTagName = "X_KKIHON_T_1_22_1";
                filterDetail.FilterType = StringFilterType.次の値に一致する;
                // checkBoxIppanB stands for codes 0 and 1, and checkBoxSonsitu for codes 3 and 4.
                // checkBoxIppanA adds nothing.
                filterDetail.CheckString = ((this.checkBoxIppanB.Checked) ? "|0|1" : "")
                                          + ((this.checkBoxBunri.Checked) ? "|2" : "")
                                          + ((this.checkBoxSonsitu.Checked) ? "|3|4" : "");
                if (!String.IsNullOrEmpty(filterDetail.CheckString))
                {
                    filterDetail.CheckString = filterDetail.CheckString.Remove(0, 1);
                }
                currentFilterItem.FilterDetails.Add(filterDetail);

            }
            if (this.checkGroupAosiroKubun.Checked)
            {
                filterDetail = new FilterDetail();
                filterDetail.Enabled = true;
                filterDetail.DataType = FilterDataType.String;
                filterDetail.ITTagName = "X_KKIHON_T_1_23_1";
                filterDetail.FilterType = StringFilterType.次の値に一致する;
                filterDetail.CheckString = ((this.checkBoxAoiro.Checked) ? "|0" : "")
                                          + ((this.checkBoxSiroiro.Checked) ? "|1" : "");
                if (!String.IsNullOrEmpty(filterDetail.CheckString))
                {
                    filterDetail.CheckString = filterDetail.CheckString.Remove(0, 1);
                }
                currentFilterItem.FilterDetails.Add(filterDetail);
            }
            if (this.checkGroupSosinKubun.Checked)
            {
                filterDetail = new FilterDetail();
                filterDetail.Enabled = true;
                filterDetail.DataType = FilterDataType.String;
                filterDetail.ITTagName = "X_SOSINKUBUN";
                filterDetail.FilterType = StringFilterType.次の値に一致する;
                filterDetail.CheckString = ((this.checkBoxSinki.Checked) ? "|0" : "")
                                          + ((this.checkBoxTeisei.Checked) ? "|1" : "");
                if (!String.IsNullOrEmpty(filterDetail.CheckString))
                {
                    filterDetail.CheckString = filterDetail.CheckString.Remove(0, 1);
                }
                currentFilterItem.FilterDetails.Add(filterDetail);
            }
            if (checkGroupStartDate.Checked)
            {
                filterDetail = new FilterDetail();
                filterDetail.Enabled = true;
                filterDetail.DataType = FilterDataType.DateTime;
                filterDetail.ITTagName = "X_JIGYONENDOFROM";
                try
                {
                    // Packs era number, two-digit year and two-digit month into one integer. The
                    // minimum ends in day 00 and the maximum in day 99, so the range covers whole
                    // months. For example, era 4, year 3, month 4 gives 4030400 to 4030499.
                    filterDetail.IntMin = int.Parse(string.Format("{0}{1:d2}{2:d2}00", Utility.GengoNo(comboStartDateStartERA.SelectedItem.ToString()), (int)textStartDateStartYY.Value, (int)textStartDateStartMM.Value));
                    filterDetail.IntMax = int.Parse(string.Format("{0}{1:d2}{2:d2}99", Utility.GengoNo(comboStartDateEndERA.SelectedItem.ToString()), (int)textStartDateEndYY.Value, (int)textStartDateEndMM.Value));
                }
                catch
                {
                    // A missing era selection or an empty numeric editor makes the formatting or
                    // parsing fail. The whole date condition is then dropped rather than saved
                    // half-filled.
                    filterDetail = null;
                }
                if (filterDetail != null)
                {
                    currentFilterItem.FilterDetails.Add(filterDetail);
                }
            }
            if (checkGroupEndDate.Checked)
            {
                filterDetail = new FilterDetail();
                filterDetail.Enabled = true;
                filterDetail.DataType = FilterDataType.DateTime;
                filterDetail.ITTagName = "X_JIGYONENDOTO";
                try
                {
                    filterDetail.IntMin = int.Parse(string.Format("{0}{1:d2}{2:d2}00", Utility.GengoNo(comboEndDateStartERA.SelectedItem.ToString()), (int)textEndDateStartYY.Value, (int)textEndDateStartMM.Value));
                    filterDetail.IntMax = int.Parse(string.Format("{0}{1:d2}{2:d2}99", Utility.GengoNo(comboEndDateEndERA.SelectedItem.ToString()), (int)textEndDateEndYY.Value, (int)textEndDateEndMM.Value));
                }
                catch
                {
                    filterDetail = null;
                }
                if (filterDetail != null)
                {
                    currentFilterItem.FilterDetails.Add(filterDetail);
                }
            }
            if (this.checkGroupDate.Checked)
            {
                //テロップ機能からの送信では無い場合

                if (!IsNenbun)
                {
                    filterDetail = new FilterDetail();
                    filterDetail.Enabled = true;
                    filterDetail.DataType = FilterDataType.DateTime;
                    filterDetail.ITTagName = "X_TEISYUTSUDAY";
                    try
                    {
                        filterDetail.IntMin = int.Parse(string.Format("{0}{1:d2}{2:d2}00", Utility.GengoNo(comboDateStartERA.SelectedItem.ToString()), (int)textDateStartYY.Value, (int)textDateStartMM.Value));
                        filterDetail.IntMax = int.Parse(string.Format("{0}{1:d2}{2:d2}99", Utility.GengoNo(comboDateEndERA.SelectedItem.ToString()), (int)textDateEndYY.Value, (int)textDateEndMM.Value));
                    }
                    catch
                    {
                        filterDetail = null;
                    }
                    if (filterDetail != null)
                    {
                        currentFilterItem.FilterDetails.Add(filterDetail);
                    }
                }
                else //テロップ機能からの送信の場合
                {
                    filterDetail = new FilterDetail();
                    filterDetail.Enabled = true;
                    filterDetail.DataType = FilterDataType.DateTime;
                    filterDetail.ITTagName = "X_NENBUN";
                    try
                    {
                        // Year-only bounds: the month and day are 0000 for the minimum and 9999
                        // for the maximum. For example, era 4, year 3 gives 4030000 to 4039999,
                        // and the month editors are ignored.
                        filterDetail.IntMin = int.Parse(string.Format("{0}{1:d2}0000", Utility.GengoNo(comboDateStartERA.SelectedItem.ToString()), (int)textDateStartYY.Value));
                        filterDetail.IntMax = int.Parse(string.Format("{0}{1:d2}9999", Utility.GengoNo(comboDateEndERA.SelectedItem.ToString()), (int)textDateEndYY.Value));
                    }
                    catch
                    {
                        filterDetail = null;
                    }
                    if (filterDetail != null)
                    {
                        currentFilterItem.FilterDetails.Add(filterDetail);
                    }
                }
            }
            //最終更新月
            if (this.checkGroupLastWrite.Checked)
            {
                filterDetail = new FilterDetail();
                filterDetail.Enabled = true;
                filterDetail.DataType = FilterDataType.DateTimeRaw;
                filterDetail.ITTagName = "LastWriteTime";
                // The pickers' full DateTime values are stored as they are, with no packing.
                filterDetail.DateMin = dateTimePickerStart.Value;
                filterDetail.DateMax = dateTimePickerEnd.Value;
                currentFilterItem.FilterDetails.Add(filterDetail);
            }
           
		}



        /// <summary>
        /// Backslash-escapes the regular-expression metacharacters \ . ^ $ [ ] + ? | ( ) and turns
        /// the wildcard * into ".*". For example, "A.B*" becomes "A\.B.*".
        /// </summary>
        private string ParticularStringChange(string checkString_)
        {
            // Backslashes are doubled first, so the backslashes added by the later replacements
            // are not doubled again.
            checkString_ = checkString_.Replace(@"\", @"\\");
            checkString_ = checkString_.Replace(@".", @"\.");
            checkString_ = checkString_.Replace(@"^", @"\^");
            checkString_ = checkString_.Replace(@"$", @"\$");
            checkString_ = checkString_.Replace(@"[", @"\[");
            checkString_ = checkString_.Replace(@"]", @"\]");
            checkString_ = checkString_.Replace(@"+", @"\+");
            checkString_ = checkString_.Replace(@"?", @"\?");
            checkString_ = checkString_.Replace(@"|", @"\|");
            checkString_ = checkString_.Replace(@"(", @"\(");
            checkString_ = checkString_.Replace(@")", @"\)");
            // * is replaced last and left unescaped, so it acts as a wildcard.
            checkString_ = checkString_.Replace(@"*", @".*");
            return checkString_;
        }

        //1006
        private string ParticularStringReChange(string checkString_)
        {
            // Reverses ParticularStringChange for display: ".*" goes back to "*" first, then each
            // escape is undone. For example, "A\.B.*" becomes "A\.B*" and then "A.B*".
            checkString_ = checkString_.Replace(@".*", @"*");
            checkString_ = checkString_.Replace(@"\\", @"\");
            checkString_ = checkString_.Replace(@"\.", @".");
            checkString_ = checkString_.Replace(@"\^", @"^");
            checkString_ = checkString_.Replace(@"\$", @"$");
            checkString_ = checkString_.Replace(@"\[", @"[");
            checkString_ = checkString_.Replace(@"\]", @"]");
            checkString_ = checkString_.Replace(@"\+", @"+");
            checkString_ = checkString_.Replace(@"\?", @"?");
            checkString_ = checkString_.Replace(@"\|", @"|");
            checkString_ = checkString_.Replace(@"\(", @"(");
            checkString_ = checkString_.Replace(@"\)", @")");
            return checkString_;
        }

        /// <summary>
        /// Opens the PDF help page for the running product type. A product type with no case opens
        /// nothing.
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            switch (LambdaMainProperty.ProductType)
            {
                case ProductType.Lambda2:
                    ShowHelp.ShowPDFHelp(64);
                    break;
                case ProductType.HojinSanteiLambda:
                    ShowHelp.ShowPDFHelp(45);
                    break;
                case ProductType.HojinLambda:
                    ShowHelp.ShowPDFHelp(46);
                    break;
                case ProductType.KobetuSanteiLambda:
                    ShowHelp.ShowPDFHelp(59);
                    break;
                case ProductType.KobetuLambda:
                    ShowHelp.ShowPDFHelp(66);
                    break;
                case ProductType.RishiSanteiLambda:
                    ShowHelp.ShowPDFHelp(47);
                    break;
                case ProductType.RishiLambda:
                    ShowHelp.ShowPDFHelp(34);
                    break;
            }
        }

        private void FormSearchBase_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 goes through the same path as the help button.
            if (Keys.F1 == e.KeyCode)
            {
                this.buttonHelp_Click(sender, e);
            }
        }

		#endregion
	}
}
