/*
 * Holds the search-dialog contract and the settings objects that move word wrap and font between a
 * SyntaxEdit and a property-grid dialog. SyntaxSettings takes those two values from an editor with
 * LoadFromEdit and puts them back with ApplyToEdit. DlgSyntaxSettings shows whatever settings
 * object it is given for editing in its grid.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ixvivia.Controls.TextEditor.Editor.Dialogs
{
    public interface ISearchDialog
    {
        DialogResult Execute(ISearch search, bool isModal, bool isReplace);
        bool Visible { get; }
        void EnsureVisible(Rectangle rect);
    }

    public interface ISyntaxSettings { }

    public interface IPersistentSettings { }

    public class PersistentSettings : IPersistentSettings
    {
        public bool WordWrap { get; set; }
        public Font Font { get; set; }

        public void Assign(IPersistentSettings source)
        {
            // A source of any other IPersistentSettings type leaves both values unchanged, because
            // only PersistentSettings exposes them.
            if (source is PersistentSettings settings)
            {
                WordWrap = settings.WordWrap;
                Font = settings.Font;
            }
        }
    }

    public class SyntaxSettings : PersistentSettings, ISyntaxSettings
    {
        public void LoadFromEdit(SyntaxEdit edit)
        {
            WordWrap = edit.WordWrap;
            Font = edit.Font;
        }

        public void ApplyToEdit(SyntaxEdit edit)
        {
            edit.WordWrap = WordWrap;
            edit.Font = Font;
        }
    }

    /// <summary>Edits SyntaxSettings in a property grid.</summary>
    public class DlgSyntaxSettings : Form
    {
        private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };

        public DlgSyntaxSettings() { Controls.Add(grid); }

        public ISyntaxSettings SyntaxSettings
        {
            // Reads back the object the setter placed in the grid; a null setting comes back as
            // null.
            get { return (ISyntaxSettings)grid.SelectedObject; }
            set { grid.SelectedObject = value; }
        }
    }
}
