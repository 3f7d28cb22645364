using System;
using System.IO;
using System.Windows.Forms;
using Ixvivia.Controls.TextEditor.Design.Dialogs;
using Ixvivia.Controls.TextEditor.Syntax;

namespace SchemeBuilder
{
    /// <summary>Opens the scheme builder on a new lexer; on OK saves the scheme to the file named by the argument.</summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Lexer lexer = new Lexer();
            using (DlgSyntaxBuilder dialog = new DlgSyntaxBuilder { Lexer = lexer })
                if (dialog.ShowDialog() == DialogResult.OK && args.Length > 0)
                    using (StreamWriter writer = new StreamWriter(args[0]))
                        lexer.Scheme.Save(writer);
        }
    }
}
