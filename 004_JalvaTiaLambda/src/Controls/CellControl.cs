/*
 * Names six cell control kinds, TextBox through MultilineTextBox, numbered 0 to 5.
 */
namespace JalvaTia.Lambda.Controls
{
    public enum CellControl
    {
        TextBox,
        ComboBox,
        CheckBox,
        RadioButton,
        Button,
        MultilineTextBox,
    }
}
