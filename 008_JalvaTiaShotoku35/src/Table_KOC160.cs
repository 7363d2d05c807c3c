/*
 * Builds the designer layout of a gray row and a text box, optionally storing a data manager in
 * the base class.
 */
namespace JalvaTia.Shotoku35
{
    public partial class Table_KOC160 : JalvaTia.Lambda.FormMDIBase
    {
        public Table_KOC160()
        {
            InitializeComponent();
        }

        public Table_KOC160(JalvaTia.Lambda.DataManager dataManager_)
        {
            InitializeComponent();
            // Stored only after InitializeComponent has created the controls; the parameterless
            // constructor never sets D.
            base.D = dataManager_;
        }
    }
}
