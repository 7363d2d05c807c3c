/*
 * Gives form name KOC112 an ICalculate entry whose Calculate is empty, so calling it changes no
 * field.
 */
using System;
using JalvaTia.Lambda;

// 令和2年度対応
namespace JalvaTia.Shotoku35
{
    public class CalculateKOC112 : ICalculate
    {
        /// <summary>
        /// Form 名称
        /// </summary>
        public string FormName
        {
            get { return "KOC112"; }
        }
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
        }
    }
}
