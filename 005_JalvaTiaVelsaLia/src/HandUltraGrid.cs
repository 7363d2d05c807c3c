/*
 * Configures an Infragistics UltraGrid with a fixed appearance and behaviour, and replaces how its
 * column sort indicators are drawn. The constructor runs InitializeComponent, which wires the
 * InitializeLayout and MouseUp handlers, then installs CreationFilterUltraGrid and
 * DrawFilterUltraGrid. The layout handler sets colours, sorting and selection rules each time the
 * grid raises InitializeLayout. The mouse-up handler keeps the active row on the single selected
 * row. The draw filter intercepts sort indicator elements only, picks a point table for the screen
 * DPI, centres it in the element and paints a shadow and a highlight outline.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace JalvaTia.VelsaLia {
	/// <summary>
	/// UltraGrid による拡張グリッドコントロールクラスです。
	/// </summary>
	/// <remarks>
	/// サブクラスから派生して機能拡張したグリッドです。<br></br>
	/// ・カラムヘッダのデフォルトを中央寄せに変更しています。<br></br>
	/// ・画面の DPI に合わせた位置と大きさでソートマークを表示します。<br></br>
	/// ・ホットトラック表示を使用しました。（マウスを重ねると色が変わる行・ヘッダ）<br></br>
	/// </remarks>
	public class HandUltraGrid : UltraGrid {

		#region デザイナコードで設定しているコントロールプロパティ

		//=====================================================
		// デザイナコード
		//=====================================================

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// デザイン時の設定
		/// </summary>
		private void InitializeComponent() {
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// HandUltraGrid.DisplayLayout.Override
			// 
			this.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.None;
			// 
			// HandUltraGrid
			// 
			this.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.HandUltraGrid_InitializeLayout);
			this.MouseUp += new MouseEventHandler(this.HandUltraGrid_MouseUp);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		#region コンストラクタ等

		//=====================================================
		// コンストラクタ等
		//=====================================================

		/// <summary>
		/// HandUltraGrid の新しいインスタンスを生成します。
		/// </summary>
		public HandUltraGrid() {
			//デザイン時の設定
			InitializeComponent();
			//Creationフィルタクラスの登録
			this.CreationFilter = new CreationFilterUltraGrid();
			//Drawフィルタクラスの登録
			this.DrawFilter = new DrawFilterUltraGrid();
		}

		#endregion

		#region 破棄処理

		//=====================================================
		// 破棄処理(Dispose)
		//=====================================================

		/// <summary>
		/// 使用しているリソースを破棄します。
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing) {
			// The components container is released only on explicit disposal. base.Dispose runs in
			// both cases so the grid frees its own resources.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region 初期設定

		//=====================================================
		// 初期設定
		//=====================================================

		/// <summary>
		/// 全セルのデフォルトの値を設定します。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected virtual void HandUltraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {
			//全セル共通の背景色を白にする
			this.DisplayLayout.Appearance.BackColor = Color.White;

			// Runs on every InitializeLayout event after the constructor, so these values replace
			// any set at design time. Because it is protected virtual, a subclass that overrides
			// it keeps this styling only if it calls the base method. The caption is hidden, and
			// the grid allows one column and one row scroll region, so it cannot be split into
			// panes.
			this.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.DisplayLayout.MaxColScrollRegions = 1;
			this.DisplayLayout.MaxRowScrollRegions = 1;
			//レコードカレント行
			this.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(25, 26, 112);
			// The active row fades from the dark blue BackColor to this lighter blue, with white
			// text. The same pair is reused for edit cells and, under extended selection, for
			// selected rows.
			this.DisplayLayout.Override.ActiveRowAppearance.BackColor2 = Color.FromArgb(65, 120, 174);
			this.DisplayLayout.Override.ActiveRowAppearance.BackGradientStyle = GradientStyle.GlassTop20;
			this.DisplayLayout.Override.ActiveRowAppearance.ForeColor = Color.White;
			// Users may add rows but not delete them, and the row filter UI is off.
			this.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
			this.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
			this.DisplayLayout.Override.CardAreaAppearance.BackColor = Color.Transparent;
			// A click on any cell selects its row. With cell and column selection set to None
			// further down, whole rows are the only unit that can be selected.
			this.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			// Auto-sizing a column measures the values in every row of the band.
			this.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			this.DisplayLayout.Override.EditCellAppearance.BackColor = Color.FromArgb(25, 26, 112);
			this.DisplayLayout.Override.EditCellAppearance.BackColor2 = Color.FromArgb(65, 120, 174);
			this.DisplayLayout.Override.EditCellAppearance.BackGradientStyle = GradientStyle.Vertical;
			//ヘッダ行
			this.DisplayLayout.Override.HeaderAppearance.BackColor = Color.WhiteSmoke;
			this.DisplayLayout.Override.HeaderAppearance.BackColor2 = Color.LightGray;
			this.DisplayLayout.Override.HeaderAppearance.BackGradientStyle = GradientStyle.GlassTop37;
			this.DisplayLayout.Override.HeaderAppearance.BorderColor3DBase = Color.White;
			this.DisplayLayout.Override.HeaderAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			this.DisplayLayout.Override.HeaderAppearance.FontData.SizeInPoints = 10F;
			this.DisplayLayout.Override.HeaderAppearance.ForeColor = Color.MidnightBlue;
			this.DisplayLayout.Override.HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
			this.DisplayLayout.Override.HeaderAppearance.ThemedElementAlpha = Alpha.Transparent;
			// Clicking headers sorts, and several columns can be sorted together. Each sorted
			// column shows the indicator that DrawFilterUltraGrid paints.
			this.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			//マウスオーバー行
			this.DisplayLayout.Override.HotTrackHeaderAppearance.BackColor = Color.PowderBlue;
			this.DisplayLayout.Override.HotTrackHeaderAppearance.BackColor2 = Color.LightCyan;
			this.DisplayLayout.Override.HotTrackHeaderAppearance.BackGradientStyle = GradientStyle.GlassTop20;
			this.DisplayLayout.Override.HotTrackHeaderAppearance.BorderColor3DBase = Color.LightCyan;
			// The row under the mouse gets an orange gradient with blue text, the same colours
			// used for selected rows when selection is not extended.
			this.DisplayLayout.Override.HotTrackRowAppearance.BackColor = Color.FromArgb(236, 157, 5);
			this.DisplayLayout.Override.HotTrackRowAppearance.BackColor2 = Color.FromArgb(244, 203, 124);
			this.DisplayLayout.Override.HotTrackRowAppearance.BackGradientStyle = GradientStyle.GlassTop50;
			this.DisplayLayout.Override.HotTrackRowAppearance.ForeColor = Color.Blue;
			//奇数行
			this.DisplayLayout.Override.RowAlternateAppearance.BackColor = Color.Azure;
			this.DisplayLayout.Override.RowAppearance.BorderColor = Color.White;
			// Row filters change only row appearance; filtered rows stay visible.
			this.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
			this.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			// Extended row selection is kept and gets the dark blue look. Every other
			// SelectTypeRow value, including Default and None, becomes Single with the orange
			// look, which is the mode the MouseUp handler checks for.
			if (this.DisplayLayout.Override.SelectTypeRow == Infragistics.Win.UltraWinGrid.SelectType.Extended) {
				//選択行の色
				this.DisplayLayout.Override.SelectedRowAppearance.BackColor = Color.FromArgb(25, 26, 112);
				this.DisplayLayout.Override.SelectedRowAppearance.BackColor2 = Color.FromArgb(65, 120, 174);
				this.DisplayLayout.Override.SelectedRowAppearance.BackGradientStyle = GradientStyle.Vertical;
				this.DisplayLayout.Override.SelectedRowAppearance.ForeColor = Color.White;
			} else {
				//選択行の色
				this.DisplayLayout.Override.SelectedRowAppearance.BackColor = Color.FromArgb(236, 157, 5);
				this.DisplayLayout.Override.SelectedRowAppearance.BackColor2 = Color.FromArgb(244, 203, 124);
				this.DisplayLayout.Override.SelectedRowAppearance.BackGradientStyle = GradientStyle.GlassTop50;
				this.DisplayLayout.Override.SelectedRowAppearance.ForeColor = Color.Blue;
				//行選択を単一選択にする
				this.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			}
			// The same three settings are made in InitializeComponent. Repeating them here
			// restores them if they were changed before InitializeLayout fires.
			this.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.None;
			this.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			// Tab moves focus to the next control instead of moving between cells.
			this.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			// Only the top band is shown, so child rows of hierarchical data are not displayed.
			this.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;

			//IMEを外す
			this.ImeMode = ImeMode.Disable;

			this.Margin = new Padding(3, 4, 3, 4);
			// App styling is off, so an application style library cannot override the appearances
			// set above.
			this.UseAppStyling = false;
		}

		/// <summary>
		/// 選択行を１行にして選択行を表示します。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HandUltraGrid_MouseUp(object sender, MouseEventArgs e) {
			//行の選択が単一選択の場合のみ
			SelectType selectType = this.DisplayLayout.Override.SelectTypeRow;
			// Acts only under single row selection; under extended selection this handler does
			// nothing.
			if (selectType == SelectType.Single) {
				//行選択を１行にして選択行を表示する
				if (this.Selected.Rows.Count == 1) {
					// When exactly one row is selected, it becomes the active row, so the active
					// row appearance follows the mouse selection. With no selected row, nothing
					// changes.
					this.ActiveRow = this.Selected.Rows[0];
				}
			}
		}

		#endregion

	}

	/// <summary>
	/// コンボ表示をカスタマイズするクラス
	/// </summary>
	public class CreationFilterUltraGrid : IUIElementCreationFilter {

		#region 定数

		//=================================================
		// 定数
		//=================================================

		/// <summary>
		/// チェックボックスを片側から表示する幅
		/// </summary>
		private const int CHECKBOX_ONESIDE = 13;

		/// <summary>
		/// コンボボタンの幅
		/// </summary>
		private const int DROPDOWNBUTTON_WIDTH = 17;

		#endregion

		#region コントロールイベント処理

		//=================================================
		// コントロールイベント処理
		//=================================================

		/// <summary>
		/// 子要素の生成前に呼びされます。<br></br>
		/// false を返して標準の子要素生成を行います。
		/// </summary>
		/// <param name="parent"></param>
		/// <returns></returns>
		public bool BeforeCreateChildElements(UIElement parent) {
			// Returns false for every element, so the grid creates child elements the usual way
			// and this filter alters none of them.
			return false;
		}

		#endregion

	}

	/// <summary>
	/// グリッド表示をカスタマイズするクラス
	/// </summary>
	public class DrawFilterUltraGrid : IUIElementDrawFilter {

		#region 定数

		//=================================================
		// 定数
		//=================================================

		/// <summary>
		/// 標準ソートマークの幅
		/// </summary>
		private const int SORTING_WIDTH = 8;
		
		/// <summary>
		/// 標準ソートマークの高さ
		/// </summary>
		private const int SORTING_HEIGHT = 8;
		#endregion

		#region コントロールイベント処理

		//=================================================
		// コントロールイベント処理
		//=================================================

		/// <summary>
		/// ソートの昇順降順を示すマークを、影とハイライトで囲った三角形で描画します。<br></br>
		/// </summary>
		/// <remarks>
		/// 画面の DPI に応じた座標配列を使用し、<br></br>
		/// ソートマーク要素の中央に表示されるよう描画位置を調整します。<br></br>
		/// </remarks>
		/// <param name="drawPhase"></param>
		/// <param name="drawParams"></param>
		/// <returns></returns>
		public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams) {
			// Only the BeforeDrawChildElements phase is handled. GetPhasesToFilter requests that
			// phase only for SortIndicatorUIElement, so the cast on the next line holds for every
			// element reaching it.
			if (drawPhase == DrawPhase.BeforeDrawChildElements) {
				// 子要素描画前
				SortIndicatorUIElement sortUIElement = (SortIndicatorUIElement)drawParams.Element;
				Infragistics.Win.UltraWinGrid.ColumnHeader columnHeader = sortUIElement.GetContext (typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
				// Without a header or its column the sort direction is unknown, so returning false
				// lets the default indicator be drawn.
				if (columnHeader == null || columnHeader.Column == null) {
					return false;
				}

				// Only Ascending picks the upward shape; any other SortIndicator value gets the
				// downward tables.
				bool isAscending = columnHeader.Column.SortIndicator == SortIndicator.Ascending;
				// The value from ResourceUtility selects the point tables. 120, 144 and 192 have
				// their own tables, and every other value falls back to the default one.
				int dpi = ResourceUtility.GetApproximateDPI();

				//影付きシェイプの座標配列を取得
				Point[] shadowPoints = this.GetShadowPoints(isAscending, dpi);
				//ハイライトシェイプの座標配列を取得
				Point[] highLightPoints = this.GetHighLightPoints(isAscending, dpi);

				//描画位置を調整
				float currentZoom;
				using (Process currentProcess = Process.GetCurrentProcess())
				using (System.Drawing.Graphics screenGraphics = System.Drawing.Graphics.FromHwnd(currentProcess.MainWindowHandle)) {
					// The zoom factor is the main window's horizontal DPI divided by 96, for
					// example 144 / 96 = 1.5. The graphics and process objects are disposed as
					// soon as it is read.
					currentZoom = (float)screenGraphics.DpiX/96;
				}
				// Centres the nominal 8 by 8 mark, scaled by the zoom, inside the element. For
				// example, an element 20 pixels wide at zoom 1.5 gives (int)(8 * 1.5) = 12, and
				// (20 - 12) / 2 = 4. The shape therefore starts 4 pixels from the element's left
				// edge, and top is worked out the same way from the height.
				int left = sortUIElement.Rect.Left + ((sortUIElement.Rect.Width - (int)(SORTING_WIDTH * currentZoom)) / 2);
				int top = sortUIElement.Rect.Top + (sortUIElement.Rect.Height - (int)(SORTING_HEIGHT * currentZoom)) / 2;
				for (int i = 0; i < shadowPoints.Length; i++) {						
					// The tables use element-local pixels with the origin at the top left. Both
					// getters build a new array on each call, so shifting the points in place
					// never changes the tables for later calls.
					shadowPoints[i].X += left;
					shadowPoints[i].Y += top;
				}
				for (int i = 0; i < highLightPoints.Length; i++) {
					highLightPoints[i].X += left;
					highLightPoints[i].Y += top;		
				}
				
				//影付きシェイプを描画
				Pen pen = drawParams.GetPen(Infragistics.Win.DrawCache.PenType.BorderLightControl, System.Drawing.SystemColors.ControlDark);
				drawParams.Graphics.DrawPolygon(pen, shadowPoints);

				//ハイライトシェイプを描画
				pen = drawParams.GetPen(Infragistics.Win.DrawCache.PenType.BorderLightControl, System.Drawing.SystemColors.ControlLightLight);
				drawParams.Graphics.DrawPolygon(pen, highLightPoints);
			}
			// True tells the grid the phase was handled, so its own drawing for that phase is
			// skipped.
			return true;
		}

		/// <summary>
		/// フィルタをかけるフェイズをこのメソッドに設定します。
		/// </summary>
		/// <param name="drawParams"></param>
		/// <returns></returns>
		public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams) {
			// Sort indicator elements are filtered before their children are drawn. Every other
			// element returns None, so DrawElement is never called for them.
			if (drawParams.Element is SortIndicatorUIElement) {
				return DrawPhase.BeforeDrawChildElements;
			}

			return DrawPhase.None;
		}

		/// <summary>
		/// 影付きシェイプの描画座標配列を取得します。
		/// </summary>
		/// <param name="isAscending_"></param>
		/// <param name="dpi_"></param>
		/// <returns></returns>
		private Point[] GetShadowPoints(bool isAscending_, int dpi_) {
			// Ascending shadow tables trace the left slope of an upward triangle. At the default
			// size, the trace climbs from (0,5), one column and up to two rows per step, to the
			// apex at (3,0), then ends at (3,1). Larger DPI tables add steps, reaching (7,0) from
			// (0,13) at 192.
			if (isAscending_) {
				switch (dpi_) {
					case 120:
						return new Point[] {	//下影 120
							new Point(0 , 7),
							new Point(1 , 7),
							new Point(1 , 5),
							new Point(2 , 5),
							new Point(2 , 3),
							new Point(3 , 3),
							new Point(3 , 1),
							new Point(4 , 1),
							new Point(4 , 0),
							new Point(4 , 1)
					   };
					case 144:
						return new Point[] {	//下影 144
							new Point(0 , 9),
							new Point(1 , 9),
							new Point(1 , 7),
							new Point(2 , 7),
							new Point(2 , 5),
							new Point(3 , 5),
							new Point(3 , 3),
							new Point(4 , 3),
							new Point(4 , 1),
							new Point(5 , 1),
							new Point(5 , 0),
							new Point(5 , 1)
						};
					case 192:
						return new Point[] {	//下影 192
							new Point(0 , 13),
							new Point(1 , 13),
							new Point(1 , 11),
							new Point(2 , 11),
							new Point(2 , 9),
							new Point(3 , 9),
							new Point(3 , 7),
							new Point(4 , 7),
							new Point(4 , 5),
							new Point(5 , 5),
							new Point(5 , 3),
							new Point(6 , 3),
							new Point(6 , 1),
							new Point(7 , 1),
							new Point(7 , 0),
							new Point(7 , 1)
						};
					// Any DPI other than 120, 144 or 192 uses these smallest tables, whose x range
					// 0 to 7 spans the 8 pixels of SORTING_WIDTH at zoom 1.
					default:
						return new Point[] {	//下影：100
							new Point(0 , 5),
							new Point(1 , 5),
							new Point(1 , 3),
							new Point(2 , 3),
							new Point(2 , 1),
							new Point(3 , 1),
							new Point(3 , 0),
							new Point(3 , 1)
						};
				}
			} else {
				// Descending shadows run along the top edge from right to left, then step down the
				// left slope. At the default size that is from (7,0) to (0,0), then down to the
				// bottom point at (3,6).
				switch (dpi_) {
					case 120:
						return new Point[] {	//上影：120
							new Point(9 , 0),
							new Point(0 , 0),
							new Point(0 , 1),
							new Point(1 , 1),
							new Point(1 , 3),
							new Point(2 , 3),
							new Point(2 , 5),
							new Point(3 , 5),
							new Point(3 , 7),
							new Point(4 , 7),
							new Point(4 , 8),
							new Point(4 , 7),
						};
					case 144:
						return new Point[] {	//上影：144
							new Point(11 , 0),
							new Point(0 , 0),
							new Point(0 , 1),
							new Point(1 , 1),
							new Point(1 , 3),
							new Point(2 , 3),
							new Point(2 , 5),
							new Point(3 , 5),
							new Point(3 , 7),
							new Point(4 , 7),
							new Point(4 , 9),
							new Point(5 , 9),
							new Point(5 , 10),
							new Point(5 , 9)
						};
					case 192:
						return new Point[] {	//上影：192
							new Point(15 , 0),
							new Point(0 , 0),
							new Point(0 , 1),
							new Point(1 , 1),
							new Point(1 , 3),
							new Point(2 , 3),
							new Point(2 , 5),
							new Point(3 , 5),
							new Point(3 , 7),
							new Point(4 , 7),
							new Point(4 , 9),
							new Point(5 , 9),
							new Point(5 , 11),
							new Point(6 , 11),
							new Point(6 , 13),
							new Point(7 , 13),
							new Point(7 , 14),
							new Point(7 , 13)
						};
					default:
						return new Point[] {	//上影：100
							new Point(7 , 0),
							new Point(0 , 0),
							new Point(0 , 1),
							new Point(1 , 1),
							new Point(1 , 3),
							new Point(2 , 3),
							new Point(2 , 5),
							new Point(3 , 5),
							new Point(3 , 6),
							new Point(3 , 5)
						};
				}
			}
		}

		/// <summary>
		/// ハイライトシェイプの描画座標配列を取得します。
		/// </summary>
		/// <param name="isAscending_"></param>
		/// <param name="dpi_"></param>
		/// <returns></returns>
		private Point[] GetHighLightPoints(bool isAscending_, int dpi_) {
			// The ascending highlight draws the base and the right slope. At the default size it
			// runs from (0,6) along to (7,6), then up in steps to the apex at (4,0), pairing with
			// the shadow's left slope.
			if (isAscending_) {
				switch (dpi_) {
					case 120:
						return new Point[] {	//上ハイライト：120
							new Point(0 , 8),
							new Point(9 , 8),
							new Point(9 , 7),
							new Point(8 , 7),
							new Point(8 , 5),
							new Point(7 , 5),
							new Point(7 , 3),
							new Point(6 , 3),
							new Point(6 , 1),
							new Point(5 , 1),
							new Point(5 , 0),
							new Point(5 , 1)
						};
					case 144:
						return new Point[] {	//上ハイライト：144
							new Point(0 , 10),
							new Point(11 , 10),
							new Point(11 , 9),
							new Point(10 , 9),
							new Point(10 , 7),
							new Point(9 , 7),
							new Point(9 , 5),
							new Point(8 , 5),
							new Point(8 , 3),
							new Point(7 , 3),
							new Point(7 , 1),
							new Point(6 , 1),
							new Point(6 , 0),
							new Point(6 , 1)
						};
					case 192:
						return new Point[] {	//上ハイライト：192
							new Point(0 , 14),
							new Point(15 , 14),
							new Point(15 , 13),
							new Point(14 , 13),
							new Point(14 , 11),
							new Point(13, 11),
							new Point(13 , 9),
							new Point(12 , 9),
							new Point(12 , 7),
							new Point(11 , 7),
							new Point(11 , 5),
							new Point(10 , 5),
							new Point(10 , 3),
							new Point(9 , 3),
							new Point(9 , 1),
							new Point(8 , 1),
							new Point(8 , 0),
							new Point(8 , 1)
						};
					default:
						return new Point[] {	//上ハイライト：100
							new Point(0 , 6),
							new Point(7 , 6),
							new Point(7 , 5),
							new Point(6 , 5),
							new Point(6 , 3),
							new Point(5 , 3),
							new Point(5 , 1),
							new Point(4 , 1),
							new Point(4 , 0),
							new Point(4 , 1)
						};
				}
			} else {
				// The descending highlight covers only the right slope. At the default size it
				// runs from the bottom point (4,6) up to (7,1), meeting the top edge drawn by the
				// shadow.
				switch (dpi_) {
					case 120:
						return new Point[] {	//下ハイライト:120
							new Point(5 , 8),
							new Point(5 , 7),
							new Point(6 , 7),
							new Point(6 , 5),
							new Point(7 , 5),
							new Point(7 , 3),
							new Point(8 , 3),
							new Point(8 , 1),
							new Point(9 , 1),
							new Point(8 , 1),
						};
					case 144:
						return new Point[] {	//下ハイライト:144
							new Point(6 , 10),
							new Point(6 , 9),
							new Point(7 , 9),
							new Point(7 , 7),
							new Point(8 , 7),
							new Point(8 , 5),
							new Point(9 , 5),
							new Point(9 , 3),
							new Point(10 , 3),
							new Point(10 , 1),
							new Point(11 , 1),
							new Point(10 , 1)
						};
					case 192:
						return new Point[] {	//下ハイライト:192
							new Point(8 , 14),
							new Point(8 , 13),
							new Point(9 , 13),
							new Point(9 , 11),
							new Point(10 , 11),
							new Point(10 , 9),
							new Point(11 , 9),
							new Point(11 , 7),
							new Point(12 , 7),
							new Point(12 , 5),
							new Point(13 , 5),
							new Point(13 , 3),
							new Point(14 , 3),
							new Point(14 , 1),
							new Point(15 , 1),
							new Point(14 , 1)
						};
					default:
						return new Point[] {	//下ハイライト：100
							new Point(4 , 6),
							new Point(4 , 5),
							new Point(5 , 5),
							new Point(5 , 3),
							new Point(6 , 3),
							new Point(6 , 1),
							new Point(7 , 1),
							new Point(6 , 1)
						};
				}
			}
		}
		#endregion

	}
}
