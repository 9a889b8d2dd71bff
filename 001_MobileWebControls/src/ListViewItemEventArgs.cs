using System;

namespace Mobile.WebControls
{
    /// <summary>
    /// Data of the ListView ItemCreated and ItemDataBound events: the row they are raised for.
    /// </summary>
    public class ListViewItemEventArgs : EventArgs
    {
        #region Primitive Properties
        public ListViewItem Item { get; private set; }
        #endregion

        #region Constructors
        public ListViewItemEventArgs(ListViewItem item)
        {
            this.Item = item;
        }
        #endregion
    }
}
