/*
 * A settings panel for the operation log, derived from SettingUserControlBase, with a log-search
 * button and a second button that has no handler attached. The constructor first builds the
 * controls and stores the MessageManager. It then registers two tooltip infos with the base class,
 * sets the search button's tooltip, applies the tooltip on/off flag from ConfigManager, and
 * finally disables the search button.
 */
using System;

using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using JalvaTia.VelsaLia;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

namespace JalvaTia.Lambda
{
	public class UCSettingLog : SettingUserControlBase
	{
		// ツールチップ情報格納用
		private UltraToolTipInfo logDirToolTipInfo;
		private UltraToolTipInfo cloudWorkDirToolTipInfo;

		private bool workDirectoryLock;

		#region プロパティ
		/// <summary>
		/// 作業フォルダーの変更を拒否
		/// </summary>
		public bool WorkDirectoryLock
		{
			get { return workDirectoryLock; }
			set { workDirectoryLock = value; }
		}
		#endregion

		#region パブリックメソッド
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public UCSettingLog(MessageManager messageManager_)
		{
			InitializeComponent();
			this.messageManager = messageManager_;

			logDirToolTipInfo			= new UltraToolTipInfo();
			// Both infos are kept in fields and are also added to the tooltipInfoList inherited
			// from SettingUserControlBase.
			tooltipInfoList.Add(logDirToolTipInfo);
			cloudWorkDirToolTipInfo		= new UltraToolTipInfo();
			tooltipInfoList.Add(cloudWorkDirToolTipInfo);

			// 操作ログ検索
			this.SetTooltip(buttonLogSearch, "操作ログ検索画面を表示します", "");
			this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);

			// This runs after the tooltip setup and overrides the enabled state left by
			// InitializeComponent, so clicks never reach buttonLogSearch_Click.
			buttonLogSearch.Enabled = false;
		}
		#endregion






		private void buttonLogSearch_Click(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.ultraGroupBoxMyNumberLogDirectory = new Infragistics.Win.Misc.UltraGroupBox();
			this.buttonLogSearch = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMyNumberLogDirectory)).BeginInit();
			this.ultraGroupBoxMyNumberLogDirectory.SuspendLayout();
			this.SuspendLayout();
			// 
			// folderBrowserDialog1
			// 
			this.folderBrowserDialog1.Description = "フォルダを選択してください。";
			// 
			// ultraGroupBoxMyNumberLogDirectory
			// 
			this.ultraGroupBoxMyNumberLogDirectory.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangleRounded;
			appearance16.AlphaLevel = ((short)(1));
			this.ultraGroupBoxMyNumberLogDirectory.ContentAreaAppearance = appearance16;
			this.ultraGroupBoxMyNumberLogDirectory.Controls.Add(this.buttonLogSearch);
			this.ultraGroupBoxMyNumberLogDirectory.Dock = System.Windows.Forms.DockStyle.Top;
			appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
			appearance17.BackColor2 = System.Drawing.Color.LightBlue;
			appearance17.FontData.BoldAsString = "True";
			appearance17.FontData.SizeInPoints = 11F;
			appearance17.ForeColor = System.Drawing.Color.DarkBlue;
			this.ultraGroupBoxMyNumberLogDirectory.HeaderAppearance = appearance17;
			this.ultraGroupBoxMyNumberLogDirectory.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBoxMyNumberLogDirectory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ultraGroupBoxMyNumberLogDirectory.Name = "ultraGroupBoxMyNumberLogDirectory";
			this.ultraGroupBoxMyNumberLogDirectory.Size = new System.Drawing.Size(566, 177);
			this.ultraGroupBoxMyNumberLogDirectory.TabIndex = 0;
			this.ultraGroupBoxMyNumberLogDirectory.Text = "操作ログ";
			this.ultraGroupBoxMyNumberLogDirectory.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			// 
			// buttonLogSearch
			// 
			this.buttonLogSearch.Location = new System.Drawing.Point(27, 57);
			this.buttonLogSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.buttonLogSearch.Name = "buttonLogSearch";
			this.buttonLogSearch.Size = new System.Drawing.Size(142, 30);
			this.buttonLogSearch.TabIndex = 2;
			this.buttonLogSearch.Text = "操作ログ検索(&S)";
			this.buttonLogSearch.Click += new System.EventHandler(this.buttonLogSearch_Click);
			// 
			// ultraButton1
			// 
			this.ultraButton1.Location = new System.Drawing.Point(27, 114);
			this.ultraButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new System.Drawing.Size(142, 30);
			this.ultraButton1.TabIndex = 3;
			this.ultraButton1.Text = "操作ログ削除(&D)";
			// 
			// UCSettingLog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.ultraButton1);
			this.Controls.Add(this.ultraGroupBoxMyNumberLogDirectory);
			this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.Name = "UCSettingLog";
			this.Size = new System.Drawing.Size(566, 611);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxMyNumberLogDirectory)).EndInit();
			this.ultraGroupBoxMyNumberLogDirectory.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// InitializeComponent never assigns this container, so the null check in Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxMyNumberLogDirectory;
		private Infragistics.Win.Misc.UltraButton buttonLogSearch;
		private Infragistics.Win.Misc.UltraButton ultraButton1;

		#endregion


	}
}
