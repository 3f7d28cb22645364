/*
 * Tests the syntax builder dialog by filling its private text boxes and invoking its private event
 * handlers through reflection instead of clicking. Build creates a small scheme; tests usually
 * save it with SaveScheme, read it back with LoadScheme and inspect the lexer tree, whose node
 * tags name what each node is. Each instance gets its own temporary file, which Dispose deletes.
 * The "WinForms" collection also holds TaskEditorFormTests, so xUnit does not run the two classes
 * in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixvivia.Controls.TextEditor.Design.Dialogs;
using Xunit;

namespace Ixvivia.Tests
{
    [Collection("WinForms")]
    public class SyntaxBuilderTests : IDisposable
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        private readonly string file = Path.GetTempFileName();

        public void Dispose() { File.Delete(file); }

        private static T Field<T>(DlgSyntaxBuilder dialog, string name) { return (T)typeof(DlgSyntaxBuilder).GetField(name, Private).GetValue(dialog); }

        private static void Click(DlgSyntaxBuilder dialog, string handler)
        {
            // Calls the handler method itself with a null sender and empty event args, so the
            // button's enabled state plays no part.
            typeof(DlgSyntaxBuilder).GetMethod(handler, Private).Invoke(dialog, new object[] { null, EventArgs.Empty });
        }

        private static DlgSyntaxBuilder Open()
        {
            DlgSyntaxBuilder dialog = new DlgSyntaxBuilder();
            dialog.Show();
            Application.DoEvents();
            return dialog;
        }

        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            // Flattens the tree depth-first, each node before its children, so Node returns the
            // first match in that order, or null when none matches.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        private static TreeNode Node(DlgSyntaxBuilder dialog, string text)
        {
            return Nodes(Field<TreeView>(dialog, "tvLexer").Nodes).FirstOrDefault(n => n.Text == text);
        }

        /// <summary>
        /// If no node has that text, Node returns null and the tree ends up with no selection.
        /// </summary>
        private static void Select(DlgSyntaxBuilder dialog, string text) { Field<TreeView>(dialog, "tvLexer").SelectedNode = Node(dialog, text); }

        // A style "Keyword" and a state "Normal" holding a block "Words" in that style.
        private static DlgSyntaxBuilder Build()
        {
            DlgSyntaxBuilder dialog = Open();
            Field<TextBox>(dialog, "tbStyleName").Text = "Keyword";
            Click(dialog, "AddStyleClick");
            Field<TextBox>(dialog, "tbStateName").Text = "Normal";
            Click(dialog, "AddStateClick");
            Field<TextBox>(dialog, "tbBlockName").Text = "Words";
            // Index 0 is the only style, "Keyword", which links the block to it.
            Field<ComboBox>(dialog, "cbStyle").SelectedIndex = 0;
            Click(dialog, "AddBlockClick");
            return dialog;
        }

        [Fact]
        public void SchemeBuiltInTheDialog_SavesAndLoadsIntoANewDialog()
        {
            // The scheme is saved from one dialog and loaded into a new one, so the file alone
            // must carry it.
            using (DlgSyntaxBuilder built = Build())
                built.SaveScheme(file);
            using (DlgSyntaxBuilder dialog = Open())
            {
                dialog.LoadScheme(file);

                // Node kinds are checked through the text of each node's tag.
                Assert.Equal("nkStyle", Node(dialog, "Keyword").Tag.ToString());
                Assert.Equal("nkSyntaxBlock", Node(dialog, "Words").Tag.ToString());
                Assert.Equal("Normal", Node(dialog, "Words").Parent.Text);
                Select(dialog, "Words");
                // Selecting the block loads its style into the combo, and index 0 shows the link
                // to "Keyword" survived the file.
                Assert.Equal(0, Field<ComboBox>(dialog, "cbStyle").SelectedIndex);
                Click(dialog, "btOk_Click");
                // The OK handler builds the Lexer, whose scheme must hold exactly the one style.
                Assert.Equal("Keyword", dialog.Lexer.Scheme.LexStyles.Single().Name);
            }
        }

        [Fact]
        public void DeletingAStyleUsedByABlock_LeavesTheBlockWithoutStyle()
        {
            using (DlgSyntaxBuilder dialog = Build())
            {
                Select(dialog, "Keyword");
                // The style is deleted while "Words" still uses it; after saving and loading, the
                // block shows no style (index -1).
                Click(dialog, "DeleteStyleClick");
                dialog.SaveScheme(file);
                dialog.LoadScheme(file);

                Assert.Null(Node(dialog, "Keyword"));
                Select(dialog, "Words");
                Assert.Equal(-1, Field<ComboBox>(dialog, "cbStyle").SelectedIndex);
            }
        }

        [Fact]
        public void ClearWithAStyleSelected_EmptiesTheTree()
        {
            using (DlgSyntaxBuilder dialog = Build())
            {
                // A second style exists so the test shows Clear removes more than the selected
                // style.
                Field<TextBox>(dialog, "tbStyleName").Text = "Comment";
                Click(dialog, "AddStyleClick");
                Select(dialog, "Keyword");
                Click(dialog, "btClear_Click");

                Assert.Null(Node(dialog, "Keyword"));
                // The state node is gone as well, so Clear empties the whole tree even with only a
                // style selected.
                Assert.Null(Node(dialog, "Normal"));
            }
        }

        [Fact]
        public void LabelEdit_RenamesTheItem_AndFixedNodesCannotBeRenamed()
        {
            using (DlgSyntaxBuilder dialog = Build())
            {
                TreeView tree = Field<TreeView>(dialog, "tvLexer");
                TreeNode styles = Node(dialog, "Keyword").Parent;
                // The node that groups the styles refuses label editing, so IsEditing stays false.
                styles.BeginEdit();
                Assert.False(styles.IsEditing);
                Select(dialog, "Keyword");

                tree.SelectedNode.BeginEdit();
                // While a label is being edited, the tree holds a single TextBox child;
                // EndEdit(false) commits its text instead of cancelling.
                tree.Controls.OfType<TextBox>().Single().Text = "Ident";
                tree.SelectedNode.EndEdit(false);

                // The rename reaches the style name box, and the save and load show the new name
                // is written to the file.
                Assert.Equal("Ident", Field<TextBox>(dialog, "tbStyleName").Text);
                dialog.SaveScheme(file);
                dialog.LoadScheme(file);
                Assert.NotNull(Node(dialog, "Ident"));
            }
        }

        [Fact]
        public void LoadingAFileThatIsNotAScheme_ShowsAnError_AndKeepsTheScheme()
        {
            // The temporary file is overwritten with HTML, which is not a scheme.
            File.WriteAllText(file, "<html><body/></html>");
            using (DlgSyntaxBuilder dialog = Build())
            {
                dialog.LoadScheme(file);

                // The failure is shown as an error on the load button, and the scheme built before
                // stays in the tree.
                Assert.NotEmpty(Field<ErrorProvider>(dialog, "errorProvider").GetError(Field<Button>(dialog, "btLoadScheme")));
                Assert.NotNull(Node(dialog, "Keyword"));
                Assert.NotNull(Node(dialog, "Words"));
            }
        }
    }
}
