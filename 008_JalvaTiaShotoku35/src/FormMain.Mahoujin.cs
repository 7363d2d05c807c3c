/*
 * Decides which income-tax forms can be opened, printed and listed for the current data in the
 * main window, and moves focus to a given field. TyohyoOpen climbs the MainMenu table through
 * parent IDs, checking that each level is visible and that its toolbar tool is enabled. It then
 * rejects fields whose attribute is 淡色化, opens the MDI child, and selects the right tab, row and
 * field on the now-active child. TyohyoKobetuCheck and RowKobetuCheck decide printing per form and
 * per table row, and SetCellValue picks the label text for a row. AddTreeTyohyo adds a 医師付表 node
 * to a copy of the tree, and SetColumnVisible hides a column. All of them read the same
 * _dataManager, and the navigation code relies on ActiveMdiChild being the form that MakeMdiChild
 * has just opened.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.SchemaCheck;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// メインフォーム（所得税）
	/// </summary>
	public partial class FormMain : JalvaTia.Lambda.FormMainBase
	{
		/// <summary>
		/// ツリーから帳票を呼び出す
		/// </summary>
		/// <param name="ID_"></param>
		/// <param name="kubun_"></param>
		/// <param name="text_"></param>
		/// <param name="fieldNo_"></param>
		/// <param name="viewidx_"></param>
		private  void TyohyoOpen(string ID_, string kubun_, string text_, string fieldNo_, int viewidx_)
		{
			// id and kbn walk up the menu hierarchy, and kijou is the toolbar tool key built as
			// ID_KUBUN; for example, "KOA211" and "KESSAN" give "KOA211_KESSAN".
			string id = ID_;
			string kbn = kubun_;
			string kijou = ID_ + "_" + kubun_;

			// Each pass checks one level and then moves to its parent. The method returns without
			// opening anything when a level has no visible MainMenu row, or when that level's
			// toolbar tool is not both visible and enabled.
			while(true)
			{
				// ID_ = 収支内訳書 かつ　kubun_ = SYUSHI または KESSAN OR FUDOUSAN場合、フィールドNoが入れ違いになるのを防ぐための回避策
				if( (id == "KOA250") || (id == "KOA140") || (id == "KOA270"))
				{
					// This break happens before any row or tool check, so once id is one of these
					// three, at the start or after climbing, that level and everything above it go
					// unchecked.
					break;
				}

				// VISIBLE is compared with the text 'true', so the column holds strings. Only rows
				// matching both ID and KUBUN count.
				DataRow[] rows = _dataManager.T.Tables["MainMenu"].Select("ID = '" + id + "' AND KUBUN = '" + kbn + "' AND VISIBLE = 'true'");
				if(rows.Length == 0)
				{
					return;
				}

				// The empty branch is the pass case; any other combination of Visible and Enabled
				// stops the method.
				if( (Toolbars.Tools[kijou].SharedProps.Visible) &&
					(Toolbars.Tools[kijou].SharedProps.Enabled) )
				{

				}
				else
				{
					return;
				}

				// Only the first matching row's parent is followed, even when several rows match.
				id = rows[0]["PARENT_ID"].ToString();
				kbn = rows[0]["PARENT_KUBUN"].ToString();

				kijou = id + "_" + kbn;
				// An empty PARENT_ID marks the root. The loop breaks before checking a tool for
				// it, so the "_" key built for the root is never looked up.
				if( id == "")
				{
					break;
				}
			}





			// viewidx_ 0 means the field is read directly from _dataManager. Any other value
			// addresses a row, selected by VIEWIDX, of a repeating table.
			if(viewidx_ == 0)
			{
				if(_dataManager[fieldNo_].A == FieldAttribute.淡色化)
				{
					return;
				}
			}
			else
			{
				// The field number is split on '_'. The table name joins parts 0 and 2, and part 3
				// names the column; for example, "KOC020_D_2_C3" gives table "KOC0202" and
				// attribute column "A_C3".
				string[] fNoInfo = fieldNo_.Split('_');
				string tblName = fNoInfo[ 0 ] + fNoInfo[ 2 ];
				string fName = fNoInfo[ 3 ];
				// When no row has this VIEWIDX, the method returns without opening the form.
				DataRow[] rows = _dataManager.T.Tables[tblName].Select(string.Format("VIEWIDX = {0}", viewidx_), "");
				if(rows.Length == 0)
				{
					return;
				}
				// The attribute column must hold a FieldAttribute value for this cast to succeed.
				if((FieldAttribute)rows[ 0 ]["A_" + fName] == FieldAttribute.淡色化)
				{
					return;
				}
			}

			// Everything below reads ActiveMdiChild, so it relies on this call having made the
			// requested form the active child.
			MakeMdiChild(ID_, kubun_, text_);

			if(viewidx_ == 0)
			{
				// Tab choice for single-record fields uses segment 2 of the field number;
				// MoveFieldNo then runs for every ID, including those that switch no tab.
				FormMDIBase frm = this.ActiveMdiChild as FormMDIBase;

				// 「税金計算書」と「住民税及び事業税を計算する書類」は２枚並んで表示されており、
				// それぞれでタブ切り替えを行っているので、 _dataManager でアクセスすると正しい表示にならない
				int[] tabIndex = { -1, -1 };
				switch(ID_)
				{
					case "KKIHON":
						var tab = (frm as Table_KKIHON).tabControl1;
						// Fields starting with "X_" go to the first tab. Otherwise segment 2 minus
						// one is used, so "KKIHON_T_3_5_1" selects tab 2.
						tab.SelectedIndex = fieldNo_.StartsWith("X_") ? 0 : Convert.ToInt32(fieldNo_.Split('_')[2]) - 1;
						break;
					case "KZTMP1":
					case "KZTMP2":
						// Starting at 0 means any segment not listed below still lands on the
						// first tab. The mapping is 1,2→0, 3→1, 4,5→2 and 6,7→3.
						tabIndex[ 0 ] = 0;
						switch(fieldNo_.Split('_')[2])
						{
							case "1":
							case "2":
								tabIndex[ 0 ] = 0;
								break;
							case "3":
								tabIndex[ 0 ] = 1;
								break;
							case "4":
							case "5":
								tabIndex[ 0 ] = 2;
								break;
							case "6":
							case "7":
								tabIndex[ 0 ] = 3;
								break;
						}
						if(ID_ == "KZTMP1")
						{
							(frm as Table_KZTMP1).tabControl1.SelectedIndex = tabIndex[ 0 ];
						}
						else
						{
							(frm as Table_KZTMP2).tabControl1.SelectedIndex = tabIndex[ 0 ];
						}
						break;
					case "KZKSA1":
					case "KZKSA2":
						// Same mapping as the KZTMP forms, except that segment "10" also goes to
						// tab 2.
						tabIndex[ 0 ] = 0;
						switch(fieldNo_.Split('_')[2])
						{
							case "1":
							case "2":
								tabIndex[ 0 ] = 0;
								break;
							case "3":
								tabIndex[ 0 ] = 1;
								break;
							case "4":
							case "5":
							case "10":
								tabIndex[ 0 ] = 2;
								break;
							case "6":
							case "7":
								tabIndex[ 0 ] = 3;
								break;
						}
						if(ID_ == "KZKSA1")
						{
							(frm as Table_KZKSA1).tabControl1.SelectedIndex = tabIndex[ 0 ];
						}
						else
						{
							(frm as Table_KZKSA2).tabControl1.SelectedIndex = tabIndex[ 0 ];
						}
						break;
					case "KOA024":
						// No default is set here, so an unlisted segment keeps -1 and the guard
						// below leaves the tab as it is. The mapping is not in order: "1"→4, "2"→5
						// and "7"→6.
						switch(fieldNo_.Split('_')[2])
						{
							case "3":
							case "4":
								tabIndex[ 0 ] = 0;
								break;
							case "5":
								tabIndex[ 0 ] = 1;
								break;
							case "6":
								// 修正時には、第二表は表示されない
								// しかし、フィールドNoを指定しているため、切替を行うと空白の画面になってしまう
								tabIndex[ 0 ] = 2;
								break;
							case "8":
							case "9":
								tabIndex[ 0 ] = 3;
								break;
							case "1":
								tabIndex[ 0 ] = 4;
								break;
							case "2":
								tabIndex[ 0 ] = 5;
								break;
							case "7":
								tabIndex[ 0 ] = 6;
								break;
						}
						if(0 <= tabIndex[ 0 ])
						{
							(frm as Table_KOA024).tabControl1.SelectedIndex = tabIndex[ 0 ];
						}
						break;
				}
				// Runs after the tab switch, so the field is looked for on the tab just selected.
				frm.MoveFieldNo(fieldNo_);
			}
			else
			{
				// Forms derived from FormMDIBaseShotoku navigate with row lists. Other forms fall
				// through to MoveFieldNoForSchemaCheck.
				if(this.ActiveMdiChild is FormMDIBaseShotoku)
				{
					// tabIndex holds the view index passed to SetViewIndex, tabIndex2[0] the tab
					// page, and rl the row list used to find the field. A value of -1 or null
					// means that step is skipped.
					int tabIndex = -1;
					int[] tabIndex2 = new int[] { -1 };
					RowList rl = null;

					switch(ID_)
					{
						case "KZDAIZ":
							var form = this.ActiveMdiChild as Table_KZDAIZ;
							tabIndex = viewidx_;
							rl = form.rowList1;
							// A view index greater than the grid's row count skips all navigation,
							// but one equal to it is allowed; with 3 rows, viewidx_ 4 moves
							// nothing.
							if(tabIndex > form.dataGridView1.Rows.Count)
							{
								break;
							}
							if(tabIndex != -1)
							{
								form.SetViewIndex(tabIndex);
							}
							if(rl != null)
							{
								form.MoveFieldNo(rl, fieldNo_, true);
							}
							break;
						case "KZTMZ1":
							var form2 = this.ActiveMdiChild as Table_KZTMZ1;
							tabIndex = viewidx_;
							RowList rl2 = null;
							// フィールドNo確認
							if(fieldNo_.Split('_')[ 3 ].Length <= 3)
							{
								tabIndex2[ 0 ] = 0;
								rl2 = form2.rowList1;
							}
							else if(fieldNo_.Split('_')[ 3 ].Length > 3)
							{
								switch(fieldNo_.Split('_')[ 3 ].Substring(0, 2))
								{
									case "C2":
										tabIndex2[ 0 ] = 0;
										rl2 = form2.rowList1;
										break;
									case "C3":
										tabIndex2[ 0 ] = 1;
										rl2 = form2.rowList2;
										break;
									case "C4":
									case "C5":
										tabIndex2[ 0 ] = 2;
										rl2 = form2.rowList3;
										break;
									case "C6":
									case "C7":
										tabIndex2[ 0 ] = 3;
										rl2 = form2.rowList4;
										break;
								}
							}
							if(tabIndex > form2.dataGridView1.Rows.Count)
							{
								break;
							}
							// The order matters: the tab is selected first, then the row view,
							// then the field on that tab's row list.
							if(tabIndex2[ 0 ] != -1)
							{
								form2.tabControl1.SelectedIndex = tabIndex2[ 0 ];
							}
							if(tabIndex != -1)
							{
								form2.SetViewIndex(tabIndex);
							}
							if(rl2 != null)
							{
								form2.MoveFieldNo(rl2, fieldNo_, true);
							}
							break;
						case "KZTMZ2":
							var form3 = this.ActiveMdiChild as Table_KZTMZ2;
							tabIndex = viewidx_;
							RowList rl3 = null;
							// フィールドNo確認
							if(fieldNo_.Split('_')[ 3 ].Length <= 3)
							{
								tabIndex2[ 0 ] = 0;
								rl3 = form3.rowList1;
							}
							else if(fieldNo_.Split('_')[ 3 ].Length > 3)
							{
								switch(fieldNo_.Split('_')[ 3 ].Substring(0, 2))
								{
									case "C2":
										tabIndex2[ 0 ] = 0;
										rl3 = form3.rowList1;
										break;
									case "C3":
										tabIndex2[ 0 ] = 1;
										rl3 = form3.rowList2;
										break;
									case "C4":
									case "C5":
										tabIndex2[ 0 ] = 2;
										rl3 = form3.rowList3;
										break;
									case "C6":
									case "C7":
										tabIndex2[ 0 ] = 3;
										rl3 = form3.rowList4;
										break;
								}
							}
							if(tabIndex > form3.dataGridView1.Rows.Count)
							{
								break;
							}
							if(tabIndex2[ 0 ] != -1)
							{
								form3.tabControl1.SelectedIndex = tabIndex2[ 0 ];
							}
							if(tabIndex != -1)
							{
								form3.SetViewIndex(tabIndex);
							}
							if(rl3 != null)
							{
								form3.MoveFieldNo(rl3, fieldNo_, true);
							}
							break;
						case "KZDAZA":
							var form4 = this.ActiveMdiChild as Table_KZDAZA;
							tabIndex = viewidx_;
							RowList rl4 = form4.rowList1;
							if(tabIndex > form4.dataGridView1.Rows.Count)
							{
								break;
							}

							if(tabIndex != -1)
							{
								form4.SetViewIndex(tabIndex);
							}
							if(rl4 != null)
							{
								form4.MoveFieldNo(rl4, fieldNo_, true);
							}
							break;
						case "KZKZA1":
							var form5 = this.ActiveMdiChild as Table_KZKZA1;
							tabIndex = viewidx_;
							RowList rl5 = null;

							// フィールドNo確認
							if(fieldNo_.Split('_')[ 3 ].Length <= 3)
							{
								tabIndex2[ 0 ] = 0;
								rl5 = form5.rowList1;
							}
							else
							{
								// Only four-character parts go through the prefix switch. For
								// parts of five or more characters, only "C1001" is handled, and
								// it maps to tab 2 and rowList3.
								if(fieldNo_.Split('_')[ 3 ].Length == 4)
								{
									switch(fieldNo_.Split('_')[ 3 ].Substring(0, 2))
									{
										case "C2":
											tabIndex2[ 0 ] = 0;
											rl5 = form5.rowList1;
											break;
										case "C3":
											tabIndex2[ 0 ] = 1;
											rl5 = form5.rowList2;
											break;
										case "C4":
										case "C5":
											tabIndex2[ 0 ] = 2;
											rl5 = form5.rowList3;
											break;
										case "C6":
										case "C7":
											tabIndex2[ 0 ] = 3;
											rl5 = form5.rowList4;
											break;
									}
								}
								if(fieldNo_.Split('_')[ 3 ].Length >= 5)
								{
									if(fieldNo_.Split('_')[ 3 ] == "C1001")
									{
										tabIndex2[ 0 ] = 2;
										rl5 = form5.rowList3;
									}
								}
							}

							if(tabIndex > form5.dataGridView1.Rows.Count)
							{
								break;
							}
							if(tabIndex2[ 0 ] != -1)
							{
								form5.tabControl1.SelectedIndex = tabIndex2[ 0 ];
							}
							if(tabIndex != -1)
							{
								form5.SetViewIndex(tabIndex);
							}
							if(rl5 != null)
							{
								form5.MoveFieldNo(rl5, fieldNo_, true);
							}
							break;
						case "KZKZA2":
							var form6 = this.ActiveMdiChild as Table_KZKZA2;
							tabIndex = viewidx_;
							RowList rl6 = null;

							// フィールドNo確認
							if(fieldNo_.Split('_')[ 3 ].Length <= 3)
							{
								tabIndex2[ 0 ] = 0;
								rl6 = form6.rowList1;
							}
							else
							{
								// Same rules as KZKZA1, including the "C1001" case.
								if(fieldNo_.Split('_')[ 3 ].Length == 4)
								{
									switch(fieldNo_.Split('_')[ 3 ].Substring(0, 2))
									{
										case "C2":
											tabIndex2[ 0 ] = 0;
											rl6 = form6.rowList1;
											break;
										case "C3":
											tabIndex2[ 0 ] = 1;
											rl6 = form6.rowList2;
											break;
										case "C4":
										case "C5":
											tabIndex2[ 0 ] = 2;
											rl6 = form6.rowList3;
											break;
										case "C6":
										case "C7":
											tabIndex2[ 0 ] = 3;
											rl6 = form6.rowList4;
											break;
									}
								}
								if(fieldNo_.Split('_')[ 3 ].Length >= 5)
								{
									if(fieldNo_.Split('_')[ 3 ] == "C1001")
									{
										tabIndex2[ 0 ] = 2;
										rl6 = form6.rowList3;
									}
								}
							}

							if(tabIndex > form6.dataGridView1.Rows.Count)
							{
								break;
							}
							if(tabIndex2[ 0 ] != -1)
							{
								form6.tabControl1.SelectedIndex = tabIndex2[ 0 ];
							}
							if(tabIndex != -1)
							{
								form6.SetViewIndex(tabIndex);
							}
							if(rl6 != null)
							{
								form6.MoveFieldNo(rl6, fieldNo_, true);
							}
							break;
						case "KOC020":
							var form7 = this.ActiveMdiChild as Table_KOC020;
							// Segment 2 tells apart parent-table fields ("1") and child-table
							// fields ("2"). For "1", the column prefix C1 or C2 picks rowList1 or
							// rowList4, and the view index is viewidx_ itself.
							switch(fieldNo_.Split('_')[ 2 ])// 行番号
							{
								case "1":
									switch(fieldNo_.Split('_')[ 3 ].Substring(0, 2))
									{
										case "C1":
											rl = form7.rowList1;
											break;
										case "C2":
											rl = form7.rowList4;
											break;
									}
									tabIndex = viewidx_;
									break;
								case "2":
									// For child fields, the KOC0202 row at this VIEWIDX is looked
									// up. Its C1 finds the parent KOC0201 row, whose VIEWIDX
									// becomes the view index, and the child's C3 picks the row
									// list. With no child row, this break leaves the inner switch
									// with nothing set, so nothing moves.
									var dtTable = _dataManager.T.Tables[ "KOC0202" ].Select(string.Format("VIEWIDX = '{0}'", viewidx_));
									if(dtTable.Length == 0)
									{
										break;
									}
									var idxSet2 = _dataManager.T.Tables[ "KOC0201" ].Select(string.Format("C1 = '{0}'", (int)dtTable[ 0 ][ "C1" ]));
									if(idxSet2.Length != 0)
									{
										tabIndex = (int)idxSet2[ 0 ][ "VIEWIDX" ];
									}
									switch((int)dtTable[ 0 ][ "C3" ])// 行番号
									{
										case 1:// 同居の有無
											rl = form7.rowList2;
											break;
										case 2:// 障がい・療養の状況
											rl = form7.rowList3;
											break;
										case 3:// 扶養者
											rl = form7.rowList5;
											break;
										case 4:// 16歳未満の者・控除を受けない者
											rl = form7.rowList6;
											break;
									}
									break;
							}
							if(tabIndex > form7.dataGridView1.Rows.Count)
							{
								break;
							}
							if(tabIndex != -1)
							{
								form7.SetViewIndex(tabIndex);
							}
							if(rl != null)
							{
								form7.MoveFieldNo(rl, fieldNo_, true);
							}
							break;
						case "KOC050":
							var form8 = this.ActiveMdiChild as Table_KOC050;
							switch(fieldNo_.Split('_')[ 2 ])
							{
								case "1":
									switch(fieldNo_.Split('_')[ 3 ].Substring(0, 2))
									{
										case "C1":
											tabIndex2[ 0 ] = 0;
											rl = form8.rowList1;
											break;
										case "C2":
											tabIndex2[ 0 ] = 1;
											rl = form8.rowList2;
											break;
										case "C3":
											tabIndex2[ 0 ] = 2;
											rl = form8.rowList3;
											break;
										case "C4":
											tabIndex2[ 0 ] = 3;
											rl = form8.rowList5;
											break;
									}
									tabIndex = viewidx_;
									break;
								case "2":
									// Tab 3 is set before the lookup, so the tab still switches
									// even when no KOC0502 row is found. The view index comes from
									// the row's C12, and C3 values 2 and 3 pick rowList6 and
									// rowList7; any other C3 value moves no field.
									tabIndex2[ 0 ] = 3;
									var dataItem = _dataManager.T.Tables[ "KOC0502" ].Select(string.Format("VIEWIDX = '{0}'", viewidx_));
									if(dataItem.Length == 0)
									{
										break;
									}
									tabIndex = (int)dataItem[ 0 ][ "C12" ];// 対象者
									if((int)dataItem[ 0 ][ "C3" ] == 2)
									{
										rl = form8.rowList6;
									}
									else if((int)dataItem[ 0 ][ "C3" ] == 3)
									{
										rl = form8.rowList7;
									}
									break;
							}
							if(tabIndex > form8.dataGridView1.Rows.Count)
							{
								break;
							}
							if(tabIndex2[ 0 ] != -1)
							{
								form8.tabControl1.SelectedIndex = tabIndex2[ 0 ];
							}
							if(tabIndex != -1)
							{
								form8.SetViewIndex(tabIndex);
							}
							if(rl != null)
							{
								form8.MoveFieldNo(rl, fieldNo_, true);
							}
							break;
						case "KOC038":
							var form9 = this.ActiveMdiChild as Table_KOC038;
							tabIndex = viewidx_;
							// Single row list, handled like KZDAZA: guard, SetViewIndex, then
							// MoveFieldNo.
							RowList rl9 = form9.rowList1;
							if(tabIndex > form9.dataGridView1.Rows.Count)
							{
								break;
							}

							if(tabIndex != -1)
							{
								form9.SetViewIndex(tabIndex);
							}
							if(rl9 != null)
							{
								form9.MoveFieldNo(rl9, fieldNo_, true);
							}
							break;
					}
				}
				else
				{
					// Same table-name derivation as above. viewidx_ is 1-based here and is passed
					// as zero-based after the bound check; for example, viewidx_ 1 becomes row 0.
					string[] fNoInfo = fieldNo_.Split('_');
					string tblName = fNoInfo[ 0 ] + fNoInfo[ 2 ];
					if(viewidx_ <= _dataManager.T.Tables[ tblName ].Rows.Count)
					{
						((FormMDIBase)this.ActiveMdiChild).MoveFieldNoForSchemaCheck(fieldNo_, viewidx_ - 1);
					}
				}
			}


		}


		/// <summary>
		/// 書式付きファイルのワイド印刷 セルに表示する値の取得
		/// </summary>
		/// <param name="columnName_"></param>
		/// <param name="ID_"></param>
		/// <param name="row_"></param>
		/// <returns></returns>
		private string SetCellValue(string columnName_, string ID_, DataRow row_)
		{
			// Unlisted IDs or table names return this empty string.
			string returnText = "";
			switch(ID_)
			{
				case "KZDAIZ":
				case "KZDAZA":
					// Each form has one fixed column that supplies the row's label text for wide
					// printing.
					returnText = (string)row_[ "C109" ];
					break;
				case "KZTMZ1":
				case "KZTMZ2":
				case "KZKZA1":
				case "KZKZA2":
					returnText = (string)row_[ "C38" ];
					break;
				case "KOC020":
					switch(row_.Table.TableName.ToString())
					{
						case "KOC0201":
							returnText = (string)row_[ "C10" ];
							break;
						case "KOC0202":
							// A child KOC0202 row shows its parent KOC0201 row's C10, matched on
							// C1. When no parent exists, the break leaves an empty string.
							var idxSet = _dataManager.T.Tables[ "KOC0201" ].Select(string.Format("C1 = '{0}'", (int)row_[ "C1" ]));
							if(idxSet.Length == 0)
							{
								break;
							}
							returnText = (string)_dataManager.T.Tables[ "KOC0201" ].Select(string.Format("C1 = '{0}'", (int)row_[ "C1" ]))[ 0 ][ "C10" ];
							break;
					}
					break;
				case "KOC050":
					switch(row_.Table.TableName.ToString())
					{
						case "KOC0501":
							// KOC050 picks the label column by table: C10 for parent rows, C11 for
							// child rows.
							returnText = (string)row_[ "C10" ];// 氏名　⇒・「申告者の氏名」や「家族以外の扶養親族の氏名」の値
							break;
						case "KOC0502":
							returnText = (string)row_[ "C11" ];// 給与収入額、営業収入等　⇒・名称欄の氏名
							break;
					}
					break;
				case "KOC038":
					returnText = (string)row_[ "C4" ];
					break;
			}
			return returnText;
		}

		/// <summary>
		/// フィールドの表示有無を制御
		/// </summary>
		/// <param name="kubun_"></param>
		/// <param name="columns_"></param>
		private void SetColumnVisible(string kubun_, ColumnsCollection columns_)
		{
			// "基本情報" での「データ名」を、状態により表示制御
			if(kubun_ == "KIHON" &&
				columns_.IndexOf("データ名") != -1)
			{
				// Only for the KIHON kubun and only when the column exists. The column is hidden
				// while KKIHON_T_1_21_1 reads 確定 or 修正, and shown otherwise.
				columns_["データ名"].Hidden = (_dataManager[ "KKIHON_T_1_21_1" ].S == "確定" || _dataManager[ "KKIHON_T_1_21_1" ].S == "修正");
			}
		}

		/// <summary>
		/// 帳票ツリーの追加
		/// </summary>
		/// <param name="tree_"></param>
		/// <returns></returns>
		private MahoujinTree AddTreeTyohyo(MahoujinTree tree_)
		{
			// The work happens on a copy made by cloning each top-level node, so the caller's tree
			// stays unchanged when nothing is added.
			MahoujinTree tree = new MahoujinTree();
			foreach(UltraTreeNode item in tree_.Nodes)
			{
				tree.Nodes.Add(item.Clone());
			}

			Table_KKIHON.AoSiro aostype = Table_KKIHON.GetAoSiroKubun(_dataManager);
			bool flag = false;

			// The 青色 branch needs the KOA210/KESSAN form to be selected and KOA211_T_2_6_1 to
			// equal 1; the node is added only when the key is not already in the copy's Nodes
			// collection.
			if(aostype == Table_KKIHON.AoSiro.青色 && MenuUtility.IsFormSelected(_dataManager, "KOA210", "KESSAN") && _dataManager[ "KOA211_T_2_6_1" ].I == 1)
			{
				if(tree.Nodes.IndexOf("KOA250_KESSAN") == -1)
				{
					UltraTreeNode insertNode = tree.GetNodeByKey("KOA211_KESSAN");
					UltraTreeNode addNode = new UltraTreeNode("KOA250_KESSAN");
					addNode.Text = "医師付表";
					addNode.Visible = true;

					// The new node becomes a sibling of KOA211_KESSAN under that node's parent.
					insertNode.Parent.Nodes.Add(addNode);
					flag = true;
				}
			}
			else
			{
				// 収支内訳書
				if(aostype == Table_KKIHON.AoSiro.白色 && MenuUtility.IsFormSelected(_dataManager, "KOA110", "SYUSHI") && _dataManager[ "KOA211_T_2_6_1" ].I == 1)
				{
					if(tree.Nodes.IndexOf("KOA140_SYUSHI") == -1)
					{
						UltraTreeNode insertNode = tree.GetNodeByKey("KOA111_SYUSHI");
						UltraTreeNode addNode = new UltraTreeNode("KOA140_SYUSHI");
						addNode.Text = "医師付表";
						addNode.Visible = true;

						insertNode.Parent.Nodes.Add(addNode);
						flag = true;
					}
				}
				
			}

			// The copy is returned only when a node was added; otherwise the caller gets back the
			// tree it passed in.
			return (flag) ? tree : tree_;
		}

		/// <summary>
		/// 各種帳票の印刷可否を返す
		/// </summary>
		/// <param name="ID_"></param>
		/// <param name="kubun_"></param>
		/// <param name="target_"></param>
		/// <returns></returns>
		private bool TyohyoKobetuCheck(string ID_, string kubun_, ref STargets target_)
		{
			// hash maps field keys to expected values for IsExistHashData. Cases that return
			// before adding anything pass it empty.
			Dictionary<string, string> hash = new Dictionary<string, string>();
			// These three classifications are read once and shared by the cases below.
			ShinkokuKubunCD skkbn = Table_KKIHON.GetShinkokuKubun(_dataManager);
			Table_KKIHON.SinkokuKind sinkokuKind = Table_KKIHON.GetSinkokuKind(_dataManager);
			Table_KKIHON.AoSiro aostype = Table_KKIHON.GetAoSiroKubun(_dataManager);

			switch (ID_)
			{
				case "KZKIHO":	// 給与所得者の保険料控除申告書
					return SchemaUtility.IsExistKZKIHOData(_dataManager);
				case "KZDAIS":
					return _dataManager.IsExistHashData("KZDAIR", hash);
				case "KZDAIZ":  // 退職収入内訳書_単独　
					return true;
				case "KZTMP1":   // 税金計算書第一表
				case "KZTMP2":  // 税金計算書第二表
					hash.Add(string.Format("{0}_T_1_1_29", ID_), "所得税及び復興特別所得税");
					return _dataManager.IsExistHashData(ID_, hash);
				case "KZTMZ1":  // 特別控除額の計算書第1表　
				case "KZTMZ2":  // 特別控除額の計算書第2表
					return true;
				case "KZDAIA":  // 退職収入内訳書　
				case "KZDAZA":  // 退職収入内訳書_総括表
					return true;
				case "KZKSA1":   // 繰越損失額の計算書第一表
				case "KZKSA2":   // 繰越損失額の計算書第二表
					// The sixth character selects the matching tax calculation sheet; "KZKSA2"
					// checks "KZTMP2_T_1_1_29" in KZTMP2.
					int idx = int.Parse(ID_.Substring(5, 1));
					hash.Add(string.Format("KZTMP{0}_T_1_1_29", idx), "所得税及び復興特別所得税");
					return _dataManager.IsExistHashData(string.Format("KZTMP{0}", idx), hash);
				case "KZKZA1":  // 経過措置の計算書　
				case "KZKZA2":  // 経過措置の計算書　
					return true;
				case "KOA026":  // 確定申告書B第三表
					return (sinkokuKind == Table_KKIHON.SinkokuKind.分離);
				case "KOA027":  // 確定申告書B損失情報
				case "KOA028":  // 確定申告書B震災損失情報
					return (sinkokuKind == Table_KKIHON.SinkokuKind.損失 || sinkokuKind == Table_KKIHON.SinkokuKind.損失震災);
				case "KOA024":  // 確定申告書B第二表　
				case "KOA025":  // 確定申告書B第二表（続紙）　
					switch (sinkokuKind)
					{
						case Table_KKIHON.SinkokuKind.一般:
						case Table_KKIHON.SinkokuKind.分離:
						case Table_KKIHON.SinkokuKind.損失:
						case Table_KKIHON.SinkokuKind.損失震災:
							return true;
						default:
							return false;
					}
				case "KOA128":  // 確定申告書B第二表（続紙）震災損失関係
					return (sinkokuKind == Table_KKIHON.SinkokuKind.損失震災);

				case "TEZ310":		// 所得税の確定申告書付表　
					return (skkbn == ShinkokuKubunCD.準確 || skkbn == ShinkokuKubunCD.準確修正);
				case "KOA211":  // 所得税の確定申告書B　
				case "KOA212":  // 所得税の確定申告書B表２　
				case "KOA213":  // 所得税の確定申告書B表３　
				case "KOA214":  // 所得税の確定申告書B表４　
				case "KOA241":  // 修正損益計算書（確定決算基準）
				case "KOA242":  // 修正損益計算書（確定決算基準）
				case "KOA243":  // 修正損益計算書（確定決算基準）
				case "KOA244":  // 修正損益計算書（確定決算基準）
				case "KOA221":  // 減価償却の計算書
				case "KOA222":  // 減価償却の計算書
				case "KOA223":  // 減価償却の計算書
				case "KOA224":  // 減価償却の計算書
					// The form must be 青色 and its group must be selected, the group key being the
					// first five characters plus "0"; for example, "KOA213" checks "KOA210".
					return ((aostype == Table_KKIHON.AoSiro.青色) && MenuUtility.IsFormSelected(_dataManager, ID_.Substring(0, 5) + "0", kubun_));
				case "KOA250":  // 所得税の確定申告書付表
					// Uses the same three conditions as the 青色 node insertion in AddTreeTyohyo, so
					// the tree and the print check agree.
					return ((aostype == Table_KKIHON.AoSiro.青色) && MenuUtility.IsFormSelected(_dataManager, "KOA210", kubun_) && _dataManager[ "KOA211_T_2_6_1" ].I == 1);
				case "KOA111":  // 所得税の確定申告書A
				case "KOA112":  // 所得税の確定申告書Aの表２
				case "KOA121":  // 収支内訳書
				case "KOA122":  // 収支内訳書
				case "KOA131":  // 所得金額 計算
				case "KOA132":  // 所得金額 計算
					return ((aostype == Table_KKIHON.AoSiro.白色) && MenuUtility.IsFormSelected(_dataManager, ID_.Substring(0, 5) + "0", kubun_));

				case "KOA140":  // 所得税の確定申告書付表
					return ((aostype == Table_KKIHON.AoSiro.白色) && MenuUtility.IsFormSelected(_dataManager, "KOA110", kubun_) && _dataManager["KOA211_T_2_6_1"].I == 1);

				case "KOA151":  // 所得税の更正（又は還付）請求書A
				case "KOA152":  // 所得税の更正（又は還付）請求書A
					return MenuUtility.IsFormSelected(_dataManager, ID_.Substring(0, 5) + "0", kubun_);

				case "KOB200":  // 所得税申告概算払
					// Printable only when selected and the field's C value is non-zero; KOB920
					// checks field T_3_1_8 instead.
					return MenuUtility.IsFormSelected(_dataManager, ID_, kubun_) && _dataManager[ ID_ + "_T_3_1_7" ].C != 0;
				case "KOB930":  // 納税予定地及び振替納手続
					return MenuUtility.IsFormSelected(_dataManager, ID_, kubun_) && _dataManager[ ID_ + "_T_3_1_7" ].C != 0;
				case "KOB920":  // 納税予定地及び振替納手続（地方税）
					return MenuUtility.IsFormSelected(_dataManager, ID_, kubun_) && _dataManager[ ID_ + "_T_3_1_8" ].C != 0;

				case "HSZ900":  // 所得税及び復興特別所得税の更正の請求
				case "HSZ901":  // 所得税及び復興特別所得税の更正の請求
					// Printable when the sum of the two fields' C values is positive.
					return (_dataManager[ "HSZ900_T_1_3_11" ].C + _dataManager[ "HSZ901_T_1_0_1" ].C) > 0;
				case "HSZ910":  // 所得税及び復興特別所得税の還付請求
				case "HSZ911":  // 所得税及び復興特別所得税の還付請求
					return (_dataManager[ "HSZ910_T_1_3_11" ].C) > 0;

				case "KOB560":  // 所得税予定納税額の減額申請書
					// KOB560 and KOB570 depend on opposite values of KOA024_T_2_13_0, 0 and 1, so
					// at most one of them passes.
					return MenuUtility.IsFormSelected(_dataManager, ID_, kubun_) && _dataManager[ "KOA024_T_2_13_0" ].I == 0;
				case "KOB570":  // 所得税予定納税額の減額変更申請書
					return MenuUtility.IsFormSelected(_dataManager, ID_, kubun_) && _dataManager[ "KOA024_T_2_13_0" ].I == 1;

				case "KOB060":  // 個人事業概況説明書
				case "KOB010":  // 個人事業概況説明書（修正）
				case "KOB131":  // 交際費等の明細書
				case "KOB071":  // 所得拡大促進税制添付書類
				case "KOB072":  // 所得拡大促進税制添付書類
				case "KOB073":  // 所得拡大促進税制添付書類
				case "KOB240":  // 青色申告特別控除額計算書
				case "KOB975":  // 基本的な申告の仕方
				case "KOC081":  // 配偶者（特別）控除の対象から除外される人の記入欄
				case "KOC082":  // 特別障害者である同居特別障害者又は控除対象扶養親族の氏名住所生年月日等記入欄
				case "KOA090":  // 総合勘定元帳
				case "KOC111":  // 必要経費オーバーのための給与支払調書（修正）
				case "KOC112":  // 必要経費オーバーのための青色事業専従者給与額一覧表（修正）
				case "KOA070":  // 所得の内訳書および人件費（給与）・地代家賃の内訳書
				case "KOB550":  // 更正の申出書
				case "KOC020":  // 所得控除
				case "KOC050":  // 給与所得・配当所得・公的年金等の源泉徴収票
				case "KOE040":
				case "KOE050":
				case "KOE060":
				case "KOE070":
				case "KOE080":
				case "KOC210":  // 輸出物品販売場における免税購入記録票
				case "KOB978":  // アップロードする一連の文書
				case "KOC240":  // 専業農家付表
				case "KOC070":  // 総所得見積額一覧表
				case "KOC150":  // 扶養・控除の一部又は全部の廃除・失権命令書等の抄本
				case "KOZ090":  // 申告所得増資明細
				case "KOC038":  // 配偶者（特別）控除の対象から除外される人の記入欄
					// These forms depend only on being selected under the given kubun.
					return MenuUtility.IsFormSelected(_dataManager, ID_, kubun_);

				case "KKIHON":		// 基本情報
				case "DKIHON":		// 提出書類　
				case "TEA060":		// 青色申告決算書
					return true;

				// 以下未対応
				case "KOA021":  // 確定申告書C
				case "KOA022":  // 確定申告書C表２
				case "KOA023":  // 確定申告書C表３
				case "KOA080":  // 修正貸借対照表
				case "KOB670":  // 所得拡大促進税制
				case "KOB100":  // 減価償却
				case "KOB132":  // 同上明細
				case "KOA050":  // 過年度分所得税の減額更正
				case "KOS021":  // 電子計算機による記録計算等に係る特例　納税地の異動に関する変更届出書
				case "KOS022":  // 電子計算機による記録計算等に係る特例　届出等の取り止め申請書
				case "KOS011":  // 適正な帳簿備付け等に関する届出書（様式１）【個人用】
				case "KOS012":  // 適正な帳簿備付け等に関する届出書（様式１）（続）【個人用】
				case "KOS031":  // 適正な帳簿備付け等に関する届出書（国税庁の定める取扱いに準ずる方法に係るもの）（様式２）【個人用】
				case "KOS032":  // 適正な帳簿備付け等に関する届出書（国税庁の定める取扱いに準ずる方法に係るもの）（様式２）（続）【個人用】
				case "KOE999":  // お客様アンケート　
				case "KOF010":  // 実印の印影等
				case "KOF020":  // 印鑑登録証明書添付用記入書
				case "KOF030":  // 署名活用・共通入力支援
					return false;
			}
			return false;
		}

		/// <summary>
		/// 各帳票のFormを「MahoujinLambda」から「各税目用Assembly」に変更
		/// </summary>
		/// <param name="ID_"></param>
		/// <returns></returns>
		private FormMDIBase GetForm(string ID_)
		{
			// Form creation is delegated to GetMdiChildInstance.
			return GetMdiChildInstance(ID_);
		}

		/// <summary>
		/// 帳票の各行ごとの印刷チェック
		/// </summary>
		/// <param name="ID_"></param>
		/// <param name="row_"></param>
		/// <param name="fields_"></param>
		/// <param name="target_"></param>
		/// <returns></returns>
		private bool RowKobetuCheck(string ID_, DataRow row_, string fields_, ref STargets target_, bool isIkkatu_)
		{
			bool flag = false;
			string rownum = "";
			// Only the first non-empty entry of the ';'-separated list is examined, because of the
			// break at the end of this block.
			foreach (string item in fields_.Split(';'))
			{
				if (item != "")
				{
					if (item.Contains("_D_"))
					{
						// For detail fields ("_D_"), segment 2 is the table-row kind; for example,
						// "KOC020_D_2_C3" gives rownum "2".
						rownum = item.Split('_')[2];
					}

					if (item == "KOA025_T_3_10_1" || item == "KOA025_T_3_10_2" ||
						item == "KOA025_T_3_10_3" || item == "KOA025_T_3_10_4" ||
						item == "KOA025_T_3_10_5" || item == "KOA025_T_3_10_6")
					{
						// flag marks the six KOA025 T_3_10 fields, which are printed only for 白色.
						flag = true;
					}
					break;
				}
			}

			switch (ID_)
			{
				// ・「所得の内訳書」は白色申告の場合のみ記載
				case "KOA025":
					// KOA025 rows not tied to those fields always print.
					if (!flag)
						return true;

					if (Table_KKIHON.GetAoSiroKubun(_dataManager) == Table_KKIHON.AoSiro.白色)
						return true;

					return false;
				case "KOE070":
				case "HSZ900":
					// Compares the table name after its first six characters with rownum;
					// "HSZ9002" gives "2". An empty rownum accepts every table.
					return rownum == "" || row_.Table.TableName.Substring(6, row_.Table.TableName.Length - 6) == rownum;

				case "KOC020":  // 所得控除
					// Each two-table form prints a row only when its table matches rownum; any
					// other rownum, including an empty one, returns false.
					switch (rownum)
					{
						case "1":
							return row_.Table.TableName == "KOC0201";

						case "2":
							return row_.Table.TableName == "KOC0202";
					}

					return false;

				case "KOC050":  // 給与所得・配当所得・公的年金等の源泉徴収票
					switch (rownum)
					{
						case "1":
							return row_.Table.TableName == "KOC0501";

						case "2":
							return row_.Table.TableName == "KOC0502";
					}

					return false;

				case "KOB240":  // 青色申告特別控除額計算書
					switch (rownum)
					{
						case "1":
							return row_.Table.TableName == "KOB2401";

						case "2":
							return row_.Table.TableName == "KOB2402";
					}

					return false;

				case "KOB975":	// 基本的な申告の仕方
					switch (rownum)
					{
						case "1":
							return row_.Table.TableName == "KOB9751";

						case "2":
							return row_.Table.TableName == "KOB9752";
					}

					return false;
			}
			// Rows of unlisted IDs always print.
			return true;
		}
	}



}
