using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixvivia.Controls.TextEditor.Design.Dialogs
{
	public partial class DlgSyntaxBuilder
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnButtons;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.Button btOk;
		private System.Windows.Forms.Button btLoadScheme;
		private System.Windows.Forms.Button btClear;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.TreeView tvLexer;
		private System.Windows.Forms.ImageList imlTree;
		private System.Windows.Forms.Panel pnPages;
		private System.Windows.Forms.TabControl tcPages;
		private System.Windows.Forms.TabPage tpGeneral;
		private System.Windows.Forms.Panel pnGeneral;
		private System.Windows.Forms.Label laCopyright;
		private System.Windows.Forms.Label laDescription;
		private System.Windows.Forms.Label laSchemeName;
		private System.Windows.Forms.Label laAuthor;
		private System.Windows.Forms.TextBox tbCopyright;
		private System.Windows.Forms.TextBox tbDescription;
		private System.Windows.Forms.TextBox tbSchemeName;
		private System.Windows.Forms.TextBox tbAuthor;
		private System.Windows.Forms.TabPage tpStyles;
		private System.Windows.Forms.Panel pnStyles;
		private System.Windows.Forms.Panel pnStyleButtons;
		private System.Windows.Forms.Button btStyleDelete;
		private System.Windows.Forms.ImageList imlButtons;
		private System.Windows.Forms.Button btStyleEdit;
		private System.Windows.Forms.Button btStyleAdd;
		private System.Windows.Forms.Panel pnSample;
		private System.Windows.Forms.Label laSample;
		private System.Windows.Forms.GroupBox gbStyleProperties;
		private Ixvivia.Controls.TextEditor.Common.ColorBox clbBkColor;
		private Ixvivia.Controls.TextEditor.Common.ColorBox clbForeColor;
		private System.Windows.Forms.CheckBox chbPlainText;
		private System.Windows.Forms.TextBox tbStyleName;
		private System.Windows.Forms.Label laStyleName;
		private System.Windows.Forms.Label laStyleBkColor;
		private System.Windows.Forms.Label laStyleForeColor;
		private System.Windows.Forms.TextBox tbStyleDesc;
		private System.Windows.Forms.Label laStyleDesc;
		private System.Windows.Forms.GroupBox gbFontStyles;
		private System.Windows.Forms.CheckBox chbStrikeout;
		private System.Windows.Forms.CheckBox chbItalic;
		private System.Windows.Forms.CheckBox chbUnderline;
		private System.Windows.Forms.CheckBox chbBold;
		private System.Windows.Forms.TabPage tpStates;
		private System.Windows.Forms.Panel pnStates;
		private System.Windows.Forms.GroupBox gbreswordSetProperties;
		private System.Windows.Forms.TextBox tbreswordSetName;
		private System.Windows.Forms.Label lareswordSetName;
		private System.Windows.Forms.Panel pnreswordSetButtons;
		private System.Windows.Forms.Button btreswordSetDelete;
		private System.Windows.Forms.Button btreswordSetEdit;
		private System.Windows.Forms.Button btreswordSetAdd;
		private System.Windows.Forms.ComboBox cbreswordStyle;
		private System.Windows.Forms.TextBox tbreswords;
		private System.Windows.Forms.Label laBlockreswords;
		private System.Windows.Forms.Label lareswordStyle;
		private System.Windows.Forms.GroupBox gbSyntaxBlockProperties;
		private System.Windows.Forms.TextBox tbExpressions;
		private System.Windows.Forms.TextBox tbBlockName;
		private System.Windows.Forms.Label laBlockName;
		private System.Windows.Forms.Panel pnBlockButtons;
		private System.Windows.Forms.Button btBlockDelete;
		private System.Windows.Forms.Button btBlockEdit;
		private System.Windows.Forms.Button btBlockAdd;
		private System.Windows.Forms.Label laBlockExpr;
		private System.Windows.Forms.TextBox tbBlockDesc;
		private System.Windows.Forms.Label laBlockDesc;
		private System.Windows.Forms.Label laLeaveState;
		private System.Windows.Forms.Label laStyle;
		private System.Windows.Forms.ComboBox cbLeaveState;
		private System.Windows.Forms.ComboBox cbStyle;
		private System.Windows.Forms.GroupBox gbStateProperties;
		private System.Windows.Forms.Panel pnStateButtons;
		private System.Windows.Forms.Button btStateDelete;
		private System.Windows.Forms.Button btStateEdit;
		private System.Windows.Forms.Button btStateAdd;
		private System.Windows.Forms.TextBox tbStateName;
		private System.Windows.Forms.Label laStateName;
		private System.Windows.Forms.Label laStateDesc;
		private System.Windows.Forms.TextBox tbStateDesc;
		private System.Windows.Forms.CheckBox chbCaseSensitive;
		private System.Windows.Forms.ColorDialog colorDialog;
		private System.Windows.Forms.SaveFileDialog saveSchemeDialog;
		private System.Windows.Forms.ContextMenu cmBlank;
		private System.Windows.Forms.OpenFileDialog openSchemeDialog;
		private System.Windows.Forms.ContextMenu cmTree;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.Label laFileType;
		private System.Windows.Forms.TextBox tbFileType;
		private System.Windows.Forms.Label laFileExt;
		private System.Windows.Forms.TextBox tbFileExt;

		public DlgSyntaxBuilder()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void btCancel_Click(object sender, EventArgs e) { }
		private void btOk_Click(object sender, EventArgs e) { }
		private void btLoadScheme_Click(object sender, EventArgs e) { }
		private void btSave_Click(object sender, EventArgs e) { }
		private void btClear_Click(object sender, EventArgs e) { }
		private void AddStyleClick(object sender, EventArgs e) { }
		private void DeleteStyleClick(object sender, EventArgs e) { }
		private void btStyleEdit_Click(object sender, EventArgs e) { }
		private void AddStateClick(object sender, EventArgs e) { }
		private void DeleteStateClick(object sender, EventArgs e) { }
		private void btStateEdit_Click(object sender, EventArgs e) { }
		private void AddBlockClick(object sender, EventArgs e) { }
		private void DeleteBlockClick(object sender, EventArgs e) { }
		private void btBlockEdit_Click(object sender, EventArgs e) { }
		private void AddreswordSetClick(object sender, EventArgs e) { }
		private void DeletereswordSetClick(object sender, EventArgs e) { }
		private void btreswordSetEdit_Click(object sender, EventArgs e) { }
		private void menuItem5_Click(object sender, EventArgs e) { }
		private void MainForm_Load(object sender, EventArgs e) { }
		private void tvLexer_MouseDown(object sender, MouseEventArgs e) { }
		private void tvLexer_AfterExpand(object sender, TreeViewEventArgs e) { }
		private void tvLexer_AfterCollapse(object sender, TreeViewEventArgs e) { }
		private void tvLexer_AfterSelect(object sender, TreeViewEventArgs e) { }
		private void tvLexer_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e) { }
		private void tvLexer_AfterLabelEdit(object sender, NodeLabelEditEventArgs e) { }
		private void DlgSyntaxBuilder_Closing(object sender, CancelEventArgs e) { }
	}
}
