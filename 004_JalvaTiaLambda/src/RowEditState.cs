
/*
 * Holds eight independent boolean flags for row operations (length, side, insert, delete, copy,
 * paste, top and bottom), each starting false. No setter changes another flag, so any combination
 * can be set at once, and whoever sets them decides how they relate.
 */
namespace JalvaTia.Lambda
{
    public class RowEditState
    {
        private  bool _isLength = false;
        public  bool IsLength
        {
            get { return _isLength; }
            set { _isLength = value; }
        }
        private  bool _isSide = false;
        public  bool IsSide
        {
            get { return _isSide; }
            set { _isSide = value; }
        }
        private  bool _isInsert = false;
        public  bool IsInsert
        {
            get { return _isInsert; }
            set { _isInsert = value; }
        }
        private  bool _isDelete = false;
        public  bool IsDelete
        {
            get { return _isDelete; }
            set { _isDelete = value; }
        }
        private  bool _isCopy = false;
        public  bool IsCopy
        {
            get { return _isCopy; }
            set { _isCopy = value; }
        }
        private  bool _isPaste = false;
        public  bool IsPaste
        {
            get { return _isPaste; }
            set { _isPaste = value; }
        }
        private  bool _isTop = false;
        public  bool IsTop
        {
            get { return _isTop; }
            set { _isTop = value; }
        }
        private  bool _isBottom = false;
        public  bool IsBottom
        {
            get { return _isBottom; }
            set { _isBottom = value; }
        }
    }
}
