using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;

namespace Dranetra.Common
{
    /// <summary>
    /// 显示options的listbox控件
    /// </summary>
    public class ListBoxEditor : ListBox
    {
        private const int WM_LBUTTONDOWN = 0x0201;

        /// <summary>
        /// 数据绑定源
        /// </summary>
        private IBindingList DataSource
        {
            get { return (IBindingList)base.DataSource; }
            set { base.DataSource = value; }
        }

        /// <summary>
        /// 存在选中的项
        /// </summary>
        public bool HasSelectedItem
        {
            get { return (SelectedItems.Count > 0); }
        }

        /// <summary>
        /// 可以上移
        /// </summary>
        public bool CanMoveUpItems
        {
            // Moving works on exactly one selected entry, and not on the first one.
            get { return (SelectedItems.Count == 1 && SelectedIndex > 0); }
        }

        /// <summary>
        /// 可以下移
        /// </summary>
        public bool CanMoveDownItems
        {
            // Moving down needs exactly one selected entry that is not the last.
            get { return (SelectedItems.Count == 1 && SelectedIndex < (Items.Count - 1)); }
        }

        /// <summary>
        /// 可以修改
        /// </summary>
        public bool CanModifyItem
        {
            get { return (SelectedItems.Count == 1); }
        }

        /// <summary>
        /// 可以删除
        /// </summary>
        public bool CanDeleteItems
        {
            get { return (SelectedItems.Count > 0); }
        }

        /// <summary>
        /// 可以清空
        /// </summary>
        public bool CanClearItems
        {
            get { return (Items.Count > 0); }
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        public ListBoxEditor()
        {
            if (!this.DesignMode)
            {
                InitializeComponent();
            }
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            SelectionMode = SelectionMode.MultiExtended;
            HorizontalScrollbar = true;
            DrawMode = DrawMode.OwnerDrawVariable;
            ItemHeight = 18;
        }

        #region 定义一些事件

        /// <summary>
        /// 删除键按下
        /// </summary>
        public event EventHandler DeletePress;
        /// <summary>
        /// 删除键按下
        /// </summary>
        protected virtual void OnDeletePress(EventArgs e)
        {
            DeletePress?.Invoke(this, e);
        }

        /// <summary>
        /// 选中项发生变化
        /// </summary>
        public event EventHandler SelectedItemChanged;
        /// <summary>
        /// 选中项发生变化
        /// </summary>
        protected virtual void OnSelectedItemChanged(EventArgs e)
        {
            SelectedItemChanged?.Invoke(this, e);
        }

        /// <summary>
        /// 当在选择项前发生
        /// </summary>
        public event BeforeSelectItemEventHandler BeforeSelectItem;
        /// <summary>
        /// 当在选择项前发生
        /// </summary>
        protected virtual void OnBeforeSelectItem(BeforeSelectItemEventArgs e)
        {
            BeforeSelectItem?.Invoke(this, e);
        }

        /// <summary>
        /// 项数量发生变化
        /// </summary>
        public event EventHandler ItemCountChanged;
        /// <summary>
        /// 项数量发生变化
        /// </summary>
        protected virtual void OnItemCountChanged(EventArgs e)
        {
            ItemCountChanged?.Invoke(this, e);
        }

        /// <summary>
        /// 数据组发生变化
        /// </summary>
        public event ListChangedEventHandler DataSourceListChanged;
        /// <summary>
        /// 数据组发生变化
        /// </summary>
        protected virtual void OnDataSourceListChanged(ListChangedEventArgs e)
        {
            DataSourceListChanged?.Invoke(this, e);
        }

        #endregion

        /// <summary>
        /// 控件没有与数据绑定对象连接
        /// </summary>
        private void CheckDataSourceNotNull()
        {
            if (DataSource == null)
            {
                throw new Exception("ListBoxEditor.DataSource is null.");
            }
        }

        /// <summary>
        /// 响应选项列表发生了变化
        /// </summary>
        /// <param name="sender">触发者</param>
        /// <param name="e"></param>
        private void DataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Mono keeps showing the old entry after an ItemChanged unless it is refreshed.
            if (e.ListChangedType == ListChangedType.ItemChanged)
                DataManager?.Refresh();
            OnDataSourceListChanged(e);
            OnItemCountChanged(EventArgs.Empty);
        }

        /// <summary>
        /// 键盘被按下
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            //Ctrl+C
            if (e.KeyCode == Keys.C && e.Control)
            {
                var sb = new StringBuilder();
                foreach (var item in SelectedItems)
                {
                    sb.AppendLine(item.ToString());
                }
                // Nothing is written when no entry is selected, so the clipboard keeps its
                // previous text.
                if (sb.Length > 0)
                {
                    Clipboard.SetText(sb.ToString());
                }
            }
            //Ctrl+A
            else if (e.KeyCode == Keys.A && e.Control)
            {
                // Selects every entry, which only has an effect because the selection mode allows
                // several entries.
                for (var i = 0; i < Items.Count; i++)
                {
                    SetSelected(i, true);
                }
            }
            //DELETE
            else if (e.KeyCode == Keys.Delete)
            {
                OnDeletePress(EventArgs.Empty);
                // The control removes nothing itself; DeletePress subscribers decide what Delete
                // does.
                e.Handled = true;
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// 双击
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
        }

        /// <summary>
        /// 当选中的选项发生改变时
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            OnSelectedItemChanged(EventArgs.Empty);

            base.OnSelectedIndexChanged(e);
        }

        /// <summary>
        /// 鼠标按下（选择）
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // A handler can set Cancel to veto the click. The list box selects while it handles the
            // button-down message, before MouseDown is raised, so the message itself is dropped and
            // the selection stays as it is.
            if (m.Msg == WM_LBUTTONDOWN)
            {
                var args = new BeforeSelectItemEventArgs();
                OnBeforeSelectItem(args);
                if (args.Cancel)
                {
                    return;
                }
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// 重绘每一项
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // ListBox raises DrawItem with index -1 when it has no entries; there is nothing to
            // draw then.
            if (!DesignMode && e.Index >= 0)
            {
                e.DrawBackground();
                e.DrawFocusRectangle();

                using (var sf = new StringFormat())
                using (var brush = new SolidBrush(e.ForeColor))
                {
                    sf.LineAlignment = StringAlignment.Center;
                    sf.Alignment = StringAlignment.Near;
                    sf.FormatFlags |= StringFormatFlags.NoWrap;

                    // With an owner-drawn mode the control draws no text itself, so each entry is
                    // drawn here on one unwrapped line, vertically centred.
                    e.Graphics.DrawString(Items[e.Index].ToString(), e.Font,
                        brush, e.Bounds, sf);
                }
            }
            base.OnDrawItem(e);
        }

        #region 增改删选项的方法

        /// <summary>
        /// 设置公开的类型化的显示list
        /// </summary>
        /// <param name="list">显示list</param>
        public void SetDataSource(List<string> list)
        {
            // Detach the old list's handler before replacing it, so changes to a list that is no
            // longer shown are not forwarded.
            if (DataSource != null)
            {
                DataSource.ListChanged -= DataSource_ListChanged;
                DataSource = null;
            }
            DataSource = new BindingList<string>(list);
            DataSource.ListChanged += DataSource_ListChanged;
            // Assigning a new source raises no ListChanged on it, so the count change is reported
            // here.
            OnItemCountChanged(EventArgs.Empty);
        }

        /// <summary>
        /// 获取选中的第一项或者默认第一项
        /// </summary>
        /// <returns></returns>
        public string GetSelectedFirstItem()
        {
            string text;
            if (SelectedItems.Count > 0)
            {
                text = SelectedItem.ToString();
            }
            else
            {
                // Falls back to the first entry, or to an empty string when the list has none.
                text = Items.Count > 0 ? Items[0].ToString() : "";
            }
            return text;
        }

        /// <summary>
        /// 添加选项
        /// </summary>
        /// <param name="value">显示值</param>
        /// <returns></returns>
        public int AddItem(string value)
        {
            CheckDataSourceNotNull();
            return DataSource.Add(value);
        }

        /// <summary>
        /// 修改选项
        /// </summary>
        /// <param name="value">显示值</param>
        /// <returns></returns>
        public bool ModifySelectedItem(string value)
        {
            if (CanModifyItem)
            {
                CheckDataSourceNotNull();
                DataSource[SelectedIndex] = value;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 删除选中的选项
        /// </summary>
        /// <returns></returns>
        public bool DeleteSelectedItems()
        {
            if (CanDeleteItems)
            {
                CheckDataSourceNotNull();
                // With at least one entry selected, SelectedIndex is the first selected position,
                // never -1.
                var index = SelectedIndex;
                // The selected positions are read before the first removal, because a change of the
                // list may reset the selection. They are removed from the last one up, so equal
                // entries elsewhere stay and the earlier positions still hold.
                var selectedIndices = new int[SelectedIndices.Count];
                SelectedIndices.CopyTo(selectedIndices, 0);
                Array.Sort(selectedIndices);
                for (var i = selectedIndices.Length - 1; i >= 0; i--)
                {
                    DataSource.RemoveAt(selectedIndices[i]);
                }
                // Reselecting the old index selects the entry that moved up into the gap. When the
                // last entries were deleted, the index is past the end and nothing is reselected.
                if (index < Items.Count)
                {
                    SelectedIndex = index;
                    Focus();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// 清空
        /// </summary>
        public bool ClearItems()
        {
            if (CanClearItems)
            {
                CheckDataSourceNotNull();
                DataSource.Clear();
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取当前list的副本
        /// </summary>
        /// <returns></returns>
        public List<string> GetList()
        {
            // Returns a copy, so changing the result does not change the displayed entries.
            return DataSource != null ? new List<string>((BindingList<string>)DataSource) : new List<string>();
        }

        /// <summary>
        /// 上移选中项
        /// </summary>
        /// <returns></returns>
        public bool MoveUpSelectedItems()
        {
            if (CanMoveUpItems)
            {
                CheckDataSourceNotNull();
                // Moves the entry above the selection to just after the selected entry's current
                // position, instead of moving the selected entry itself.
                var index = SelectedIndex;
                var upIndex = index - 1;
                var upItem = Items[upIndex];
                DataSource.RemoveAt(upIndex);
                DataSource.Insert(index, upItem);
                ClearSelected();
                SetSelected(upIndex, true);
                Focus();
                return true;
            }
            return false;
        }

        /// <summary>
        /// 下移选中项
        /// </summary>
        /// <returns></returns>
        public bool MoveDownSelectedItems()
        {
            if (CanMoveDownItems)
            {
                CheckDataSourceNotNull();
                // Takes the entry below out and reinserts it in front of the selected one.
                // Example: selected 2, downIndex = 3; after the insert the selected entry sits at 3, which
                // is then selected.
                var index = SelectedIndex;
                var downIndex = index + 1;
                var downItem = Items[downIndex];
                DataSource.RemoveAt(downIndex);
                DataSource.Insert(index, downItem);
                ClearSelected();
                ClearSelected();
                SetSelected(downIndex, true);
                Focus();
                return true;
            }
            return false;
        }
        #endregion
    }
}
