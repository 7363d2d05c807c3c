/*
 * Preview dialog with two extra actions: choosing a printer, and opening a settings dialog chosen
 * by the report ID. Confirmed printer choices are applied to Document and the preview is redrawn.
 * For most IDs, confirmed settings trigger follow-up steps through the main form and may remove
 * one data field. The ID "CFMLST" instead edits an InjiSetteiItemCFMLST and rebuilds the
 * document's draw classes from it. ID, DataManager and MainForm are meant to be set before the
 * dialog is shown; a null MainForm skips the confirmation steps.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using Infragistics.Win.Printing;
using JalvaTia.Shotoku35;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35 {
	public class PrintPreviewDialog : HandPreviewDialog {
		private DataManager dataManager;
		/// <summary>
		/// Null means the confirmation and sign-in block after the settings dialog is skipped.
		/// </summary>
		private FormMain _mainForm; 
		private System.ComponentModel.IContainer components = null;

		public DataManager DataManager {
			get { return dataManager; }
			set { dataManager = value; }
		}

		/// <summary>
		/// Each option setter shows and enables its button together; the setters are write-only.
		/// </summary>
		public bool Option1 {
			set { ButtonPrintOption1.Visible = value; ButtonPrintOption1.Enabled = value; }
		}
		public bool Option2 {
			set { ButtonPrintOption2.Visible = value; ButtonPrintOption2.Enabled = value; }
		}
		public bool Option3 {
			set { ButtonPrintOption3.Visible = value; ButtonPrintOption3.Enabled = value; }
		}

		/// <summary>
		/// Kept for the life of the preview, so CFMLST print choices persist between openings of
		/// the settings dialog.
		/// </summary>
		private InjiSetteiItemCFMLST injiItem = new InjiSetteiItemCFMLST();

		//---------------------------------------------------------
		// コンストラクタ
		//---------------------------------------------------------
		public PrintPreviewDialog() {
			InitializeComponent();
			this.ButtonPrintOut.Click += new EventHandler(ButtonPrintOut_Click);
			this.ButtonPrintOption2.Click += new EventHandler(ButtonPrintOption2_Click);
			// Default caption, replaced in the Load handler when ID is "CFMLST".
			this.ButtonPrintOption2.Text = "印字設定(&Q)";
		}

		//---------------------------------------------------------
		// ロード
		//---------------------------------------------------------
		private void PrintPreviewDialog_Load(object sender, EventArgs e) {
			if (ID == "CFMLST") {
				ButtonPrintOption2.ToolTipText = "印刷の設定をします";
				ButtonPrintOption2.Text = "印刷の設定(&L)";
			}
		}

		//---------------------------------------------------------
		// 業務印刷ボタン処理
		//---------------------------------------------------------
		private void ButtonPrintOut_Click(object sender, EventArgs e) {
			this.Cursor = Cursors.WaitCursor;
			try {
				// The dialog starts from the preview's current document, page number and printer.
				using (PrintKobetsuDialog dlg = new PrintKobetsuDialog()) {
					dlg.ID = this.ID;
					dlg.Document = this.Document;
					dlg.DataManager = this.DataManager;
					dlg.MessageMan = this.MessageMan;
					dlg.CurrentPageNo = this.CurrentPageNo;
					dlg.Printer = this.Printer;
					// Settings are applied only on OK with a valid printer name; otherwise the
					// preview keeps its previous printer.
					if (dlg.ShowDialog() == DialogResult.OK && dlg.Printer.IsValid(dlg.Printer.PrinterName)) {
						this.Printer = dlg.Printer;
						Document.PrinterSettings = dlg.Printer.PrinterSettings;
						Document.PrintableRect = dlg.Printer.PrintableRect;
						PreviewControl.InvalidatePreview();
					}
				}
			}
			catch {
				// Any exception raised here is reported as message "M64"; the finally block
				// restores the cursor either way.
				MessageMan.MessageShow("M64");
			}
			finally {
				this.Cursor = Cursors.Default;
			}
		}

		//---------------------------------------------------------
		// 印刷設定ボタン処理
		//---------------------------------------------------------
		private void ButtonPrintOption2_Click(object sender, EventArgs e) {
			// True only when the chosen settings dialog closes with OK; it gates every later step.
			bool kakuteiFlag = false;
			// 　基本情報
			if (this.ID != "CFMLST") {
				// The ID chooses the dialog: "KKIHON" gets Dialog_KIHON, the first ID list gets
				// Dialog_SINKOKU, the second gets Dialog_KEISAN, and any other ID gets
				// Dialog_KESSAN.
				if (this.ID == "KKIHON") {
					using (Dialog_KIHON dlg = new Dialog_KIHON(DataManager)) {
						kakuteiFlag = dlg.ShowDialog() == DialogResult.OK;
					}
				}
				else if (this.ID == "KOP011" || this.ID == "KOP012" || this.ID == "KOP003" ||
							this.ID == "KOA021" || this.ID == "KOA022" || this.ID == "KOA023" || this.ID == "KOA024" ||
							this.ID == "KOA025" || this.ID == "KOA026" || this.ID == "KOA027" || this.ID == "KOA028" || this.ID == "KOA128" ||
							this.ID == "KOA080" || this.ID == "KOA027F" || this.ID == "KOA028F" || this.ID == "KOA029F" || this.ID == "TEZ310") {
					using (Dialog_SINKOKU dlg = new Dialog_SINKOKU(DataManager)) {
						dlg.MainForm = _mainForm;
						kakuteiFlag = dlg.ShowDialog() == DialogResult.OK;
					}
				}
				else if (this.ID == "KOC081" || this.ID == "KOC082" || this.ID == "KOC111" || this.ID == "KOC112" ||
						this.ID == "KOC050" || this.ID == "KOC050_1" || this.ID == "KOC050_2" || this.ID == "KOC050_3" || this.ID == "KOC020" || this.ID == "KOC240" ||
						this.ID == "KOC038" || this.ID == "KOC070" || this.ID == "KOC150" || this.ID == "KOZ090" ||
						this.ID == "HSZ900" || this.ID == "HSZ901" || this.ID == "HSZ910" || this.ID == "HSZ911") {
					using (Dialog_KEISAN dlg = new Dialog_KEISAN(DataManager, this.ID)) {
						dlg.MainForm = _mainForm;
						kakuteiFlag = dlg.ShowDialog() == DialogResult.OK;
					}
				}
				else {
					// 　決算書
					bool BlueLedger = ((Int16)DataManager["X_KKIHON_T_1_23_1"].I).Equals(0) && ID != "KOA151" && ID != "KOA152";
					// BlueLedger is true when X_KKIHON_T_1_23_1 is 0 and ID is neither "KOA151"
					// nor "KOA152"; for example, a value of 1 gives the title "収支内訳書".
					using (Dialog_KESSAN dlg = new Dialog_KESSAN(DataManager, BlueLedger)) {
						dlg.Text = BlueLedger ? "青色決算書" : "収支内訳書";
						kakuteiFlag = dlg.ShowDialog() == DialogResult.OK;
					}
				}

				if (kakuteiFlag) {
					// ダイアログが開いた状態で閉じるボタンを押した場合、宣誓画面は表示しない
					//　宣誓確認
					if (_mainForm != null) {
						// With an empty password, a false reply from the caution message closes
						// the preview and returns before the field cleanup and redraw.
						if (dataManager.CipherD.GetPassword() == "") {
							if (!_mainForm.MessageShowCautionPrintPreview(this.ID, Document.DocumentName, 0, false, true)) {
								this.Close();
								return;
							}

							// Sign-in steps run only if the caution message left a non-empty
							// password.
							if (dataManager.CipherD.GetPassword() != "") {
								//宣誓
								_mainForm.PostSignIn();
								_mainForm.ProcessMynumberModifyAndDelete();
							}
						}
						else if (_mainForm.cautionIDList.Contains(this.ID) && _mainForm.MessageShowCautionJyoken(this.ID)) {
							//マスク設定時
							if (_mainForm.GetMynumberMaskIsPrint(this.ID)) {
								//マスク印字するときは、業務終了後に消去処理
								_mainForm.ProcessMynumberModifyAndDelete();
							}
						}
					}
					
					//記載内容印字指示が記載しないなら、ダミーFを消去
					if (DataManager["X_KKIHON_T_1_22_1"].I.Equals((Int16)3) ||
							DataManager["X_KKIHON_T_1_22_1"].I.Equals((Int16)4)) {
						// When X_KKIHON_T_1_22_1 is 3 or 4, this field's values are blanked and
						// the field is then deleted.
						dataManager["KODE91_T_A_A_A"].SS = "";
						dataManager["KODE91_T_A_A_A"].SC = "1";
						dataManager.DeleteField("KODE91_T_A_A_A");
					}
					// Redraws the preview with the confirmed settings.
					PreviewControl.InvalidatePreview();
				}
			}

			//  祝金等の報告書

			else {
				using (FormPrintSettingCFMLST dlg = new FormPrintSettingCFMLST(injiItem)) {
					kakuteiFlag = dlg.ShowDialog() == DialogResult.OK;
					// IsPrintMynumber is copied back however the dialog was closed, but the
					// document is rebuilt only on OK.
					injiItem.IsPrintMynumber = dlg.InjiItem.IsPrintMynumber;
				}

				if (kakuteiFlag) {
					// The copy is taken before Clear removes the draw class that holds this data
					// set, so at least one draw class must exist.
					DataSet dataSetManager = ((DrawClass)this.Document.DrawClassList[0]).DataSetManager.Copy();
					Document.DrawClassList.Clear();
					// The newly loaded draw classes replace the whole previous list.
					PrintClass printClass = PrintShotoku.Load(ID, dataSetManager, DataManager, injiItem);
					this.Document.DrawClassList.AddRange(printClass.DrawClasses);
					PreviewControl.InvalidatePreview();
				}
			}
		}

		//---------------------------------------------------------
		// プロパティ
		//---------------------------------------------------------
		public FormMain MainForm {
			// Write-only; the settings handler reads the field directly.
			set { _mainForm = value; }
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: a single-page view, a fixed client size, always on top, with the Load
		/// handler attached.
		/// </summary>
		private void InitializeComponent() {
			((System.ComponentModel.ISupportInitialize)(this.PreviewControl)).BeginInit();
			this.SuspendLayout();
			// 
			// PreviewControl
			// 
			this.PreviewControl.Settings.Columns = 1;
			this.PreviewControl.Settings.Rows = 1;
			this.PreviewControl.Settings.ScrollMode = Infragistics.Win.UltraWinScrollBar.ScrollMode.Immediate;
			// 
			// PrintPreviewDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.ClientSize = new System.Drawing.Size(1712, 1043);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "PrintPreviewDialog";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.PrintPreviewDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.PreviewControl)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
