/*
 * Gives the DataListColumnSettings component one design-time verb. Invoking that verb opens a
 * DataListColumnSettingsDesignerForm as a modal dialog, passes it the component being designed,
 * and disposes the form when the dialog closes.
 */
using System;
using System.ComponentModel.Design;

namespace JalvaTia.Lambda
{
	public class DataListColumnSettingsDesigner : ComponentDesigner
	{
		/// <summary>
		/// デザイナープロパティを取得する。
		/// 取得したプロパティ名が魔法陣デザイナーに登録される
		/// </summary>
		public override System.ComponentModel.Design.DesignerVerbCollection Verbs
		{
			get
			{
				// Each read of Verbs builds a new collection holding a single verb whose handler
				// is Launch_designer.
				return new System.ComponentModel.Design.DesignerVerbCollection(
					 new System.ComponentModel.Design.DesignerVerb[] {
							new System.ComponentModel.Design.DesignerVerb( "魔法陣 DataListColumnSettings デザイナー",
								new System.EventHandler(this.Launch_designer))
					 }
				);
			}
		}

		/// <summary>
		/// 魔法陣デザイナーが実際のフォームを表示させるイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Launch_designer(object sender, EventArgs e)
		{
			// The as-cast yields null when the designed component is some other type, and that
			// null is passed on to the form as it is.
			DataListColumnSettings dls = Component as DataListColumnSettings;
			using ( DataListColumnSettingsDesignerForm dlsDesigner = new DataListColumnSettingsDesignerForm() )
			{
				dlsDesigner.DataListColumnSettings1 = dls;
				dlsDesigner.ShowDialog();

			}
		}

	}
}
