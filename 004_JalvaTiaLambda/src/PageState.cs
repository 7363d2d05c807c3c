/*
 * Carries paging counters for a list: the current page and the page count, both starting at 1, a
 * flag for a page change, and a maximum detail count starting at 0. The setters accept any value,
 * so keeping CurrentPage within 1 to MaxPage is up to callers.
 */
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;


namespace JalvaTia.Lambda
{   
    public class PageState
    {
	    private int _currentPage = 1;
        private int _maxPage = 1;
        private bool _isPageChange = false;
        private int _maxMeisaiCount = 0;

        public bool IsPageChange
        {
            get { return  _isPageChange; }
            set { _isPageChange = value; }
        }

        public int CurrentPage
        {
            get { return this._currentPage; }
            set { this._currentPage = value; }
        }

        public int MaxPage
        {
            get { return this._maxPage; }
            set { this._maxPage = value; }
        }

        public int MaxMeisaiCount
        {
            get { return this._maxMeisaiCount; }
            set { this._maxMeisaiCount = value; }
        }
    }
}
