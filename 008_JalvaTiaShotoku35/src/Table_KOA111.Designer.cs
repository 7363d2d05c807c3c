namespace JalvaTia.Shotoku35
{
    public partial class Table_KOA111
    {
        private System.ComponentModel.IContainer components = null;


        private JalvaTia.Lambda.Controls.Row row1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
        private JalvaTia.Lambda.Controls.laCheckBox laCheckBox1;
        private System.Windows.Forms.Button button1;
        private JalvaTia.Lambda.Controls.laButton laButton1;
	}
}
