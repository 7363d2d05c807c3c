/*
 * Shows the final message of the accounting import: Init reads the owning form's IsImportError
 * flag and replaces the label's designer text with a failure or success message.
 */
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.KaikeiImport {
	/// <summary>
	/// 移行データインポート完了画面
	/// </summary>
	public partial class UserControlKaikeiImport3 : System.Windows.Forms.UserControl {

		protected FormKaikeiImportBase formKaikeiImportBase;

		public UserControlKaikeiImport3() {
			InitializeComponent();
        }

		public UserControlKaikeiImport3(FormKaikeiImportBase formKaikeiImportBase_) {
			InitializeComponent();

			this.formKaikeiImportBase = formKaikeiImportBase_;
		}

		/// <summary>
		/// 初期化
		/// </summary>
		public virtual void Init() {

			//インポートエラー
			if (this.formKaikeiImportBase.IsImportError) {
				this.labelMessage.Text = "連動ファイルの読込みに失敗しました。";
			}
			//正常
			else {
				this.labelMessage.Text = "連動ファイルの読込みが正常に終了しました。";
			}
		}
	}
}
