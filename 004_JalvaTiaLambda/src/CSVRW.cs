/*
 * Declares Read and Write over a DataManager; both throw an Exception with a fixed message on
 * every call.
 */
using System;

namespace JalvaTia.Lambda
{
    public class CSVRW
    {
        public void Read(DataManager dataManager_)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void Write(DataManager dataManager_)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
