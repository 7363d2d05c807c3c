/*
 * Shows a single message in a label that fills the control, inset 30 pixels at the top and sides;
 * the text is set once, at construction.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.MyNumberAPI
{
    /// <summary>
    /// 二段階認証の案内・エラーのページ：文章だけを表示する
    /// </summary>
    public class UserControlError : UserControl
    {
        private Label labelMessage;

        public UserControlError(string message_)
        {
            InitializeComponent();
            this.labelMessage.Text = message_;
        }

        private void InitializeComponent()
        {
            this.labelMessage = new Label();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Dock = DockStyle.Fill;
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Padding = new Padding(30, 30, 30, 0);
            // 
            // UserControlError
            // 
            this.Controls.Add(this.labelMessage);
            this.Name = "UserControlError";
            this.Size = new Size(647, 319);
            this.ResumeLayout(false);
        }
    }
}
