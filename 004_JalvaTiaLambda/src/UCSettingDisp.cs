/*
 * Presents display settings (gray color level, report tree visibility, toolbar icon size, tooltip
 * on/off) plus a button that returns docked panels to their places. The host reads and writes each
 * choice through a public property that maps straight onto a child control's state. The host
 * assigns DockPaneReset to handle the reset button. Tooltips are attached in the constructor once
 * the controls exist, and on load the explanatory label is rescaled to the screen DPI.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda {
	/// <summary>
	/// 表示設定画面
	/// </summary>
	public class UCSettingDisp : SettingUserControlBase {

		// パネルを元の位置に戻すデレゲート
		public delegate void InvokeDockPaneReset();
		/// <summary>
		/// Assigned by the host; while it stays null, the reset button does nothing.
		/// </summary>
		public InvokeDockPaneReset DockPaneReset = null;

		#region デザイナで作成したコード

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
		private System.Windows.Forms.CheckBox checkBoxTyouhyouTree;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
		private System.Windows.Forms.Label label4;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxTooltip;
		private System.Windows.Forms.CheckBox checkBoxTooltip;
		private System.Windows.Forms.Label label2;
		private Infragistics.Win.Misc.UltraButton buttonPanelReset;
		private UCToolbarSmallIcon ucToolbarSmallIcon1;
		private UCAdjustColor ucAdjustColor1;

		protected override void Dispose( bool disposing ) {
			if ( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The four group boxes dock to Top in reverse order of Controls.Add, so the last one added
		/// (color) sits at the top, matching their Locations 0, 120, 284 and 404.
		/// </summary>
		private void InitializeComponent() {
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonPanelReset = new Infragistics.Win.Misc.UltraButton();
			this.checkBoxTyouhyouTree = new System.Windows.Forms.CheckBox();
			this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ucAdjustColor1 = new JalvaTia.Lambda.UCAdjustColor();
			this.label4 = new System.Windows.Forms.Label();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ucToolbarSmallIcon1 = new JalvaTia.Lambda.UCToolbarSmallIcon();
			this.label1 = new System.Windows.Forms.Label();
			this.ultraGroupBoxTooltip = new Infragistics.Win.Misc.UltraGroupBox();
			this.checkBoxTooltip = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
			this.ultraGroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
			this.ultraGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTooltip)).BeginInit();
			this.ultraGroupBoxTooltip.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBox4
			// 
			this.ultraGroupBox4.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			appearance1.AlphaLevel = ((short)(1));
			this.ultraGroupBox4.ContentAreaAppearance = appearance1;
			this.ultraGroupBox4.Controls.Add(this.label2);
			this.ultraGroupBox4.Controls.Add(this.buttonPanelReset);
			this.ultraGroupBox4.Controls.Add(this.checkBoxTyouhyouTree);
			this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
			appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			appearance2.BackColor2 = System.Drawing.Color.LightBlue;
			appearance2.FontData.BoldAsString = "True";
			appearance2.FontData.SizeInPoints = 11F;
			appearance2.ForeColor = System.Drawing.Color.DarkBlue;
			this.ultraGroupBox4.HeaderAppearance = appearance2;
			this.ultraGroupBox4.Location = new System.Drawing.Point(0, 120);
			this.ultraGroupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ultraGroupBox4.Name = "ultraGroupBox4";
			this.ultraGroupBox4.Size = new System.Drawing.Size(566, 164);
			this.ultraGroupBox4.TabIndex = 6;
			this.ultraGroupBox4.Text = "帳票ツリー等";
			this.ultraGroupBox4.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(185, 86);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(353, 73);
			this.label2.TabIndex = 4;
			this.label2.Text = "帳票ツリーパネル、データ読込等のフォルダパネルを元の位置に戻します。\r\n電子申告データエラー一覧パネルは閉じます。";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonPanelReset
			// 
			this.buttonPanelReset.Location = new System.Drawing.Point(27, 107);
			this.buttonPanelReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.buttonPanelReset.Name = "buttonPanelReset";
			this.buttonPanelReset.Size = new System.Drawing.Size(152, 30);
			this.buttonPanelReset.TabIndex = 1;
			this.buttonPanelReset.Text = "元の位置に戻す(&R)";
			this.buttonPanelReset.Click += new System.EventHandler(this.buttonPanelReset_Click);
			// 
			// checkBoxTyouhyouTree
			// 
			this.checkBoxTyouhyouTree.AutoSize = true;
			this.checkBoxTyouhyouTree.Checked = true;
			this.checkBoxTyouhyouTree.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxTyouhyouTree.Location = new System.Drawing.Point(27, 52);
			this.checkBoxTyouhyouTree.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkBoxTyouhyouTree.Name = "checkBoxTyouhyouTree";
			this.checkBoxTyouhyouTree.Size = new System.Drawing.Size(165, 22);
			this.checkBoxTyouhyouTree.TabIndex = 0;
			this.checkBoxTyouhyouTree.Text = "帳票ツリーを表示する(&T)";
			this.checkBoxTyouhyouTree.UseVisualStyleBackColor = true;
			// 
			// ultraGroupBox3
			// 
			this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			appearance3.AlphaLevel = ((short)(1));
			this.ultraGroupBox3.ContentAreaAppearance = appearance3;
			this.ultraGroupBox3.Controls.Add(this.ucAdjustColor1);
			this.ultraGroupBox3.Controls.Add(this.label4);
			this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
			appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			appearance4.BackColor2 = System.Drawing.Color.LightBlue;
			appearance4.FontData.BoldAsString = "True";
			appearance4.FontData.SizeInPoints = 11F;
			appearance4.ForeColor = System.Drawing.Color.DarkBlue;
			this.ultraGroupBox3.HeaderAppearance = appearance4;
			this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ultraGroupBox3.Name = "ultraGroupBox3";
			this.ultraGroupBox3.Size = new System.Drawing.Size(566, 120);
			this.ultraGroupBox3.TabIndex = 5;
			this.ultraGroupBox3.Text = "カラー";
			this.ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			// 
			// ucAdjustColor1
			// 
			this.ucAdjustColor1.BackColor = System.Drawing.Color.Transparent;
			this.ucAdjustColor1.CheckedIndex = 1;
			this.ucAdjustColor1.Location = new System.Drawing.Point(203, 58);
			this.ucAdjustColor1.Name = "ucAdjustColor1";
			this.ucAdjustColor1.Size = new System.Drawing.Size(300, 28);
			this.ucAdjustColor1.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(24, 63);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(135, 18);
			this.label4.TabIndex = 0;
			this.label4.Text = "グレーカラーの調整(&G)";
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			appearance5.AlphaLevel = ((short)(1));
			this.ultraGroupBox1.ContentAreaAppearance = appearance5;
			this.ultraGroupBox1.Controls.Add(this.ucToolbarSmallIcon1);
			this.ultraGroupBox1.Controls.Add(this.label1);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			appearance6.BackColor2 = System.Drawing.Color.LightBlue;
			appearance6.FontData.BoldAsString = "True";
			appearance6.FontData.SizeInPoints = 11F;
			appearance6.ForeColor = System.Drawing.Color.DarkBlue;
			this.ultraGroupBox1.HeaderAppearance = appearance6;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 284);
			this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(566, 120);
			this.ultraGroupBox1.TabIndex = 7;
			this.ultraGroupBox1.Text = "ツールバー";
			this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			// 
			// ucToolbarSmallIcon1
			// 
			this.ucToolbarSmallIcon1.BackColor = System.Drawing.Color.Transparent;
			this.ucToolbarSmallIcon1.IsSmallIcon = true;
			this.ucToolbarSmallIcon1.Location = new System.Drawing.Point(203, 58);
			this.ucToolbarSmallIcon1.Name = "ucToolbarSmallIcon1";
			this.ucToolbarSmallIcon1.Size = new System.Drawing.Size(345, 45);
			this.ucToolbarSmallIcon1.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(24, 63);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(134, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "ツールバーアイコン(&C)";
			// 
			// ultraGroupBoxTooltip
			// 
			this.ultraGroupBoxTooltip.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			appearance7.AlphaLevel = ((short)(1));
			this.ultraGroupBoxTooltip.ContentAreaAppearance = appearance7;
			this.ultraGroupBoxTooltip.Controls.Add(this.checkBoxTooltip);
			this.ultraGroupBoxTooltip.Dock = System.Windows.Forms.DockStyle.Top;
			appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			appearance8.BackColor2 = System.Drawing.Color.LightBlue;
			appearance8.FontData.BoldAsString = "True";
			appearance8.FontData.SizeInPoints = 11F;
			appearance8.ForeColor = System.Drawing.Color.DarkBlue;
			this.ultraGroupBoxTooltip.HeaderAppearance = appearance8;
			this.ultraGroupBoxTooltip.Location = new System.Drawing.Point(0, 404);
			this.ultraGroupBoxTooltip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ultraGroupBoxTooltip.Name = "ultraGroupBoxTooltip";
			this.ultraGroupBoxTooltip.Size = new System.Drawing.Size(566, 120);
			this.ultraGroupBoxTooltip.TabIndex = 8;
			this.ultraGroupBoxTooltip.Text = "ツールチップ";
			this.ultraGroupBoxTooltip.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			// 
			// checkBoxTooltip
			// 
			this.checkBoxTooltip.AutoSize = true;
			this.checkBoxTooltip.Checked = true;
			this.checkBoxTooltip.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxTooltip.Location = new System.Drawing.Point(27, 65);
			this.checkBoxTooltip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkBoxTooltip.Name = "checkBoxTooltip";
			this.checkBoxTooltip.Size = new System.Drawing.Size(176, 22);
			this.checkBoxTooltip.TabIndex = 0;
			this.checkBoxTooltip.Text = "ツールチップを表示する(&P)";
			this.checkBoxTooltip.UseVisualStyleBackColor = true;
			// 
			// UCSettingDisp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.ultraGroupBoxTooltip);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.ultraGroupBox4);
			this.Controls.Add(this.ultraGroupBox3);
			this.Name = "UCSettingDisp";
			this.Size = new System.Drawing.Size(566, 533);
			this.Load += new System.EventHandler(this.UCSettingDisp_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
			this.ultraGroupBox4.ResumeLayout(false);
			this.ultraGroupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
			this.ultraGroupBox3.ResumeLayout(false);
			this.ultraGroupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTooltip)).EndInit();
			this.ultraGroupBoxTooltip.ResumeLayout(false);
			this.ultraGroupBoxTooltip.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// カスタムイニシャライザ
		/// </summary>
		public UCSettingDisp() {
			// Must run first, because SetTooltip needs the controls it creates.
			InitializeComponent();
			
			SetTooltip( this.checkBoxTyouhyouTree, "メイン画面に表示されている\r\n「帳票ツリー」の表示のON/OFFを\r\n切り替えます", "帳票ツリーの表示" );
			SetTooltip( this.ucAdjustColor1, "お使いのモニターで帳票入力画面の\r\n「グレー」の部分が見にくい場合は\r\nこちらで調整してください", "グレーカラーの調整" );
			SetTooltip( this.ucToolbarSmallIcon1, "メイン画面のツールバーの\r\nアイコンの大きさを２種類から\r\n選択してください", "ツールバーアイコン" );
			SetTooltip( this.checkBoxTooltip, "ツールチップのON/OFFを切り替えます", "ツールチップの表示" );
			// Tooltips start enabled or disabled from the saved setting read at construction time.
			this.SetTooltipEnable( ConfigManager.GetInstance().Setting.IsTooltipShow );
		}

		/// <summary>
		/// グレーカラー指定
		/// </summary>
		public Controls.LaColorIndex ColorIndex {
			get {
				// An index outside 0 to 2 falls back to LightGray, the same as the designer
				// default of index 1.
				switch ( this.ucAdjustColor1.CheckedIndex ) {
					case 0:
						return JalvaTia.Lambda.Controls.LaColorIndex.GrayText;
					case 1:
						return JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
					case 2:
						return JalvaTia.Lambda.Controls.LaColorIndex.ButtonFace;
					default:
						return JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
				}
			}
			set {
				// Any unlisted value selects index 1 (LightGray), so reading the property back
				// yields LightGray.
				switch ( value ) {
					case JalvaTia.Lambda.Controls.LaColorIndex.LightGray:
						this.ucAdjustColor1.CheckedIndex = 1;
						break;
					case JalvaTia.Lambda.Controls.LaColorIndex.ButtonFace:
						this.ucAdjustColor1.CheckedIndex = 2;
						break;

					case JalvaTia.Lambda.Controls.LaColorIndex.GrayText:
						this.ucAdjustColor1.CheckedIndex = 0;
						break;

					default:
						this.ucAdjustColor1.CheckedIndex = 1;
						break;
				}
			}
		}

		/// <summary>
		/// 帳票ツリー指定
		/// </summary>
		public bool IsTyouhyouTreeUse {
			get {
				return this.checkBoxTyouhyouTree.Checked;
			}
			set {
				this.checkBoxTyouhyouTree.Checked = value;
			}
		}

		/// <summary>
		/// ツールバー小アイコン指定
		/// </summary>
		public bool IsToolBarSmallIcon {
			get {
				return this.ucToolbarSmallIcon1.IsSmallIcon;
			}
			set {
				this.ucToolbarSmallIcon1.IsSmallIcon = value;
			}
		}

		/// <summary>
		/// ツールチップ有効
		/// </summary>
		public bool IsTooltipShow {
			get {
				return this.checkBoxTooltip.Checked;
			}
			set {
				this.checkBoxTooltip.Checked = value;
			}
		}

		/// <summary>
		/// パネルの位置を元に戻すボタンのクリックイベント
		/// </summary>
		private void buttonPanelReset_Click( object sender, EventArgs e ) {

			// Any exception from the host's handler is swallowed, so the click never raises an
			// error here.
			try {
				if ( this.DockPaneReset != null ) {
					this.DockPaneReset();
				}
			}
			catch {
			}
		}

		/// <summary>
		/// ボタン横の説明文字列のサイズを調整
		/// </summary>
		private void UCSettingDisp_Load( object sender, EventArgs e ) {

			// At 144 DPI the label becomes 353*144/96 = 529.5 → 529 wide and 73*144/96 = 109.5 →
			// 109 high, because the int cast truncates.
			float scale = Graphics.FromHwnd( this.Handle ).DpiX;

			// ボタン横のテキストを調整
			this.label2.Size = new Size(
				(int) ( 353f * scale / 96f ),
				(int) ( 73f * scale / 96f )
				);
		}
	}
}
