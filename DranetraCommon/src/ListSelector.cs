/*
 * Turns a checked list box into a bindable set of checked item texts, where every read and write
 * matches items by their ToString() text. Checking changes are reported through both
 * PropertyChanged for CheckedItemValues and CheckedItemValuesChanged, and once the handle exists
 * they are raised only after the new check state has been applied.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Dranetra.Common
{
    public class ListSelector : CheckedListBox, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        [Description("获取或设置所有选中的项，可用于数据绑定")]
        public System.Collections.Generic.List<string> CheckedItemValues
        {
            get
            {
                // A new list is built on each read, so changing the returned list does not change
                // any check.
                var list = new System.Collections.Generic.List<string>(this.CheckedItems.Count);
                foreach (var item in this.CheckedItems)
                {
                    list.Add(item.ToString());
                }
                return list;
            }
            set
            {
                // The setter replaces the checks instead of merging them: everything is unchecked
                // and the selection cleared first, and names that match no item are skipped. A
                // null list throws in the foreach.
                this.UncheckAllItems();
                foreach (var displayName in value)
                {
                    this.SetItemChecked(displayName, true);
                }
            }
        }
        /// <summary>
        /// 选中项改变后发生，数据绑定据此更新数据源
        /// </summary>
        public event System.EventHandler CheckedItemValuesChanged;

        /// <summary>
        /// 选中某项
        /// </summary>
        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            // Once the handle exists, the notification is posted with BeginInvoke so that handlers
            // read the new state; before that, it is raised at once.
            base.OnItemCheck(ice);
            // ItemCheck is raised before the check state changes, so the change is announced
            // once it has been made.
            if (IsHandleCreated)
                BeginInvoke(new System.Action(OnCheckedItemValuesChanged));
            else
                OnCheckedItemValuesChanged();
        }

        private void OnCheckedItemValuesChanged()
        {
            // Property binding and plain event subscribers are notified in that order, from the
            // same call.
            this.OnPropertyChanged(nameof(CheckedItemValues));
            CheckedItemValuesChanged?.Invoke(this, System.EventArgs.Empty);
        }
        /// <summary>
        /// 选中所有项
        /// </summary>
        public void CheckAllItems()
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                base.SetItemChecked(i, true);
            }
        }
        /// <summary>
        /// 取消选中
        /// </summary>
        public void UncheckAllItems()
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                base.SetItemChecked(i, false);
            }
            // Unlike CheckAllItems, this also clears the highlighted selection.
            this.ClearSelected();
        }
        /// <summary>
        /// 按显示名设置对应的选中项
        /// </summary>
        /// <param name="displayName"></param>
        /// <param name="value"></param>
        public void SetItemChecked(string displayName, bool value)
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                // The comparison is ordinal and case-sensitive, and every item with that text is
                // set, not only the first.
                if (this.Items[i].ToString() == displayName)
                {
                    base.SetItemChecked(i, value);
                }
            }
        }
        /// <summary>
        /// 按显示名判断是否选中
        /// </summary>
        /// <param name="displayName"></param>
        /// <returns></returns>
        public bool GetItemChecked(string displayName)
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                if (this.Items[i].ToString() == displayName)
                {
                    // With duplicate texts, the state of the first match is returned; text that
                    // matches no item gives false.
                    return base.GetItemChecked(i);
                }
            }
            return false;
        }
    }
}
