/*
 * Declares a calculation run on a DataManager, identified by FormName.
 */
using System;

namespace JalvaTia.Lambda
{
    public interface ICalculate
    {
        void Calculate(DataManager D, EventArgs eventArgs_);
        string FormName { get; }
    }
}
