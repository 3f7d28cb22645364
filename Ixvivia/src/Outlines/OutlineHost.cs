using Ixvivia.Controls.TextEditor.Editor;
using Ixvivia.Controls.TextEditor.Syntax;

namespace Outlines
{
    /// <summary>Owns outline items and the display strings they are shown in.</summary>
    internal class OutlineHost
    {
        private readonly DisplayStrings strings;

        public OutlineHost(DisplayStrings strings) { this.strings = strings; }

        /// <summary>A range shown or hidden changes the line count shown.</summary>
        public void UpdateRange(OutlineRange range, bool update)
        {
            if (update)
                strings.MaxLineChanged();
        }

        public object GetDisplayStrings() { return strings; }
    }
}
