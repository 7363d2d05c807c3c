/*
 * Shows the introductory text before personal data is uploaded to the member site. On Load it
 * replaces the designer texts according to the menu, isFirst and whether the data manager's
 * X_DataID is empty. Heights of labels, the caution panel and the control itself are reduced in
 * lineHeight steps so the docked layout fits the shorter wording. TyohyoName grows the control by
 * one line for each extra line of its text. Title derives the caption from the same menu and
 * isFirst values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Lambda.MyNumberAPI
{
    public partial class UserControlMynumberUploadStart : UserControl
    {
        private DataManager dataManager;
        private menuType menu;
        private modeType mode;
        private bool isFirst;
        /// <summary>
        /// One text line at 96 DPI, in pixels. It is used for every height adjustment here and,
        /// scaled by DPI, for labelTarget.
        /// </summary>
        private int lineHeight = 20;

        /// <summary>
        /// The arguments are only stored here; they first take effect when Load fires and chooses
        /// the texts.
        /// </summary>
        public UserControlMynumberUploadStart(DataManager dataManager_, menuType menu_, modeType mode_, bool isFirst_)
        {
            InitializeComponent();
            this.dataManager = dataManager_;
            this.menu = menu_;
            this.mode = mode_;
            this.isFirst = isFirst_;
        }

        private void UserControlMynumberUploadStartCommon_Load(object sender, EventArgs e)
        {
            // The Cloud menu chooses its text by isFirst; any other menu chooses by whether
            // X_DataID is empty.
            if(this.menu == menuType.Cloud)
            {
                if (isFirst)
                {
                    labelCloud1.Text = "魔法陣会員サイト（クラウド）にマイナンバーを登録するにあたって、まず魔法陣の対象画面に入力" + Environment.NewLine
                                        + "されている情報（氏名／フリガナ／住所／生年月日）を魔法陣会員サイトにアップロードします。";

                    // The first-time wording is one line shorter than the designer text, so the
                    // label loses one lineHeight.
                    labelCloud1.Height -= lineHeight;
                }
                else
                {
                    labelCloud1.Text = "前回、魔法陣会員サイト（クラウド）にアップロードを行った時から、魔法陣の対象画面に入力され" + Environment.NewLine
                                        + "ている情報（氏名／フリガナ／住所／生年月日）が更新されています。" + Environment.NewLine
                                        + "更新された情報を魔法陣会員サイトにアップロードします。";

                    // The hidden registration notice gives back all of its height except 10
                    // pixels; with the designer height of 68, the control shrinks by 58.
                    labelCloud2.Visible = false;
                    this.Height -= (labelCloud2.Height - 10);
                }
                this.Height -= lineHeight;

                labelCaution.Text = "【アップロードにあたって】" + Environment.NewLine
                                + "　魔法陣会員サイトでは①②の順に同一人物の判定を行っておりますので、それぞれの項目に" + Environment.NewLine
                                + "　できる限り正確な情報を入力した上でアップロードを行ってください。" + Environment.NewLine + Environment.NewLine
                                + "　　①氏名と住所が一致するもの" + Environment.NewLine
                                + "　　②氏名と生年月日が一致するもの（生年月日があるものに限る）";
                // Only a first-time setup keeps the trailing Q&A reference line.
                labelCaution.Text += isFirst ? Environment.NewLine + Environment.NewLine + "　詳しくは魔法陣会員サイトのQ＆Aなどをご参照ください。" : "";
                panelCaution.Height -= lineHeight;
                this.Height -= lineHeight;
            }
            else
            {
                // An empty X_DataID selects the two-criteria wording; a non-empty one selects the
                // three-criteria wording that also matches on My Number.
                if (this.dataManager["X_DataID"].S == "")
                {
                    labelCloud1.Text = "マイナンバーを魔法陣会員サイト（クラウド）に保存するにあたって、まず氏名や住所、生年月日を" + Environment.NewLine
                                       + "魔法陣会員サイトにアップロードします。";

                    labelCloud1.Height -= lineHeight;
                    this.Height -= lineHeight;

                    labelCaution.Text = "【アップロードにあたって】" + Environment.NewLine
                                + "　魔法陣会員サイトでは①②の順に同一人物の判定を行っておりますので、対象となる画面にでき" + Environment.NewLine
                                + "　る限り正確な情報を入力した上でアップロードを行ってください。" + Environment.NewLine + Environment.NewLine
                                + "　　①氏名と住所が一致するもの" + Environment.NewLine
                                + "　　②氏名と生年月日が一致するもの（生年月日があるものに限る）" + Environment.NewLine + Environment.NewLine
                                + "　詳しくは魔法陣会員サイトのQ＆Aなどをご参照ください。";

                    panelCaution.Height -= lineHeight;
                    this.Height -= lineHeight;
                }
                else
                {
                    labelCloud1.Text = "マイナンバーの保存先を魔法陣会員サイト（クラウド）に変更するにあたり、魔法陣の対象画面に" + Environment.NewLine
                                       + "入力されている情報（氏名／フリガナ／住所／生年月日／マイナンバー／削除予定日）を魔法陣会" + Environment.NewLine
                                       + "員サイトにアップロードします。";

                    labelCaution.Text = "【アップロードにあたって】" + Environment.NewLine
                                + "　魔法陣会員サイトでは①②③の順に同一人物の判定を行っておりますので、それぞれの項目に" + Environment.NewLine
                                + "　できる限り正確な情報を入力した上でアップロードを行ってください。" + Environment.NewLine + Environment.NewLine
                                + "　　①氏名とマイナンバーが一致するもの" + Environment.NewLine
                                + "　　②氏名と住所が一致するもの" + Environment.NewLine
                                + "　　③氏名と生年月日が一致するもの（生年月日があるものに限る）";

                    // The three-criteria list has one line fewer than the designer text, so the
                    // panel and the control each lose one lineHeight.
                    panelCaution.Height -= lineHeight;
                    this.Height -= lineHeight;
                }
            }

            // The handle must exist to read the DPI; this is why the scaling happens in Load
            // rather than in the constructor.
            float dpi = Graphics.FromHwnd(this.Handle).DpiX;
            // At 144 DPI this gives 20 × 144 / 96 = 30 pixels.
            labelTarget.Height = (int)((lineHeight * dpi) / 96);
        }

        public string TyohyoName
        {
            set
            {
                this.labelTyohyoName.Text = value;
                // Each line after the first adds lineHeight relative to the current height:
                // "A\r\nB\r\nC" splits into 3 parts and adds 40 pixels.
                this.Height += (this.labelTyohyoName.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None).Length - 1) * this.lineHeight;
            }
        }

        public string Title
        {
            get
            {
                // Cloud with isFirst gives クラウド設定, Cloud otherwise gives データのアップロード, and every
                // other menu gives マイナンバーの保存先変更.
                return this.menu == menuType.Cloud ? (this.isFirst == true ? "クラウド設定" : "データのアップロード") : "マイナンバーの保存先変更";
            }
        }
    }
}
