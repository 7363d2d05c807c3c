/*
 * Extends the Infragistics expandable group box by attaching a creation filter in the constructor,
 * right after InitializeComponent creates the components container. The filter answers false for
 * every parent element, so each element still builds its children through the control's own
 * creation logic. Dispose releases that container on explicit disposal and then hands off to the
 * base control.
 */
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace JalvaTia.VelsaLia {

	/// <summary>
	/// UltraExpandableGroupBox による拡張グループボックスクラスです。
	/// </summary>
	/// <remarks>
	/// 標準 GroupBox コントロール機能に以下の機能を拡張しています。<br></br>
	/// ・Dockプロパティを設定した際に子コントロールが二重に分割表示される不具合を修正してあります。<br></br>
	/// </remarks>
	public class HandExpandableGroupBox : UltraExpandableGroupBox {

		#region 内部クラス

		//=====================================================
		// 内部クラス
		//=====================================================

		/// <summary>
		/// UltraExpandableGroupBox のコントロール表示をカスタマイズするクラス
		/// </summary>
		private class CreationFilterUltraExpandableGroupBox : IUIElementCreationFilter {

			#region コントロールイベント処理

			//=================================================
			// コントロールイベント処理
			//=================================================

			/// <summary>
			/// UltraExpandableGroupBox の子コントロールの描画前に呼びされます<br></br>
			/// 二重表示バグを回避するメソッドです。
			/// </summary>
			/// <param name="parent"></param>
			/// <returns></returns>
			public bool BeforeCreateChildElements(UIElement parent) {
				// Returning false lets the element go on and create its child elements itself. A
				// true result would tell it the filter had already done so, and that step would be
				// skipped.
				return false;
			}

			#endregion

		}

		#endregion

		#region フィールド

		private System.ComponentModel.IContainer components;

		#endregion

		#region コンストラクタ

		//=====================================================
		// コンストラクタ
		//=====================================================

		/// <summary>
		/// HandExpandableGroupBox の新しいインスタンスを生成します。
		/// </summary>
		public HandExpandableGroupBox() {
			//デザイン時の設定
			InitializeComponent();
			//Creationフィルタクラスの登録
			this.CreationFilter = new CreationFilterUltraExpandableGroupBox();
		}

		#endregion

		#region 破棄処理

		//=====================================================
		// 破棄処理(Dispose)
		//=====================================================

		/// <summary>
		/// 使用しているリソースを破棄します。
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing) {
			// The container is disposed only when disposing is true, that is, on an explicit
			// Dispose rather than during finalization.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			// Runs in both cases so the base group box frees its own resources.
			base.Dispose(disposing);
		}

		#endregion

		#region デザイナ コード

		//=====================================================
		// デザイナ コード
		//=====================================================

		/// <summary>
		/// デザイン時の設定
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}

		#endregion

	}
}
