
/*
 * Holds three independent flags for copy, cut and paste, each starting false; no setter touches
 * another flag, so any combination can be true at once.
 */
namespace JalvaTia.Lambda
{
    public class CellEditState
    {
        private bool _isCopy = false;
        public bool IsCopy
        {
            get { return _isCopy; }
            set { _isCopy = value; }
        }
        private bool _isCut = false;
        public bool IsCut
        {
            get { return _isCut; }
            set { _isCut = value; }
        }
        private bool _isPaste = false;
        public bool IsPaste
        {
            get { return _isPaste; }
            set { _isPaste = value; }
        }
    }
}
