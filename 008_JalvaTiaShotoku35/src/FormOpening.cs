/*
 * Income-tax start page built on the shared base form; its constructor passes userControlDataList1
 * and false to FormOpen.DataColumnInitialize.
 */
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// スタートページ（所得税）：共通のスタートページをそのまま使用します
    /// </summary>
    public class FormOpening : FormOpeningBase
    {
        public FormOpening()
        {
            FormOpen.DataColumnInitialize(this.userControlDataList1, false);
        }
    }
}
