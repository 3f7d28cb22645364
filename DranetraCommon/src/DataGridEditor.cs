/*
 * Shows a list of entities in a read-only, full-row-select grid bound to a BindingList that wraps
 * the caller's List. Columns come from reflection over properties marked with ColumnAttribute,
 * plus an optional order-number column that is renumbered as rows paint. SetDataSource must run
 * before the add, insert, remove, move and clear methods, which otherwise throw through
 * CheckDataSourceNotNull; it also records the element type that Ctrl+V uses to call the generic
 * PasteItems. Copy writes the selected rows as JSON keyed by 1-based row number, and paste reads
 * that shape back and reinserts each item at its old position. Keys, mouse actions and list
 * changes are turned into control-level events so a form can veto selection and update its
 * commands.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Reflection;
using System.Drawing;
using System.Collections;

namespace Dranetra.Common
{
    /// <summary>
    /// 显示entity的dataGridView控件
    /// </summary>
    public class DataGridEditor : DataGridView
    {
        /// <summary>
        /// 存储元素的类型
        /// </summary>
        private Type itemType;

        /// <summary>
        /// 序号列的名称
        /// </summary>
        private const string OrderColumnName = "OrderColumn";

        /// <summary>
        /// 本控件最后复制的文本，据此判断当前剪贴板内容是否由本控件复制
        /// </summary>
        private string currentCopy;

        /// <summary>
        /// 数据绑定源
        /// </summary>
        private IBindingList DataSource
        {
            // The getter casts whatever the base grid holds, so a null source reads as null, but a
            // non-IBindingList source set through the base property makes the cast throw
            // InvalidCastException.
            get { return (IBindingList)base.DataSource; }
            set { base.DataSource = value; }
        }


        #region 公开参数

        /// <summary>
        /// 是否允许复制、粘贴快捷键（Ctrl+C、Ctrl+V）
        /// </summary>
        [Description("允许复制、粘贴快捷键（Ctrl+C、Ctrl+V）")]
        [DefaultValue(false)]
        public bool AllowCopyPasteShortcutKey { get; set; }

        /// <summary>
        /// 列头高度调整模式
        /// </summary>
        [Description("允许调整列头高度")]
        [DefaultValue(DataGridViewColumnHeadersHeightSizeMode.DisableResizing)]
        public new DataGridViewColumnHeadersHeightSizeMode ColumnHeadersHeightSizeMode
        {
            // Reads and writes go straight to the base grid; the new declaration exists here so
            // that it can carry the designer attributes above.
            get { return base.ColumnHeadersHeightSizeMode; }
            set { base.ColumnHeadersHeightSizeMode = value; }
        }

        /// <summary>
        /// 是否存在选中的项
        /// </summary>
        public bool HasSelectedEntity
        {
            get { return (SelectedRows.Count > 0); }
        }

        /// <summary>
        /// 能否上移
        /// </summary>
        public bool CanMoveUpItem
        {
            // Moving needs exactly one selected row that is not the first one; a multi-row
            // selection disables moving.
            get { return (SelectedRows.Count == 1 && SelectedRows[0].Index > 0); }
        }

        /// <summary>
        /// 能否下移
        /// </summary>
        public bool CanMoveDownItem
        {
            // Example: with 5 rows, a single selected row at index 4 cannot move down, but the row
            // at index 3 can.
            get { return (SelectedRows.Count == 1 && SelectedRows[0].Index < Rows.Count - 1); }
        }

        /// <summary>
        /// 能否删除选中项
        /// </summary>
        public bool CanRemoveItem
        {
            // Removal works on a single selected row only, so a multi-row selection gives false
            // here even though rows are selected.
            get { return (SelectedRows.Count == 1); }
        }

        /// <summary>
        /// 能否清空
        /// </summary>
        public bool CanClearItems
        {
            // Counts grid rows, which match the bound list's items because the grid never shows a
            // new-row placeholder.
            get { return (Rows.Count > 0); }
        }

        /// <summary>
        /// 能够复制
        /// </summary>
        public bool CanCopyItems
        {
            get { return (SelectedRows.Count > 0); }
        }

        /// <summary>
        /// 能否粘贴
        /// </summary>
        public bool CanPasteItems
        {
            // True for any text on the clipboard, not only JSON copied by this control, so a paste
            // can still fail later when the text is parsed.
            get { return Clipboard.ContainsText(TextDataFormat.Text); }
        }

        #endregion

        /// <summary>
        /// 是否显示序号列
        /// </summary>
        [Description("显示序号列")]
        [DefaultValue(true)]
        public bool ShowOrderColumn { get; set; } = true;

        /// <summary>
        /// 序号列的列头文本
        /// </summary>
        [Description("序号列的列头文本")]
        [DefaultValue("")]
        public string OrderColumnHeaderText { get; set; } = "";

        /// <summary>
        /// 初始化控件
        /// </summary>
        public DataGridEditor()
        {
            if (!DesignMode)
            {
                InitializeComponent();
            }
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            AutoGenerateColumns = false;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            ColumnHeadersHeight = 25;

            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            RowTemplate.DefaultCellStyle.Padding = new Padding(5, 0, 0, 0);

            BorderStyle = BorderStyle.None;
            CellBorderStyle = DataGridViewCellBorderStyle.Single;

            GridColor = SystemColors.ControlLight;

            KeyDown += DataGridEditor_KeyDown;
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
        /// 摁下Enter/双击时响应本事件
        /// </summary>
        public event EventHandler ItemActivate;
        /// <summary>
        /// 摁下Enter/双击时响应本事件
        /// </summary>
        protected virtual void OnItemActivate(EventArgs e)
        {
            ItemActivate?.Invoke(this, e);
        }

        /// <summary>
        /// 选中项发生了变化
        /// </summary>
        public event EventHandler SelectedItemChanged;
        /// <summary>
        /// 选中项发生了变化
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
            // Handlers set Cancel on the args to block a mouse-down in a cell or an Up/Down key,
            // which leaves the current selection as it is.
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
        /// 能否粘贴发生变化
        /// </summary>
        public event EventHandler CanPasteItemsChanged;
        /// <summary>
        /// 能否粘贴发生变化
        /// </summary>
        protected virtual void OnCanPasteItemsChanged(EventArgs e)
        {
            CanPasteItemsChanged?.Invoke(this, e);
        }

        /// <summary>
        /// 发生粘贴前
        /// </summary>
        public event PastingItemEventHandler PastingItem;
        /// <summary>
        /// 发生粘贴前
        /// </summary>
        protected virtual void OnPastingItem(PastingItemEventArgs e)
        {
            // When any handler is attached, PasteItems does not insert items itself and leaves
            // each placement to the handlers.
            PastingItem?.Invoke(this, e);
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

        /// <summary>
        /// 单元格格式化扩展功能
        /// </summary>
        public event CellFormattingExtEventHandler CellFormattingExt;
        /// <summary>
        /// 单元格格式化扩展功能
        /// </summary>
        protected virtual void OnCellFormattingExt(CellFormattingExtEventArgs e)
        {
            CellFormattingExt?.Invoke(this, e);
        }

        #endregion

        /// <summary>
        /// 控件没有与数据绑定对象连接
        /// </summary>
        private void CheckDataSourceNotNull()
        {
            if (DataSource == null)
            {
                // Raised when SetDataSource has not run yet, because the data methods work on the
                // bound list and not on the grid rows.
                throw new Exception("DataGridEditor.DataSource is null.");
            }
        }

        /// <summary>
        /// 获取下一个列头的宽度
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="initWidth"></param>
        /// <returns></returns>
        private int GetColumnWidth(Graphics graphics, string headerText, int initWidth)
        {
            var size = graphics.MeasureString(headerText, Font);
            // The width is the larger of the requested width and the measured header text plus 10
            // pixels, truncated to an int. Example: a header that measures 42.3 gives 52 with
            // initWidth 30, and 80 with initWidth 80.
            return (int)Math.Max(initWidth, size.Width + 10);
        }

        /// <summary>
        /// 安全粘贴
        /// </summary>
        private void CallPasteItems()
        {
            // itemType stays null until SetDataSource runs, so the paste shortcut does nothing on
            // an unbound grid.
            if (itemType != null)
            {
                try
                {
                    // PasteItems is generic, so it is found by name and closed over the element
                    // type recorded by SetDataSource. Invoke wraps an exception thrown inside the
                    // method in a TargetInvocationException, which is why the inner message is
                    // preferred below.
                    GetType().GetMethod("PasteItems").MakeGenericMethod(itemType).Invoke(this, null);
                }
                catch (Exception ex)
                {
                    if (ex.InnerException != null)
                    {
                        // Failures are shown in a message box and not passed on, so a bad paste
                        // never escapes from the key handler.
                        MessageBox.Show(ex.InnerException.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// 响应选项列表发生了变化
        /// </summary>
        /// <param name="sender">触发者</param>
        /// <param name="e"></param>
        private void DataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Each list change is forwarded first, and the count event follows only for adds,
            // deletes and resets.
            OnDataSourceListChanged(e);
            // Mono doesn't call OnRowsAdded for rows added through the bound list, so the count
            // change is reported from the list's own change.
            if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted || e.ListChangedType == ListChangedType.Reset)
                OnItemCountChanged(EventArgs.Empty);
        }

        /// <summary>
        /// 控件可见
        /// </summary>
        /// <param name="e"></param>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // A visibility change raises CanPasteItemsChanged, so handlers can read CanPasteItems
            // again, which checks the clipboard at the moment it is read.
            OnCanPasteItemsChanged(EventArgs.Empty);

            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// 粘贴快捷键
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            //Ctrl+C
            if (e.KeyCode == Keys.C && e.Control)
            {
                // With the shortcuts disabled, Ctrl+C and Ctrl+V stay unhandled and go on to the
                // base grid's own key handling.
                if (AllowCopyPasteShortcutKey)
                {
                    CopyItems();
                    e.Handled = true;
                }
            }
            //Ctrl+V
            else if (e.KeyCode == Keys.V && e.Control)
            {
                if (AllowCopyPasteShortcutKey)
                {
                    CallPasteItems();
                    e.Handled = true;
                }
            }
            //END
            else if (e.KeyCode == Keys.End)
            {
                if (Rows.Count > 0)
                {
                    // Setting CurrentCell to the first cell of the last row selects that row and
                    // scrolls it into view; an empty grid leaves the key to the base grid.
                    CurrentCell = Rows[Rows.Count - 1].Cells[0];
                    e.Handled = true;
                }
            }
            //HOME
            else if (e.KeyCode == Keys.Home)
            {
                if (Rows.Count > 0)
                {
                    CurrentCell = Rows[0].Cells[0];
                    e.Handled = true;
                }
            }
            //Ctrl+RightArrow
            else if (e.KeyCode == Keys.Right && e.Control)
            {
                // Scrolls so that the last column is the first one displayed; the key is not
                // marked handled, so the base grid still processes it.
                FirstDisplayedScrollingColumnIndex = ColumnCount - 1;
            }
            //DELETE
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete only raises DeletePress; removing anything is left to the handlers, for
                // example by calling RemoveSelectedEntity.
                OnDeletePress(EventArgs.Empty);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter is marked handled after ItemActivate, so the base grid takes no action of
                // its own for it.
                OnItemActivate(EventArgs.Empty);
                e.Handled = true;
            }
            // base.OnKeyDown raises the KeyDown event, which runs DataGridEditor_KeyDown after the
            // branches above.
            base.OnKeyDown(e);
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            // A double-click means the same as Enter. The row index is not checked, so a
            // double-click on a header cell also raises ItemActivate.
            OnItemActivate(EventArgs.Empty);
            base.OnCellDoubleClick(e);
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            // Scrolls so that the first of the newly added rows is at the top. Example: appending
            // one entity to a 100-row list scrolls to row index 100.
            FirstDisplayedScrollingRowIndex = e.RowIndex;

            base.OnRowsAdded(e);
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            // The control's own event is raised before base raises SelectionChanged.
            OnSelectedItemChanged(EventArgs.Empty);

            base.OnSelectionChanged(e);
        }

        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            var args = new BeforeSelectItemEventArgs();
            OnBeforeSelectItem(args);
            // A cancelled mouse-down never reaches the base grid, so the click does not select or
            // start an edit; this also covers header cells, because the row is not checked.
            if (args.Cancel)
            {
                return;
            }

            base.OnCellMouseDown(e);
        }

        /// <summary>
        /// 按键事件
        /// </summary>
        private void DataGridEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Up and Down can be vetoed here; Home and End are handled in OnKeyDown and are
            // not offered to BeforeSelectItem.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                var args = new BeforeSelectItemEventArgs();
                OnBeforeSelectItem(args);
                if (args.Cancel)
                {
                    // A handled arrow key stops the base grid from moving the current row.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 数据绑定完成
        /// </summary>
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            //绑定的数据发生重置
            if (e.ListChangedType == ListChangedType.Reset)
            {
                //移动滚动条到第一行
                if (Rows.Count > 0)
                {
                    // The guard is needed because an empty grid has no row 0 to scroll to.
                    FirstDisplayedScrollingRowIndex = 0;
                }
            }
            base.OnDataBindingComplete(e);
        }

        /// <summary>
        /// 行绘制完成
        /// </summary>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            // Order numbers are written from the row's position each time it is painted, so they
            // follow moves, inserts and deletes without touching the data. Example: row index 0
            // shows 1.
            // Only a changed number is written: writing a cell repaints the row, even with the same value.
            if (Columns.Contains(OrderColumnName) && !Equals(Rows[e.RowIndex].Cells[OrderColumnName].Value, e.RowIndex + 1))
            {
                Rows[e.RowIndex].Cells[OrderColumnName].Value = e.RowIndex + 1;
            }
            base.OnRowPostPaint(e);
        }

        /// <summary>
        /// 单元格格式化
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            // Null values skip the extension, and so do column header cells (row index -1) and
            // calls made while the grid has no rows.
            if (e.Value != null && Rows.Count > 0 && e.RowIndex >= 0)
            {
                // The column's bound property name and the row's entity give handlers enough to
                // format a value by property and by row.
                var dataPropertyName = Columns[e.ColumnIndex].DataPropertyName;
                var entity = Rows[e.RowIndex].DataBoundItem;
                //触发扩展功能
                var args = new CellFormattingExtEventArgs(e, dataPropertyName, entity);
                OnCellFormattingExt(args);
                // Whatever args.Value holds after the handlers have run replaces the value that
                // the base formatting then displays.
                e.Value = args.Value;
            }

            base.OnCellFormatting(e);
        }

        #region 创建列头

        /// <summary>
        /// 创建新列头
        /// </summary>
        /// <typeparam name="T"></typeparam>
        public void CreateColumns<T>()
        {
            // Passing null means every property that has a header text gets a column.
            CreateColumns<T>(null);
        }

        /// <summary>
        /// 创建新列头
        /// </summary>
        /// <typeparam name="T"></typeparam>
        public void CreateColumns<T>(HashSet<string> limitProperties)
        {
            // The graphics object measures header text in the control's own Font and is disposed
            // once all the columns are built.
            using (var graphics = CreateGraphics())
            {
                //根据类型的属性创建列头
                foreach (var propInfo in typeof(T).GetProperties())
                {
                    // Properties whose name is not in the set are skipped, matched with the set's
                    // own comparer.
                    if (limitProperties != null && !limitProperties.Contains(propInfo.Name))
                    {
                        continue;
                    }

                    // Only properties whose ColumnAttribute has a non-null HeaderText become
                    // columns, and they appear in the order reflection returns them.
                    var attribute = propInfo.GetCustomAttribute<ColumnAttribute>();
                    if (attribute != null && attribute.HeaderText != null)
                    {
                        var textColumn = new DataGridViewTextBoxColumn();
                        textColumn.HeaderText = attribute.HeaderText;
                        textColumn.DataPropertyName = propInfo.Name;
                        //根据标题内容，设置列头字符串的宽度
                        textColumn.Width = GetColumnWidth(graphics, attribute.HeaderText, attribute.ColumnWidth);
                        //设置格式化字符串
                        textColumn.DefaultCellStyle.Format = attribute.Format;
                        // Columns are added after any that already exist; none are removed, so
                        // calling this again adds a further set.
                        Columns.Add(textColumn);
                    }
                }

                //序号列
                if (ShowOrderColumn)
                {
                    var orderColumn = new DataGridViewTextBoxColumn();
                    orderColumn.Name = OrderColumnName;
                    orderColumn.HeaderText = OrderColumnHeaderText;
                    orderColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    orderColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    orderColumn.Width = GetColumnWidth(graphics, OrderColumnHeaderText, 50);
                    // The order column is inserted at index 0 after the data columns, so it is
                    // always leftmost, and its Name is how OnRowPostPaint finds it.
                    Columns.Insert(0, orderColumn);
                }
            }
        }
        #endregion

        #region 增改删实体的方法

        /// <summary>
        /// 设置公开的类型化的数据源
        /// </summary>
        /// <typeparam name="T">数据类型</typeparam>
        /// <param name="list">数据组</param>
        public void SetDataSource<T>(List<T> list)
        {
            if (DataSource != null)
            {
                // The old list is unsubscribed before it is replaced, so its later changes no
                // longer raise this control's events.
                DataSource.ListChanged -= DataSource_ListChanged;
                DataSource = null;
            }
            // BindingList wraps the given List instead of copying it, so changes made through the
            // grid show in the caller's list.
            DataSource = new BindingList<T>(list);
            DataSource.ListChanged += DataSource_ListChanged;
            //获取数据源类型
            itemType = typeof(T);
        }

        /// <summary>
        /// DataGridView重绘并获取焦点
        /// </summary>
        public void RefreshAndFocus()
        {
            Refresh();
            Focus();
        }

        /// <summary>
        /// 获取选中List的第一项
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T GetSelectedEntity<T>()
        {
            if (SelectedRows.Count > 0)
            {
                // The cast throws when T does not match the bound item type; when nothing is
                // selected, default(T) is returned.
                return (T)SelectedRows[0].DataBoundItem;
            }
            return default(T);
        }

        /// <summary>
        /// 后接新实体
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int AddEntity(object entity)
        {
            CheckDataSourceNotNull();
            // Appends to the end and returns the new item's index in the list.
            return DataSource.Add(entity);
        }

        /// <summary>
        /// 根据实体类型获取列位置插入新实体
        /// </summary>
        /// <param name="index">位置，必须在使用前确保是有效索引</param>
        /// <param name="entity">实体，不可为null</param>
        /// <returns></returns>
        public int InsertEntity(int index, object entity)
        {
            CheckDataSourceNotNull();
            // An index at or past the end appends instead. Example: with Count 3, index 5 adds at
            // position 3 and returns 3. A negative index is passed on to Insert.
            if (index < DataSource.Count)
            {
                DataSource.Insert(index, entity);
                return index;
            }
            return DataSource.Add(entity);
        }

        /// <summary>
        /// 删除选中实体
        /// </summary>
        /// <returns></returns>
        public bool RemoveSelectedEntity()
        {
            if (CanRemoveItem)
            {
                CheckDataSourceNotNull();
                // The position is read before removal so that the row which moves into it can be
                // selected. Example: with 4 rows, removing index 1 selects the former row 2;
                // removing index 3 leaves nothing selected.
                var index = SelectedRows[0].Index;
                DataSource.Remove(SelectedRows[0].DataBoundItem);
                if (Rows.Count > index)
                {
                    Rows[index].Selected = true;
                }
                Focus();
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据指定位置删除实体
        /// </summary>
        /// <param name="index"></param>
        public void RemoveEntityAt(int index)
        {
            CheckDataSourceNotNull();
            // Works on the bound list directly and does not check the index or change the
            // selection.
            DataSource.RemoveAt(index);
        }

        /// <summary>
        /// 清空实体项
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
        /// 获取List
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public List<T> GetList<T>()
        {
            // Returns a copy, and changes to it do not reach the grid; T must be the type given to
            // SetDataSource or the cast throws.
            return DataSource != null ? new List<T>((BindingList<T>)DataSource) : new List<T>();
        }

        /// <summary>
        /// 获取实体List
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public BindingList<T> GetBindingList<T>()
        {
            // Unlike GetList, this returns the bound list itself, so changes to it show in the
            // grid; an unbound grid gets a new unconnected list.
            return DataSource != null ? (BindingList<T>)DataSource : new BindingList<T>();
        }

        /// <summary>
        /// 添加实体集
        /// </summary>
        /// <param name="entities"></param>
        public void AppendEntities(IList entities)
        {
            CheckDataSourceNotNull();
            foreach (var item in entities)
            {
                // Items are added one at a time, so ListChanged and ItemCountChanged are raised
                // once for each item.
                DataSource.Add(item);
            }
        }

        /// <summary>
        /// 实体前移
        /// </summary>
        public bool MoveUpItem()
        {
            if (CanMoveUpItem)
            {
                CheckDataSourceNotNull();
                var index = SelectedRows[0].Index;
                var upIndex = index - 1;

                // Swaps the two entries through the indexer, which keeps both items in the list
                // throughout, and then moves the selection to follow the entity. Example: selected
                // index 2 swaps with 1, and row 1 becomes selected.
                var upObject = DataSource[upIndex];
                DataSource[upIndex] = DataSource[index];
                DataSource[index] = upObject;

                Rows[index].Selected = false;
                Rows[upIndex].Selected = true;

                Focus();

                return true;
            }
            return false;
        }

        /// <summary>
        /// 实体后移
        /// </summary>
        public bool MoveDownItem()
        {
            if (CanMoveDownItem)
            {
                CheckDataSourceNotNull();
                var index = SelectedRows[0].Index;
                var downIndex = index + 1;

                // Mirror of MoveUpItem. Example: selected index 2 swaps with 3, and row 3 becomes
                // selected.
                var downObject = DataSource[downIndex];
                DataSource[downIndex] = DataSource[index];
                DataSource[index] = downObject;

                Rows[index].Selected = false;
                Rows[downIndex].Selected = true;

                Focus();

                return true;
            }
            return false;
        }

        /// <summary>
        /// 元素复制
        /// </summary>
        public bool CopyItems()
        {
            if (CanCopyItems)
            {
                var itemsByRow = new SortedDictionary<int, object>();
                foreach (DataGridViewRow row in SelectedRows)
                {
                    // Keys are 1-based row numbers, and the sorted dictionary writes them in
                    // ascending order whatever the order of selection. Example: selecting rows 4
                    // and 1 gives keys 2 and 5.
                    itemsByRow.Add(row.Index + 1, row.DataBoundItem);
                }
                // Kept so that PastingItem handlers are told whether the clipboard still holds what
                // this control copied.
                currentCopy = IOUtility.SaveAsJson(itemsByRow);
                // The same text is stored in currentCopy and put on the clipboard, so the two can
                // be compared as plain strings at paste time.
                Clipboard.SetText(currentCopy);

                //更新粘贴状态
                OnCanPasteItemsChanged(EventArgs.Empty);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 键入粘贴要禁用未赋值项，右键和主菜单中只有已知类型才能被粘贴，且只能唯一类型粘贴
        /// </summary>
        public bool PasteItems<T>()
        {
            if (CanPasteItems)
            {
                // Clipboard text is read as the same dictionary shape that CopyItems writes, with
                // T as the item type.
                var text = Clipboard.GetText(TextDataFormat.Text);
                try
                {
                    var itemsByRow = IOUtility.LoadFromJson<SortedDictionary<int, T>>(text);
                    //接收新插入的行
                    var rowIndices = new List<int>();
                    // Keys come in ascending order and each item goes back to key minus 1, so
                    // earlier inserts shift the later positions. Example: keys 2 and 5 insert at
                    // indices 1 and then 4.
                    foreach (var index in itemsByRow.Keys)
                    {
                        //触发插入的扩展事件
                        if (PastingItem != null)
                        {
                            // A handler gets the zero-based target index, the item and whether the
                            // clipboard still holds this control's last copy; it sets the index to
                            // select, and StopPasting ends the loop.
                            var args = new PastingItemEventArgs(index - 1, itemsByRow[index], text == currentCopy);
                            OnPastingItem(args);
                            rowIndices.Add(args.FinalIndex);
                            if (args.StopPasting)
                            {
                                break;
                            }
                            continue;
                        }

                        var rowIndex = InsertEntity(index - 1, itemsByRow[index]);
                        rowIndices.Add(rowIndex);
                    }
                    // Only the pasted rows are left selected; any index outside the current rows,
                    // such as one reported by a handler, is skipped.
                    ClearSelection();
                    rowIndices.ForEach(i =>
                    {
                        if (i >= 0 && i < Rows.Count)
                        {
                            Rows[i].Selected = true;
                        }
                    });
                }
                catch (JsonSerializationException ex)
                {
                    // A clipboard text that does not match the expected shape is reported as a
                    // PastingJsonException, whose message CallPasteItems shows.
                    throw new PastingJsonException(ex.Message);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return true;
            }
            // Returns false when the clipboard holds no text, without reading it.
            return false;
        }
        #endregion
    }
}
