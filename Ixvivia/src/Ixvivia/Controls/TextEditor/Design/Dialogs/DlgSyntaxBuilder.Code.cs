/*
 * Edits a lexing scheme in a dialog. On load the Lexer's scheme, or a new one, is cloned into
 * scheme, so nothing reaches the Lexer until closing with OK hands the copy back. A tree mirrors
 * the scheme's styles, states, their syntax blocks and the blocks' reserved-word sets, and
 * selecting a node shows the page for its item. The Add, Edit and Delete handlers read that page
 * into a new or the selected item, change the scheme's lists, rebuild the tree and reselect the
 * item by reference. Node-to-item lookups use a node's position, so the tree is rebuilt after each
 * add or delete.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixvivia.Controls.TextEditor.Syntax;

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
		private System.Windows.Forms.GroupBox gbReswordSetProperties;
		private System.Windows.Forms.TextBox tbReswordSetName;
		private System.Windows.Forms.Label laReswordSetName;
		private System.Windows.Forms.Panel pnReswordSetButtons;
		private System.Windows.Forms.Button btReswordSetDelete;
		private System.Windows.Forms.Button btReswordSetEdit;
		private System.Windows.Forms.Button btReswordSetAdd;
		private System.Windows.Forms.ComboBox cbReswordStyle;
		private System.Windows.Forms.TextBox tbReswords;
		private System.Windows.Forms.Label laBlockReswords;
		private System.Windows.Forms.Label laReswordStyle;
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

		/// <summary>
		/// The scheme being edited; Load, Clear and LoadScheme replace it, and ShowScheme redraws
		/// everything from it.
		/// </summary>
		private LexScheme scheme = new LexScheme();
		private readonly ErrorProvider errorProvider;

		public DlgSyntaxBuilder()
		{
			InitializeComponent();
			// Created on components so Dispose releases it with the designer's parts.
			errorProvider = new ErrorProvider(components);
			// The image lists' art is not in this source. Mono throws painting a button whose
			// ImageIndex lies past its list, so blank images stand in for the indexes the layout uses.
			while (imlTree.Images.Count < 4)
				imlTree.Images.Add(new Bitmap(16, 16));
			while (imlButtons.Images.Count < 3)
				imlButtons.Images.Add(new Bitmap(16, 16));
			// The designer's root and its first three children get their kinds here, in the order
			// General, Styles, States; KindOf, StylesNode and StatesNode depend on that order.
			TreeNode root = tvLexer.Nodes[0];
			root.Tag = NodeKind.nkNone;
			root.Nodes[0].Tag = NodeKind.nkGeneral;
			root.Nodes[1].Tag = NodeKind.nkStyles;
			root.Nodes[2].Tag = NodeKind.nkStates;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>The lexer whose scheme is edited; OK gives it the edited scheme.</summary>
		public Lexer Lexer { get; set; } = new Lexer();

		private TreeNode StylesNode { get { return tvLexer.Nodes[0].Nodes[1]; } }
		private TreeNode StatesNode { get { return tvLexer.Nodes[0].Nodes[2]; } }

		#region scheme

		/// <summary>
		/// Loads a scheme file. A file that is not a scheme keeps the scheme shown; its error shows
		/// beside the Load button until the next load.
		/// </summary>
		public void LoadScheme(string fileName)
		{
			try
			{
				// scheme is only replaced once Load returns, so a failed load leaves the previous
				// scheme and the shown fields as they were. Other exception types are not caught
				// here.
				using (StreamReader reader = new StreamReader(fileName))
					scheme = LexScheme.Load(reader);
			}
			catch (Exception ex) when (ex is InvalidOperationException || ex is IOException || ex is UnauthorizedAccessException)
			{
				errorProvider.SetError(btLoadScheme, ex.Message);
				return;
			}
			// A good load clears the error left by an earlier failed one.
			errorProvider.SetError(btLoadScheme, string.Empty);
			ShowScheme();
		}

		public void SaveScheme(string fileName)
		{
			// The General page is read first so its edits are in the file; write errors pass to
			// the caller.
			ReadGeneral();
			// The StreamWriter creates the file or overwrites it.
			using (StreamWriter writer = new StreamWriter(fileName))
				scheme.Save(writer);
		}

		private void ShowScheme()
		{
			tbAuthor.Text = scheme.Author;
			tbSchemeName.Text = scheme.Name;
			tbDescription.Text = scheme.Desc;
			tbCopyright.Text = scheme.Copyright;
			tbFileType.Text = scheme.FileType;
			tbFileExt.Text = scheme.FileExtension;
			FillTree();
			// The root's kind is nkNone, so ShowPage hides the tab control. ShowPage is called
			// directly because no AfterSelect comes when the root was already the selected node.
			tvLexer.SelectedNode = tvLexer.Nodes[0];
			ShowPage(tvLexer.Nodes[0]);
		}

		private void ReadGeneral()
		{
			// Each General-page field goes to its helper together with scheme; SaveScheme and an
			// OK close both call this first.
			SetSchemeAuthor(scheme, tbAuthor.Text);
			SetSchemeName(scheme, tbSchemeName.Text);
			SetSchemeDesc(scheme, tbDescription.Text);
			SetSchemeCopyright(scheme, tbCopyright.Text);
			SetSchemeFileType(scheme, tbFileType.Text);
			SetSchemeFileExtension(scheme, tbFileExt.Text);
		}

		#endregion

		#region tree

		private static TreeNode NewNode(string text, NodeKind kind)
		{
			// Image 1, the closed folder, is shown unselected and image 0, the open folder, when
			// selected.
			return new TreeNode(text, 1, 0) { Tag = kind };
		}

		private static NodeKind KindOf(TreeNode node)
		{
			// A null or untagged node counts as nkNone, which ShowPage treats as no page.
			return node != null && node.Tag is NodeKind kind ? kind : NodeKind.nkNone;
		}

		private void FillTree()
		{
			// Clearing the selected node would select a sibling, looked up by its index in the new scheme;
			// the selection moves up to the Styles or States node first.
			TreeNode selected = tvLexer.SelectedNode;
			// For example, a selected word-set node at level 4 climbs to States at level 1; the
			// General, Styles and States nodes and the root stay as they are.
			while (selected != null && selected.Level > 1)
				selected = selected.Parent;
			tvLexer.SelectedNode = selected;
			StylesNode.Nodes.Clear();
			StatesNode.Nodes.Clear();
			foreach (LexStyle style in scheme.LexStyles)
				StylesNode.Nodes.Add(NewNode(style.Name, NodeKind.nkStyle));
			foreach (LexState state in scheme.LexStates)
			{
				TreeNode stateNode = StatesNode.Nodes.Add(state.Name);
				stateNode.Tag = NodeKind.nkState;
				foreach (LexSyntaxBlock block in state.SyntaxBlocks)
				{
					TreeNode blockNode = NewNode(block.Name, NodeKind.nkSyntaxBlock);
					stateNode.Nodes.Add(blockNode);
					foreach (LexReswordSet set in block.ReswordSets)
						blockNode.Nodes.Add(NewNode(set.Name, NodeKind.nkreswordSet));
				}
			}
			// Expanding fires AfterExpand, which gives each expanded node the open-folder image.
			tvLexer.ExpandAll();
		}

		// The tree follows the scheme's lists in order, so a node's index is its item's index.
		private LexStyle StyleOf(TreeNode node)
		{
			// Any other kind of node, including Styles and General, gives null.
			return KindOf(node) == NodeKind.nkStyle ? scheme.LexStyles[node.Index] : null;
		}

		private LexState StateOf(TreeNode node)
		{
			// Walks up to the nearest state node, so block and word-set nodes yield their owning
			// state; nodes outside the States branch reach the top and give null.
			while (node != null && KindOf(node) != NodeKind.nkState)
				node = node.Parent;
			return node == null ? null : scheme.LexStates[node.Index];
		}

		private LexSyntaxBlock BlockOf(TreeNode node)
		{
			while (node != null && KindOf(node) != NodeKind.nkSyntaxBlock)
				node = node.Parent;
			// From a word-set node this climbs to its block; from a state node or above it gives
			// null. The owning state's list is indexed, since block positions count within one
			// state.
			return node == null ? null : StateOf(node).SyntaxBlocks[node.Index];
		}

		private LexReswordSet ReswordSetOf(TreeNode node)
		{
			// Only a word-set node yields a set; FillTree places word-set nodes only under block
			// nodes, so its parent is a block.
			return KindOf(node) == NodeKind.nkreswordSet ? BlockOf(node.Parent).ReswordSets[node.Index] : null;
		}

		/// <summary>Selects the node of item after the tree is filled again.</summary>
		private void SelectItem(object item)
		{
			// Matches by reference in depth-first order. Setting SelectedNode raises AfterSelect,
			// which shows the item's page; if no node holds item, the selection stays as FillTree
			// left it.
			foreach (TreeNode node in AllNodes(tvLexer.Nodes))
				if (ItemOf(node) == item)
				{
					tvLexer.SelectedNode = node;
					return;
				}
		}

		/// <summary>
		/// Pre-order: a node comes before its children, and its children before its next sibling.
		/// </summary>
		private static System.Collections.Generic.IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
		{
			foreach (TreeNode node in nodes)
			{
				yield return node;
				foreach (TreeNode child in AllNodes(node.Nodes))
					yield return child;
			}
		}

		/// <summary>
		/// Only style, state, block and word-set nodes stand for an item; the fixed nodes give
		/// null, which the menu and label editing use to tell them apart.
		/// </summary>
		private object ItemOf(TreeNode node)
		{
			switch (KindOf(node))
			{
				case NodeKind.nkStyle: return StyleOf(node);
				case NodeKind.nkState: return StateOf(node);
				case NodeKind.nkSyntaxBlock: return BlockOf(node);
				case NodeKind.nkreswordSet: return ReswordSetOf(node);
				default: return null;
			}
		}

		#endregion

		#region pages

		private void ShowPage(TreeNode node)
		{
			NodeKind kind = KindOf(node);
			bool general = kind == NodeKind.nkGeneral;
			bool styles = kind == NodeKind.nkStyles || kind == NodeKind.nkStyle;
			// The Styles page covers the Styles node and style nodes; every other tagged kind
			// except General (States, state, block, word set) uses the States page.
			bool states = !general && !styles && kind != NodeKind.nkNone;
			// For nkNone no page shows, though SelectedTab still falls back to tpStates.
			tcPages.Visible = kind != NodeKind.nkNone;
			tcPages.SelectedTab = general ? tpGeneral : styles ? tpStyles : tpStates;
			pnGeneral.Visible = general;
			pnStyles.Visible = styles;
			pnStates.Visible = states;
			// The Styles node has no style, so a blank LexStyle fills the fields, ready for Add.
			if (styles)
				ShowStyle(StyleOf(node) ?? new LexStyle());
			if (states)
			{
				// Choices go in before ShowBlock and ShowReswordSet, whose SelectedIndex values
				// point into them. A state node shows blank block and set fields, a block node a
				// blank set, and a word-set node shows its set, block and state.
				FillChoices();
				ShowState(StateOf(node) ?? new LexState());
				ShowBlock(BlockOf(node) ?? new LexSyntaxBlock());
				ShowReswordSet(ReswordSetOf(node) ?? new LexReswordSet());
			}
		}

		private void FillChoices()
		{
			// Names go in list order, so a combo index is also the index into LexStyles or
			// LexStates, which ReadBlock and ReadReswordSet rely on; duplicate names do not
			// matter.
			string[] styles = scheme.LexStyles.Select(s => s.Name).ToArray();
			cbStyle.Items.Clear();
			cbStyle.Items.AddRange(styles);
			cbReswordStyle.Items.Clear();
			cbReswordStyle.Items.AddRange(styles);
			cbLeaveState.Items.Clear();
			cbLeaveState.Items.AddRange(scheme.LexStates.Select(s => s.Name).ToArray());
		}

		private void ShowStyle(LexStyle style)
		{
			tbStyleName.Text = style.Name;
			tbStyleDesc.Text = style.Desc;
			clbForeColor.SelectedColor = style.ForeColor;
			clbBkColor.SelectedColor = style.BackColor;
			chbPlainText.Checked = style.PlainText;
			chbBold.Checked = (style.FontStyle & FontStyle.Bold) != 0;
			chbItalic.Checked = (style.FontStyle & FontStyle.Italic) != 0;
			chbUnderline.Checked = (style.FontStyle & FontStyle.Underline) != 0;
			chbStrikeout.Checked = (style.FontStyle & FontStyle.Strikeout) != 0;
			// An empty colour previews as the system window colours.
			laSample.ForeColor = style.ForeColor.IsEmpty ? SystemColors.WindowText : style.ForeColor;
			laSample.BackColor = style.BackColor.IsEmpty ? SystemColors.Window : style.BackColor;
			laSample.Font = new Font(laSample.Font, style.FontStyle);
		}

		private void ReadStyle(LexStyle style)
		{
			style.Name = tbStyleName.Text;
			SetStyleDesc(style, tbStyleDesc.Text);
			style.ForeColor = clbForeColor.SelectedColor;
			SetStyleBackColor(style, clbBkColor.SelectedColor);
			SetStylePlainText(style, chbPlainText.Checked);
			// Four check boxes fold into one flag set: Bold and Underline checked give 1 | 4 = 5.
			style.FontStyle = (chbBold.Checked ? FontStyle.Bold : 0) | (chbItalic.Checked ? FontStyle.Italic : 0)
				| (chbUnderline.Checked ? FontStyle.Underline : 0) | (chbStrikeout.Checked ? FontStyle.Strikeout : 0);
		}

		private void ShowState(LexState state)
		{
			tbStateName.Text = state.Name;
			tbStateDesc.Text = state.Desc;
			chbCaseSensitive.Checked = state.CaseSensitive;
		}

		private void ReadState(LexState state)
		{
			state.Name = tbStateName.Text;
			SetStateDesc(state, tbStateDesc.Text);
			state.CaseSensitive = chbCaseSensitive.Checked;
		}

		private void ShowBlock(LexSyntaxBlock block)
		{
			tbBlockName.Text = block.Name;
			tbBlockDesc.Text = block.Desc;
			tbExpressions.Lines = block.Expressions;
			// IndexOf gives -1 for a null style or one not in the list, which leaves the combo
			// with no selection.
			cbStyle.SelectedIndex = scheme.LexStyles.IndexOf(block.Style as LexStyle);
			cbLeaveState.SelectedIndex = scheme.LexStates.IndexOf(block.LeaveState as LexState);
		}

		private void ReadBlock(LexSyntaxBlock block)
		{
			block.Name = tbBlockName.Text;
			block.Desc = tbBlockDesc.Text;
			// Blank lines are dropped: the lines "a", "" and "b" keep two expressions.
			block.Expressions = tbExpressions.Lines.Where(line => line.Length > 0).ToArray();
			// A negative index, meaning no selection, sets the style or leave state to null.
			int style = GetSelectedIndex(cbStyle), state = GetSelectedIndex(cbLeaveState);
			SetBlockStyle(block, style >= 0 ? scheme.LexStyles[style] : null);
			SetBlockLeaveState(block, state >= 0 ? scheme.LexStates[state] : null);
		}

		private void ShowReswordSet(LexReswordSet set)
		{
			tbReswordSetName.Text = set.Name;
			// Words show separated by single spaces; ReadReswordSet splits them back.
			tbReswords.Text = string.Join(" ", set.Reswords);
			cbReswordStyle.SelectedIndex = scheme.LexStyles.IndexOf(set.ReswordStyle as LexStyle);
		}

		private void ReadReswordSet(LexReswordSet set)
		{
			set.Name = tbReswordSetName.Text;
			// A null separator splits on any white space and empty entries go, so the text "if
			// else" followed by a line "while" gives if, else and while.
			set.Reswords = tbReswords.Text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			int style = GetSelectedIndex(cbReswordStyle);
			SetReswordStyle(set, style >= 0 ? scheme.LexStyles[style] : null);
		}

		/// <summary>An item's name from its field, or a numbered name when the field is empty.</summary>
		private static string NameOr(string name, string prefix, int count)
		{
			// A blank or spaces-only name becomes the prefix and the next number: prefix Style
			// with two styles gives Style3. A given name loses its outer spaces.
			return name.Trim().Length > 0 ? name.Trim() : prefix + (count + 1);
		}

		#endregion

		#region handlers

		private void DlgSyntaxBuilder_Load(object sender, EventArgs e)
		{
			// A clone is edited, so Cancel leaves the Lexer's scheme as it was; a lexer without
			// one starts from an empty scheme.
			scheme = ((LexScheme)GetLexerScheme(Lexer) ?? new LexScheme()).Clone();
			ShowScheme();
		}

		private void btOk_Click(object sender, EventArgs e)
		{
			// The result is set before Close so the Closing handler can see it.
			SetDialogResult(this, DialogResult.OK);
			Close();
		}

		private void btCancel_Click(object sender, EventArgs e)
		{
			SetDialogResult(this, DialogResult.Cancel);
			Close();
		}

		/// <summary>Closing with OK hands the edited scheme to the lexer.</summary>
		private void DlgSyntaxBuilder_Closing(object sender, CancelEventArgs e)
		{
			// Only the General page is read here; changes on the style and state pages count only
			// where their Add or Edit button was used.
			if (GetDialogResult(this) == DialogResult.OK)
			{
				ReadGeneral();
				SetLexerScheme(Lexer, scheme);
			}
		}

		private void btLoadScheme_Click(object sender, EventArgs e)
		{
			if (openSchemeDialog.ShowDialog(this) == DialogResult.OK)
				LoadScheme(openSchemeDialog.FileName);
		}

		private void btSave_Click(object sender, EventArgs e)
		{
			if (saveSchemeDialog.ShowDialog(this) == DialogResult.OK)
				SaveScheme(saveSchemeDialog.FileName);
		}

		private void btClear_Click(object sender, EventArgs e)
		{
			// Only the dialog's copy is cleared; the Lexer keeps its scheme unless OK follows.
			scheme = new LexScheme();
			ShowScheme();
		}

		private void AddStyleClick(object sender, EventArgs e)
		{
			LexStyle style = new LexStyle();
			// A new style takes the fields currently shown, so Add can copy the selected style
			// under another name.
			ReadStyle(style);
			style.Name = NameOr(style.Name, "Style", scheme.LexStyles.Count);
			scheme.LexStyles.Add(style);
			FillTree();
			SelectItem(style);
		}

		/// <summary>Blocks and word sets using the deleted style are left without a style.</summary>
		private void DeleteStyleClick(object sender, EventArgs e)
		{
			LexStyle style = StyleOf(tvLexer.SelectedNode);
			if (style == null)
				return;
			// References are cleared before the style leaves the list, so no block or word set
			// keeps pointing at it.
			foreach (LexSyntaxBlock block in scheme.LexStates.SelectMany(s => s.SyntaxBlocks))
			{
				if (block.Style == style)
					SetBlockStyle(block, null);
				foreach (LexReswordSet set in block.ReswordSets.Where(r => r.ReswordStyle == style))
					SetReswordStyle(set, null);
			}
			scheme.LexStyles.Remove(style);
			FillTree();
			// Selection moves to the Styles node, whose page shows blank fields.
			tvLexer.SelectedNode = StylesNode;
		}

		private void btStyleEdit_Click(object sender, EventArgs e)
		{
			LexStyle style = StyleOf(tvLexer.SelectedNode);
			if (style == null)
				return;
			ReadStyle(style);
			// No node moves when a style is edited, so only its text changes and the tree is not
			// rebuilt; ShowStyle refreshes the sample.
			tvLexer.SelectedNode.Text = style.Name;
			ShowStyle(style);
		}

		private void AddStateClick(object sender, EventArgs e)
		{
			LexState state = new LexState();
			ReadState(state);
			state.Name = NameOr(state.Name, "State", scheme.LexStates.Count);
			scheme.LexStates.Add(state);
			FillTree();
			SelectItem(state);
		}

		/// <summary>Blocks leaving to the deleted state are left without a leave state.</summary>
		private void DeleteStateClick(object sender, EventArgs e)
		{
			LexState state = StateOf(tvLexer.SelectedNode);
			if (state == null)
				return;
			foreach (LexSyntaxBlock block in scheme.LexStates.SelectMany(s => s.SyntaxBlocks).Where(b => b.LeaveState == state))
				SetBlockLeaveState(block, null);
			scheme.LexStates.Remove(state);
			FillTree();
			tvLexer.SelectedNode = StatesNode;
		}

		private void btStateEdit_Click(object sender, EventArgs e)
		{
			LexState state = StateOf(tvLexer.SelectedNode);
			if (state == null)
				return;
			ReadState(state);
			// The tree is rebuilt so the state's new name shows in it.
			FillTree();
			SelectItem(state);
		}

		private void AddBlockClick(object sender, EventArgs e)
		{
			// A block goes into the state at or above the selected node; with none, such as when
			// Styles is selected, nothing is added.
			LexState state = StateOf(tvLexer.SelectedNode);
			if (state == null)
				return;
			LexSyntaxBlock block = new LexSyntaxBlock();
			ReadBlock(block);
			// Numbering counts this state's blocks only.
			block.Name = NameOr(block.Name, "Block", state.SyntaxBlocks.Count);
			state.SyntaxBlocks.Add(block);
			FillTree();
			SelectItem(block);
		}

		private void DeleteBlockClick(object sender, EventArgs e)
		{
			LexSyntaxBlock block = BlockOf(tvLexer.SelectedNode);
			if (block == null)
				return;
			// The selected node is a block or word-set node, so StateOf finds the block's own
			// state.
			LexState state = StateOf(tvLexer.SelectedNode);
			state.SyntaxBlocks.Remove(block);
			FillTree();
			SelectItem(state);
		}

		private void btBlockEdit_Click(object sender, EventArgs e)
		{
			LexSyntaxBlock block = BlockOf(tvLexer.SelectedNode);
			if (block == null)
				return;
			ReadBlock(block);
			FillTree();
			SelectItem(block);
		}

		private void AddReswordSetClick(object sender, EventArgs e)
		{
			// A block or word-set node is needed; from a state node BlockOf gives null and nothing
			// happens.
			LexSyntaxBlock block = BlockOf(tvLexer.SelectedNode);
			if (block == null)
				return;
			LexReswordSet set = new LexReswordSet();
			ReadReswordSet(set);
			set.Name = NameOr(set.Name, "Words", block.ReswordSets.Count);
			block.ReswordSets.Add(set);
			FillTree();
			SelectItem(set);
		}

		private void DeleteReswordSetClick(object sender, EventArgs e)
		{
			LexReswordSet set = ReswordSetOf(tvLexer.SelectedNode);
			if (set == null)
				return;
			// The word set's parent block, found by climbing from the selected node.
			LexSyntaxBlock block = BlockOf(tvLexer.SelectedNode);
			block.ReswordSets.Remove(set);
			FillTree();
			SelectItem(block);
		}

		private void btReswordSetEdit_Click(object sender, EventArgs e)
		{
			LexReswordSet set = ReswordSetOf(tvLexer.SelectedNode);
			if (set == null)
				return;
			ReadReswordSet(set);
			FillTree();
			SelectItem(set);
		}

		/// <summary>The tree menu: add style, add state, add block, add word set, delete the node's item.</summary>
		private void TreeMenuItem_Click(object sender, EventArgs e)
		{
			// The fifth item, reached by any other sender, deletes by the selected node's kind;
			// fixed nodes match no case and nothing happens.
			if (sender == menuItem1)
				AddStyleClick(sender, e);
			else if (sender == menuItem2)
				AddStateClick(sender, e);
			else if (sender == menuItem3)
				AddBlockClick(sender, e);
			else if (sender == menuItem4)
				AddReswordSetClick(sender, e);
			else
				switch (KindOf(tvLexer.SelectedNode))
				{
					case NodeKind.nkStyle: DeleteStyleClick(sender, e); break;
					case NodeKind.nkState: DeleteStateClick(sender, e); break;
					case NodeKind.nkSyntaxBlock: DeleteBlockClick(sender, e); break;
					case NodeKind.nkreswordSet: DeleteReswordSetClick(sender, e); break;
				}
		}

		private void tvLexer_MouseDown(object sender, MouseEventArgs e)
		{
			// Only the right button opens the menu.
			if (GetMouseButton(e) != MouseButtons.Right)
				return;
			TreeNode node = (TreeNode)HitTestNode(tvLexer, GetMouseX(e), GetMouseY(e));
			if (node == null)
				return;
			// The node under the cursor is selected first, so the page and the handlers called
			// from the menu act on it.
			tvLexer.SelectedNode = node;
			NodeKind kind = KindOf(node);
			// Each add item is enabled where its handler can find an owner: styles in the Styles
			// branch, states in States, blocks on a state or block, word sets on a block or set.
			// Delete needs a node that stands for an item.
			SetMenuItemEnabled(menuItem1, kind == NodeKind.nkStyles || kind == NodeKind.nkStyle);
			SetMenuItemEnabled(menuItem2, kind == NodeKind.nkStates || kind == NodeKind.nkState);
			SetMenuItemEnabled(menuItem3, kind == NodeKind.nkState || kind == NodeKind.nkSyntaxBlock);
			SetMenuItemEnabled(menuItem4, kind == NodeKind.nkSyntaxBlock || kind == NodeKind.nkreswordSet);
			SetMenuItemEnabled(menuItem5, ItemOf(node) != null);
			ShowContextMenu(cmTree, tvLexer, new Point(GetMouseX(e), GetMouseY(e)));
		}

		// Image 0 shows an open folder, 1 a closed one.
		private void tvLexer_AfterExpand(object sender, TreeViewEventArgs e)
		{
			// Both images are set so the folder looks the same selected or not.
			TreeNode node = (TreeNode)GetEventNode(e);
			node.ImageIndex = node.SelectedImageIndex = 0;
		}

		private void tvLexer_AfterCollapse(object sender, TreeViewEventArgs e)
		{
			TreeNode node = (TreeNode)GetEventNode(e);
			node.ImageIndex = node.SelectedImageIndex = 1;
		}

		private void tvLexer_AfterSelect(object sender, TreeViewEventArgs e)
		{
			ShowPage((TreeNode)GetEventNode(e));
		}

		/// <summary>Only the nodes of styles, states, blocks and word sets can be renamed.</summary>
		private void tvLexer_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			// The edit is cancelled when the node stands for no item.
			SetEditCancel(e, ItemOf((TreeNode)GetEditNode(e)) == null);
		}

		private void tvLexer_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			string label = (string)GetEditLabel(e);
			// A null label means the edit ended without new text, so nothing changes.
			if (label == null)
				return;
			// A blank name is refused and the node keeps its old text.
			if (label.Trim().Length == 0)
			{
				SetEditCancel(e, true);
				return;
			}
			// The item is renamed in place; the tree is not rebuilt since no node moves, and the
			// TreeView shows the new label itself.
			TreeNode node = (TreeNode)GetEditNode(e);
			object item = ItemOf(node);
			if (item is LexStyle style)
				style.Name = label;
			else if (item is LexState state)
				state.Name = label;
			else if (item is LexSyntaxBlock block)
				block.Name = label;
			else if (item is LexReswordSet set)
				set.Name = label;
			// When the renamed node is selected, its page is shown again so the name field
			// matches.
			if (node == tvLexer.SelectedNode)
				ShowPage(node);
		}

		#endregion
	}
}
