/*
 * Shows the completion message with the company name, phone, email and license number of the item
 * passed to the constructor. The values are filled into the detail label when the control loads.
 * The item has to be supplied through the second constructor, because Load reads it without a null
 * check.
 */
namespace JalvaTia.Lambda.License
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for UserControlResult.
	/// </summary>
	public class UserControlResult : UserControl
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private LicenseInfoItem _licenseInfoItem;

		/// <summary>
		/// Format slots 0 to 3 take Name, Tel, Email and LicenseNo, in that order.
		/// </summary>
		private string Result_Datail = "会社名　　　　 ： {0}" + Environment.NewLine +
			"電話番号　　　 ： {1}" + Environment.NewLine +
			"メールアドレス ： {2}" + Environment.NewLine +
			"ライセンスNo.  ： {3}";
		
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label labelDetail;

		public UserControlResult()
		{
			InitializeComponent();
		}

		public UserControlResult(LicenseInfoItem licenseInfoItem_) : this()
		{
			_licenseInfoItem = licenseInfoItem_;
		}

		/// <summary>
		/// Replaces the designer's sample text with the real values.
		/// </summary>
		private void UserControlResult_Load(object sender, EventArgs e)
		{
			labelDetail.Text = string.Format(Result_Datail, _licenseInfoItem.Name, _licenseInfoItem.Tel,
				_licenseInfoItem.Email, _licenseInfoItem.LicenseNo);
		}




		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelDetail = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AutoSize = true;
			this.ultraLabel1.Font = new System.Drawing.Font("メイリオ", 12f);
			this.ultraLabel1.Location = new System.Drawing.Point(56, 46);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(253, 26);
			this.ultraLabel1.TabIndex = 11;
			this.ultraLabel1.Text = "ライセンス認証が完了しました。";
			// 
			// panel1
			// 
			this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.labelDetail);
			this.panel1.Location = new System.Drawing.Point(0, 89);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(668, 248);
			this.panel1.TabIndex = 13;
			// 
			// labelDetail
			// 
			this.labelDetail.AutoSize = true;
			this.labelDetail.BackColor = System.Drawing.Color.Transparent;
			this.labelDetail.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelDetail.Location = new System.Drawing.Point(85, 18);
			this.labelDetail.Name = "labelDetail";
			this.labelDetail.Size = new System.Drawing.Size(321, 96);
			this.labelDetail.TabIndex = 13;
			this.labelDetail.Text = "会社名　 　      ： 株式会社 サンプル商事\r\n" +
				"電話番号　       ： 00-0000-0000\r\n" +
				"メールアドレス ： info@sample-company.example\r\n" +
				"ライセンスNo.  ： 0000000000000";
			this.labelDetail.UseMnemonic = false;
			// 
			// UserControlResult
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ultraLabel1);
			this.Name = "UserControlResult";
			this.Size = new System.Drawing.Size(668, 337);
			this.Load += new System.EventHandler(this.UserControlResult_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
