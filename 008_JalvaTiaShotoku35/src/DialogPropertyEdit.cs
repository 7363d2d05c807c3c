/*
 * Gives the income-tax side its own property-edit dialog type, adding nothing to the shared base.
 */
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// データのプロパティ編集（所得税）：共通のプロパティ編集をそのまま使用します
    /// </summary>
    public class DialogPropertyEdit : DialogPropertyEditBase
    {
        public DialogPropertyEdit()
        {
        }
    }
}
