/*
 * A fixed-size dialog laid out by InitializeComponent that holds a DataListColumnSettings
 * reference. The reference is set through DataListColumnSettings1, which is hidden from the
 * property grid and from designer serialization.
 */
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel;

namespace JalvaTia.Lambda
{
	public partial class DataListColumnSettingsDesignerForm : Form
	{
		protected DataListColumnSettings dataListColumnSettings = null;

		public DataListColumnSettingsDesignerForm()
		{
			InitializeComponent();
		}

		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		ReadOnly(true)
		]
		public DataListColumnSettings DataListColumnSettings1
		{
			get { return dataListColumnSettings; }
			set { dataListColumnSettings = value; }
		}



	}
}
