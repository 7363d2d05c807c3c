/*
 * Prints one form by adding a single draw object bound to ShotokuPrn35.dll under the caller's id_.
 * It registers no condition handlers, so every field is drawn exactly as the base classes decide.
 */
using JalvaTia.Lambda.Print;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 【所得税】　扶養控除申告書（定額減税不足額還付）
    /// </summary>
    class PrintKOF011 : PrintClass
    {
        public PrintKOF011(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawKOF011(id_, "ShotokuPrn35.dll", dm_));
        }

        #region DrawKOF011クラス

        ///---------------------------------------------------------------------------
        /// <summary>
        ///     DLL描画用クラス</summary>
        /// <remarks>
        ///     DLL描画用クラス</remarks>
        ///---------------------------------------------------------------------------
        private class DrawKOF011 : DrawClass
        {
            public DrawKOF011(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
            }
        }
        #endregion
    }
}
