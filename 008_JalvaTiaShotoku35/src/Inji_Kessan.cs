/*
 * A WinForms user control that shows seven print-option checkboxes and syncs them with seven
 * integer settings, KOF002_T_1_1_1 to KOF002_T_1_1_7, in a DataManager. LoadSettings copies the
 * stored values into the boxes. It also restyles the group box when the hosting form is not a
 * fixed dialog. SaveSettings first scans for any difference between the stored values and the
 * boxes, then writes all seven values back as 1 or 0. It flags the DataManager as modified only
 * when that scan found a difference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;

using JalvaTia.Lambda;


namespace JalvaTia.Shotoku35
{
    /// <summary>
	/// Inji_Kessan の概要の説明です。
	/// </summary>
	public class Inji_Kessan : System.Windows.Forms.UserControl
	{
        #region コンポーネント デザイナ生成変数

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox GroupBox2;
        private CheckBox checkTel;
        private CheckBox checkName;
        private CheckBox checkAddress;
        private CheckBox checkHojinName;
        private CheckBox checkNenbun;
        private CheckBox checkShimei;
        private Label label4;
        private CheckBox checkFurigana;

        #endregion

        #region コンストラクタ

        /// <summary>
		/// 規定のコンストラクタです。
		/// </summary>
		public Inji_Kessan()
		{
            InitializeComponent();
		}
        #endregion


        #region データ移動メソッド

        /// <summary>
        /// データマネージャーの情報をコントロールに読み込みます
        /// </summary>
        /// <param name="DataManager_">データマネージャー</param>
        public void LoadSettings(DataManager DataManager_, bool IsAoiro_) {
            // With a null DataManager the boxes keep their designer default of checked, and only
            // the styling step below runs. A stored value counts as checked only when it is
            // exactly 1, so 0, 2 or -1 all leave the box unchecked.
            if (DataManager_ != null) {
                checkAddress.Checked = DataManager_["KOF002_T_1_1_1"].I.Equals(1);
                checkName.Checked = DataManager_["KOF002_T_1_1_2"].I.Equals(1);
                checkTel.Checked = DataManager_["KOF002_T_1_1_3"].I.Equals(1);
                checkHojinName.Checked = DataManager_["KOF002_T_1_1_4"].I.Equals(1);

                // The flag changes only the caption; key _5 is read either way.
                checkNenbun.Text = IsAoiro_ ? "年分（一頁及び二頁）" : "年分";
                checkNenbun.Checked = DataManager_["KOF002_T_1_1_5"].I.Equals(1);
                checkShimei.Checked = DataManager_["KOF002_T_1_1_6"].I.Equals(1);
                checkFurigana.Checked = DataManager_["KOF002_T_1_1_7"].I.Equals(1);
            }

            // GUI流用対応（印刷設定Dlg内での表示時はそのまま）
            if (this.ParentForm.FormBorderStyle != FormBorderStyle.FixedDialog) {    // 外部パネルとして表示
                // 枠線や影の設定をリセット
                this.GroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Default;
                // ParentForm is dereferenced unconditionally, so the control must already sit on a
                // form. A FixedDialog parent keeps the designer's header-on-border, bold, coloured
                // styling.
                this.GroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.Default;
                this.GroupBox2.HeaderAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.Default;
                this.GroupBox2.ContentAreaAppearance = null;
                // Keeps the label's font family and size but drops the bold style.
                this.label4.Font = new Font(this.label4.Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// コントロールの情報をデータマネージャーに保存します
        /// </summary>
        /// <param name="DataManager_">データマネージャーインスタンス</param>
        public void SaveSettings(DataManager DataManager_) {
            bool isModified = false;    // 値が変更されていればtrue

            // Order matters: index i pairs with key suffix i+1. For example, checkAddress at index
            // 0 pairs with KOF002_T_1_1_1, matching the explicit writes below.
            List<CheckBox> cbcList = new List<CheckBox>();
            cbcList.Add(checkAddress);
            cbcList.Add(checkName);
            cbcList.Add(checkTel);
            cbcList.Add(checkHojinName);
            cbcList.Add(checkNenbun);
            cbcList.Add(checkShimei);
            cbcList.Add(checkFurigana);

            for (int i = 0; i < cbcList.Count; i++) {
                // Example: a stored 1 for key _3 while checkTel is unchecked gives 1 != 0, so
                // isModified becomes true and the scan stops.
                if (DataManager_[string.Format("KOF002_T_1_1_{0}", (i + 1))].I != (cbcList[i].Checked ? 1 : 0)) {
                    isModified = true;
                    break;
                }
            }
            // All seven keys are rewritten whether or not anything differed, so a stored 2 is
            // normalised to 0 or 1 here.
            DataManager_["KOF002_T_1_1_1"].I = (checkAddress.Checked ? 1 : 0);
            DataManager_["KOF002_T_1_1_2"].I = (checkName.Checked ? 1 : 0);
            DataManager_["KOF002_T_1_1_3"].I = (checkTel.Checked ? 1 : 0);
            DataManager_["KOF002_T_1_1_4"].I = (checkHojinName.Checked ? 1 : 0);
            DataManager_["KOF002_T_1_1_5"].I = (checkNenbun.Checked ? 1 : 0);
            DataManager_["KOF002_T_1_1_6"].I = (checkShimei.Checked ? 1 : 0);
            DataManager_["KOF002_T_1_1_7"].I = (checkFurigana.Checked ? 1 : 0);

            // Modified is only ever raised here and never cleared, so a change flagged earlier
            // stays flagged.
            if (isModified) {
                DataManager_.Modified = true;
            }
        }

        #endregion

        /// <summary>
        /// 使用されているリソースを解放します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region コンポーネント デザイナで生成されたコード

        /// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.GroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkFurigana = new System.Windows.Forms.CheckBox();
            this.checkShimei = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkNenbun = new System.Windows.Forms.CheckBox();
            this.checkHojinName = new System.Windows.Forms.CheckBox();
            this.checkAddress = new System.Windows.Forms.CheckBox();
            this.checkTel = new System.Windows.Forms.CheckBox();
            this.checkName = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox2)).BeginInit();
            this.GroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox2
            // 
            appearance7.BorderColor = System.Drawing.Color.DarkGray;
            this.GroupBox2.ContentAreaAppearance = appearance7;
            this.GroupBox2.Controls.Add(this.checkFurigana);
            this.GroupBox2.Controls.Add(this.checkShimei);
            this.GroupBox2.Controls.Add(this.label4);
            this.GroupBox2.Controls.Add(this.checkNenbun);
            this.GroupBox2.Controls.Add(this.checkHojinName);
            this.GroupBox2.Controls.Add(this.checkAddress);
            this.GroupBox2.Controls.Add(this.checkTel);
            this.GroupBox2.Controls.Add(this.checkName);
            this.GroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.GroupBox2.HeaderAppearance = appearance3;
            this.GroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.GroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.GroupBox2.Location = new System.Drawing.Point(4, 5);
            this.GroupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(473, 286);
            this.GroupBox2.TabIndex = 0;
            this.GroupBox2.Text = "一頁";
            this.GroupBox2.UseAppStyling = false;
            // 
            // checkFurigana
            // 
            this.checkFurigana.AutoSize = true;
            this.checkFurigana.Checked = true;
            this.checkFurigana.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkFurigana.Location = new System.Drawing.Point(149, 63);
            this.checkFurigana.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkFurigana.Name = "checkFurigana";
            this.checkFurigana.Size = new System.Drawing.Size(80, 24);
            this.checkFurigana.TabIndex = 2;
            this.checkFurigana.Text = "フリガナ";
            // 
            // checkShimei
            // 
            this.checkShimei.AutoSize = true;
            this.checkShimei.Checked = true;
            this.checkShimei.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShimei.Location = new System.Drawing.Point(41, 63);
            this.checkShimei.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkShimei.Name = "checkShimei";
            this.checkShimei.Size = new System.Drawing.Size(54, 24);
            this.checkShimei.TabIndex = 1;
            this.checkShimei.Text = "氏名";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("メイリオ", 9.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            this.label4.Location = new System.Drawing.Point(18, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 20);
            this.label4.TabIndex = 17;
            this.label4.Text = "依頼税理士等";
            // 
            // checkNenbun
            // 
            this.checkNenbun.AutoSize = true;
            this.checkNenbun.Checked = true;
            this.checkNenbun.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkNenbun.Location = new System.Drawing.Point(41, 30);
            this.checkNenbun.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkNenbun.Name = "checkNenbun";
            this.checkNenbun.Size = new System.Drawing.Size(158, 24);
            this.checkNenbun.TabIndex = 0;
            this.checkNenbun.Text = "年分（一頁及び二頁）";
            // 
            // checkHojinName
            // 
            this.checkHojinName.AutoSize = true;
            this.checkHojinName.Checked = true;
            this.checkHojinName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkHojinName.Location = new System.Drawing.Point(41, 177);
            this.checkHojinName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkHojinName.Name = "checkHojinName";
            this.checkHojinName.Size = new System.Drawing.Size(184, 24);
            this.checkHojinName.TabIndex = 4;
            this.checkHojinName.Text = "事務所名又は税理士法人名";
            // 
            // checkAddress
            // 
            this.checkAddress.AutoSize = true;
            this.checkAddress.Checked = true;
            this.checkAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkAddress.Location = new System.Drawing.Point(41, 144);
            this.checkAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkAddress.Name = "checkAddress";
            this.checkAddress.Size = new System.Drawing.Size(106, 24);
            this.checkAddress.TabIndex = 3;
            this.checkAddress.Text = "事務所所在地";
            // 
            // checkTel
            // 
            this.checkTel.AutoSize = true;
            this.checkTel.Checked = true;
            this.checkTel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkTel.Location = new System.Drawing.Point(41, 243);
            this.checkTel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkTel.Name = "checkTel";
            this.checkTel.Size = new System.Drawing.Size(80, 24);
            this.checkTel.TabIndex = 6;
            this.checkTel.Text = "電話番号";
            // 
            // checkName
            // 
            this.checkName.AutoSize = true;
            this.checkName.Checked = true;
            this.checkName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkName.Location = new System.Drawing.Point(41, 210);
            this.checkName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkName.Name = "checkName";
            this.checkName.Size = new System.Drawing.Size(171, 24);
            this.checkName.TabIndex = 5;
            this.checkName.Text = "氏名（肩書・付記含む）";
            // 
            // Inji_Kessan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GroupBox2);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Inji_Kessan";
            this.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Size = new System.Drawing.Size(481, 324);
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox2)).EndInit();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion


    }
}
