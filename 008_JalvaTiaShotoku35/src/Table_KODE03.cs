/*
 * Windows Forms MDI child form that builds one grid row from 209 cells and 169 fixed cells loaded
 * from resources, plus a text box, and exposes a static label table.
 */
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
	public class Table_KODE03 : FormMDIBase
	{
		private System.ComponentModel.IContainer components;
		private Row row1;
        private laTextBox laTextBox1;

        public Table_KODE03()
		{
            InitializeComponent();
		}

		/// <summary>
		/// D is set only after InitializeComponent has built the controls.
		/// </summary>
		public Table_KODE03(DataManager dataManager_)
		{
            InitializeComponent();
            this.D = dataManager_;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		} 
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KODE03));
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells1"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells2"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells3"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells4"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells5"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells6"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells7"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells8"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells9"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells10"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells11"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells12"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells13"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells14"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells15"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells16"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells17"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells18"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells19"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells20"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells21"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells22"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells23"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells24"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells25"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells26"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells27"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells28"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells29"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells30"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells31"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells32"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells33"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells34"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells35"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells36"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells37"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells38"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells39"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells40"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells41"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells42"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells43"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells44"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells45"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells46"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells47"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells48"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells49"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells50"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells51"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells52"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells53"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells54"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells55"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells56"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells57"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells58"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells59"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells60"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells61"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells62"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells63"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells64"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells65"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells66"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells67"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells68"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells69"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells70"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells71"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells72"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells73"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells74"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells75"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells76"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells77"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells78"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells79"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells80"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells81"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells82"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells83"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells84"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells85"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells86"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells87"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells88"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells89"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells90"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells91"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells92"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells93"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells94"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells95"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells96"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells97"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells98"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells99"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells100"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells101"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells102"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells103"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells104"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells105"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells106"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells107"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells108"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells109"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells110"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells111"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells112"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells113"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells114"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells115"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells116"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells117"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells118"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells119"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells120"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells121"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells122"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells123"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells124"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells125"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells126"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells127"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells128"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells129"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells130"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells131"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells132"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells133"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells134"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells135"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells136"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells137"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells138"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells139"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells140"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells141"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells142"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells143"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells144"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells145"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells146"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells147"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells148"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells149"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells150"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells151"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells152"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells153"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells154"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells155"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells156"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells157"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells158"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells159"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells160"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells161"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells162"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells163"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells164"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells165"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells166"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells167"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells168"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells169"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells170"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells171"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells172"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells173"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells174"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells175"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells176"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells177"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells178"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells179"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells180"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells181"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells182"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells183"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells184"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells185"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells186"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells187"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells188"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells189"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells190"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells191"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells192"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells193"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells194"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells195"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells196"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells197"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells198"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells199"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells200"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells201"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells202"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells203"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells204"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells205"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells206"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells207"));
			this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells208"));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells1"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells2"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells3"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells4"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells5"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells6"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells7"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells8"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells9"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells10"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells11"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells12"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells13"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells14"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells15"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells16"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells17"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells18"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells19"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells20"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells21"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells22"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells23"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells24"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells25"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells26"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells27"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells28"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells29"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells30"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells31"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells32"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells33"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells34"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells35"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells36"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells37"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells38"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells39"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells40"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells41"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells42"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells43"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells44"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells45"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells46"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells47"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells48"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells49"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells50"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells51"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells52"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells53"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells54"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells55"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells56"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells57"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells58"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells59"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells60"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells61"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells62"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells63"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells64"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells65"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells66"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells67"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells68"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells69"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells70"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells71"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells72"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells73"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells74"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells75"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells76"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells77"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells78"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells79"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells80"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells81"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells82"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells83"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells84"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells85"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells86"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells87"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells88"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells89"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells90"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells91"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells92"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells93"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells94"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells95"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells96"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells97"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells98"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells99"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells100"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells101"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells102"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells103"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells104"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells105"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells106"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells107"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells108"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells109"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells110"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells111"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells112"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells113"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells114"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells115"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells116"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells117"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells118"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells119"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells120"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells121"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells122"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells123"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells124"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells125"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells126"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells127"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells128"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells129"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells130"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells131"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells132"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells133"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells134"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells135"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells136"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells137"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells138"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells139"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells140"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells141"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells142"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells143"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells144"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells145"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells146"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells147"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells148"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells149"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells150"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells151"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells152"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells153"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells154"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells155"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells156"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells157"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells158"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells159"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells160"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells161"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells162"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells163"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells164"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells165"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells166"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells167"));
			this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells168"));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 1);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = (System.Collections.ArrayList)resources.GetObject("row1.MinusCancelFNoList");
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(1405, 855);
			this.row1.TabIndex = 1;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(285, 134);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 2;
			// 
			// Table_KODE03
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(1384, 599);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.row1);
			this.Name = "Table_KODE03";
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #region 所得区分用文字列
        /// <summary>
        /// Entry 0 is an empty string, and the array holds 20 entries.
        /// </summary>
        public static string[] SHOTOKU_KIND = new string[]{"", "営業等", "農業", "不動産", "利子(総合)", "配当(総合)", "給与", "雑(年金等)", "雑(その他)", "総合(短期)", "総合(長期)", "一時", "退職", "株式等譲渡", "配当(分離)", "利子(分離)", "利子・配当", "雑(業務)", "分離(短期)", "分離(長期)"};
        #endregion
	}
}
