/*
 * Adds one behaviour to the Infragistics UltraTree: on every Layout event, the expansion indicator
 * is resized to 9 pixels scaled by the screen zoom. InitializeComponent wires that handler and
 * creates the components container, which Dispose releases on explicit disposal.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;

namespace JalvaTia.VelsaLia {
	/// <summary>
	/// UltraTree コントロールによる拡張ツリークラスです。
	/// </summary>
	/// <remarks>
	/// 標準 Tree コントロール機能に以下の機能を拡張しています。<br></br>
	/// ・画面の DPI に合わせて展開インジケータの大きさを調整する<br></br>
	/// </remarks>
	public class HandUltraTree : UltraTree {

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
			// HandUltraTree
			// 
			this.Layout += new LayoutEventHandler(this.HandUltraTree_Layout);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		#region コンストラクタ等

		//=====================================================
		// コンストラクタ等
		//=====================================================

		/// <summary>
		/// HandUltraTree の新しいインスタンスを生成します。
		/// </summary>
		public HandUltraTree() {
			//デザイン時の設定
			InitializeComponent();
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
		/// 画面の DPI に合わせて展開インジケータの大きさを設定します。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HandUltraTree_Layout(object sender, LayoutEventArgs e) {
			float currentZoom;
			using (Process currentProcess = Process.GetCurrentProcess())
			using (Graphics graphics = Graphics.FromHwnd(currentProcess.MainWindowHandle)) {
				// The zoom is the main window's horizontal DPI divided by 96. The process and
				// graphics objects are disposed right after the read.
				currentZoom = (float)graphics.DpiX/96;
			}
			// The cast truncates: at 144 DPI the zoom is 1.5, and 9 * 1.5 = 13.5 becomes 13,
			// giving a 13 by 13 indicator. At 96 DPI it stays 9.
			int arenaSize = (int)(9 * currentZoom);
			// Runs on every layout pass, so the size is recomputed each time the tree lays out.
			this.ExpansionIndicatorSize = new Size(arenaSize, arenaSize);
		}

		#endregion

	}
}
