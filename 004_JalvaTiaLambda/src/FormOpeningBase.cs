/*
 * Shows a start page that lists recently opened data and reports the chosen entry through
 * FileName. DataManager must be set before the form loads, because Load reads its product type and
 * load storage. During Load the shared setting's OpenFileLogDataListControl slot is pointed at
 * this form's list control, and the old value is kept in userControlTemp. FormClosed puts the old
 * value back, so the slot is only borrowed while the form is open. The OK button and both
 * double-click paths copy the single selected entry into fileName, and the help buttons open help
 * pages chosen by LambdaMainProperty.ProductType.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    ///　ファイルオープンダイアログ
    /// </summary>
    public class FormOpeningBase : FormBase
    {
        /// <summary>
        /// データ管理用クラス
        /// </summary>
        private DataManager dataManager = null;

        /// <summary>
        /// Hidden from the designer's property grid, so it is only assigned in code.
        /// </summary>
        [Browsable(false)]
        public DataManager DataManager
        {
            get { return dataManager; }
            set { dataManager = value; }
        }

        /// <summary>
        /// Stays empty until exactly one entry is chosen; it becomes "New" only through
        /// buttonNew_Click.
        /// </summary>
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
        string fileName = "";

        /// <summary>
        /// The title text and colours set here replace the designer values, and the tooltip state
        /// follows the shared setting's IsTooltipShow.
        /// </summary>
        public FormOpeningBase()
		{
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
            this.ultraLabelSettingTitle.Text = "魔法陣 " + LambdaMainProperty.ProductName + " スタートページ";
            this.ultraLabelSettingTitle.Appearance.BackColor = LambdaMainProperty.MainColor;
            this.ultraLabelSettingTitle.Appearance.BackColor2 = LambdaMainProperty.SubColor;
            this.SetTooltip(this.buttonOpen, "選択したデータを開きます", "OK");
            this.SetTooltip(this.buttonCancel, "この画面を閉じてメイン画面に移ります", "閉じる");
            this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
            this.userControlDataList1.ToolTipVisible = ConfigManager.GetInstance().Setting.IsTooltipShow;
            // Only the first help button keeps a visible role here; Hide sets Visible to false on
            // the other two.
            this.buttonHelp1.Text = "体験版をお使いいただく前に";
            this.buttonHelp2.Hide();
            this.buttonHelp3.Hide();
            //新規作成はOFFにする
            this.buttonNew.Enabled = false;
        }

        /// <summary>
        /// Cached in Load and read again in FormClosed to restore the borrowed slot.
        /// </summary>
        private ConfigManager configMan = null;

        /// <summary>
        /// Calls the base hook first, then applies Utility's minimum-size change to this form.
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            Utility.FormMinimumSizeChange(this);
        }


        private void FormOpeningBase_Load(object sender, EventArgs e)
        {
            try
            {
                // Keeps the previous control in userControlTemp before overwriting the slot, so
                // FormClosed can restore it.
                this.configMan = ConfigManager.GetInstance();
                this.userControlTemp = this.configMan.Setting.OpenFileLogDataListControl;
                this.configMan.Setting.OpenFileLogDataListControl = this.userControlDataList1;

                //製品コードから、ヘルプの表示を切り分ける
                switch (this.dataManager.Product)
                {
                    // For PSIT, buttonHelp3 takes buttonHelp2's position and buttonHelp2 is
                    // hidden. Only PSIT10, PSInt and PCAZero leave the buttons unchanged.
                    case JalvaTia.VelsaLia.ProductType.PSIT:
                        this.buttonHelp3.Location = new Point(this.buttonHelp2.Location.X, this.buttonHelp2.Location.Y);
                        this.buttonHelp2.Visible = false;
                        break;
                    case JalvaTia.VelsaLia.ProductType.PSIT10:
                    case JalvaTia.VelsaLia.ProductType.PSInt:
                    case JalvaTia.VelsaLia.ProductType.PCAZero:
                        break;
                    // Every other product hides buttonHelp2 and leaves buttonHelp3 where the
                    // designer placed it.
                    default:
                        this.buttonHelp2.Visible = false;
                        break;
                }

                // The list reads from the DataManager's load storage and filters by the
                // application-wide extension.
                this.userControlDataList1.Storage = this.dataManager.StorageForLoad;
                this.userControlDataList1.FileExtention = LambdaMainProperty.Extention;
                // Check boxes and multi-select are turned off. This fits buttonOK_Click, which
                // copies a name only when exactly one entry is selected.
                this.userControlDataList1.Check.IsUse = false;
                this.userControlDataList1.MultiSelect = false;
                this.userControlDataList1.FullPathName.IsUse = true;
                this.userControlDataList1.FullPathName.IsDefaultVisible = true;
                this.userControlDataList1.Memo.IsUse = true;
                this.userControlDataList1.Memo.IsDefaultVisible = true;
                this.userControlDataList1.HojinNo.DefaultSort = SortIndicator.None;

                // Runs after the column IsUse, IsDefaultVisible and DefaultSort values above have
                // been set.
                this.userControlDataList1.dataListColumnSettings1.Initialize();

                //リストを取り直す
                ConfigManager.GetInstance().Setting.OpenFileLogListUp();

            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Holds the control that occupied the shared slot before Load, for restoration on close.
        /// </summary>
        private UserControlDataList userControlTemp = null;

        private void FormOpeningBase_Shown(object sender, EventArgs e)
        {
        }

        private void FormOpeningBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Undoes the swap made in Load, so the setting again refers to the earlier control.
            this.configMan.Setting.OpenFileLogDataListControl = this.userControlTemp;
        }



        /// <summary>
        /// Copies the name only when SelectDatas.Count is exactly 1; with zero entries fileName
        /// keeps its earlier value. buttonOpen has DialogResult.OK, so a modal form still closes
        /// with OK after this handler, even when nothing was copied.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (this.userControlDataList1.SelectDatas.Count == 1)
            {
                fileName = this.userControlDataList1.SelectDatas[0];
            }
        }


        /// <summary>
        /// Raised by the list's own double-click event. After copying the name, setting
        /// DialogResult to OK closes the form when it is shown modally.
        /// </summary>
        private void userControlDataList1_DataSelected(object sender)
        {
            buttonOK_Click(sender, null);
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Sets the sentinel "New" instead of a real file name, then closes the form. The
        /// constructor disables this button.
        /// </summary>
        private void buttonNew_Click(object sender, EventArgs e)
        {
            fileName = "New";
            this.Close();
        }

        /// <summary>
        /// Hit-tests the grid at the mouse point and copies the name only if the element there
        /// belongs to a row. A double-click on a header or on empty space returns without changes.
        /// This handler does not set DialogResult, and any exception is ignored.
        /// </summary>
        private void userControlDataList1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                Infragistics.Win.UIElement rowElement = this.userControlDataList1.ultraGridDataList.DisplayLayout.UIElement.ElementFromPoint(new Point(e.X, e.Y));
                if (rowElement == null)
                {
                    return;
                }
                if (rowElement.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow)) as Infragistics.Win.UltraWinGrid.UltraGridRow != null)
                {
                    buttonOK_Click(null, null);
                }
            }
            catch (System.Exception) { }
        }

        private void FormOpeningBase_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void buttonHelp1_Click(object sender, EventArgs e)
        {

            // Each listed product opens the same ShowPDFHelp2 page. Any product type not listed
            // here does nothing.
            switch (LambdaMainProperty.ProductType)
            {
                case JalvaTia.VelsaLia.ProductType.PSIT:
                    ShowHelp.ShowPDFHelp2();
                    break;

                case JalvaTia.VelsaLia.ProductType.PSInt:
                    ShowHelp.ShowPDFHelp2();
                    break;

                case JalvaTia.VelsaLia.ProductType.PSTotal:
                    ShowHelp.ShowPDFHelp2();
                    break;

                case JalvaTia.VelsaLia.ProductType.PStore:
                    ShowHelp.ShowPDFHelp2();
                    break;

                case JalvaTia.VelsaLia.ProductType.PPayroll:
                    ShowHelp.ShowPDFHelp2();
                    break;

                case JalvaTia.VelsaLia.ProductType.PSIT10:
                    ShowHelp.ShowPDFHelp2();
                    break;
                case JalvaTia.VelsaLia.ProductType.PCAZero:
                    ShowHelp.ShowPDFHelp2();
                    break;
            }
        }

        private void buttonHelp2_Click(object sender, EventArgs e)
        {

            // No case performs any action, so clicking this button currently has no effect for any
            // product.
            switch (LambdaMainProperty.ProductType)
            {
                case JalvaTia.VelsaLia.ProductType.PSIT:
                    break;

                case JalvaTia.VelsaLia.ProductType.PSInt:
                    break;
                case JalvaTia.VelsaLia.ProductType.PSTotal:
                    break;
                case JalvaTia.VelsaLia.ProductType.PStore:
                    break;
                case JalvaTia.VelsaLia.ProductType.PSIT10:
                    break;
                case JalvaTia.VelsaLia.ProductType.PCAZero:
                    break;

                case JalvaTia.VelsaLia.ProductType.PPayroll:
                    break;
            }
        }

        private void buttonHelp3_Click(object sender, EventArgs e)
        {
            // Each listed product passes its own page argument to ShowPDFHelp. PCAZero and any
            // product not listed open nothing.
            switch (LambdaMainProperty.ProductType)
            {
                case JalvaTia.VelsaLia.ProductType.PSIT:
                    ShowHelp.ShowPDFHelp(168);
                    break;
                case JalvaTia.VelsaLia.ProductType.PPayroll:
                    ShowHelp.ShowPDFHelp(201);
                    break;

                case JalvaTia.VelsaLia.ProductType.PSInt:
                    ShowHelp.ShowPDFHelp(302);
                    break;
                case JalvaTia.VelsaLia.ProductType.PSTotal:
                    ShowHelp.ShowPDFHelp(432);
                    break;
                case JalvaTia.VelsaLia.ProductType.PStore:
                    ShowHelp.ShowPDFHelp(275);
                    break;
                case JalvaTia.VelsaLia.ProductType.PSIT10:
                    ShowHelp.ShowPDFHelp(309);
                    break;
            }
        }


        #region Windows フォーム デザイナで生成されたコード
        
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSettingTitle;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private HandExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private HandExpandableGroupBox ultraExpandableGroupBox2;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private Infragistics.Win.Misc.UltraButton buttonNew;
        private HandExpandableGroupBox ultraExpandableGroupBox3;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraButton buttonOpen;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// The list control and the help buttons are protected, so derived forms can change them.
        /// </summary>
        protected UserControlDataList userControlDataList1;
        protected Infragistics.Win.Misc.UltraButton buttonHelp1;
        protected Infragistics.Win.Misc.UltraButton buttonHelp3;
        protected Infragistics.Win.Misc.UltraButton buttonHelp2;

        /// <summary>
        /// The designer container is disposed only when disposing is true, and the base class
        /// always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOpeningBase));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabelSettingTitle = new Infragistics.Win.Misc.UltraLabel();
            this.buttonHelp1 = new Infragistics.Win.Misc.UltraButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ultraExpandableGroupBox1 = new HandExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.buttonHelp3 = new Infragistics.Win.Misc.UltraButton();
            this.buttonHelp2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraExpandableGroupBox2 = new HandExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.buttonNew = new Infragistics.Win.Misc.UltraButton();
            this.ultraExpandableGroupBox3 = new HandExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.userControlDataList1 = new JalvaTia.Lambda.UserControlDataList();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonOpen = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).BeginInit();
            this.ultraExpandableGroupBox2.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).BeginInit();
            this.ultraExpandableGroupBox3.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.buttonCancel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 493);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(764, 50);
            this.panel2.TabIndex = 0;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(653, 12);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "閉じる(&C)";
            // 
            // ultraLabelSettingTitle
            // 
            appearance1.BackColor = System.Drawing.Color.Black;
            appearance1.BackColor2 = System.Drawing.Color.DimGray;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.RightAngleDiagonal;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.SizeInPoints = 16F;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabelSettingTitle.Appearance = appearance1;
            this.ultraLabelSettingTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabelSettingTitle.Location = new System.Drawing.Point(0, 0);
            this.ultraLabelSettingTitle.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabelSettingTitle.Name = "ultraLabelSettingTitle";
            this.ultraLabelSettingTitle.Size = new System.Drawing.Size(764, 40);
            this.ultraLabelSettingTitle.TabIndex = 2;
            this.ultraLabelSettingTitle.Text = "魔法陣　スタートページ";
            this.ultraLabelSettingTitle.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // buttonHelp1
            // 
            appearance2.Image = "help48.gif";
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.buttonHelp1.Appearance = appearance2;
            this.buttonHelp1.ImageList = this.imageList1;
            this.buttonHelp1.ImageSize = new System.Drawing.Size(48, 48);
            this.buttonHelp1.Location = new System.Drawing.Point(9, 3);
            this.buttonHelp1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp1.Name = "buttonHelp1";
            this.buttonHelp1.Padding = new System.Drawing.Size(5, 0);
            this.buttonHelp1.Size = new System.Drawing.Size(236, 59);
            this.buttonHelp1.TabIndex = 0;
            this.buttonHelp1.Text = "基本的な使用方法を\r\n表示する(&1)";
            this.buttonHelp1.Click += new System.EventHandler(this.buttonHelp1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "新規作成.png");
            this.imageList1.Images.SetKeyName(1, "help48.gif");
            // 
            // ultraExpandableGroupBox1
            // 
            appearance3.BackColor = System.Drawing.Color.Gainsboro;
            appearance3.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.RightAngleDiagonal;
            this.ultraExpandableGroupBox1.Appearance = appearance3;
            this.ultraExpandableGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(754, 96);
            this.ultraExpandableGroupBox1.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.CollapseButtonOnLeft;
            appearance4.BackColor = System.Drawing.Color.Gainsboro;
            appearance4.BackColor2 = System.Drawing.Color.Gray;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance4.FontData.SizeInPoints = 12F;
            this.ultraExpandableGroupBox1.HeaderAppearance = appearance4;
            this.ultraExpandableGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(5, 5);
            this.ultraExpandableGroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(754, 96);
            this.ultraExpandableGroupBox1.TabIndex = 0;
            this.ultraExpandableGroupBox1.Text = "使用方法ヘルプ";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.buttonHelp3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.buttonHelp2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.buttonHelp1);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(1, 28);
            this.ultraExpandableGroupBoxPanel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(752, 67);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // buttonHelp3
            // 
            appearance5.Image = "help48.gif";
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.buttonHelp3.Appearance = appearance5;
            this.buttonHelp3.ImageList = this.imageList1;
            this.buttonHelp3.ImageSize = new System.Drawing.Size(48, 48);
            this.buttonHelp3.Location = new System.Drawing.Point(493, 3);
            this.buttonHelp3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp3.Name = "buttonHelp3";
            this.buttonHelp3.Padding = new System.Drawing.Size(5, 0);
            this.buttonHelp3.Size = new System.Drawing.Size(236, 59);
            this.buttonHelp3.TabIndex = 2;
            this.buttonHelp3.Text = "申告区分の異なるデータの\r\n相互関係を表示する(&2)";
            this.buttonHelp3.Click += new System.EventHandler(this.buttonHelp3_Click);
            // 
            // buttonHelp2
            // 
            appearance6.Image = "help48.gif";
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.buttonHelp2.Appearance = appearance6;
            this.buttonHelp2.ImageList = this.imageList1;
            this.buttonHelp2.ImageSize = new System.Drawing.Size(48, 48);
            this.buttonHelp2.Location = new System.Drawing.Point(251, 3);
            this.buttonHelp2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp2.Name = "buttonHelp2";
            this.buttonHelp2.Padding = new System.Drawing.Size(5, 0);
            this.buttonHelp2.Size = new System.Drawing.Size(236, 59);
            this.buttonHelp2.TabIndex = 1;
            this.buttonHelp2.Text = "新《魔法陣》について(&2)";
            this.buttonHelp2.Click += new System.EventHandler(this.buttonHelp2_Click);
            // 
            // ultraExpandableGroupBox2
            // 
            appearance7.BackColor = System.Drawing.Color.Gainsboro;
            appearance7.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.RightAngleDiagonal;
            this.ultraExpandableGroupBox2.Appearance = appearance7;
            this.ultraExpandableGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraExpandableGroupBox2.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.ultraExpandableGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox2.ExpandedSize = new System.Drawing.Size(754, 96);
            this.ultraExpandableGroupBox2.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.CollapseButtonOnLeft;
            appearance8.BackColor = System.Drawing.Color.Gainsboro;
            appearance8.BackColor2 = System.Drawing.Color.Gray;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance8.FontData.SizeInPoints = 12F;
            this.ultraExpandableGroupBox2.HeaderAppearance = appearance8;
            this.ultraExpandableGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
            this.ultraExpandableGroupBox2.Location = new System.Drawing.Point(5, 101);
            this.ultraExpandableGroupBox2.Margin = new System.Windows.Forms.Padding(11, 15, 11, 15);
            this.ultraExpandableGroupBox2.Name = "ultraExpandableGroupBox2";
            this.ultraExpandableGroupBox2.Size = new System.Drawing.Size(754, 96);
            this.ultraExpandableGroupBox2.TabIndex = 1;
            this.ultraExpandableGroupBox2.Text = "新規作成";
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.buttonNew);
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(1, 28);
            this.ultraExpandableGroupBoxPanel2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(752, 67);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // buttonNew
            // 
            appearance9.Image = "新規作成.png";
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.buttonNew.Appearance = appearance9;
            this.buttonNew.ImageList = this.imageList1;
            this.buttonNew.ImageSize = new System.Drawing.Size(48, 48);
            this.buttonNew.Location = new System.Drawing.Point(9, 3);
            this.buttonNew.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Padding = new System.Drawing.Size(5, 0);
            this.buttonNew.Size = new System.Drawing.Size(236, 59);
            this.buttonNew.TabIndex = 0;
            this.buttonNew.Text = "データを新規作成する(&N)";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // ultraExpandableGroupBox3
            // 
            appearance10.BackColor = System.Drawing.Color.Gainsboro;
            appearance10.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.RightAngleDiagonal;
            this.ultraExpandableGroupBox3.Appearance = appearance10;
            this.ultraExpandableGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraExpandableGroupBox3.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.ultraExpandableGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBox3.ExpandedSize = new System.Drawing.Size(754, 256);
            this.ultraExpandableGroupBox3.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.CollapseButtonOnLeft;
            appearance11.BackColor = System.Drawing.Color.Gainsboro;
            appearance11.BackColor2 = System.Drawing.Color.Gray;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance11.FontData.SizeInPoints = 12F;
            this.ultraExpandableGroupBox3.HeaderAppearance = appearance11;
            this.ultraExpandableGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSolid;
            this.ultraExpandableGroupBox3.Location = new System.Drawing.Point(5, 197);
            this.ultraExpandableGroupBox3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraExpandableGroupBox3.Name = "ultraExpandableGroupBox3";
            this.ultraExpandableGroupBox3.Size = new System.Drawing.Size(754, 256);
            this.ultraExpandableGroupBox3.TabIndex = 2;
            this.ultraExpandableGroupBox3.Text = "最近開いたデータ(&R)";
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.userControlDataList1);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.panel3);
            this.ultraExpandableGroupBoxPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(1, 28);
            this.ultraExpandableGroupBoxPanel3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(752, 227);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            // 
            // userControlDataList1
            // 
            this.userControlDataList1.CurrentDirectory = null;
            this.userControlDataList1.DataManager = null;
            this.userControlDataList1.Datas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataList1.Datas")));
            this.userControlDataList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDataList1.FileExtention = null;
            this.userControlDataList1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.userControlDataList1.IsGenkaDataImport = false;
            this.userControlDataList1.IsInUseReadable = true;
            this.userControlDataList1.IsUseButtonPanel = false;
            this.userControlDataList1.IsUseContextMenu = false;
            this.userControlDataList1.Location = new System.Drawing.Point(0, 0);
            this.userControlDataList1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.userControlDataList1.MultiSelect = false;
            this.userControlDataList1.Name = "userControlDataList1";
            this.userControlDataList1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.userControlDataList1.PropertyPanelVisible = false;
            this.userControlDataList1.SelectDatas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataList1.SelectDatas")));
            this.userControlDataList1.Size = new System.Drawing.Size(752, 177);
            this.userControlDataList1.TabIndex = 0;
            this.userControlDataList1.ToolTipVisible = true;
            this.userControlDataList1.DoubleClickDataSelected += new JalvaTia.Lambda.UserControlDataList.DoubleClickDataSelectedHandler(this.userControlDataList1_DataSelected);
            this.userControlDataList1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.userControlDataList1_MouseDoubleClick);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.buttonOpen);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 177);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(752, 50);
            this.panel3.TabIndex = 5;
            // 
            // buttonOpen
            // 
            this.buttonOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOpen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOpen.Location = new System.Drawing.Point(634, 11);
            this.buttonOpen.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(105, 30);
            this.buttonOpen.TabIndex = 0;
            this.buttonOpen.Text = "&OK";
            this.buttonOpen.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.ultraExpandableGroupBox3);
            this.panel1.Controls.Add(this.ultraExpandableGroupBox2);
            this.panel1.Controls.Add(this.ultraExpandableGroupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.panel1.Size = new System.Drawing.Size(764, 453);
            this.panel1.TabIndex = 0;
            // 
            // FormOpeningBase
            // 
            this.AcceptButton = this.buttonCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraLabelSettingTitle);
            this.Controls.Add(this.panel2);
            this.IsLocationMemory = false;
            this.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.Name = "FormOpeningBase";
            this.Text = "魔法陣 スタートページ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormOpeningBase_FormClosed);
            this.Load += new System.EventHandler(this.FormOpeningBase_Load);
            this.Shown += new System.EventHandler(this.FormOpeningBase_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormOpeningBase_KeyDown);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).EndInit();
            this.ultraExpandableGroupBox2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).EndInit();
            this.ultraExpandableGroupBox3.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
