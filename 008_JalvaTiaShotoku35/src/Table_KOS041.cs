/*
 * Builds this form's designer layout (a grid row, a text box and a combo box), and the second
 * constructor also stores a supplied DataManager in D.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35 {
    public partial class Table_KOS041 : FormMDIBase {

       public Table_KOS041() {
            InitializeComponent();
        }
        public Table_KOS041(DataManager dataManager_) {

            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
