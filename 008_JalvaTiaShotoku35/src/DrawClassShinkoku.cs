using JalvaTia;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
    public class DrawClassShinkoku : DrawClass
    {
        /// <summary>
        /// Starts false, so the sorting category is not printed unless a caller sets the switch.
        /// </summary>
        private bool isPrintSeiriranKbn;
        /// <summary>
        /// 整理欄区分を印字するか。
        /// </summary>
        public bool IsPrintSeiriranKbn
        {
            get { return isPrintSeiriranKbn; }
            set { isPrintSeiriranKbn = value; }
        }

        /// <summary>
        /// Adds no setup of its own; the base class takes all three arguments.
        /// </summary>
        public DrawClassShinkoku(string id_, string printdll_, DataManager dm_)
            : base( id_, printdll_, dm_)
        {
        }
    }
}
