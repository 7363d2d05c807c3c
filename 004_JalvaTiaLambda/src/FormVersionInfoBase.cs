using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// FormVersionInfo の概要の説明です。
	/// </summary>
	public class FormVersionInfoBase : JalvaTia.Lambda.FormBase
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
		private Infragistics.Win.Misc.UltraLabel ultraLabelCopyRight;
		private Infragistics.Win.Misc.UltraButton buttonOK;
		private Infragistics.Win.UltraWinListView.UltraListView ultraListView1;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabelProductName;
		private Infragistics.Win.Misc.UltraButton buttonLicenseChange;
		private System.Windows.Forms.Label labelLicenseNoTitle;
		private System.Windows.Forms.Label labelLicenseCompanyTitle;
		private System.Windows.Forms.Label labelLicenseNo;
		private System.Windows.Forms.Label labelLicenseCompany;

		/// <summary>
		/// Stored and returned only through the DM property, and not read anywhere else in this
		/// class.
		/// </summary>
		private DataManager dM;

		//製品名
		string productName="";

		//製品バージョン
		string productVersion="";

		//コピーライト年度
		string copyRightYear="2008";

		//モジュールバージョン
		string moduleVersion="";

		/// <summary>
		/// The list starts empty, so its rows come only from ModuleVersionAdd calls.
		/// </summary>
		public FormVersionInfoBase()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			//一旦クリア
			this.ultraListView1.Items.Clear();

		}
		/// <summary>
		/// When null, Shown hides the license controls and blanks both license labels, and the
		/// change button handler returns at once.
		/// </summary>
		private JalvaTia.Lambda.License.LicenseDataManagerBase _licenseDataManager = null;
		#region プロパティ
		/// <summary>
		/// DataManagerを設定する
		/// </summary>
		public DataManager DM
		{
			set{dM = value;}
			get{return dM;}
		}

		/// <summary>
		/// プロパティ製品名
		/// </summary>
		public string ProductName
		{
			// Write-only, and read only in the Shown handler, so a value set after the form is
			// shown does not reach the label.
			set{productName=value;}
		}

		/// <summary>
		/// プロパティ製品バージョン
		/// </summary>
		public string ProductVersion
		{
			set{productVersion=value;}
		}

		/// <summary>
		/// プロパティコピーライト年度
		/// </summary>
		public string CopyRightYear
		{
			set{copyRightYear=value;}
		}
		#endregion

		/// <summary>
		/// バージョン編集領域に表示するアイテムを追加する
		/// </summary>
		/// <param name="moduleName_">モジュール名</param>
		/// <param name="moduleVersion_">モジュールバージョン</param>
		public void ModuleVersionAdd(string moduleName_, string moduleVersion_)
		{
			// Each call adds one row: the module name goes in the main column and one sub item
			// holds the version, matching the single バージョン sub-item column.
			Infragistics.Win.UltraWinListView.UltraListViewMainColumn ccb = new Infragistics.Win.UltraWinListView.UltraListViewMainColumn();
			ccb.Text = moduleName_;//「モジュール」であること

			Infragistics.Win.UltraWinListView.UltraListViewSubItem sib = new Infragistics.Win.UltraWinListView.UltraListViewSubItem();
			sib.Value = moduleVersion_;//たとえば1.0

			Infragistics.Win.UltraWinListView.UltraListViewSubItem[] siary = {sib};

			Infragistics.Win.UltraWinListView.UltraListViewItem lvi = new Infragistics.Win.UltraWinListView.UltraListViewItem(ccb, siary);
			lvi.Appearance.Image = false;
			this.ultraListView1.Items.Add(lvi);
		}

		#region フォーム起動前の機能

		protected override void BeforeLoadFormSetting()
		{
			//デフォルト処理
			base.BeforeLoadFormSetting();

			//最小サイズの自動設定
			Utility.FormMinimumSizeChange(this);

			//サイズの手動設定
			Utility.FormSizeChange(this, new Size(730,480));
			// Column widths are scaled from 96 DPI; at 144 DPI the main column becomes 200*144/96
			// = 300 and each sub-item column 150.
			float dpix = System.Drawing.Graphics.FromHwnd(this.Handle).DpiX;
			//最初の列幅
			this.ultraListView1.MainColumn.Width = (int)(200 * dpix / 96);
			//SubItemColumns列幅
			foreach (Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn item in this.ultraListView1.SubItemColumns)
			{
				item.Width = (int)(100 * dpix / 96);
			}
		}

		#endregion

		private void FormVersionInfoBase_Shown(object sender, System.EventArgs e)
		{
			// Name and version are shown on two lines of the same label.
			ultraLabelProductName.Text = productName + Environment.NewLine + productVersion;
			this.ultraLabelCopyRight.Text = "CopyRight(C) " + copyRightYear +" 株式会社サンプル";

			//ライセンス変更ボタン
			buttonLicenseChange.Visible = (this._licenseDataManager != null && this._licenseDataManager.IsDownLoadHantei);

			//ライセンスNO 及び 会社名
			this.labelLicenseNoTitle.Visible = 
				this.labelLicenseNo.Visible = 
				this._licenseDataManager != null && this._licenseDataManager.IsDownLoadHantei;

			// Uses the same condition as the number labels, so the title, number and company
			// labels always show or hide together.
			this.labelLicenseCompanyTitle.Visible = 
				this.labelLicenseCompany.Visible = 
				this._licenseDataManager != null && this._licenseDataManager.IsDownLoadHantei;
				

			// The texts are cleared whenever no license info exists, even when the labels are
			// hidden.
			if (this._licenseDataManager == null || this._licenseDataManager.LicenseInfoItem == null)
			{
				this.labelLicenseNo.Text = string.Empty;
				this.labelLicenseCompany.Text = string.Empty;
			}
			else
			{
				this.labelLicenseNo.Text = this._licenseDataManager.LicenseInfoItem.LicenseNo;
				this.labelLicenseCompany.Text = this._licenseDataManager.LicenseInfoItem.Name;
			}

		}
		#region lisence info
		public JalvaTia.Lambda.License.LicenseDataManagerBase LicenseDataManager
		{
			set { this._licenseDataManager = value; }

		}

		#endregion

		#region buttonLicenseChange_Click
		/// <summary>
		/// The labels are refreshed only when the dialog returns true, and LicenseInfoItem can
		/// still be null afterwards, which blanks both labels.
		/// </summary>
		private void buttonLicenseChange_Click(object sender, System.EventArgs e)
		{
			if (this._licenseDataManager == null) return;

			if (this._licenseDataManager.LicenseInputDialogShowDialog())
			{
				if (this._licenseDataManager.LicenseInfoItem == null)
				{
					this.labelLicenseNo.Text = string.Empty;
					this.labelLicenseCompany.Text = string.Empty;
				}
				else
				{
					this.labelLicenseNo.Text = this._licenseDataManager.LicenseInfoItem.LicenseNo;
					this.labelLicenseCompany.Text = this._licenseDataManager.LicenseInfoItem.Name;
				}
				

			}
		}
		#endregion

		/// <summary>
		/// Measures text with half-width characters counted as 1 and others as 1.55. Text within
		/// maxLength_ is returned unchanged. Longer text keeps characters while the total stays
		/// within maxLength_ - 3, then "..." is appended. For example, "abcdefghij" with maxLength_
		/// 8 totals 10, keeps 5 characters, and returns "abcde...". Any exception is swallowed and
		/// value_ is returned as given.
		/// </summary>
		private string EditTextEllipsis(string value_, int maxLength_)
		{
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

			double allLen = 0;
			string returnString = value_;
			try
			{

                for (int i = 0; i < value_.Length; i++)
                {
                    double perLen = Row.IsHalfWidth(value_[i].ToString()) ? 1 : 1.55;
                    allLen += perLen;
                }
                if (allLen <= maxLength_)
                {
                    returnString = value_;
                }
                else
                {
                    // The width is measured again from zero to decide how many characters fit
                    // before the ellipsis.
                    allLen = 0;
                    for (int i = 0; i < value_.Length; i++)
                    {
                        double perLen = Row.IsHalfWidth(value_[i].ToString()) ? 1 : 1.55;
                        // Three units are reserved for "...". Since the full text already exceeded
                        // maxLength_, this test fails at some character, so the ellipsis is always
                        // appended in this branch.
                        if (allLen + perLen <= maxLength_ - 3)
                        {
                            sb.Append(value_[i].ToString());
                            allLen += perLen;
                        }
                        else
                        {
                            sb.Append("...");
                            break;
                        }
                    }
                    returnString = sb.ToString();
                }
			}
			catch
			{
			}
			return returnString;
		}

		#region ▲ Windows フォーム デザイナで生成されたコード ▲
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here, and the remaining cleanup is passed to
			// the base class.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}

			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SubItemColumn 0");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalvaTia.Lambda.FormVersionInfoBase));
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabelCopyRight = new Infragistics.Win.Misc.UltraLabel();
            this.ultraListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelLicenseNo = new System.Windows.Forms.Label();
            this.labelLicenseCompany = new System.Windows.Forms.Label();
            this.labelLicenseCompanyTitle = new System.Windows.Forms.Label();
            this.labelLicenseNoTitle = new System.Windows.Forms.Label();
            this.buttonLicenseChange = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabelProductName = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox7
            // 
            appearance4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ultraGroupBox7.Appearance = appearance4;
            this.ultraGroupBox7.Controls.Add(this.buttonOK);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 403);
            this.ultraGroupBox7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(724, 50);
            this.ultraGroupBox7.TabIndex = 6;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(613, 12);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(105, 30);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            // 
            // ultraLabelCopyRight
            // 
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(68)))), ((int)(((byte)(106)))));
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabelCopyRight.Appearance = appearance1;
            this.ultraLabelCopyRight.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabelCopyRight.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabelCopyRight.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraLabelCopyRight.Location = new System.Drawing.Point(0, 281);
            this.ultraLabelCopyRight.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabelCopyRight.Name = "ultraLabelCopyRight";
            this.ultraLabelCopyRight.Padding = new System.Drawing.Size(10, 0);
            this.ultraLabelCopyRight.Size = new System.Drawing.Size(724, 32);
            this.ultraLabelCopyRight.TabIndex = 7;
            this.ultraLabelCopyRight.Text = "CopyRight(C) 2008 株式会社サンプル";
            // 
            // ultraListView1
            // 
            appearance2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ultraListView1.Appearance = appearance2;
            this.ultraListView1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraListView1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraListView1.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraListView1.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ultraListView1.Location = new System.Drawing.Point(352, 0);
            this.ultraListView1.MainColumn.Text = "モジュール";
            this.ultraListView1.Name = "ultraListView1";
            this.ultraListView1.Size = new System.Drawing.Size(372, 90);
            ultraListViewSubItemColumn1.Key = "SubItemColumn 0";
            ultraListViewSubItemColumn1.Text = "バージョン";
            this.ultraListView1.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1});
            this.ultraListView1.TabIndex = 8;
            this.ultraListView1.Text = "ultraListView1";
            this.ultraListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ultraListView1.ViewSettingsDetails.FullRowSelect = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.labelLicenseNo);
            this.panel1.Controls.Add(this.labelLicenseCompany);
            this.panel1.Controls.Add(this.labelLicenseCompanyTitle);
            this.panel1.Controls.Add(this.labelLicenseNoTitle);
            this.panel1.Controls.Add(this.buttonLicenseChange);
            this.panel1.Controls.Add(this.ultraListView1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 313);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(724, 90);
            this.panel1.TabIndex = 9;
            // 
            // labelLicenseNo
            // 
            this.labelLicenseNo.AutoEllipsis = true;
            this.labelLicenseNo.Font = new System.Drawing.Font("メイリオ", 8F, System.Drawing.FontStyle.Bold);
            this.labelLicenseNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(68)))), ((int)(((byte)(106)))));
            this.labelLicenseNo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLicenseNo.Location = new System.Drawing.Point(107, 3);
            this.labelLicenseNo.Name = "labelLicenseNo";
            this.labelLicenseNo.Size = new System.Drawing.Size(235, 17);
            this.labelLicenseNo.TabIndex = 16;
            this.labelLicenseNo.Text = "ライセンスNo";
            this.labelLicenseNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLicenseCompany
            // 
            this.labelLicenseCompany.Font = new System.Drawing.Font("メイリオ", 8F, System.Drawing.FontStyle.Bold);
            this.labelLicenseCompany.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(68)))), ((int)(((byte)(106)))));
            this.labelLicenseCompany.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLicenseCompany.Location = new System.Drawing.Point(107, 25);
            this.labelLicenseCompany.Name = "labelLicenseCompany";
            this.labelLicenseCompany.Size = new System.Drawing.Size(235, 55);
            this.labelLicenseCompany.TabIndex = 15;
            this.labelLicenseCompany.Text = "会社名";
            this.labelLicenseCompany.UseMnemonic = false;
            // 
            // labelLicenseCompanyTitle
            // 
            this.labelLicenseCompanyTitle.AutoSize = true;
            this.labelLicenseCompanyTitle.Font = new System.Drawing.Font("メイリオ", 8F, System.Drawing.FontStyle.Bold);
            this.labelLicenseCompanyTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(68)))), ((int)(((byte)(106)))));
            this.labelLicenseCompanyTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLicenseCompanyTitle.Location = new System.Drawing.Point(13, 25);
            this.labelLicenseCompanyTitle.Name = "labelLicenseCompanyTitle";
            this.labelLicenseCompanyTitle.Size = new System.Drawing.Size(98, 17);
            this.labelLicenseCompanyTitle.TabIndex = 14;
            this.labelLicenseCompanyTitle.Text = "会社名\u3000\u3000      ：";
            this.labelLicenseCompanyTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLicenseNoTitle
            // 
            this.labelLicenseNoTitle.AutoSize = true;
            this.labelLicenseNoTitle.Font = new System.Drawing.Font("メイリオ", 8F, System.Drawing.FontStyle.Bold);
            this.labelLicenseNoTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(68)))), ((int)(((byte)(106)))));
            this.labelLicenseNoTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLicenseNoTitle.Location = new System.Drawing.Point(13, 3);
            this.labelLicenseNoTitle.Name = "labelLicenseNoTitle";
            this.labelLicenseNoTitle.Size = new System.Drawing.Size(98, 17);
            this.labelLicenseNoTitle.TabIndex = 13;
            this.labelLicenseNoTitle.Text = "ライセンスNo. ：";
            this.labelLicenseNoTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonLicenseChange
            // 
            this.buttonLicenseChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLicenseChange.Location = new System.Drawing.Point(16, 57);
            this.buttonLicenseChange.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonLicenseChange.Name = "buttonLicenseChange";
            this.buttonLicenseChange.Size = new System.Drawing.Size(60, 28);
            this.buttonLicenseChange.TabIndex = 11;
            this.buttonLicenseChange.Text = "変更";
            this.buttonLicenseChange.Click += new System.EventHandler(this.buttonLicenseChange_Click);
            // 
            // ultraLabelProductName
            // 
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(68)))), ((int)(((byte)(106)))));
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Bottom";
            this.ultraLabelProductName.Appearance = appearance3;
            this.ultraLabelProductName.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabelProductName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabelProductName.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraLabelProductName.Location = new System.Drawing.Point(0, 198);
            this.ultraLabelProductName.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabelProductName.Name = "ultraLabelProductName";
            this.ultraLabelProductName.Padding = new System.Drawing.Size(10, 0);
            this.ultraLabelProductName.Size = new System.Drawing.Size(724, 83);
            this.ultraLabelProductName.TabIndex = 10;
            this.ultraLabelProductName.Text = "魔法陣 法人税・地方税 平成20年度版\r\nVersion1.0";
            // 
            // FormVersionInfoBase
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(724, 453);
            this.Controls.Add(this.ultraLabelProductName);
            this.Controls.Add(this.ultraLabelCopyRight);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraGroupBox7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.Name = "FormVersionInfoBase";
            this.Text = "バージョン情報";
            this.Shown += new System.EventHandler(this.FormVersionInfoBase_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

		#endregion

	}
}
