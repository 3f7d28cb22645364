/*
 * Edits a list of planned run times: Add appends the picker value, Delete removes the selected
 * entry, and each change redraws the list box and raises ListChanged. BindDataSource keeps the
 * caller's list itself, so edits change that list directly rather than a copy. Entries are shown
 * with the picker's own yyyy-MM-dd HH:mm format.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Dranetra.Common;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 计划运行时间列表编辑控件。
    /// </summary>
    public class ScheduleEditor : EditorControlBase, IBindDataSource<List<DateTime>>
    {
        private DateTimePicker dtpTime;
        private Button btnAdd;
        private Button btnDelete;
        private ListBox lstTimes;
        /// <summary>
        /// Used until BindDataSource replaces it; before binding, edits go to this private empty
        /// list.
        /// </summary>
        private List<DateTime> times = new List<DateTime>();

        public ScheduleEditor()
        {
            dtpTime = TaskEditorLayout.Place(this, new DateTimePicker { Name = "dtpTime", Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" }, 8, 8, 160);
            btnAdd = TaskEditorLayout.Place(this, new Button { Name = "btnAdd", Text = "Add" }, 176, 7, 75);
            btnDelete = TaskEditorLayout.Place(this, new Button { Name = "btnDelete", Text = "Delete" }, 256, 7, 75);
            lstTimes = TaskEditorLayout.Place(this, new ListBox { Name = "lstTimes", Height = 72 }, 8, 36, 323);
            btnAdd.Click += delegate (object sender, EventArgs e)
            {
                // Times are appended without sorting, and duplicates are allowed.
                times.Add(dtpTime.Value);
                ShowTimes();
                OnListChanged(e);
            };
            btnDelete.Click += delegate (object sender, EventArgs e)
            {
                // With no selection, nothing happens. Otherwise the list box index equals the
                // times index, because ShowTimes lists every entry in order.
                if (lstTimes.SelectedIndex < 0) return;
                times.RemoveAt(lstTimes.SelectedIndex);
                ShowTimes();
                OnListChanged(e);
            };
        }

        public void BindDataSource(List<DateTime> dataSource)
        {
            times = dataSource;
            ShowTimes();
        }

        private void ShowTimes()
        {
            // The list box is rebuilt from scratch each time, which keeps its indices in step with
            // times.
            lstTimes.Items.Clear();
            foreach (DateTime time in times)
                lstTimes.Items.Add(time.ToString(dtpTime.CustomFormat));
        }
    }
}
