/*
 * Shows a panel of print options for a return and keeps it in step with a DataManager whose fields
 * are looked up by string key. LoadSettings reads a return-kind code from KKIHON_T_1_21_1. It
 * shows one of two control sets: GroupBox1, 2 and 4 for 確定 or 修正, or GroupBox3, 5, 6 and 7
 * otherwise. It then fills the visible set from the KOF001_T_1_1_* fields and stores the kind so
 * that SaveSettings reads back from the same set. SaveSettings compares each control with its
 * field, writes only the values that differ, and sets DataManager.Modified if anything changed.
 * Both sets use the same field keys, so only one set is live at a time.
 */
namespace JalvaTia.Shotoku35
{
    using JalvaTia.Lambda;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A user control whose plain controls and *_Junkaku twins mirror each other. Each twin is
    /// bound to the same KOF001 field as its plain partner, and which twin is read or written
    /// depends on the stored return kind.
    /// </summary>
    public class Inji_Shinkoku : UserControl
    {
        /// <summary>
        /// The main form, supplied only through the MainForm setter. It may stay null, in which
        /// case SaveSettings skips redrawing MDI children.
        /// </summary>
        private FormMain _mainForm;
        private IContainer components;
        /// <summary>
        /// The box holding radioButton1 to radioButton3, bound to fields 16 to 18. It is shown only
        /// for 確定 and 修正.
        /// </summary>
        private UltraGroupBox GroupBox2;
        private Label label1;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        /// <summary>
        /// The first-sheet box for 確定 and 修正. It holds the plain checkboxes, textBox1 (field 22)
        /// and radioButton7 and radioButton8 (field 23).
        /// </summary>
        private UltraGroupBox GroupBox1;
        private CheckBox checkKanpu;
        private CheckBox checkSonshitsu;
        private CheckBox checkTel;
        private CheckBox checkBirthday;
        private CheckBox checkJyusho11;
        private CheckBox checkZokugara;
        private CheckBox checkSetainushi;
        private CheckBox checkYago;
        private CheckBox checkShokugyo;
        private CheckBox checkShimei;
        private CheckBox checkJyusho;
        private CheckBox checkNenbun;
        /// <summary>
        /// The counterpart of GroupBox2 for the other return kinds. It holds radioButton4 to
        /// radioButton6 (fields 16 to 18) and checkSouzokunin (field 20).
        /// </summary>
        private UltraGroupBox GroupBox3;
        private CheckBox checkSouzokunin;
        private Label label2;
        private RadioButton radioButton6;
        private RadioButton radioButton5;
        private RadioButton radioButton4;
        /// <summary>
        /// Holds checkHojinName, checkZeirishiShimei and checkZeirishiTel (fields 15, 13 and 14)
        /// for 確定 and 修正. The designer starts it hidden, and LoadSettings decides its visibility.
        /// </summary>
        private UltraGroupBox GroupBox4;
        private RadioButton radioButton8;
        private RadioButton radioButton7;
        private Label label3;
        private TextBox textBox1;
        /// <summary>
        /// The first-sheet box for return kinds other than 確定 and 修正. It holds the *_Junkaku
        /// checkboxes, textBox2 (field 22) and radioButton9 and radioButton10 (field 23).
        /// </summary>
        private UltraGroupBox GroupBox5;
        private TextBox textBox2;
        private RadioButton radioButton10;
        private RadioButton radioButton9;
        private Label label4;
        private CheckBox checkNenbun_Junkaku;
        private CheckBox checkKanpu_Junkaku;
        private CheckBox checkSonshitsu_Junkaku;
        private CheckBox checkTel_Junkaku;
        private CheckBox checkBirthday_Junkaku;
        private CheckBox checkJyusho11_Junkaku;
        private CheckBox checkSetainushi_Junkaku;
        private CheckBox checkYago_Junkaku;
        private CheckBox checkShokugyo_Junkaku;
        private CheckBox checkShimei_Junkaku;
        private CheckBox checkJyusho_Junkaku;
        /// <summary>
        /// Holds the four checkSozok* boxes, bound to fields 24 to 27. These fields are read and
        /// written only when the kind is neither 確定 nor 修正.
        /// </summary>
        private UltraGroupBox GroupBox6;
        private CheckBox checkSozokShimeiAri;
        private CheckBox checkSozokFuriganaAri;
        private CheckBox checkZokugara_Junkaku;
        private CheckBox checkSozokFuriganaNashi;
        private CheckBox checkSozokShimeiNashi;
        private Label label5;
        private Label label6;
        private CheckBox checkZeirishiTel;
        private CheckBox checkZeirishiShimei;
        private CheckBox checkHojinName;
        /// <summary>
        /// Holds the *_Junkaku versions of the fields 13 to 15 checkboxes, used for return kinds
        /// other than 確定 and 修正.
        /// </summary>
        private UltraGroupBox GroupBox7;
        private CheckBox checkZeirishiTel_Junkaku;
        private CheckBox checkZeirishiShimei_Junkaku;
        private CheckBox checkHojinName_Junkaku;
        private CheckBox checkFurigana;
        private CheckBox checkFurigana_Junkaku;
        /// <summary>
        /// Set by LoadSettings and read by SaveSettings to pick which control set is saved. Until
        /// LoadSettings runs, it stays 確定.
        /// </summary>
        private ShinkokuKubunCD _shinkokuKubunCD = ShinkokuKubunCD.確定;

        public Inji_Shinkoku()
        {
            // Builds every control with designer defaults. Most checkboxes start checked, but
            // LoadSettings overwrites each bound control from the DataManager.
            this.InitializeComponent();
        }

        /// <summary>
        /// Chooses the control set from the return kind and fills it from the DataManager.
        /// ParentForm.FormBorderStyle is read, so the control is expected to be hosted on a form
        /// when this runs. It must run before SaveSettings, because it sets the kind that
        /// SaveSettings branches on.
        /// </summary>
        public void LoadSettings(DataManager DataManager_)
        {
            // LambdaMainProperty.ShinkokuKubun turns the stored string into the enum. The result
            // is kept for SaveSettings.
            _shinkokuKubunCD = LambdaMainProperty.ShinkokuKubun(DataManager_["KKIHON_T_1_21_1"].S);
            // Only 確定 and 修正 take this branch. Every other enum value, whatever it is, falls to
            // the Junkaku layout below.
            if (_shinkokuKubunCD == ShinkokuKubunCD.確定 || _shinkokuKubunCD == ShinkokuKubunCD.修正)
            {
                // Visibility is set before the values are loaded. Because the boxes are docked to
                // the top, hidden boxes take no space and the visible ones close up.
                GroupBox1.Visible = true;
                GroupBox2.Visible = true;
                GroupBox3.Visible = false;
                GroupBox4.Visible = true;
                GroupBox5.Visible = false;
                GroupBox6.Visible = false;
                GroupBox7.Visible = false;
                // A field maps to Checked only when it equals exactly 1. A value of 0, 2 or any
                // other number leaves the box unchecked.
                checkJyusho.Checked = DataManager_["KOF001_T_1_1_1"].I.Equals(1);
                checkShimei.Checked = DataManager_["KOF001_T_1_1_2"].I.Equals(1);
                checkShokugyo.Checked = DataManager_["KOF001_T_1_1_4"].I.Equals(1);
                checkYago.Checked = DataManager_["KOF001_T_1_1_5"].I.Equals(1);
                checkSetainushi.Checked = DataManager_["KOF001_T_1_1_6"].I.Equals(1);
                checkZokugara.Checked = DataManager_["KOF001_T_1_1_7"].I.Equals(1);
                checkJyusho11.Checked = DataManager_["KOF001_T_1_1_8"].I.Equals(1);
                checkBirthday.Checked = DataManager_["KOF001_T_1_1_9"].I.Equals(1);
                checkTel.Checked = DataManager_["KOF001_T_1_1_10"].I.Equals(1);
                // The loss-report option can be changed only when X_KKIHON_T_1_22_1 is 3 or 4.
                // Both comparisons read the same field.
                checkSonshitsu.Enabled = DataManager_["X_KKIHON_T_1_22_1"].I.Equals(3) || DataManager_["X_KKIHON_T_1_22_1"].I.Equals(4);
                // A disabled box is forced unchecked. For example, with X_KKIHON_T_1_22_1 = 2 and
                // field 11 = 1, the box shows unchecked; SaveSettings then leaves field 11 alone,
                // so the stored 1 survives.
                checkSonshitsu.Checked = checkSonshitsu.Enabled && DataManager_["KOF001_T_1_1_11"].I.Equals(1);
                checkKanpu.Checked = DataManager_["KOF001_T_1_1_12"].I.Equals(1);
                checkNenbun.Checked = DataManager_["KOF001_T_1_1_19"].I.Equals(1);
                checkFurigana.Checked = DataManager_["KOF001_T_1_1_28"].I.Equals(1);
                // The text is copied as stored. The 48-unit cut in textBox_Validated applies only
                // after the user edits and leaves the box.
                textBox1.Text = DataManager_["KOF001_T_1_1_22"].S;
                // Field 23 drives a pair of buttons. A value of 1 checks radioButton7 and 0 checks
                // radioButton8. Any other value, such as 2, leaves both unchecked, and a later
                // save then writes 0.
                radioButton7.Checked = DataManager_["KOF001_T_1_1_23"].I.Equals(1);
                radioButton8.Checked = DataManager_["KOF001_T_1_1_23"].I.Equals(0);
                // Fields 16, 17 and 18 each back one button of the three-way choice, and each is
                // tested for 1 on its own.
                radioButton1.Checked = DataManager_["KOF001_T_1_1_16"].I.Equals(1);
                radioButton2.Checked = DataManager_["KOF001_T_1_1_17"].I.Equals(1);
                radioButton3.Checked = DataManager_["KOF001_T_1_1_18"].I.Equals(1);
                checkZeirishiShimei.Checked = DataManager_["KOF001_T_1_1_13"].I.Equals(1);
                checkZeirishiTel.Checked = DataManager_["KOF001_T_1_1_14"].I.Equals(1);
                checkHojinName.Checked = DataManager_["KOF001_T_1_1_15"].I.Equals(1);
                // When the host is not a fixed dialog, the header and border styling set by the
                // designer is returned to the Infragistics defaults. In a fixed dialog, the bold
                // blue top-on-border headers remain.
                if (this.ParentForm.FormBorderStyle != FormBorderStyle.FixedDialog)
                {
                    GroupBox1.BorderStyle = GroupBoxBorderStyle.Default;
                    GroupBox1.HeaderPosition = GroupBoxHeaderPosition.Default;
                    GroupBox1.HeaderAppearance.FontData.Bold = DefaultableBoolean.Default;
                    GroupBox1.CaptionAlignment = GroupBoxCaptionAlignment.Default;
                    // Clearing ContentAreaAppearance drops the DarkGray border appearance that the
                    // designer assigned.
                    GroupBox1.ContentAreaAppearance = null;
                    GroupBox2.BorderStyle = GroupBoxBorderStyle.Default;
                    GroupBox2.HeaderPosition = GroupBoxHeaderPosition.Default;
                    GroupBox2.HeaderAppearance.FontData.Bold = DefaultableBoolean.Default;
                    GroupBox2.CaptionAlignment = GroupBoxCaptionAlignment.Default;
                    GroupBox2.ContentAreaAppearance = null;
                    GroupBox4.BorderStyle = GroupBoxBorderStyle.Default;
                    GroupBox4.HeaderPosition = GroupBoxHeaderPosition.Default;
                    GroupBox4.HeaderAppearance.FontData.Bold = DefaultableBoolean.Default;
                    GroupBox4.CaptionAlignment = GroupBoxCaptionAlignment.Default;
                    GroupBox4.ContentAreaAppearance = null;
                }
            }
            else
            {
                // Any kind other than 確定 or 修正 shows the Junkaku set and hides GroupBox1, 2 and 4,
                // whose controls keep their designer defaults.
                GroupBox1.Visible = false;
                GroupBox2.Visible = false;
                GroupBox3.Visible = true;
                GroupBox4.Visible = false;
                GroupBox5.Visible = true;
                GroupBox6.Visible = true;
                GroupBox7.Visible = true;
                // These use the same keys and the same equals-1 rule as the first branch, but
                // target the *_Junkaku twins.
                checkJyusho_Junkaku.Checked = DataManager_["KOF001_T_1_1_1"].I.Equals(1);
                checkShimei_Junkaku.Checked = DataManager_["KOF001_T_1_1_2"].I.Equals(1);
                checkShokugyo_Junkaku.Checked = DataManager_["KOF001_T_1_1_4"].I.Equals(1);
                checkYago_Junkaku.Checked = DataManager_["KOF001_T_1_1_5"].I.Equals(1);
                checkSetainushi_Junkaku.Checked = DataManager_["KOF001_T_1_1_6"].I.Equals(1);
                checkZokugara_Junkaku.Checked = DataManager_["KOF001_T_1_1_7"].I.Equals(1);
                checkJyusho11_Junkaku.Checked = DataManager_["KOF001_T_1_1_8"].I.Equals(1);
                checkBirthday_Junkaku.Checked = DataManager_["KOF001_T_1_1_9"].I.Equals(1);
                checkTel_Junkaku.Checked = DataManager_["KOF001_T_1_1_10"].I.Equals(1);
                // The same 3-or-4 rule as the first branch, applied to the Junkaku loss-report
                // box.
                checkSonshitsu_Junkaku.Enabled = DataManager_["X_KKIHON_T_1_22_1"].I.Equals(3) || DataManager_["X_KKIHON_T_1_22_1"].I.Equals(4);
                checkSonshitsu_Junkaku.Checked = checkSonshitsu_Junkaku.Enabled && DataManager_["KOF001_T_1_1_11"].I.Equals(1);
                checkKanpu_Junkaku.Checked = DataManager_["KOF001_T_1_1_12"].I.Equals(1);
                checkNenbun_Junkaku.Checked = DataManager_["KOF001_T_1_1_19"].I.Equals(1);
                checkFurigana_Junkaku.Checked = DataManager_["KOF001_T_1_1_28"].I.Equals(1);
                textBox2.Text = DataManager_["KOF001_T_1_1_22"].S;
                radioButton9.Checked = DataManager_["KOF001_T_1_1_23"].I.Equals(1);
                radioButton10.Checked = DataManager_["KOF001_T_1_1_23"].I.Equals(0);
                radioButton4.Checked = DataManager_["KOF001_T_1_1_16"].I.Equals(1);
                radioButton5.Checked = DataManager_["KOF001_T_1_1_17"].I.Equals(1);
                radioButton6.Checked = DataManager_["KOF001_T_1_1_18"].I.Equals(1);
                // Field 20 appears only in this branch. Under 確定 or 修正 it is never loaded or
                // saved.
                checkSouzokunin.Checked = DataManager_["KOF001_T_1_1_20"].I.Equals(1);
                checkZeirishiShimei_Junkaku.Checked = DataManager_["KOF001_T_1_1_13"].I.Equals(1);
                checkZeirishiTel_Junkaku.Checked = DataManager_["KOF001_T_1_1_14"].I.Equals(1);
                checkHojinName_Junkaku.Checked = DataManager_["KOF001_T_1_1_15"].I.Equals(1);
                // Fields 24 to 27 drive the four checkboxes in GroupBox6, which share this
                // branch's visibility.
                checkSozokShimeiAri.Checked = DataManager_["KOF001_T_1_1_24"].I.Equals(1);
                checkSozokFuriganaAri.Checked = DataManager_["KOF001_T_1_1_25"].I.Equals(1);
                checkSozokShimeiNashi.Checked = DataManager_["KOF001_T_1_1_26"].I.Equals(1);
                checkSozokFuriganaNashi.Checked = DataManager_["KOF001_T_1_1_27"].I.Equals(1);
                // Resets the styling of the four visible Junkaku boxes, including GroupBox6, which
                // has no counterpart in the first branch.
                if (this.ParentForm.FormBorderStyle != FormBorderStyle.FixedDialog)
                {
                    GroupBox3.BorderStyle = GroupBoxBorderStyle.Default;
                    GroupBox3.HeaderPosition = GroupBoxHeaderPosition.Default;
                    GroupBox3.HeaderAppearance.FontData.Bold = DefaultableBoolean.Default;
                    GroupBox3.CaptionAlignment = GroupBoxCaptionAlignment.Default;
                    GroupBox3.ContentAreaAppearance = null;
                    GroupBox5.BorderStyle = GroupBoxBorderStyle.Default;
                    GroupBox5.HeaderPosition = GroupBoxHeaderPosition.Default;
                    GroupBox5.HeaderAppearance.FontData.Bold = DefaultableBoolean.Default;
                    GroupBox5.CaptionAlignment = GroupBoxCaptionAlignment.Default;
                    GroupBox5.ContentAreaAppearance = null;
                    GroupBox7.BorderStyle = GroupBoxBorderStyle.Default;
                    GroupBox7.HeaderPosition = GroupBoxHeaderPosition.Default;
                    GroupBox7.HeaderAppearance.FontData.Bold = DefaultableBoolean.Default;
                    GroupBox7.CaptionAlignment = GroupBoxCaptionAlignment.Default;
                    GroupBox7.ContentAreaAppearance = null;
                    GroupBox6.BorderStyle = GroupBoxBorderStyle.Default;
                    GroupBox6.HeaderPosition = GroupBoxHeaderPosition.Default;
                    GroupBox6.HeaderAppearance.FontData.Bold = DefaultableBoolean.Default;
                    GroupBox6.CaptionAlignment = GroupBoxCaptionAlignment.Default;
                    GroupBox6.ContentAreaAppearance = null;
                }
            }
        }

        /// <summary>
        /// Writes the live control set back, chosen by the kind stored from the last LoadSettings.
        /// If LoadSettings never ran, the 確定 set is saved. Each value is written only when it
        /// differs from the stored one, which keeps Modified from being set for a save with no
        /// changes.
        /// </summary>
        public void SaveSettings(DataManager DataManager_)
        {
            // Becomes true on the first field that changes, and gates the Modified update at the
            // end.
            bool flag = false;
            int num;
            string text;
            // Branches on the stored kind rather than rereading KKIHON_T_1_21_1, so the set saved
            // matches the set shown.
            if (_shinkokuKubunCD == ShinkokuKubunCD.確定 || _shinkokuKubunCD == ShinkokuKubunCD.修正)
            {
                num = checkJyusho.Checked ? 1 : 0;
                if (DataManager_["KOF001_T_1_1_1"].I != num)
                {
                    DataManager_["KOF001_T_1_1_1"].I = num;
                    flag = true;
                }
                num = (checkShimei.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_2"].I != num)
                {
                    DataManager_["KOF001_T_1_1_2"].I = num;
                    flag = true;
                }
                num = (checkShokugyo.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_4"].I != num)
                {
                    DataManager_["KOF001_T_1_1_4"].I = num;
                    flag = true;
                }
                num = (checkYago.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_5"].I != num)
                {
                    DataManager_["KOF001_T_1_1_5"].I = num;
                    flag = true;
                }
                num = (checkSetainushi.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_6"].I != num)
                {
                    DataManager_["KOF001_T_1_1_6"].I = num;
                    flag = true;
                }
                num = (checkZokugara.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_7"].I != num)
                {
                    DataManager_["KOF001_T_1_1_7"].I = num;
                    flag = true;
                }
                num = (checkJyusho11.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_8"].I != num)
                {
                    DataManager_["KOF001_T_1_1_8"].I = num;
                    flag = true;
                }
                num = (checkBirthday.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_9"].I != num)
                {
                    DataManager_["KOF001_T_1_1_9"].I = num;
                    flag = true;
                }
                num = (checkTel.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_10"].I != num)
                {
                    DataManager_["KOF001_T_1_1_10"].I = num;
                    flag = true;
                }
                // The same 3-or-4 test as in LoadSettings. Outside it, field 11 is not touched at
                // all, so its stored value is kept while the box is disabled.
                if (DataManager_["X_KKIHON_T_1_22_1"].I.Equals(3) || DataManager_["X_KKIHON_T_1_22_1"].I.Equals(4))
                {
                    num = (checkSonshitsu.Checked ? 1 : 0);
                    if (DataManager_["KOF001_T_1_1_11"].I != num)
                    {
                        DataManager_["KOF001_T_1_1_11"].I = num;
                        flag = true;
                        // Runs only when field 11 actually changes. It sets SS and SC on
                        // KODE91_T_A_A_A, deletes that field, and then asks the main form, if any,
                        // to redraw its MDI children.
                        DataManager_["KODE91_T_A_A_A"].SS = "";
                        DataManager_["KODE91_T_A_A_A"].SC = "1";
                        DataManager_.DeleteField("KODE91_T_A_A_A");
                        // _mainForm is null unless a host assigned MainForm. The redraw is skipped
                        // in that case, but the field deletion above still happens.
                        if (_mainForm != null)
                        {
                            _mainForm.RedrawMDIChildren();
                        }
                    }
                }
                num = (checkKanpu.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_12"].I != num)
                {
                    DataManager_["KOF001_T_1_1_12"].I = num;
                    flag = true;
                }
                num = (checkZeirishiShimei.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_13"].I != num)
                {
                    DataManager_["KOF001_T_1_1_13"].I = num;
                    flag = true;
                }
                num = (checkZeirishiTel.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_14"].I != num)
                {
                    DataManager_["KOF001_T_1_1_14"].I = num;
                    flag = true;
                }
                num = (checkHojinName.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_15"].I != num)
                {
                    DataManager_["KOF001_T_1_1_15"].I = num;
                    flag = true;
                }
                num = (checkNenbun.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_19"].I != num)
                {
                    DataManager_["KOF001_T_1_1_19"].I = num;
                    flag = true;
                }
                num = (checkFurigana.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_28"].I != num)
                {
                    DataManager_["KOF001_T_1_1_28"].I = num;
                    flag = true;
                }
                // The comparison is an ordinary string comparison. Any difference, even in case or
                // spacing, counts as a change.
                text = textBox1.Text;
                if (DataManager_["KOF001_T_1_1_22"].S != text)
                {
                    DataManager_["KOF001_T_1_1_22"].S = text;
                    flag = true;
                }
                // Only radioButton7 decides field 23. Checked writes 1; otherwise 0 is written,
                // whether radioButton8 is checked or neither is.
                num = (radioButton7.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_23"].I != num)
                {
                    DataManager_["KOF001_T_1_1_23"].I = num;
                    flag = true;
                }
                // The three buttons write fields 16 to 18 independently, as 1 for checked and 0
                // otherwise.
                num = (radioButton1.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_16"].I != num)
                {
                    DataManager_["KOF001_T_1_1_16"].I = num;
                    flag = true;
                }
                num = (radioButton2.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_17"].I != num)
                {
                    DataManager_["KOF001_T_1_1_17"].I = num;
                    flag = true;
                }
                num = (radioButton3.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_18"].I != num)
                {
                    DataManager_["KOF001_T_1_1_18"].I = num;
                    flag = true;
                }
            }
            else
            {
                // The Junkaku branch writes the same keys as the first branch from the twin
                // controls, then adds fields 20 and 24 to 27.
                num = checkJyusho_Junkaku.Checked ? 1 : 0;
                if (DataManager_["KOF001_T_1_1_1"].I != num)
                {
                    DataManager_["KOF001_T_1_1_1"].I = num;
                    flag = true;
                }
                num = (checkShimei_Junkaku.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_2"].I != num)
                {
                    DataManager_["KOF001_T_1_1_2"].I = num;
                    flag = true;
                }
                num = (checkShokugyo_Junkaku.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_4"].I != num)
                {
                    DataManager_["KOF001_T_1_1_4"].I = num;
                    flag = true;
                }
                num = (checkYago_Junkaku.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_5"].I != num)
                {
                    DataManager_["KOF001_T_1_1_5"].I = num;
                    flag = true;
                }
                num = (checkSetainushi_Junkaku.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_6"].I != num)
                {
                    DataManager_["KOF001_T_1_1_6"].I = num;
                    flag = true;
                }
                num = (checkZokugara_Junkaku.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_7"].I != num)
                {
                    DataManager_["KOF001_T_1_1_7"].I = num;
                    flag = true;
                }
                num = (checkJyusho11_Junkaku.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_8"].I != num)
                {
                    DataManager_["KOF001_T_1_1_8"].I = num;
                    flag = true;
                }
                num = (checkBirthday_Junkaku.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_9"].I != num)
                {
                    DataManager_["KOF001_T_1_1_9"].I = num;
                    flag = true;
                }
                num = (checkTel_Junkaku.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_10"].I != num)
                {
                    DataManager_["KOF001_T_1_1_10"].I = num;
                    flag = true;
                }
                // The loss-report guard and side effects here match the first branch.
                if (DataManager_["X_KKIHON_T_1_22_1"].I.Equals(3) || DataManager_["X_KKIHON_T_1_22_1"].I.Equals(4))
                {
                    num = (checkSonshitsu_Junkaku.Checked ? 1 : 0);
                    if (DataManager_["KOF001_T_1_1_11"].I != num)
                    {
                        DataManager_["KOF001_T_1_1_11"].I = num;
                        flag = true;
                        DataManager_["KODE91_T_A_A_A"].SS = "";
                        DataManager_["KODE91_T_A_A_A"].SC = "1";
                        DataManager_.DeleteField("KODE91_T_A_A_A");
                        if (_mainForm != null)
                        {
                            _mainForm.RedrawMDIChildren();
                        }
                    }
                }
                num = (checkKanpu_Junkaku.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_12"].I != num)
                {
                    DataManager_["KOF001_T_1_1_12"].I = num;
                    flag = true;
                }
                num = (checkZeirishiShimei_Junkaku.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_13"].I != num)
                {
                    DataManager_["KOF001_T_1_1_13"].I = num;
                    flag = true;
                }
                num = (checkZeirishiTel_Junkaku.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_14"].I != num)
                {
                    DataManager_["KOF001_T_1_1_14"].I = num;
                    flag = true;
                }
                num = (checkHojinName_Junkaku.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_15"].I != num)
                {
                    DataManager_["KOF001_T_1_1_15"].I = num;
                    flag = true;
                }
                num = (checkNenbun_Junkaku.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_19"].I != num)
                {
                    DataManager_["KOF001_T_1_1_19"].I = num;
                    flag = true;
                }
                num = (checkFurigana_Junkaku.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_28"].I != num)
                {
                    DataManager_["KOF001_T_1_1_28"].I = num;
                    flag = true;
                }
                text = textBox2.Text;
                if (DataManager_["KOF001_T_1_1_22"].S != text)
                {
                    DataManager_["KOF001_T_1_1_22"].S = text;
                    flag = true;
                }
                num = (radioButton9.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_23"].I != num)
                {
                    DataManager_["KOF001_T_1_1_23"].I = num;
                    flag = true;
                }
                num = (radioButton4.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_16"].I != num)
                {
                    DataManager_["KOF001_T_1_1_16"].I = num;
                    flag = true;
                }
                num = (radioButton5.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_17"].I != num)
                {
                    DataManager_["KOF001_T_1_1_17"].I = num;
                    flag = true;
                }
                num = (radioButton6.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_18"].I != num)
                {
                    DataManager_["KOF001_T_1_1_18"].I = num;
                    flag = true;
                }
                // Fields 20 and 24 to 27 are saved only here, matching where LoadSettings reads
                // them.
                num = (checkSouzokunin.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_20"].I != num)
                {
                    DataManager_["KOF001_T_1_1_20"].I = num;
                    flag = true;
                }
                num = (checkSozokShimeiAri.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_24"].I != num)
                {
                    DataManager_["KOF001_T_1_1_24"].I = num;
                    flag = true;
                }
                num = (checkSozokFuriganaAri.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_25"].I != num)
                {
                    DataManager_["KOF001_T_1_1_25"].I = num;
                    flag = true;
                }
                num = (checkSozokShimeiNashi.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_26"].I != num)
                {
                    DataManager_["KOF001_T_1_1_26"].I = num;
                    flag = true;
                }
                num = (checkSozokFuriganaNashi.Checked ? 1 : 0);
                if (DataManager_["KOF001_T_1_1_27"].I != num)
                {
                    DataManager_["KOF001_T_1_1_27"].I = num;
                    flag = true;
                }
            }
            // Modified is only ever raised here, never cleared. A save with no differences leaves
            // whatever state it already had.
            if (flag)
            {
                DataManager_.Modified = true;
            }
        }

        /// <summary>
        /// A write-only hook for the main form. SaveSettings uses it only to redraw MDI children
        /// after the loss-report option changes.
        /// </summary>
        public FormMain MainForm
        {
            set
            {
                _mainForm = value;
            }
        }

        /// <summary>
        /// Shared Validated handler for textBox1 and textBox2. It replaces the box text with
        /// ShotokuUtility.StringCut(text, 48) when the user leaves the box.
        /// </summary>
        private void textBox_Validated(object sender, EventArgs e)
        {
            // Starts empty, so a sender that is not a TextBox would leave text as "".
            string text = "";
            TextBox textBox = sender as TextBox;
            if (textBox != null)
            {
                text = ShotokuUtility.StringCut(textBox.Text, 48);
            }
            textBox.Text = text;
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base class release
        /// the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. All seven group boxes dock to the top and are added in reverse
        /// order, so they stack top to bottom as GroupBox2, 3, 1, 4, 5, 7, 6, matching their
        /// Location values. The designer starts GroupBox4, 6 and 7 hidden and leaves both
        /// loss-report checkboxes unchecked, while most other checkboxes start checked.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            GroupBox2 = new UltraGroupBox();
            label1 = new Label();
            radioButton3 = new RadioButton();
            radioButton2 = new RadioButton();
            radioButton1 = new RadioButton();
            GroupBox1 = new UltraGroupBox();
            textBox1 = new TextBox();
            radioButton8 = new RadioButton();
            radioButton7 = new RadioButton();
            label3 = new Label();
            checkNenbun = new CheckBox();
            checkKanpu = new CheckBox();
            checkSonshitsu = new CheckBox();
            checkTel = new CheckBox();
            checkBirthday = new CheckBox();
            checkJyusho11 = new CheckBox();
            checkZokugara = new CheckBox();
            checkSetainushi = new CheckBox();
            checkYago = new CheckBox();
            checkShokugyo = new CheckBox();
            checkShimei = new CheckBox();
            checkJyusho = new CheckBox();
            GroupBox3 = new UltraGroupBox();
            checkSouzokunin = new CheckBox();
            label2 = new Label();
            radioButton6 = new RadioButton();
            radioButton5 = new RadioButton();
            radioButton4 = new RadioButton();
            GroupBox4 = new UltraGroupBox();
            checkZeirishiTel = new CheckBox();
            checkZeirishiShimei = new CheckBox();
            checkHojinName = new CheckBox();
            GroupBox5 = new UltraGroupBox();
            checkZokugara_Junkaku = new CheckBox();
            textBox2 = new TextBox();
            radioButton10 = new RadioButton();
            radioButton9 = new RadioButton();
            label4 = new Label();
            checkNenbun_Junkaku = new CheckBox();
            checkKanpu_Junkaku = new CheckBox();
            checkSonshitsu_Junkaku = new CheckBox();
            checkTel_Junkaku = new CheckBox();
            checkBirthday_Junkaku = new CheckBox();
            checkJyusho11_Junkaku = new CheckBox();
            checkSetainushi_Junkaku = new CheckBox();
            checkYago_Junkaku = new CheckBox();
            checkShokugyo_Junkaku = new CheckBox();
            checkShimei_Junkaku = new CheckBox();
            checkJyusho_Junkaku = new CheckBox();
            GroupBox7 = new UltraGroupBox();
            checkZeirishiTel_Junkaku = new CheckBox();
            checkZeirishiShimei_Junkaku = new CheckBox();
            checkHojinName_Junkaku = new CheckBox();
            GroupBox6 = new UltraGroupBox();
            label6 = new Label();
            label5 = new Label();
            checkSozokShimeiNashi = new CheckBox();
            checkSozokFuriganaNashi = new CheckBox();
            checkSozokShimeiAri = new CheckBox();
            checkSozokFuriganaAri = new CheckBox();
            checkFurigana = new CheckBox();
            checkFurigana_Junkaku = new CheckBox();
            ((ISupportInitialize)GroupBox2).BeginInit();
            GroupBox2.SuspendLayout();
            ((ISupportInitialize)GroupBox1).BeginInit();
            GroupBox1.SuspendLayout();
            ((ISupportInitialize)GroupBox3).BeginInit();
            GroupBox3.SuspendLayout();
            ((ISupportInitialize)GroupBox4).BeginInit();
            GroupBox4.SuspendLayout();
            ((ISupportInitialize)GroupBox5).BeginInit();
            GroupBox5.SuspendLayout();
            ((ISupportInitialize)GroupBox7).BeginInit();
            GroupBox7.SuspendLayout();
            ((ISupportInitialize)GroupBox6).BeginInit();
            GroupBox6.SuspendLayout();
            this.SuspendLayout();
            appearance1.BorderColor = Color.DarkGray;
            GroupBox2.ContentAreaAppearance = appearance1;
            GroupBox2.Controls.Add(label1);
            GroupBox2.Controls.Add(radioButton3);
            GroupBox2.Controls.Add(radioButton2);
            GroupBox2.Controls.Add(radioButton1);
            GroupBox2.Dock = DockStyle.Top;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = Color.FromArgb(40, 80, 230);
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            GroupBox2.HeaderAppearance = appearance2;
            GroupBox2.HeaderBorderStyle = UIElementBorderStyle.None;
            GroupBox2.HeaderPosition = GroupBoxHeaderPosition.TopOnBorder;
            GroupBox2.Location = new Point(2, 2);
            GroupBox2.Margin = new Padding(3, 5, 3, 5);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new Size(643, 83);
            GroupBox2.TabIndex = 1;
            GroupBox2.Text = "「個人番号」の印字";
            GroupBox2.UseAppStyling = false;
            label1.AutoSize = true;
            label1.Font = new Font("メイリオ", 9.25f);
            label1.ForeColor = Color.Red;
            label1.Location = new Point(36, 52);
            label1.Name = "label1";
            label1.Size = new Size(386, 20);
            label1.TabIndex = 3;
            label1.Text = "※マイナンバーデータにサインイン済の場合に有効な設定です。";
            radioButton3.AutoSize = true;
            radioButton3.Font = new Font("メイリオ", 9.25f);
            radioButton3.Location = new Point(454, 25);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new Size(92, 24);
            radioButton3.TabIndex = 2;
            radioButton3.TabStop = true;
            radioButton3.Text = "印字しない";
            radioButton3.UseVisualStyleBackColor = true;
            radioButton2.AutoSize = true;
            radioButton2.Font = new Font("メイリオ", 9.25f);
            radioButton2.Location = new Point(202, 25);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new Size(169, 24);
            radioButton2.TabIndex = 1;
            radioButton2.TabStop = true;
            radioButton2.Text = "アスタリスク(＊)を印字";
            radioButton2.UseVisualStyleBackColor = true;
            radioButton1.AutoSize = true;
            radioButton1.Font = new Font("メイリオ", 9.25f);
            radioButton1.Location = new Point(40, 25);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new Size(79, 24);
            radioButton1.TabIndex = 0;
            radioButton1.TabStop = true;
            radioButton1.Text = "印字する";
            radioButton1.UseVisualStyleBackColor = true;
            appearance3.BorderColor = Color.DarkGray;
            GroupBox1.ContentAreaAppearance = appearance3;
            GroupBox1.Controls.Add(checkFurigana);
            GroupBox1.Controls.Add(textBox1);
            GroupBox1.Controls.Add(radioButton8);
            GroupBox1.Controls.Add(radioButton7);
            GroupBox1.Controls.Add(label3);
            GroupBox1.Controls.Add(checkNenbun);
            GroupBox1.Controls.Add(checkKanpu);
            GroupBox1.Controls.Add(checkSonshitsu);
            GroupBox1.Controls.Add(checkTel);
            GroupBox1.Controls.Add(checkBirthday);
            GroupBox1.Controls.Add(checkJyusho11);
            GroupBox1.Controls.Add(checkZokugara);
            GroupBox1.Controls.Add(checkSetainushi);
            GroupBox1.Controls.Add(checkYago);
            GroupBox1.Controls.Add(checkShokugyo);
            GroupBox1.Controls.Add(checkShimei);
            GroupBox1.Controls.Add(checkJyusho);
            GroupBox1.Dock = DockStyle.Top;
            appearance4.FontData.BoldAsString = "True";
            appearance4.ForeColor = Color.FromArgb(40, 80, 230);
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            GroupBox1.HeaderAppearance = appearance4;
            GroupBox1.HeaderBorderStyle = UIElementBorderStyle.None;
            GroupBox1.HeaderPosition = GroupBoxHeaderPosition.TopOnBorder;
            GroupBox1.Location = new Point(2, 197);
            GroupBox1.Margin = new Padding(3, 5, 3, 5);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(643, 258);
            GroupBox1.TabIndex = 3;
            GroupBox1.Text = "申告書第一表";
            GroupBox1.UseAppStyling = false;
            textBox1.Location = new Point(129, 190);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(335, 27);
            textBox1.TabIndex = 16;
            textBox1.Validated += new EventHandler(textBox_Validated);
            radioButton8.AutoSize = true;
            radioButton8.Font = new Font("メイリオ", 9.25f);
            radioButton8.Location = new Point(333, 223);
            radioButton8.Name = "radioButton8";
            radioButton8.Size = new Size(92, 24);
            radioButton8.TabIndex = 18;
            radioButton8.TabStop = true;
            radioButton8.Text = "印字しない";
            radioButton8.UseVisualStyleBackColor = true;
            radioButton7.AutoSize = true;
            radioButton7.Font = new Font("メイリオ", 9.25f);
            radioButton7.Location = new Point(185, 223);
            radioButton7.Name = "radioButton7";
            radioButton7.Size = new Size(79, 24);
            radioButton7.TabIndex = 17;
            radioButton7.TabStop = true;
            radioButton7.Text = "印字する";
            radioButton7.UseVisualStyleBackColor = true;
            label3.AutoSize = true;
            label3.Font = new Font("メイリオ", 9.25f);
            label3.ForeColor = SystemColors.ControlText;
            label3.Location = new Point(16, 165);
            label3.Name = "label3";
            label3.Size = new Size(243, 20);
            label3.TabIndex = 16;
            label3.Text = "帳票右上の「欄外」に下記の内容を印字";
            checkNenbun.AutoSize = true;
            checkNenbun.Checked = true;
            checkNenbun.CheckState = CheckState.Checked;
            checkNenbun.Location = new Point(20, 27);
            checkNenbun.Margin = new Padding(3, 5, 3, 5);
            checkNenbun.Name = "checkNenbun";
            checkNenbun.Size = new Size(197, 24);
            checkNenbun.TabIndex = 0;
            checkNenbun.Text = "年分（全ての申告書に適用）";
            checkKanpu.AutoSize = true;
            checkKanpu.Checked = true;
            checkKanpu.CheckState = CheckState.Checked;
            checkKanpu.Location = new Point(247, 126);
            checkKanpu.Margin = new Padding(3, 5, 3, 5);
            checkKanpu.Name = "checkKanpu";
            checkKanpu.Size = new Size(145, 24);
            checkKanpu.TabIndex = 12;
            checkKanpu.Text = "還付税金の受取場所";
            checkSonshitsu.AutoSize = true;
            checkSonshitsu.Location = new Point(20, 126);
            checkSonshitsu.Margin = new Padding(3, 5, 3, 5);
            checkSonshitsu.Name = "checkSonshitsu";
            checkSonshitsu.Size = new Size(210, 24);
            checkSonshitsu.TabIndex = 11;
            checkSonshitsu.Text = "所得控除欄の印刷（損失申告）";
            checkTel.AutoSize = true;
            checkTel.Checked = true;
            checkTel.CheckState = CheckState.Checked;
            checkTel.Location = new Point(475, 93);
            checkTel.Margin = new Padding(3, 5, 3, 5);
            checkTel.Name = "checkTel";
            checkTel.Size = new Size(80, 24);
            checkTel.TabIndex = 10;
            checkTel.Text = "電話番号";
            checkBirthday.AutoSize = true;
            checkBirthday.Checked = true;
            checkBirthday.CheckState = CheckState.Checked;
            checkBirthday.Location = new Point(247, 93);
            checkBirthday.Margin = new Padding(3, 5, 3, 5);
            checkBirthday.Name = "checkBirthday";
            checkBirthday.Size = new Size(80, 24);
            checkBirthday.TabIndex = 9;
            checkBirthday.Text = "生年月日";
            checkJyusho11.AutoSize = true;
            checkJyusho11.Checked = true;
            checkJyusho11.CheckState = CheckState.Checked;
            checkJyusho11.Location = new Point(20, 93);
            checkJyusho11.Margin = new Padding(3, 5, 3, 5);
            checkJyusho11.Name = "checkJyusho11";
            checkJyusho11.Size = new Size(135, 24);
            checkJyusho11.TabIndex = 8;
            checkJyusho11.Text = "翌年1月1日の住所";
            checkZokugara.AutoSize = true;
            checkZokugara.Checked = true;
            checkZokugara.CheckState = CheckState.Checked;
            checkZokugara.Location = new Point(475, 60);
            checkZokugara.Margin = new Padding(3, 5, 3, 5);
            checkZokugara.Name = "checkZokugara";
            checkZokugara.Size = new Size(54, 24);
            checkZokugara.TabIndex = 7;
            checkZokugara.Text = "続柄";
            checkSetainushi.AutoSize = true;
            checkSetainushi.Checked = true;
            checkSetainushi.CheckState = CheckState.Checked;
            checkSetainushi.Location = new Point(309, 60);
            checkSetainushi.Margin = new Padding(3, 5, 3, 5);
            checkSetainushi.Name = "checkSetainushi";
            checkSetainushi.Size = new Size(93, 24);
            checkSetainushi.TabIndex = 6;
            checkSetainushi.Text = "世帯主氏名";
            checkYago.AutoSize = true;
            checkYago.Checked = true;
            checkYago.CheckState = CheckState.Checked;
            checkYago.Location = new Point(144, 60);
            checkYago.Margin = new Padding(3, 5, 3, 5);
            checkYago.Name = "checkYago";
            checkYago.Size = new Size(93, 24);
            checkYago.TabIndex = 5;
            checkYago.Text = "屋号・雅号";
            checkShokugyo.AutoSize = true;
            checkShokugyo.Checked = true;
            checkShokugyo.CheckState = CheckState.Checked;
            checkShokugyo.Location = new Point(20, 60);
            checkShokugyo.Margin = new Padding(3, 5, 3, 5);
            checkShokugyo.Name = "checkShokugyo";
            checkShokugyo.Size = new Size(54, 24);
            checkShokugyo.TabIndex = 4;
            checkShokugyo.Text = "職業";
            checkShimei.AutoSize = true;
            checkShimei.Checked = true;
            checkShimei.CheckState = CheckState.Checked;
            checkShimei.Location = new Point(361, 27);
            checkShimei.Margin = new Padding(3, 5, 3, 5);
            checkShimei.Name = "checkShimei";
            checkShimei.Size = new Size(54, 24);
            checkShimei.TabIndex = 2;
            checkShimei.Text = "氏名";
            checkJyusho.AutoSize = true;
            checkJyusho.Checked = true;
            checkJyusho.CheckState = CheckState.Checked;
            checkJyusho.Location = new Point(247, 27);
            checkJyusho.Margin = new Padding(3, 5, 3, 5);
            checkJyusho.Name = "checkJyusho";
            checkJyusho.Size = new Size(54, 24);
            checkJyusho.TabIndex = 1;
            checkJyusho.Text = "住所";
            appearance5.BorderColor = Color.DarkGray;
            GroupBox3.ContentAreaAppearance = appearance5;
            GroupBox3.Controls.Add(checkSouzokunin);
            GroupBox3.Controls.Add(label2);
            GroupBox3.Controls.Add(radioButton6);
            GroupBox3.Controls.Add(radioButton5);
            GroupBox3.Controls.Add(radioButton4);
            GroupBox3.Dock = DockStyle.Top;
            appearance6.FontData.BoldAsString = "True";
            appearance6.ForeColor = Color.FromArgb(40, 80, 230);
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            GroupBox3.HeaderAppearance = appearance6;
            GroupBox3.HeaderBorderStyle = UIElementBorderStyle.None;
            GroupBox3.HeaderPosition = GroupBoxHeaderPosition.TopOnBorder;
            GroupBox3.Location = new Point(2, 85);
            GroupBox3.Margin = new Padding(3, 5, 3, 5);
            GroupBox3.Name = "GroupBox3";
            GroupBox3.Size = new Size(643, 112);
            GroupBox3.TabIndex = 2;
            GroupBox3.Text = "「個人番号」の印字";
            GroupBox3.UseAppStyling = false;
            checkSouzokunin.AutoSize = true;
            checkSouzokunin.Checked = true;
            checkSouzokunin.CheckState = CheckState.Checked;
            checkSouzokunin.Location = new Point(40, 52);
            checkSouzokunin.Margin = new Padding(3, 5, 3, 5);
            checkSouzokunin.Name = "checkSouzokunin";
            checkSouzokunin.Size = new Size(184, 24);
            checkSouzokunin.TabIndex = 3;
            checkSouzokunin.Text = "被相続人の個人番号を印字";
            label2.AutoSize = true;
            label2.Font = new Font("メイリオ", 9.25f);
            label2.ForeColor = Color.Red;
            label2.Location = new Point(36, 81);
            label2.Name = "label2";
            label2.Size = new Size(386, 20);
            label2.TabIndex = 3;
            label2.Text = "※マイナンバーデータにサインイン済の場合に有効な設定です。";
            radioButton6.AutoSize = true;
            radioButton6.Font = new Font("メイリオ", 9.25f);
            radioButton6.Location = new Point(454, 25);
            radioButton6.Name = "radioButton6";
            radioButton6.Size = new Size(92, 24);
            radioButton6.TabIndex = 2;
            radioButton6.TabStop = true;
            radioButton6.Text = "印字しない";
            radioButton6.UseVisualStyleBackColor = true;
            radioButton5.AutoSize = true;
            radioButton5.Font = new Font("メイリオ", 9.25f);
            radioButton5.Location = new Point(202, 25);
            radioButton5.Name = "radioButton5";
            radioButton5.Size = new Size(169, 24);
            radioButton5.TabIndex = 1;
            radioButton5.TabStop = true;
            radioButton5.Text = "アスタリスク(＊)を印字";
            radioButton5.UseVisualStyleBackColor = true;
            radioButton4.AutoSize = true;
            radioButton4.Font = new Font("メイリオ", 9.25f);
            radioButton4.Location = new Point(40, 25);
            radioButton4.Name = "radioButton4";
            radioButton4.Size = new Size(79, 24);
            radioButton4.TabIndex = 0;
            radioButton4.TabStop = true;
            radioButton4.Text = "印字する";
            radioButton4.UseVisualStyleBackColor = true;
            appearance7.BorderColor = Color.DarkGray;
            GroupBox4.ContentAreaAppearance = appearance7;
            GroupBox4.Controls.Add(checkZeirishiTel);
            GroupBox4.Controls.Add(checkZeirishiShimei);
            GroupBox4.Controls.Add(checkHojinName);
            GroupBox4.Dock = DockStyle.Top;
            appearance8.FontData.BoldAsString = "True";
            appearance8.ForeColor = Color.FromArgb(40, 80, 230);
            appearance8.TextHAlignAsString = "Center";
            appearance8.TextVAlignAsString = "Middle";
            GroupBox4.HeaderAppearance = appearance8;
            GroupBox4.HeaderBorderStyle = UIElementBorderStyle.None;
            GroupBox4.HeaderPosition = GroupBoxHeaderPosition.TopOnBorder;
            GroupBox4.Location = new Point(2, 455);
            GroupBox4.Margin = new Padding(3, 5, 3, 5);
            GroupBox4.Name = "GroupBox4";
            GroupBox4.Size = new Size(643, 94);
            GroupBox4.TabIndex = 5;
            GroupBox4.Text = "申告書第二表";
            GroupBox4.UseAppStyling = false;
            GroupBox4.Visible = false;
            checkZeirishiTel.AutoSize = true;
            checkZeirishiTel.Checked = true;
            checkZeirishiTel.CheckState = CheckState.Checked;
            checkZeirishiTel.Location = new Point(254, 58);
            checkZeirishiTel.Margin = new Padding(3, 5, 3, 5);
            checkZeirishiTel.Name = "checkZeirishiTel";
            checkZeirishiTel.Size = new Size(119, 24);
            checkZeirishiTel.TabIndex = 23;
            checkZeirishiTel.Text = "税理士電話番号";
            checkZeirishiShimei.AutoSize = true;
            checkZeirishiShimei.Checked = true;
            checkZeirishiShimei.CheckState = CheckState.Checked;
            checkZeirishiShimei.Location = new Point(254, 25);
            checkZeirishiShimei.Margin = new Padding(3, 5, 3, 5);
            checkZeirishiShimei.Name = "checkZeirishiShimei";
            checkZeirishiShimei.Size = new Size(210, 24);
            checkZeirishiShimei.TabIndex = 22;
            checkZeirishiShimei.Text = "税理士氏名（肩書・付記含む）";
            checkHojinName.AutoSize = true;
            checkHojinName.Checked = true;
            checkHojinName.CheckState = CheckState.Checked;
            checkHojinName.Location = new Point(20, 25);
            checkHojinName.Margin = new Padding(3, 5, 3, 5);
            checkHojinName.Name = "checkHojinName";
            checkHojinName.Size = new Size(184, 24);
            checkHojinName.TabIndex = 21;
            checkHojinName.Text = "事務所名又は税理士法人名";
            appearance9.BorderColor = Color.DarkGray;
            GroupBox5.ContentAreaAppearance = appearance9;
            GroupBox5.Controls.Add(checkFurigana_Junkaku);
            GroupBox5.Controls.Add(checkZokugara_Junkaku);
            GroupBox5.Controls.Add(textBox2);
            GroupBox5.Controls.Add(radioButton10);
            GroupBox5.Controls.Add(radioButton9);
            GroupBox5.Controls.Add(label4);
            GroupBox5.Controls.Add(checkNenbun_Junkaku);
            GroupBox5.Controls.Add(checkKanpu_Junkaku);
            GroupBox5.Controls.Add(checkSonshitsu_Junkaku);
            GroupBox5.Controls.Add(checkTel_Junkaku);
            GroupBox5.Controls.Add(checkBirthday_Junkaku);
            GroupBox5.Controls.Add(checkJyusho11_Junkaku);
            GroupBox5.Controls.Add(checkSetainushi_Junkaku);
            GroupBox5.Controls.Add(checkYago_Junkaku);
            GroupBox5.Controls.Add(checkShokugyo_Junkaku);
            GroupBox5.Controls.Add(checkShimei_Junkaku);
            GroupBox5.Controls.Add(checkJyusho_Junkaku);
            GroupBox5.Dock = DockStyle.Top;
            appearance10.FontData.BoldAsString = "True";
            appearance10.ForeColor = Color.FromArgb(40, 80, 230);
            appearance10.TextHAlignAsString = "Center";
            appearance10.TextVAlignAsString = "Middle";
            GroupBox5.HeaderAppearance = appearance10;
            GroupBox5.HeaderBorderStyle = UIElementBorderStyle.None;
            GroupBox5.HeaderPosition = GroupBoxHeaderPosition.TopOnBorder;
            GroupBox5.Location = new Point(2, 549);
            GroupBox5.Margin = new Padding(3, 5, 3, 5);
            GroupBox5.Name = "GroupBox5";
            GroupBox5.Size = new Size(643, 257);
            GroupBox5.TabIndex = 6;
            GroupBox5.Text = "申告書第一表";
            GroupBox5.UseAppStyling = false;
            checkZokugara_Junkaku.AutoSize = true;
            checkZokugara_Junkaku.Checked = true;
            checkZokugara_Junkaku.CheckState = CheckState.Checked;
            checkZokugara_Junkaku.Location = new Point(475, 60);
            checkZokugara_Junkaku.Margin = new Padding(3, 5, 3, 5);
            checkZokugara_Junkaku.Name = "checkZokugara_Junkaku";
            checkZokugara_Junkaku.Size = new Size(54, 24);
            checkZokugara_Junkaku.TabIndex = 7;
            checkZokugara_Junkaku.Text = "続柄";
            textBox2.Location = new Point(129, 190);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(335, 27);
            textBox2.TabIndex = 15;
            textBox2.Validated += new EventHandler(textBox_Validated);
            radioButton10.AutoSize = true;
            radioButton10.Font = new Font("メイリオ", 9.25f);
            radioButton10.Location = new Point(333, 223);
            radioButton10.Name = "radioButton10";
            radioButton10.Size = new Size(92, 24);
            radioButton10.TabIndex = 17;
            radioButton10.TabStop = true;
            radioButton10.Text = "印字しない";
            radioButton10.UseVisualStyleBackColor = true;
            radioButton9.AutoSize = true;
            radioButton9.Font = new Font("メイリオ", 9.25f);
            radioButton9.Location = new Point(185, 223);
            radioButton9.Name = "radioButton9";
            radioButton9.Size = new Size(79, 24);
            radioButton9.TabIndex = 16;
            radioButton9.TabStop = true;
            radioButton9.Text = "印字する";
            radioButton9.UseVisualStyleBackColor = true;
            label4.AutoSize = true;
            label4.Font = new Font("メイリオ", 9.25f);
            label4.ForeColor = SystemColors.ControlText;
            label4.Location = new Point(16, 165);
            label4.Name = "label4";
            label4.Size = new Size(243, 20);
            label4.TabIndex = 16;
            label4.Text = "帳票右上の「欄外」に下記の内容を印字";
            checkNenbun_Junkaku.AutoSize = true;
            checkNenbun_Junkaku.Checked = true;
            checkNenbun_Junkaku.CheckState = CheckState.Checked;
            checkNenbun_Junkaku.Location = new Point(20, 27);
            checkNenbun_Junkaku.Margin = new Padding(3, 5, 3, 5);
            checkNenbun_Junkaku.Name = "checkNenbun_Junkaku";
            checkNenbun_Junkaku.Size = new Size(197, 24);
            checkNenbun_Junkaku.TabIndex = 0;
            checkNenbun_Junkaku.Text = "年分（全ての申告書に適用）";
            checkKanpu_Junkaku.AutoSize = true;
            checkKanpu_Junkaku.Checked = true;
            checkKanpu_Junkaku.CheckState = CheckState.Checked;
            checkKanpu_Junkaku.Location = new Point(247, 126);
            checkKanpu_Junkaku.Margin = new Padding(3, 5, 3, 5);
            checkKanpu_Junkaku.Name = "checkKanpu_Junkaku";
            checkKanpu_Junkaku.Size = new Size(145, 24);
            checkKanpu_Junkaku.TabIndex = 12;
            checkKanpu_Junkaku.Text = "還付税金の受取場所";
            checkSonshitsu_Junkaku.AutoSize = true;
            checkSonshitsu_Junkaku.Location = new Point(20, 126);
            checkSonshitsu_Junkaku.Margin = new Padding(3, 5, 3, 5);
            checkSonshitsu_Junkaku.Name = "checkSonshitsu_Junkaku";
            checkSonshitsu_Junkaku.Size = new Size(210, 24);
            checkSonshitsu_Junkaku.TabIndex = 11;
            checkSonshitsu_Junkaku.Text = "所得控除欄の印刷（損失申告）";
            checkTel_Junkaku.AutoSize = true;
            checkTel_Junkaku.Checked = true;
            checkTel_Junkaku.CheckState = CheckState.Checked;
            checkTel_Junkaku.Location = new Point(475, 93);
            checkTel_Junkaku.Margin = new Padding(3, 5, 3, 5);
            checkTel_Junkaku.Name = "checkTel_Junkaku";
            checkTel_Junkaku.Size = new Size(80, 24);
            checkTel_Junkaku.TabIndex = 10;
            checkTel_Junkaku.Text = "電話番号";
            checkBirthday_Junkaku.AutoSize = true;
            checkBirthday_Junkaku.Checked = true;
            checkBirthday_Junkaku.CheckState = CheckState.Checked;
            checkBirthday_Junkaku.Location = new Point(247, 93);
            checkBirthday_Junkaku.Margin = new Padding(3, 5, 3, 5);
            checkBirthday_Junkaku.Name = "checkBirthday_Junkaku";
            checkBirthday_Junkaku.Size = new Size(80, 24);
            checkBirthday_Junkaku.TabIndex = 9;
            checkBirthday_Junkaku.Text = "生年月日";
            checkJyusho11_Junkaku.AutoSize = true;
            checkJyusho11_Junkaku.Checked = true;
            checkJyusho11_Junkaku.CheckState = CheckState.Checked;
            checkJyusho11_Junkaku.Location = new Point(20, 93);
            checkJyusho11_Junkaku.Margin = new Padding(3, 5, 3, 5);
            checkJyusho11_Junkaku.Name = "checkJyusho11_Junkaku";
            checkJyusho11_Junkaku.Size = new Size(135, 24);
            checkJyusho11_Junkaku.TabIndex = 8;
            checkJyusho11_Junkaku.Text = "翌年1月1日の住所";
            checkSetainushi_Junkaku.AutoSize = true;
            checkSetainushi_Junkaku.Checked = true;
            checkSetainushi_Junkaku.CheckState = CheckState.Checked;
            checkSetainushi_Junkaku.Location = new Point(309, 60);
            checkSetainushi_Junkaku.Margin = new Padding(3, 5, 3, 5);
            checkSetainushi_Junkaku.Name = "checkSetainushi_Junkaku";
            checkSetainushi_Junkaku.Size = new Size(93, 24);
            checkSetainushi_Junkaku.TabIndex = 6;
            checkSetainushi_Junkaku.Text = "世帯主氏名";
            checkYago_Junkaku.AutoSize = true;
            checkYago_Junkaku.Checked = true;
            checkYago_Junkaku.CheckState = CheckState.Checked;
            checkYago_Junkaku.Location = new Point(144, 60);
            checkYago_Junkaku.Margin = new Padding(3, 5, 3, 5);
            checkYago_Junkaku.Name = "checkYago_Junkaku";
            checkYago_Junkaku.Size = new Size(93, 24);
            checkYago_Junkaku.TabIndex = 5;
            checkYago_Junkaku.Text = "屋号・雅号";
            checkShokugyo_Junkaku.AutoSize = true;
            checkShokugyo_Junkaku.Checked = true;
            checkShokugyo_Junkaku.CheckState = CheckState.Checked;
            checkShokugyo_Junkaku.Location = new Point(20, 60);
            checkShokugyo_Junkaku.Margin = new Padding(3, 5, 3, 5);
            checkShokugyo_Junkaku.Name = "checkShokugyo_Junkaku";
            checkShokugyo_Junkaku.Size = new Size(54, 24);
            checkShokugyo_Junkaku.TabIndex = 4;
            checkShokugyo_Junkaku.Text = "職業";
            checkShimei_Junkaku.AutoSize = true;
            checkShimei_Junkaku.Checked = true;
            checkShimei_Junkaku.CheckState = CheckState.Checked;
            checkShimei_Junkaku.Location = new Point(361, 27);
            checkShimei_Junkaku.Margin = new Padding(3, 5, 3, 5);
            checkShimei_Junkaku.Name = "checkShimei_Junkaku";
            checkShimei_Junkaku.Size = new Size(54, 24);
            checkShimei_Junkaku.TabIndex = 2;
            checkShimei_Junkaku.Text = "氏名";
            checkJyusho_Junkaku.AutoSize = true;
            checkJyusho_Junkaku.Checked = true;
            checkJyusho_Junkaku.CheckState = CheckState.Checked;
            checkJyusho_Junkaku.Location = new Point(247, 27);
            checkJyusho_Junkaku.Margin = new Padding(3, 5, 3, 5);
            checkJyusho_Junkaku.Name = "checkJyusho_Junkaku";
            checkJyusho_Junkaku.Size = new Size(54, 24);
            checkJyusho_Junkaku.TabIndex = 1;
            checkJyusho_Junkaku.Text = "住所";
            appearance11.BorderColor = Color.DarkGray;
            GroupBox7.ContentAreaAppearance = appearance11;
            GroupBox7.Controls.Add(checkZeirishiTel_Junkaku);
            GroupBox7.Controls.Add(checkZeirishiShimei_Junkaku);
            GroupBox7.Controls.Add(checkHojinName_Junkaku);
            GroupBox7.Dock = DockStyle.Top;
            appearance12.FontData.BoldAsString = "True";
            appearance12.ForeColor = Color.FromArgb(40, 80, 230);
            appearance12.TextHAlignAsString = "Center";
            appearance12.TextVAlignAsString = "Middle";
            GroupBox7.HeaderAppearance = appearance12;
            GroupBox7.HeaderBorderStyle = UIElementBorderStyle.None;
            GroupBox7.HeaderPosition = GroupBoxHeaderPosition.TopOnBorder;
            GroupBox7.Location = new Point(2, 806);
            GroupBox7.Margin = new Padding(3, 5, 3, 5);
            GroupBox7.Name = "GroupBox7";
            GroupBox7.Size = new Size(643, 66);
            GroupBox7.TabIndex = 7;
            GroupBox7.Text = "申告書第二表";
            GroupBox7.UseAppStyling = false;
            GroupBox7.Visible = false;
            checkZeirishiTel_Junkaku.AutoSize = true;
            checkZeirishiTel_Junkaku.Checked = true;
            checkZeirishiTel_Junkaku.CheckState = CheckState.Checked;
            checkZeirishiTel_Junkaku.Location = new Point(475, 27);
            checkZeirishiTel_Junkaku.Margin = new Padding(3, 5, 3, 5);
            checkZeirishiTel_Junkaku.Name = "checkZeirishiTel_Junkaku";
            checkZeirishiTel_Junkaku.Size = new Size(119, 24);
            checkZeirishiTel_Junkaku.TabIndex = 23;
            checkZeirishiTel_Junkaku.Text = "税理士電話番号";
            checkZeirishiShimei_Junkaku.AutoSize = true;
            checkZeirishiShimei_Junkaku.Checked = true;
            checkZeirishiShimei_Junkaku.CheckState = CheckState.Checked;
            checkZeirishiShimei_Junkaku.Location = new Point(247, 27);
            checkZeirishiShimei_Junkaku.Margin = new Padding(3, 5, 3, 5);
            checkZeirishiShimei_Junkaku.Name = "checkZeirishiShimei_Junkaku";
            checkZeirishiShimei_Junkaku.Size = new Size(210, 24);
            checkZeirishiShimei_Junkaku.TabIndex = 22;
            checkZeirishiShimei_Junkaku.Text = "税理士氏名（肩書・付記含む）";
            checkHojinName_Junkaku.AutoSize = true;
            checkHojinName_Junkaku.Checked = true;
            checkHojinName_Junkaku.CheckState = CheckState.Checked;
            checkHojinName_Junkaku.Location = new Point(20, 27);
            checkHojinName_Junkaku.Margin = new Padding(3, 5, 3, 5);
            checkHojinName_Junkaku.Name = "checkHojinName_Junkaku";
            checkHojinName_Junkaku.Size = new Size(184, 24);
            checkHojinName_Junkaku.TabIndex = 21;
            checkHojinName_Junkaku.Text = "事務所名又は税理士法人名";
            appearance13.BorderColor = Color.DarkGray;
            GroupBox6.ContentAreaAppearance = appearance13;
            GroupBox6.Controls.Add(label6);
            GroupBox6.Controls.Add(label5);
            GroupBox6.Controls.Add(checkSozokShimeiNashi);
            GroupBox6.Controls.Add(checkSozokFuriganaNashi);
            GroupBox6.Controls.Add(checkSozokShimeiAri);
            GroupBox6.Controls.Add(checkSozokFuriganaAri);
            GroupBox6.Dock = DockStyle.Top;
            appearance14.FontData.BoldAsString = "True";
            appearance14.ForeColor = Color.FromArgb(40, 80, 230);
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            GroupBox6.HeaderAppearance = appearance14;
            GroupBox6.HeaderBorderStyle = UIElementBorderStyle.None;
            GroupBox6.HeaderPosition = GroupBoxHeaderPosition.TopOnBorder;
            GroupBox6.Location = new Point(2, 872);
            GroupBox6.Margin = new Padding(3, 5, 3, 5);
            GroupBox6.Name = "GroupBox6";
            GroupBox6.Size = new Size(643, 92);
            GroupBox6.TabIndex = 8;
            GroupBox6.Text = "準確定申告書付表";
            GroupBox6.UseAppStyling = false;
            GroupBox6.Visible = false;
            label6.AutoSize = true;
            label6.Font = new Font("メイリオ", 9.25f);
            label6.ForeColor = SystemColors.ControlText;
            label6.Location = new Point(16, 57);
            label6.Name = "label6";
            label6.Size = new Size(152, 20);
            label6.TabIndex = 18;
            label6.Text = "一緒に申告しない相続人";
            label5.AutoSize = true;
            label5.Font = new Font("メイリオ", 9.25f);
            label5.ForeColor = SystemColors.ControlText;
            label5.Location = new Point(16, 27);
            label5.Name = "label5";
            label5.Size = new Size(139, 20);
            label5.TabIndex = 17;
            label5.Text = "一緒に申告する相続人";
            checkSozokShimeiNashi.AutoSize = true;
            checkSozokShimeiNashi.Checked = true;
            checkSozokShimeiNashi.CheckState = CheckState.Checked;
            checkSozokShimeiNashi.Location = new Point(225, 55);
            checkSozokShimeiNashi.Margin = new Padding(3, 5, 3, 5);
            checkSozokShimeiNashi.Name = "checkSozokShimeiNashi";
            checkSozokShimeiNashi.Size = new Size(54, 24);
            checkSozokShimeiNashi.TabIndex = 33;
            checkSozokShimeiNashi.Text = "氏名";
            checkSozokFuriganaNashi.AutoSize = true;
            checkSozokFuriganaNashi.Checked = true;
            checkSozokFuriganaNashi.CheckState = CheckState.Checked;
            checkSozokFuriganaNashi.Location = new Point(345, 55);
            checkSozokFuriganaNashi.Margin = new Padding(3, 5, 3, 5);
            checkSozokFuriganaNashi.Name = "checkSozokFuriganaNashi";
            checkSozokFuriganaNashi.Size = new Size(80, 24);
            checkSozokFuriganaNashi.TabIndex = 34;
            checkSozokFuriganaNashi.Text = "フリガナ";
            checkSozokShimeiAri.AutoSize = true;
            checkSozokShimeiAri.Checked = true;
            checkSozokShimeiAri.CheckState = CheckState.Checked;
            checkSozokShimeiAri.Location = new Point(225, 25);
            checkSozokShimeiAri.Margin = new Padding(3, 5, 3, 5);
            checkSozokShimeiAri.Name = "checkSozokShimeiAri";
            checkSozokShimeiAri.Size = new Size(54, 24);
            checkSozokShimeiAri.TabIndex = 31;
            checkSozokShimeiAri.Text = "氏名";
            checkSozokFuriganaAri.AutoSize = true;
            checkSozokFuriganaAri.Checked = true;
            checkSozokFuriganaAri.CheckState = CheckState.Checked;
            checkSozokFuriganaAri.Location = new Point(345, 25);
            checkSozokFuriganaAri.Margin = new Padding(3, 5, 3, 5);
            checkSozokFuriganaAri.Name = "checkSozokFuriganaAri";
            checkSozokFuriganaAri.Size = new Size(80, 24);
            checkSozokFuriganaAri.TabIndex = 32;
            checkSozokFuriganaAri.Text = "フリガナ";
            checkFurigana.AutoSize = true;
            checkFurigana.Checked = true;
            checkFurigana.CheckState = CheckState.Checked;
            checkFurigana.Location = new Point(475, 27);
            checkFurigana.Margin = new Padding(3, 5, 3, 5);
            checkFurigana.Name = "checkFurigana";
            checkFurigana.Size = new Size(80, 24);
            checkFurigana.TabIndex = 3;
            checkFurigana.Text = "フリガナ";
            checkFurigana_Junkaku.AutoSize = true;
            checkFurigana_Junkaku.Checked = true;
            checkFurigana_Junkaku.CheckState = CheckState.Checked;
            checkFurigana_Junkaku.Location = new Point(475, 27);
            checkFurigana_Junkaku.Margin = new Padding(3, 5, 3, 5);
            checkFurigana_Junkaku.Name = "checkFurigana_Junkaku";
            checkFurigana_Junkaku.Size = new Size(80, 24);
            checkFurigana_Junkaku.TabIndex = 3;
            checkFurigana_Junkaku.Text = "フリガナ";
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.Transparent;
            this.Controls.Add(GroupBox6);
            this.Controls.Add(GroupBox7);
            this.Controls.Add(GroupBox5);
            this.Controls.Add(GroupBox4);
            this.Controls.Add(GroupBox1);
            this.Controls.Add(GroupBox3);
            this.Controls.Add(GroupBox2);
            this.Font = new Font("メイリオ", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.Margin = new Padding(4, 6, 4, 6);
            this.Name = "Inji_Shinkoku";
            this.Padding = new Padding(2);
            this.Size = new Size(647, 1023);
            ((ISupportInitialize)GroupBox2).EndInit();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            ((ISupportInitialize)GroupBox1).EndInit();
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ((ISupportInitialize)GroupBox3).EndInit();
            GroupBox3.ResumeLayout(false);
            GroupBox3.PerformLayout();
            ((ISupportInitialize)GroupBox4).EndInit();
            GroupBox4.ResumeLayout(false);
            GroupBox4.PerformLayout();
            ((ISupportInitialize)GroupBox5).EndInit();
            GroupBox5.ResumeLayout(false);
            GroupBox5.PerformLayout();
            ((ISupportInitialize)GroupBox7).EndInit();
            GroupBox7.ResumeLayout(false);
            GroupBox7.PerformLayout();
            ((ISupportInitialize)GroupBox6).EndInit();
            GroupBox6.ResumeLayout(false);
            GroupBox6.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
