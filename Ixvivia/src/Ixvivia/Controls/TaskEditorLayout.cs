/*
 * Shared helpers that put a child control at fixed coordinates, set its width and add it to a
 * parent. The control is returned with its own type, so callers can keep the reference.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ixvivia.Controls
{
    /// <summary>
    /// 任务编辑控件摆放子控件的共用方法。
    /// </summary>
    internal static class TaskEditorLayout
    {
        internal static T Place<T>(Control parent, T control, int x, int y, int width) where T : Control
        {
            control.Location = new Point(x, y);
            control.Width = width;
            parent.Controls.Add(control);
            return control;
        }

        internal static Label PlaceLabel(Control parent, string text, int x, int y)
        {
            // The label goes 3 pixels lower than y, so a label placed at y = 8 sits at 11. It uses
            // a fixed width of 80.
            return Place(parent, new Label { Text = text, AutoSize = true }, x, y + 3, 80);
        }
    }
}
