/*
 * Holds one SplitContainer's name, control path and splitter distance for serialization, and
 * writes the distance back only to a container at the same path.
 */
using System;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
    [Serializable]
    public class SpliterSettingItem
    {
        string name;
        /// <summary>
        /// Holds SplitterDistance, not a control size.
        /// </summary>
        int size;
        string parentName;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public int Size
        {
            get { return size; }
            set { size = value; }
        }
        public string ParentName
        {
            get { return parentName; }
            set { parentName = value; }
        }
        public void SaveSplitContainer(SplitContainer container_)
        {
            this.Name = container_.Name;
            this.Size = container_.SplitterDistance;
            this.ParentName = ConfigSerializeClass.GetControlPathName(container_);
        }
        public void LoadSplitContainer(SplitContainer container_)
        {
            // A same-named container elsewhere in the tree fails this path check and is left
            // unchanged.
            if (this.parentName != ConfigSerializeClass.GetControlPathName(container_))
            {
                return;
            }
            container_.SplitterDistance = this.Size;
        }
    }
}
