/*
 * Adds three design-time verbs to a RowList control, one each for its meisai, header and footer
 * rows. Each verb handler passes its Row to a shared launcher, which opens a modal
 * RowListEditorForm given both the RowList and that Row. A component-changed notice follows only
 * an OK result.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Resources;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Security;

namespace JalvaTia.Lambda.Controls
{
	public class RowListEditor : System.Windows.Forms.Design.ControlDesigner
    {
        public override DesignerVerbCollection Verbs
        {
			get {
				// A new collection is built on every read of Verbs, so verb objects are not shared
				// between reads.
				return new DesignerVerbCollection(new DesignerVerb[]{
                   	new DesignerVerb("RowListEditor（明細）", 
						new System.EventHandler(Launch_designer_meisai)),
                   	new DesignerVerb("RowListEditor（ヘッダ）", 
						new System.EventHandler(Launch_designer_header)),
                   	new DesignerVerb("RowListEditor（フッタ）", 
						new System.EventHandler(Launch_designer_footer))
				});
			}
        }

		private void Launch_designer_meisai(Object sender, EventArgs e) {
			RowList m = Component as RowList;
			Launch_designer(sender, e, m.meisai);
		}

		private void Launch_designer_header(Object sender, EventArgs e) {
			RowList m = Component as RowList;
			Launch_designer(sender, e, m.header);
		}

		private void Launch_designer_footer(Object sender, EventArgs e) {
			RowList m = Component as RowList;
			Launch_designer(sender, e, m.footer);
		}

		private void Launch_designer(Object sender, EventArgs e, Row row_) {
			RowList m = Component as RowList;
            using (RowListEditorForm af = new RowListEditorForm())
            {
				af.RowList = m;
				af.Row = row_;
                // Cancelling or closing raises no notice, so the designer host only learns of
                // edits confirmed with OK.
                if (af.ShowDialog() == DialogResult.OK)
                {
					// プロパティウィンドウに変更を伝播させる
                    InvokeRaiseComponentChanged();
                }
            }
		}

		public void InvokeRaiseComponentChanged()
		{
			// A null member reports the component as changed in general rather than naming one
			// property.
			this.RaiseComponentChanged(null, "", "");
		}
	}
}
