/*
 * An MDI entry form whose fields are string-keyed values in the DataManager D. BeforeCalculate
 * checks each edit before it is committed. The selector KOZ090_T_5_0_1 picks one of two field
 * groups, and switching it asks for confirmation when the other group holds data. Some checkbox
 * sets behave as single choices, and three fields pass through an input check. MovingCell uses the
 * same selector to steer Up/Down moves past the group not in use, and the layout comes from
 * resource-loaded cells.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
	public class Table_KOZ090 : JalvaTia.Lambda.FormMDIBase
	{
		private System.ComponentModel.IContainer components = null;
		private JalvaTia.Lambda.Controls.Row row1;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
		private JalvaTia.Lambda.Controls.laRadioGroup laRadioGroup1;
		private JalvaTia.Lambda.Controls.laRadioButton laRadioButton1;
		private JalvaTia.Lambda.Controls.laRadioButton laRadioButton2;
		private JalvaTia.Lambda.Controls.laCheckBox laCheckBox1;
		private JalvaTia.Lambda.Controls.laCheckBox laCheckBox2;
		private JalvaTia.Lambda.Controls.laCheckBox laCheckBox3;
		private JalvaTia.Lambda.Controls.laCheckBox laCheckBox4;
		private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
		private JalvaTia.Lambda.Controls.laCheckBox laCheckBox5;
		private JalvaTia.Lambda.Controls.laCheckBox laCheckBox6;
		private JalvaTia.Lambda.Controls.laCheckBox laCheckBox7;
		
		public Table_KOZ090()
		{
			
			///
			/// Windows フォーム デザイナ サポートに必要です。
			///
			InitializeComponent();
		}
		
		
		/// <summary>
		/// Only this constructor assigns D, so a form built with the parameterless one has no data
		/// bound here.
		/// </summary>
		public Table_KOZ090(DataManager dataManager_)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			this.D = dataManager_;
		}
		
		public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
		{
			// The base rules run first, and the cases below then add form-specific checks.
			base.FormMDIBase_BeforeCalculate (e);

			switch (e.FNo)
			{
					#region 申告書情報
				case "KOZ090_T_5_0_1":
					if (e.Value == "1")
					{
						// The concatenation is empty only when all four values are empty or null.
						// For example, "" + "" + "5" + "" is not empty, so the prompt appears.
						if (!string.IsNullOrEmpty(
							D["KOZ090_T_5_1_1"].S +
							D["KOZ090_T_5_2_1"].S +
							D["KOZ090_T_5_3_1"].S +
							D["KOZ090_T_5_4_1"].S))
						{
							if (MessageMan.MessageShow ("SHOTOKU001") != "SHOTOKU001Yes")
							{
								// If the user declines, the event is marked handled, focus goes
								// back to the selector and the form is redrawn.
								e.Handled = true;
								MoveFieldNo (e.FNo);
								ReDraw ();
							}
						}
					}
					else
					{
						if (!string.IsNullOrEmpty(
							D["KOZ090_T_5_6_1"].S +
							D["KOZ090_T_5_6_2"].S +
							D["KOZ090_T_5_5_1"].S))
						{
							if (MessageMan.MessageShow ("SHOTOKU002") != "SHOTOKU002Yes")
							{
								e.Handled = true;
								MoveFieldNo (e.FNo);
								ReDraw ();
								return;
							}
						}
					}
					break;
				// These four fields act as a one-of-four choice: setting any of them to "1" clears
				// the other three. Setting one to "0" leaves the rest unchanged, so all four may
				// be 0.
				case "KOZ090_T_1_3_1":
					if (e.Value == "1")
					{
						D["KOZ090_T_1_3_2"].SS = "0";
						D["KOZ090_T_1_3_3"].SS = "0";
						D["KOZ090_T_1_3_4"].SS = "0";
					}
					break;
				case "KOZ090_T_1_3_2":
					if (e.Value == "1")
					{
						D["KOZ090_T_1_3_1"].SS = "0";
						D["KOZ090_T_1_3_3"].SS = "0";
						D["KOZ090_T_1_3_4"].SS = "0";
					}
					break;
				case "KOZ090_T_1_3_3":
					if (e.Value == "1")
					{
						D["KOZ090_T_1_3_1"].SS = "0";
						D["KOZ090_T_1_3_2"].SS = "0";
						D["KOZ090_T_1_3_4"].SS = "0";
					}
					break;
				case "KOZ090_T_1_3_4":
					if (e.Value == "1")
					{
						D["KOZ090_T_1_3_1"].SS = "0";
						D["KOZ090_T_1_3_2"].SS = "0";
						D["KOZ090_T_1_3_3"].SS = "0";
					}
					break;
				// This pair works the same way as a two-way choice.
				case "KOZ090_T_1_7_1":
					if (e.Value == "1")
						D["KOZ090_T_1_7_2"].SS = "0";
					break;
				case "KOZ090_T_1_7_2":
					if (e.Value == "1")
						D["KOZ090_T_1_7_1"].SS = "0";
					break;
					#endregion

					#region 退職所得
				case "KOZ090_T_4_1_1":		// 短期退職所得の特定役員等
				case "KOZ090_T_4_1_2":		// 短期退職所得の特定役員等
				case "KOZ090_T_4_1_3":		// 短期退職所得の特定役員等
					if(Utility.DataFieldInputCheck (D, e.FNo))
						return;
					
					// An empty result means the value is accepted. Otherwise the message is stored
					// in the field's SC and the cell is reported as calculated.
					string m = CalcCommon.InputCheck (e.FNo,e.Value);
					if (m != string.Empty)
					{
						e.Handled = true;
						D[e.FNo].SC = m;
						FormMDIBase_CalculatedCell(e.FNo);
					}
					break;
					#endregion
			}
		}

		public override void FormMDIBase_MovingCell (MoveEventArgs e_)
		{
			// Any exception is swallowed here, so the keystroke keeps its default handling unless
			// Handled was already set.
			try
			{
				switch (e_.FNo)
				{
					case "KOZ090_T_5_0_1":
						if (e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							// A selector value of 0 leads Down into the 5_1 to 5_3 group, and any
							// other value leads it to 5_6_1.
							if (D["KOZ090_T_5_0_1"].I == 0)
							{
								MoveFieldNo ("KOZ090_T_5_1_1");
								e_.Handled = true;
							}
							else
							{
								MoveFieldNo ("KOZ090_T_5_6_1");
								e_.Handled = true;
							}
						}
						break;
					case "KOZ090_T_5_0_22":
						if (e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							if (D["KOZ090_T_5_0_1"].I == 0)
							{
								MoveFieldNo ("KOZ090_T_5_3_1");
								e_.Handled = true;
							}
							else
							{
								MoveFieldNo ("KOZ090_T_5_5_1");
								e_.Handled = true;
							}
						}
						break;
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Releases the designer container before base disposal.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOZ090));
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.laRadioGroup1 = new JalvaTia.Lambda.Controls.laRadioGroup();
			this.laRadioButton1 = new JalvaTia.Lambda.Controls.laRadioButton();
			this.laRadioButton2 = new JalvaTia.Lambda.Controls.laRadioButton();
			this.laCheckBox1 = new JalvaTia.Lambda.Controls.laCheckBox();
			this.laCheckBox2 = new JalvaTia.Lambda.Controls.laCheckBox();
			this.laCheckBox3 = new JalvaTia.Lambda.Controls.laCheckBox();
			this.laCheckBox4 = new JalvaTia.Lambda.Controls.laCheckBox();
			this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
			this.laCheckBox5 = new JalvaTia.Lambda.Controls.laCheckBox();
			this.laCheckBox6 = new JalvaTia.Lambda.Controls.laCheckBox();
			this.laCheckBox7 = new JalvaTia.Lambda.Controls.laCheckBox();
			this.laRadioGroup1.SuspendLayout();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells1"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells2"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells3"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells4"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells5"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells6"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells7"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells8"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells9"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells10"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells11"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells12"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells13"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells14"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells15"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells16"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells17"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells18"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells19"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells20"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells21"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells22"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells23"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells24"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells25"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells26"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells27"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells28"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells29"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells30"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells31"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells32"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells33"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells34"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells35"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells36"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells37"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells38"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells39"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells40"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells41"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells42"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells43"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells44"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells45"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells46"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells47"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells48"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells49"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells50"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells51"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells52"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells53"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells54"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells55"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells56"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells57"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells58"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells59"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells60"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells61"));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells1"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells2"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells3"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells4"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells5"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells6"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells7"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells8"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells9"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells10"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells11"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells12"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells13"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells14"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells15"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells16"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells17"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells18"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells19"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells20"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells21"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells22"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells23"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells24"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells25"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells26"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells27"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells28"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells29"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells30"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells31"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells32"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells33"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells34"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells35"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells36"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells37"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells38"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells39"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells40"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells41"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells42"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells43"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells44"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells45"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells46"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells47"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells48"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells49"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells50"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells51"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells52"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells53"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells54"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells55"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells56"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells57"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells58"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells59"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells60"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells61"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells62"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells63"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells64"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells65"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells66"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells67"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells68"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells69"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells70"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells71"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells72"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells73"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells74"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells75"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells76"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells77"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells78"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells79"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells80"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells81"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells82"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells83"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells84"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells85"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells86"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells87"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells88"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells89"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells90"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells91"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells92"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells93"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells94"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells95"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells96"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells97"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells98"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells99"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells100"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells101"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells102"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells103"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells104"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells105"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells106"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells107"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells108"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells109"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells110"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells111"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells112"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells113"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells114"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells115"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells116"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells117"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells118"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells119"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells120"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells121"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells122"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells123"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells124"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells125"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells126"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells127"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells128"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells129"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells130"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells131"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells132"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells133"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells134"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells135"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells136"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells137"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells138"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells139"));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(3, 3);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = (System.Collections.ArrayList)resources.GetObject("row1.MinusCancelFNoList");
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(705, 655);
			this.row1.TabIndex = 1;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(34, 189);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(107, 20);
			this.laTextBox1.TabIndex = 2;
			// 
			// laRadioGroup1
			// 
			this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup1.Cell = null;
			this.laRadioGroup1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                        this.laRadioButton1,
                                                                                        this.laRadioButton2});
			this.laRadioGroup1.CurrentRecordNum = 0;
			this.laRadioGroup1.DataItem = null;
			this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup1.IsDBFirstSetting = true;
			this.laRadioGroup1.Location = new System.Drawing.Point(221, 502);
			this.laRadioGroup1.Name = "laRadioGroup1";
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
			this.laRadioGroup1.Size = new System.Drawing.Size(460, 21);
			this.laRadioGroup1.TabIndex = 13;
			// 
			// laRadioButton1
			// 
			this.laRadioButton1.AutoSize = true;
			this.laRadioButton1.Location = new System.Drawing.Point(38, 1);
			this.laRadioButton1.Name = "laRadioButton1";
			this.laRadioButton1.Size = new System.Drawing.Size(81, 17);
			this.laRadioButton1.TabIndex = 0;
			this.laRadioButton1.TabStop = true;
			this.laRadioButton1.Text = "金融機関";
			this.laRadioButton1.UseVisualStyleBackColor = true;
			// 
			// laRadioButton2
			// 
			this.laRadioButton2.AutoSize = true;
			this.laRadioButton2.Location = new System.Drawing.Point(158, 1);
			this.laRadioButton2.Name = "laRadioButton2";
			this.laRadioButton2.Size = new System.Drawing.Size(109, 17);
			this.laRadioButton2.TabIndex = 1;
			this.laRadioButton2.TabStop = true;
			this.laRadioButton2.Text = "ゆうちょ銀行";
			this.laRadioButton2.UseVisualStyleBackColor = true;
			// 
			// laCheckBox1
			// 
			this.laCheckBox1.AutoSize = true;
			this.laCheckBox1.Cell = null;
			this.laCheckBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.laCheckBox1.CurrentRecordNum = 0;
			this.laCheckBox1.DataItem = null;
			this.laCheckBox1.Location = new System.Drawing.Point(326, 125);
			this.laCheckBox1.Name = "laCheckBox1";
			this.laCheckBox1.Size = new System.Drawing.Size(96, 17);
			this.laCheckBox1.TabIndex = 14;
			this.laCheckBox1.Text = "事業の廃止";
			this.laCheckBox1.UseVisualStyleBackColor = true;
			// 
			// laCheckBox2
			// 
			this.laCheckBox2.AutoSize = true;
			this.laCheckBox2.Cell = null;
			this.laCheckBox2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.laCheckBox2.CurrentRecordNum = 0;
			this.laCheckBox2.DataItem = null;
			this.laCheckBox2.Location = new System.Drawing.Point(326, 145);
			this.laCheckBox2.Name = "laCheckBox2";
			this.laCheckBox2.Size = new System.Drawing.Size(96, 17);
			this.laCheckBox2.TabIndex = 15;
			this.laCheckBox2.Text = "事業の休止";
			this.laCheckBox2.UseVisualStyleBackColor = true;
			// 
			// laCheckBox3
			// 
			this.laCheckBox3.AutoSize = true;
			this.laCheckBox3.Cell = null;
			this.laCheckBox3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.laCheckBox3.CurrentRecordNum = 0;
			this.laCheckBox3.DataItem = null;
			this.laCheckBox3.Location = new System.Drawing.Point(326, 165);
			this.laCheckBox3.Name = "laCheckBox3";
			this.laCheckBox3.Size = new System.Drawing.Size(96, 17);
			this.laCheckBox3.TabIndex = 16;
			this.laCheckBox3.Text = "事業の譲渡";
			this.laCheckBox3.UseVisualStyleBackColor = true;
			// 
			// laCheckBox4
			// 
			this.laCheckBox4.AutoSize = true;
			this.laCheckBox4.Cell = null;
			this.laCheckBox4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.laCheckBox4.CurrentRecordNum = 0;
			this.laCheckBox4.DataItem = null;
			this.laCheckBox4.Location = new System.Drawing.Point(326, 185);
			this.laCheckBox4.Name = "laCheckBox4";
			this.laCheckBox4.Size = new System.Drawing.Size(96, 17);
			this.laCheckBox4.TabIndex = 17;
			this.laCheckBox4.Text = "相続　　　";
			this.laCheckBox4.UseVisualStyleBackColor = true;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(182, 189);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 18;
			// 
			// laCheckBox5
			// 
			this.laCheckBox5.AutoSize = true;
			this.laCheckBox5.Cell = null;
			this.laCheckBox5.CurrentRecordNum = 0;
			this.laCheckBox5.DataItem = null;
			this.laCheckBox5.Location = new System.Drawing.Point(583, 185);
			this.laCheckBox5.Name = "laCheckBox5";
			this.laCheckBox5.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox5.TabIndex = 19;
			this.laCheckBox5.Text = "有";
			this.laCheckBox5.UseVisualStyleBackColor = true;
			// 
			// laCheckBox6
			// 
			this.laCheckBox6.AutoSize = true;
			this.laCheckBox6.Cell = null;
			this.laCheckBox6.CurrentRecordNum = 0;
			this.laCheckBox6.DataItem = null;
			this.laCheckBox6.Location = new System.Drawing.Point(635, 185);
			this.laCheckBox6.Name = "laCheckBox6";
			this.laCheckBox6.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox6.TabIndex = 20;
			this.laCheckBox6.Text = "無";
			this.laCheckBox6.UseVisualStyleBackColor = true;
			// 
			// laCheckBox7
			// 
			this.laCheckBox7.AutoSize = true;
			this.laCheckBox7.Cell = null;
			this.laCheckBox7.CurrentRecordNum = 0;
			this.laCheckBox7.DataItem = null;
			this.laCheckBox7.Location = new System.Drawing.Point(12, 624);
			this.laCheckBox7.Name = "laCheckBox7";
			this.laCheckBox7.Size = new System.Drawing.Size(96, 17);
			this.laCheckBox7.TabIndex = 21;
			this.laCheckBox7.Text = "還付金振込";
			this.laCheckBox7.UseVisualStyleBackColor = true;
			// 
			// Table_KOZ090
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(718, 667);
			this.Controls.Add(this.laCheckBox7);
			this.Controls.Add(this.laCheckBox6);
			this.Controls.Add(this.laCheckBox5);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laCheckBox4);
			this.Controls.Add(this.laCheckBox3);
			this.Controls.Add(this.laCheckBox2);
			this.Controls.Add(this.laCheckBox1);
			this.Controls.Add(this.laRadioGroup1);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.row1);
			this.DefaultFieldNo = "KOZ090_T_0_2_1";
			this.Name = "Table_KOZ090";
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laRadioGroup1, 0);
			this.Controls.SetChildIndex(this.laCheckBox1, 0);
			this.Controls.SetChildIndex(this.laCheckBox2, 0);
			this.Controls.SetChildIndex(this.laCheckBox3, 0);
			this.Controls.SetChildIndex(this.laCheckBox4, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.laCheckBox5, 0);
			this.Controls.SetChildIndex(this.laCheckBox6, 0);
			this.Controls.SetChildIndex(this.laCheckBox7, 0);
			this.laRadioGroup1.ResumeLayout(false);
			this.laRadioGroup1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

	}
}
