/*
 * A dialog that takes a new password twice, validates it, and stores it through the
 * CipherDataManager passed to the constructor. buttonOK_Click runs its checks in order:
 * PasswordCheck on both boxes, then loading the settings and checking the data directory, and only
 * after both pass the update on a progress dialog's worker, which calls SetPassword and then Save.
 * Failures either keep the dialog open or cancel it, and the onEvent_PasswordLog callback, when
 * set, is told about a failed directory check and about a successful change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalvaTia.VelsaLia;

namespace JalvaTia.MahoujinCipher
{
    /// <summary>パスワード変更</summary>
    public partial class DialogPasswordChange : FormDialogPasswordBase
    {
        ///<summary>パスワード更新記録メソッド</summary>
        public Event_PasswordLog onEvent_PasswordLog = null;

        ///<summary>パスワード変更</summary>
        public DialogPasswordChange()
        {
            // Builds only the controls; unlike the other constructor, it registers no text boxes
            // and passes nothing to the base.
            InitializeComponent();
        }

        ///<summary>パスワード変更</summary>
        public DialogPasswordChange(CipherDataManager cipherD_, bool isTooltipShow_)
            : base(cipherD_, isTooltipShow_)
        {
            InitializeComponent();

            // Puts both boxes into pwdTextBoxList, the list held by the base class.
            pwdTextBoxList.Add(textBoxPwdNew);
            pwdTextBoxList.Add(textBoxPwdCfm);

            //パスワード表示・非表示設定
            textBoxPwdNew.IsShowPassword = textBoxPwdCfm.IsShowPassword = checkBoxIsShow.Checked;

            //個別受付対応
            if (cipherD_.Procuct == ProductType.IKOBETSUUKETSUKE)
            {
                this.label4.Text = "半角英数字・記号で、4～16桁のパスワードを入力してください。（8桁以上推奨）\r\n" + "アルファベットは大文字・小文字を判別します。";
                this.label2.Visible = false;
                // Size is changed first because the following lines place the controls from the
                // new width: the group box is centered, Cancel sits 26 px from the right edge, and
                // OK sits 6 px to the left of Cancel at the same height.
                Size = new System.Drawing.Size(Size.Width +60, Size.Height - label2.Size.Height);
                ultraGroupBox4.Location = new System.Drawing.Point((Size.Width - ultraGroupBox4.Width)/2, ultraGroupBox4.Location.Y);
                buttonCancel.Location = new System.Drawing.Point(Size.Width - (buttonCancel.Width +26), buttonCancel.Location.Y);
                buttonOK.Location = new System.Drawing.Point(buttonCancel.Location.X - (buttonOK.Width + 6), buttonCancel.Location.Y);
            }
        }

        #region イベントハンドラー
        ///<summary>
        ///ロード時処理
        ///</summary>
        private void DialogPasswordChange_Load(object sender, EventArgs e)
        {

        }

        ///<summary>
        ///画面表示後初期化
        ///</summary>
        private void DialogPasswordChange_Shown(object sender, EventArgs e)
        {
            checkBoxIsShow.Focus();
            textBoxPwdNew.Focus();
        }

        ///<summary>
        ///確認チェック
        ///</summary>
        private void checkBoxIsShow_CheckedChanged(object sender, EventArgs e)
        {
            // Both boxes always follow the checkbox, matching the setting made in the constructor.
            textBoxPwdNew.IsShowPassword = textBoxPwdCfm.IsShowPassword = checkBoxIsShow.Checked;
        }


        /// <summary>
        /// OKボタンクリック(オーバライド)
        /// </summary>
        protected override void buttonOK_Click(object sender, EventArgs e)
        {
            if (!PasswordCheck(textBoxPwdNew.Text, textBoxPwdCfm.Text))
            {
                // Setting DialogResult to None keeps the modal dialog open so the user can enter
                // the password again.
                DialogResult = DialogResult.None;
                textBoxPwdNew.Focus();
                return;
            }

            MynumberConfigManager _config = MynumberConfigManager.GetInstance();
            _config.Load();

            // On failure the log callback gets false as its first argument, and the dialog stays
            // open.
            if (!CheckMynumberWorkDirectory(_config.Setting.DataDirectory, WorkDirectoryType.Data, messageManagerLambda, true, true))
            {
                DialogResult = DialogResult.None;
                if (onEvent_PasswordLog != null) onEvent_PasswordLog(false, true, cipherD);
                return;
            }

            //プログレスバー表示による実行
            using (DialogProgressMynumber _dialog = new DialogProgressMynumber())
            {
                _dialog.Text = "パスワードの変更を行っています";
                _dialog.AutoProgress = 100;
                _dialog.SetNextStopPosition(80);

                // Every path sets the progress dialog's DialogResult, which closes it. Errors are
                // stored in Threadexception with the result OK, and only a thread abort gives
                // Cancel; other exceptions are wrapped in a LambdaException, so the code below
                // handles a single exception type.
                _dialog.Worker = (o) =>
                {
                    try
                    {
                        string _taskName = "パスワード変更中・・・";

                        _dialog.SetFileName(_taskName);

                        // The password is set before Save so that the saved state holds the new
                        // password.
                        cipherD.SetPassword(textBoxPwdNew.Text);
                        cipherD.Save();

                        _dialog.SetPosition(100);

                        _dialog.DialogResult = DialogResult.OK;
                    }
                    catch (LambdaException le)
                    {
                        _dialog.Threadexception = le;
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    catch (System.Threading.ThreadAbortException)
                    {
                        _dialog.DialogResult = DialogResult.Cancel;
                    }
                    catch (Exception ex)
                    {
                        _dialog.Threadexception = new LambdaException("", ex);
                        _dialog.DialogResult = DialogResult.OK;
                    }
                };
                _dialog.ShowDialog();

                // Checked before DialogResult because the error paths also set OK; an error is
                // shown through ExceptionProcAtSave and this dialog is cancelled.
                if (_dialog.Threadexception != null)
                {
                    //プログレス上でエラーありの場合
                    ExceptionProcAtSave(_dialog.Threadexception);
                    DialogResult = DialogResult.Cancel;
                    return;
                }

                if (_dialog.DialogResult != DialogResult.OK)
                {
                    DialogResult = DialogResult.Cancel;
                    return;
                }

                // Reached only after a worker run without error; the callback gets true as its
                // first argument, and then message P07 is shown.
                if (onEvent_PasswordLog != null) onEvent_PasswordLog(true, true, cipherD);

                MessageMan.MessageShow("P07");

            }

        }

        #endregion

    }
}
