/*
 * Dialog-style MDI child that shows one Row of cells bound to the DataManager `D`, with a bottom
 * group box holding an overwrite checkbox, a print button and a close button. Key handlers move
 * focus between the row's field "KOF010_T_5_0_1" and the two buttons. The checkbox mirrors whether
 * the active field's attribute is 上書入力, and ticking or clearing it replays F9 through OnKeyDown to
 * toggle the row's overwrite state. Printing recalculates `D`, loads the "KOF011" print data and
 * shows it in PrintKobetsuDialog, guarded by the shared PrintShotoku.IsActived flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.ComponentModel.Design;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using JalvaTia.Lambda.Controls;
using JalvaTia.VelsaLia;
using JalvaTia.DalreVik;
using Infragistics.Win.Misc;

namespace JalvaTia.Shotoku35
{
	public class Table_KOF010_Sub : FormMDIBase
	{
		private FormMain formMain;
		private System.ComponentModel.IContainer components;
		protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		protected Infragistics.Win.Misc.UltraButton buttonCancel;
		private JalvaTia.Lambda.Controls.Row row1;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
		private CheckBox checkBox1;
		protected Infragistics.Win.Misc.UltraButton buttonPrint;

		/// <summary>
		/// Must be assigned before either button gets focus, because button_Enter dereferences
		/// formMain without a null check.
		/// </summary>
		public FormMain FormMain
		{
			set
			{
				this.formMain = value;
			}
		}

		public Table_KOF010_Sub()
		{
			InitializeComponent();
		}

		public Table_KOF010_Sub(DataManager dataManager_)
		{
			InitializeComponent();
			
			// Assigned after InitializeComponent, so the designer code runs without a DataManager.
			this.D = dataManager_;
		}

		/// <summary>
		/// ふるさと納税限度額(概算)をロードします
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Skipped in the designer so the size helpers only run at runtime.
			if(this.DesignMode==false)
			{
				//デバイスのDpiが96[dpi]で作られています。
				//よって・・・倍もしくは縮小なら
				Utility.FormMinimumSizeChange(
					this, new System.Drawing.Size(673,458));				
				Utility.FormSizeChange(this, new System.Drawing.Size(673,458));

				
			}
		}
		public override void DPISizeChange()
		{
			base.DPISizeChange();

			// At 144 dpi the factor is 1.5, so row1 goes to ((int)34.5+(int)9, (int)15+(int)7.5) =
			// (43, 22), the group box becomes 75 high, and the close button becomes 157×45.
			float DpiX = Graphics.FromHwnd(this.Handle).DpiX;

			// Restores bottom docking if something cleared it, so the height set below applies to
			// a bar along the form's bottom.
			if(this.ultraGroupBox1.Dock == DockStyle.None)
			{
				this.ultraGroupBox1.Dock = DockStyle.Bottom;
			}

			this.row1.Location = new System.Drawing.Point(
				(int)(23 * DpiX/96) + (int)(6 * DpiX/96), 
				(int)(10 * DpiX/96)+ (int)(5 * DpiX/96));

			this.ultraGroupBox1.Height = (int)(50 * DpiX/96);

			this.buttonCancel.Width = (int)(105 * DpiX/96);
			this.buttonCancel.Height = (int)(30 * DpiX/96);
			// Right-aligns the close button 10 scaled pixels from the group box edge and centres
			// it vertically; at 144 dpi y = (75 - 45) / 2 = 15.
			this.buttonCancel.Location = 
				new System.Drawing.Point(
					this.ultraGroupBox1.Width-this.buttonCancel.Width-(int)(10 * DpiX/96),
					(this.ultraGroupBox1.Height-this.buttonCancel.Height)/2);
			
		}
		/// <summary>
		/// MovingCellをオーバライドして
		/// 下キーで印刷ボタンへ移動するかの判断をしています。
		/// </summary>
		/// <param name="e_"></param>
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{			

			// Down on the field jumps to the print button only when the editor is in 入力 state or
			// its text still equals the stored value S. Otherwise the base cell movement runs. Any
			// exception is swallowed and the key is left unhandled.
			try
			{
				// 入力状態か値が変わっていない状態で下キーを押したら、印刷ボタンに移動する

				if(e_.FNo == "KOF010_T_5_0_1"
					&& e_.KeyEventArgs.KeyCode == Keys.Down )
				{
					laTextBox t = this.Row.Editor as laTextBox;
					if(t != null)
					{
						if(t.DataItem.A == FieldAttribute.入力
							|| this.D["KOF010_T_5_0_1"].S == t.Text)
						{
							this.buttonPrint.Focus();
							e_.Handled = true;
						}
					}
				}

			}
			catch{}
		}

		private void button_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			try
			{
				// Tab and Shift+Tab wrap between the two buttons. IsInputKey marks the key as
				// input so the form's normal Tab navigation does not also move focus. Senders with
				// any other name return at once.
				switch((sender as Infragistics.Win.Misc.UltraButton).Name)
				{
					case "buttonPrint":
						if(e.Shift == true && e.KeyCode == Keys.Tab)
						{
							this.buttonCancel.Focus();
							e.IsInputKey = true;
							return;
						}						
						break;
					case "buttonCancel":
						if(e.Shift == false && e.KeyCode == Keys.Tab)
						{
							this.buttonPrint.Focus();
							e.IsInputKey = true;
							return;
						}						
						break;
					default:
						return;
				}

				// Reached only for the two buttons when the Tab cases did not return; Up sends
				// focus back to the row's field.
				if(e.KeyCode == Keys.Up)
				{
					// PrintDialogのボタンからテキストボックスに戻ってこれる処理
					this.MoveFieldNo("KOF010_T_5_0_1");
					e.IsInputKey = true;
				}
			}
			catch{}
		}

		private void checkBox1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			try
			{
				// Tab, Left, Right and Down go to the print button, Shift+Tab goes to the close
				// button, and Up goes back to the field.
				if( (e.Shift == false && e.KeyCode == Keys.Tab) 
					|| e.KeyCode == Keys.Left
					|| e.KeyCode == Keys.Right
					|| e.KeyCode == Keys.Down)
				{
					this.buttonPrint.Focus();
					e.IsInputKey = true;
				}
				else if(e.Shift == true && e.KeyCode == Keys.Tab)
				{
					this.buttonCancel.Focus();
					e.IsInputKey = true;
				}
				else if(e.KeyCode == Keys.Up)
				{
					// PrintDialogのボタンからテキストボックスに戻ってこれる処理
					this.MoveFieldNo("KOF010_T_5_0_1");
					e.IsInputKey = true;
				}
			}
			catch{}
		}

		private void Table_KOF010_Sub_Shown(object sender, EventArgs e)
		{
			this.SetContextMenuStrip(this.ContextMenuStrip);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// F9 is ignored while the close button has focus.
			if(buttonCancel.Focused == true)
			{
				return;
			}
			try
			{				
				// 表示上書き
				if(e.KeyCode == Keys.F9)
				{
					// IsAtrCalcをtrueにすると・・・
					// 入力チェックや計算をしない・・・という意味になります。
					this.Row.IsAtrCalc = true;
				
					this.Row.ChangeOverWrite();
				
					// 変更できるのは金額のみだから、基本情報計算のみを呼ぶのはOK
					this.ExecuteChangeOverWriteState();

					laTextBox t = this.Row.Editor as laTextBox;
					if(t != null)
					{
						// Syncs the checkbox with the attribute left after the toggle. This raises
						// CheckedChanged again, but then state and attribute agree, so no second
						// F9 is replayed.
						this.checkBox1.Checked 
							= t.DataItem.A == FieldAttribute.上書入力;
					}
				}

			}
			catch{}
		}

		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			if((sender as CheckBox).Checked == true)
			{
				// F9 is replayed only when the new check state disagrees with the active field's
				// attribute. Programmatic syncs from EnterCell, CalculatedCell and OnKeyDown
				// therefore do not loop.
				if(this.D[this.GetActiveFldNo()].A == FieldAttribute.入力)
				{
					// 入力金額を計算金額に・・・
					OnKeyDown(new KeyEventArgs(Keys.F9));
				}
			}
			else
			{
				if(this.D[this.GetActiveFldNo()].A == FieldAttribute.上書入力)
				{
					// 計算金額を入力金額に・・・
					OnKeyDown(new KeyEventArgs(Keys.F9));
				}
			}		
			// Returns focus to the active field, which clicking the checkbox took away.
			this.MoveFieldNo(this.GetActiveFldNo());
		}

		public override void FormMDIBase_EnterCell(object sender)
		{
			base.FormMDIBase_EnterCell (sender);

			if(sender is Row)
			{
				laTextBox lb = (sender as Row).Editor as laTextBox;
				if(lb != null)
				{
					// 移動時にチェックボタンを表示させる
					if(this.checkBox1.Visible == false)
					{
						this.checkBox1.Visible = true;
					}
					// Each time a text-box cell is entered, the checkbox is shown and set from
					// that cell's overwrite attribute.
					this.checkBox1.Checked = lb.DataItem.A == FieldAttribute.上書入力;
				}
			}
		}

		/// <summary>
		/// セルの再計算を行ったとき
		/// <see cref="FormMDIBase.FormMDIBase_CalculatedCell"/>をオーバーライドして
		/// <paramref name="fno_" />に該当する項目の上書き状態に従って
		/// <see cref="checkBox1"/>の表示を更新します。
		/// </summary>
		/// <param name="fno_"></param>
		public override void FormMDIBase_CalculatedCell(
			string fno_)
		{
			base.FormMDIBase_CalculatedCell (fno_);

			// 自動計算のチェックを表示する
			this.checkBox1.Checked = 
				this.D[fno_].A == FieldAttribute.上書入力;
		}

		/// <summary>
		/// ボタンのEnter時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void button_Enter(object sender, EventArgs e)
		{
			// 上書き表示によるチェック状態を隠す
			this.checkBox1.Visible = false;

			// Leaving the row for a button resets the main form's edit state to a fresh
			// CellEditState and clears its overwrite toolbar state.
			this.formMain.SetCellEditState(new CellEditState());

			this.ExecuteChangeOverWriteState();
			this.formMain.SetToolbarOverWeiteState(false);
		}

		/// <summary>
		/// 行コントロールをEnterしたときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void row1_Enter(object sender, EventArgs e)
		{
			if(this.checkBox1.Visible == false)
			{
				this.checkBox1.Visible = true;
			}
			this.ExecuteChangeCellEditState();
			this.ExecuteChangeOverWriteState();
		}

		/// <summary>
		/// 印刷ボタンをクリックした時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonPrint_Click(object sender, EventArgs e)
		{
			// The static flag blocks a second print while one is active; finally always clears it,
			// even after an error.
			if(PrintShotoku.IsActived==false)
			{
				PrintShotoku.IsActived = true;

				HandDocument doc=null;
				
				try
				{	
					// Saves the Modified flag and restores it after the calculation, so printing
					// alone does not mark the data as changed.
					bool mf = D.Modified;

					// KIHON計算
					CalcCommon.CalculateKIHONStart(D);

					D.Modified = mf;

					// 印刷データ取得
					PrintClass pclass = PrintShotoku.Load("KOF011",D);
					
					// 紙帳票
					doc = new HandDocument();
					doc.DocumentName = pclass.DocumentName;
					
					pclass.TargetFlags = 4;
					doc.DrawClassList.AddRange(pclass.DrawClasses);
					
					// 印刷ダイアログ表示
					try
					{
						// Errors from the dialog are reported as message M64 here. Errors from
						// calculating or loading print data fall to the outer catch.
						using(PrintKobetsuDialog f=new PrintKobetsuDialog())
						{
							f.ID = pclass.ID;
							f.Document = doc;
							f.DataManager = D;
							f.MessageMan = D.MessageMan;
							f.CurrentPageNo = 1;
							f.ShowDialog();
						}
					}
					catch(Exception ex)
					{
						D.MessageMan.MessageShow(
							"M64",
							new string[] { new VelsaLia.LambdaException("",ex).GetExceptionDetailString() });
					}
				}
				catch(Exception ex)
				{
					VelsaLia.LambdaException le = new VelsaLia.LambdaException("ふるさと納税限度額（概算）の印刷でエラーが発生しました",ex);

					VelsaLia.MessageManager.SimpleMessageShow(
						"印刷エラー",le.Message,
						le.GetExceptionDetailString(),
						"KOF011-Print",
						VelsaLia.MessageIconType.システム);
				}
				finally
				{
					PrintShotoku.IsActived = false;
					// buttonPrint carries DialogResult.Cancel, so a click sets the form's result
					// to Cancel. Resetting it to None keeps the form open after printing.
					if(this.DialogResult == DialogResult.Cancel)
					{
						this.DialogResult = DialogResult.None;
					}

					if(doc!=null)
					{
						// The document is disposed whether or not the dialog was shown, once it
						// has been created.
						doc.Dispose();
					}
				}
					
			}
		}

		#region コード ジェネレータで生成されたコード

		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOF010_Sub));
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.buttonPrint = new Infragistics.Win.Misc.UltraButton();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.buttonPrint);
			this.ultraGroupBox1.Controls.Add(this.checkBox1);
			this.ultraGroupBox1.Controls.Add(this.buttonCancel);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 369);
			this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(657, 50);
			this.ultraGroupBox1.TabIndex = 2;
			this.ultraGroupBox1.UseAppStyling = false;
			// 
			// buttonPrint
			// 
			this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonPrint.Location = new System.Drawing.Point(421, 10);
			this.buttonPrint.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.Size = new System.Drawing.Size(105, 30);
			this.buttonPrint.TabIndex = 1;
			this.buttonPrint.Text = "印刷";
			this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
			this.buttonPrint.Enter += new System.EventHandler(this.button_Enter);
			this.buttonPrint.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.button_PreviewKeyDown);
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(23, 16);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(82, 17);
			this.checkBox1.TabIndex = 3;
			this.checkBox1.Text = "上書(F9)";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			this.checkBox1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.checkBox1_PreviewKeyDown);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(542, 10);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(105, 30);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "閉じる";
			this.buttonCancel.Enter += new System.EventHandler(this.button_Enter);
			this.buttonCancel.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.button_PreviewKeyDown);
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))));
			this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43"))));
			this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44"))));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(23, 10);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(619, 350);
			this.row1.TabIndex = 3;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			this.row1.Enter += new System.EventHandler(this.row1_Enter);
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(408, 134);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(67, 20);
			this.laTextBox1.TabIndex = 4;
			// 
			// Table_KOF010_Sub
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = false;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(657, 419);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.row1);
			this.Controls.Add(this.ultraGroupBox1);
			this.DefaultFieldNo = "KOF010_T_5_0_2";
			this.DoubleBuffered = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Table_KOF010_Sub";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ふるさと納税限度額(概算)";
			this.Shown += new System.EventHandler(this.Table_KOF010_Sub_Shown);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.ultraGroupBox1, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
