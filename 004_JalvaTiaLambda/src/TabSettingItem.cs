/*
 * Holds one UltraTabControl's name, control path and selected tab index for serialization, and
 * reselects that tab only on a control at the same path.
 */
using System;
using Infragistics.Win.UltraWinTabControl;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
    [Serializable]
    public class TabSettingItem
    {

        string name;
        int selectIndex;
        string parentName;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public int SelectIndex
        {
            get { return selectIndex; }
            set { selectIndex = value; }
        }
        public string ParentName
        {
            get { return parentName; }
            set { parentName = value; }
        }
        public void SaveTab(UltraTabControl tabControl_)
        {
            this.Name = tabControl_.Name;
            // Stores the tab's position in Tabs, so reordering or removing tabs changes which tab
            // is restored.
            selectIndex = tabControl_.SelectedTab.Index;
            ParentName = ConfigSerializeClass.GetControlPathName(tabControl_);
        }
        public void LoadTab(UltraTabControl tabControl_)
        {
            if (this.parentName != ConfigSerializeClass.GetControlPathName(tabControl_))
            {
                return;
            }
            // The saved index is used directly and must still be within the range of Tabs.
            tabControl_.Tabs[selectIndex].Selected = true;
        }

    }

}
