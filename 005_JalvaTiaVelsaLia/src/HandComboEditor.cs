using Infragistics.Win.UltraWinEditors;

namespace JalvaTia.VelsaLia {
	/// <summary>
	/// UltraComboEditor コントロールによるコンボボックスクラスです。
	/// </summary>
	/// <remarks>
	/// 他の Hand コントロールと同じく，製品共通で使うコンボボックスの型として置く。
	/// </remarks>
	public class HandComboEditor : UltraComboEditor {

		/// <summary>
		/// HandComboEditor の新しいインスタンスを生成します。
		/// </summary>
		public HandComboEditor() {
		}
	}
}
