/*
 * Saves a form's position, size and window state, along with the splitter distances and selected
 * tabs of its nested controls, and restores them later. SaveForm records the bounds, then walks
 * the whole control tree. It reuses or appends one SpliterSettingItem per SplitContainer and one
 * TabSettingItem per UltraTabControl, matched by control path. LoadForm applies the bounds and
 * state, then finds each saved entry's control by name and lets the entry apply itself only if its
 * stored path still matches.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace JalvaTia.Lambda
{
    [Serializable]
    public class FormSettingItem
    {

        string formName;
        Point location;
        Size size;
        FormWindowState windowState;
        List<SpliterSettingItem> spliterSettings;
        /// <summary>
        /// Both lists start empty so the save walks can add to them at once; the save and load
        /// methods enumerate them without null checks, so any list assigned through the setters
        /// must be non-null too.
        /// </summary>
        public FormSettingItem()
        {
            spliterSettings = new List<SpliterSettingItem>();
            tabSettings = new List<TabSettingItem>();
        }

        public string FormName
        {
            get { return formName; }
            set { formName = value; }
        }
        public Point Location
        {
            get { return location; }
            set { location = value; }
        }
        public Size Size
        {
            get { return size; }
            set { size = value; }
        }
        public FormWindowState WindowState
        {
            get { return windowState; }
            set { windowState = value; }
        }
        public List<SpliterSettingItem> SpliterSettings
        {
            get { return spliterSettings; }
            set { spliterSettings = value; }
        }

        #region  Spiliter 관계

        /// <summary>
        /// Depth-first walk over every descendant of control_. A SplitContainer is matched to an
        /// entry whose ParentName equals its control path, so saving the same form twice updates
        /// entries instead of duplicating them; an unmatched container gets a new entry.
        /// </summary>
        private void SaveSplitContainer(Control control_)
        {
            foreach (Control ctrl in control_.Controls)
            {
                if (ctrl is SplitContainer)
                {
                    SplitContainer spliter = ctrl as SplitContainer;
                    SpliterSettingItem item = null;
                    foreach (SpliterSettingItem tabItem in this.spliterSettings)
                    {
                        string ctrlPathName = ConfigSerializeClass.GetControlPathName(ctrl);
                        if (tabItem.ParentName == ctrlPathName)
                        {
                            item = tabItem;
                            break;
                        }
                    }
                    if (item == null)
                    {
                        item = new SpliterSettingItem();
                        this.spliterSettings.Add(item);
                    }
                    item.SaveSplitContainer(spliter);
                }
                // The recursion runs for every child, including a SplitContainer itself, so
                // splitters nested inside its panels are saved too.
                SaveSplitContainer(ctrl);
            }
        }

        /// <summary>
        /// Find with searchAllChildren true can return several controls sharing the saved Name,
        /// such as two splitters named alike in different panels; each is passed on, and the item's
        /// path check lets only the one at the saved path change.
        /// </summary>
        private void LoadSplitContainer(Control control_)
        {
            foreach (SpliterSettingItem item in this.spliterSettings)
            {
                Control[] findControl = control_.Controls.Find(item.Name, true);
                if (findControl.Length == 0)
                {
                    continue;
                }
                foreach (Control result in findControl)
                {
                    if (result is SplitContainer)
                    {
                        item.LoadSplitContainer(result as SplitContainer);
                    }
                }
            }
        }

        #endregion

        #region  Tab 관계

        public List<TabSettingItem> TabSettings
        {
            get { return tabSettings; }
            set { tabSettings = value; }
        }
        List<TabSettingItem> tabSettings;

        /// <summary>
        /// Same walk and path matching as SaveSplitContainer, applied to UltraTabControl and its
        /// selected tab.
        /// </summary>
        private void SaveTabControl(Control control_)
        {
            foreach (Control ctrl in control_.Controls)
            {
                if (ctrl is Infragistics.Win.UltraWinTabControl.UltraTabControl)
                {
                    Infragistics.Win.UltraWinTabControl.UltraTabControl tabCtrl = ctrl as Infragistics.Win.UltraWinTabControl.UltraTabControl;
                    TabSettingItem item = null;
                    foreach (TabSettingItem tabItem in this.tabSettings)
                    {
                        string ctrlPathName = ConfigSerializeClass.GetControlPathName(ctrl);
                        if (tabItem.ParentName == ctrlPathName)
                        {
                            item = tabItem;
                            break;
                        }
                    }
                    if (item == null)
                    {
                        item = new TabSettingItem();
                        this.tabSettings.Add(item);
                    }
                    item.SaveTab(tabCtrl);
                }
                SaveTabControl(ctrl);
            }
        }

        private void LoadTabControl(Control control_)
        {
            foreach (TabSettingItem item in this.tabSettings)
            {
                Control[] findControl = control_.Controls.Find(item.Name, true);
                if (findControl.Length == 0)
                {
                    continue;
                }
                foreach (Control result in findControl)
                {
                    if (result is Infragistics.Win.UltraWinTabControl.UltraTabControl)
                    {
                        item.LoadTab(result as Infragistics.Win.UltraWinTabControl.UltraTabControl);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// When isLocationMemory_ is false the saved Location is skipped, but size and state are
        /// still restored; WindowState is set only after the bounds are in place.
        /// </summary>
        public void LoadForm(Form form_, bool isLocationMemory_)
        {
            if (isLocationMemory_)
            {
                form_.Location = this.Location;
            }
            form_.Size = this.Size;
            JalvaTia.VelsaLia.CommonUtility.FormSizeAdjust(form_);
            JalvaTia.VelsaLia.CommonUtility.FormLocationAdjust(form_);

            form_.WindowState = this.WindowState;

            LoadSplitContainer(form_);
            LoadTabControl(form_);
        }

        public void SaveForm(Form form_)
        {
            // While minimized or maximized, Location and Size describe that state rather than the
            // normal window, so RestoreBounds is read to keep the normal bounds.
            if (form_.WindowState != FormWindowState.Normal)
            {
                this.Location = form_.RestoreBounds.Location;
                this.Size = form_.RestoreBounds.Size;
            }
            else
            {
                this.Location = form_.Location;
                this.Size = form_.Size;
            }
            // The state is stored apart from the bounds, so LoadForm can apply maximized or
            // minimized on top of the normal size.
            this.WindowState = form_.WindowState;

            SaveSplitContainer(form_);
            SaveTabControl(form_);
        }

    }

}
