/*
 * Carries the same constructor arguments to DrawClass and adds one readable and writable boolean,
 * IsNenbun, kept in a private field. Nothing in this class reads the flag; it defaults to false
 * until a caller sets it.
 */
using JalvaTia.Lambda.Print;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    ///---------------------------------------------------------------------------
    /// <summary>
    ///     DLL描画用クラス（年分指定付き）</summary>
    ///---------------------------------------------------------------------------
    public class DrawClassNenbun : DrawClass
    {
        private bool isNenbun;

        public bool IsNenbun
        {
            get { return this.isNenbun; }
            set { this.isNenbun = value; }
        }

        public DrawClassNenbun(string id_, string printdll_, DataManager dm_)
            : base(id_, printdll_, dm_)
        {
        }
    }
}
