/*
 * Lays out the dialog: a left tree view, hidden tabbed pages filling the rest, and a bottom button
 * panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Ixvivia.Controls.TextEditor.Common;

namespace Ixvivia.Controls.TextEditor.Design.Dialogs
{
	public partial class DlgSyntaxBuilder : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Layout stays suspended until every control is built and wired, so docking is computed
		/// once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DlgSyntaxBuilder));
			this.pnButtons = new System.Windows.Forms.Panel();
			this.btCancel = new System.Windows.Forms.Button();
			this.btOk = new System.Windows.Forms.Button();
			this.btLoadScheme = new System.Windows.Forms.Button();
			this.btClear = new System.Windows.Forms.Button();
			this.btSave = new System.Windows.Forms.Button();
			this.tvLexer = new System.Windows.Forms.TreeView();
			this.imlTree = new System.Windows.Forms.ImageList(this.components);
			this.pnPages = new System.Windows.Forms.Panel();
			this.tcPages = new System.Windows.Forms.TabControl();
			this.tpGeneral = new System.Windows.Forms.TabPage();
			this.pnGeneral = new System.Windows.Forms.Panel();
			this.laCopyright = new System.Windows.Forms.Label();
			this.laDescription = new System.Windows.Forms.Label();
			this.laSchemeName = new System.Windows.Forms.Label();
			this.laAuthor = new System.Windows.Forms.Label();
			this.tbCopyright = new System.Windows.Forms.TextBox();
			this.tbDescription = new System.Windows.Forms.TextBox();
			this.tbSchemeName = new System.Windows.Forms.TextBox();
			this.tbAuthor = new System.Windows.Forms.TextBox();
			this.tpStyles = new System.Windows.Forms.TabPage();
			this.pnStyles = new System.Windows.Forms.Panel();
			this.pnStyleButtons = new System.Windows.Forms.Panel();
			this.btStyleDelete = new System.Windows.Forms.Button();
			this.imlButtons = new System.Windows.Forms.ImageList(this.components);
			this.btStyleEdit = new System.Windows.Forms.Button();
			this.btStyleAdd = new System.Windows.Forms.Button();
			this.pnSample = new System.Windows.Forms.Panel();
			this.laSample = new System.Windows.Forms.Label();
			this.gbStyleProperties = new System.Windows.Forms.GroupBox();
			this.clbBkColor = new Ixvivia.Controls.TextEditor.Common.ColorBox(this.components);
			this.clbForeColor = new Ixvivia.Controls.TextEditor.Common.ColorBox(this.components);
			this.chbPlainText = new System.Windows.Forms.CheckBox();
			this.tbStyleName = new System.Windows.Forms.TextBox();
			this.laStyleName = new System.Windows.Forms.Label();
			this.laStyleBkColor = new System.Windows.Forms.Label();
			this.laStyleForeColor = new System.Windows.Forms.Label();
			this.tbStyleDesc = new System.Windows.Forms.TextBox();
			this.laStyleDesc = new System.Windows.Forms.Label();
			this.gbFontStyles = new System.Windows.Forms.GroupBox();
			this.chbStrikeout = new System.Windows.Forms.CheckBox();
			this.chbItalic = new System.Windows.Forms.CheckBox();
			this.chbUnderline = new System.Windows.Forms.CheckBox();
			this.chbBold = new System.Windows.Forms.CheckBox();
			this.tpStates = new System.Windows.Forms.TabPage();
			this.pnStates = new System.Windows.Forms.Panel();
			this.gbReswordSetProperties = new System.Windows.Forms.GroupBox();
			this.tbReswordSetName = new System.Windows.Forms.TextBox();
			this.laReswordSetName = new System.Windows.Forms.Label();
			this.pnReswordSetButtons = new System.Windows.Forms.Panel();
			this.btReswordSetDelete = new System.Windows.Forms.Button();
			this.btReswordSetEdit = new System.Windows.Forms.Button();
			this.btReswordSetAdd = new System.Windows.Forms.Button();
			this.cbReswordStyle = new System.Windows.Forms.ComboBox();
			this.tbReswords = new System.Windows.Forms.TextBox();
			this.laBlockReswords = new System.Windows.Forms.Label();
			this.laReswordStyle = new System.Windows.Forms.Label();
			this.gbSyntaxBlockProperties = new System.Windows.Forms.GroupBox();
			this.tbExpressions = new System.Windows.Forms.TextBox();
			this.tbBlockName = new System.Windows.Forms.TextBox();
			this.laBlockName = new System.Windows.Forms.Label();
			this.pnBlockButtons = new System.Windows.Forms.Panel();
			this.btBlockDelete = new System.Windows.Forms.Button();
			this.btBlockEdit = new System.Windows.Forms.Button();
			this.btBlockAdd = new System.Windows.Forms.Button();
			this.laBlockExpr = new System.Windows.Forms.Label();
			this.tbBlockDesc = new System.Windows.Forms.TextBox();
			this.laBlockDesc = new System.Windows.Forms.Label();
			this.laLeaveState = new System.Windows.Forms.Label();
			this.laStyle = new System.Windows.Forms.Label();
			this.cbLeaveState = new System.Windows.Forms.ComboBox();
			this.cbStyle = new System.Windows.Forms.ComboBox();
			this.gbStateProperties = new System.Windows.Forms.GroupBox();
			this.pnStateButtons = new System.Windows.Forms.Panel();
			this.btStateDelete = new System.Windows.Forms.Button();
			this.btStateEdit = new System.Windows.Forms.Button();
			this.btStateAdd = new System.Windows.Forms.Button();
			this.tbStateName = new System.Windows.Forms.TextBox();
			this.laStateName = new System.Windows.Forms.Label();
			this.laStateDesc = new System.Windows.Forms.Label();
			this.tbStateDesc = new System.Windows.Forms.TextBox();
			this.chbCaseSensitive = new System.Windows.Forms.CheckBox();
			this.colorDialog = new System.Windows.Forms.ColorDialog();
			this.saveSchemeDialog = new System.Windows.Forms.SaveFileDialog();
			this.cmBlank = new System.Windows.Forms.ContextMenu();
			this.openSchemeDialog = new System.Windows.Forms.OpenFileDialog();
			this.cmTree = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.laFileType = new System.Windows.Forms.Label();
			this.tbFileType = new System.Windows.Forms.TextBox();
			this.laFileExt = new System.Windows.Forms.Label();
			this.tbFileExt = new System.Windows.Forms.TextBox();
			this.pnButtons.SuspendLayout();
			this.pnPages.SuspendLayout();
			this.tcPages.SuspendLayout();
			this.tpGeneral.SuspendLayout();
			this.pnGeneral.SuspendLayout();
			this.tpStyles.SuspendLayout();
			this.pnStyles.SuspendLayout();
			this.pnStyleButtons.SuspendLayout();
			this.pnSample.SuspendLayout();
			this.gbStyleProperties.SuspendLayout();
			this.gbFontStyles.SuspendLayout();
			this.tpStates.SuspendLayout();
			this.pnStates.SuspendLayout();
			this.gbReswordSetProperties.SuspendLayout();
			this.pnReswordSetButtons.SuspendLayout();
			this.gbSyntaxBlockProperties.SuspendLayout();
			this.pnBlockButtons.SuspendLayout();
			this.gbStateProperties.SuspendLayout();
			this.pnStateButtons.SuspendLayout();
			this.SuspendLayout();
			//
			// pnButtons
			//
			this.pnButtons.BackColor = System.Drawing.Color.White;
			this.pnButtons.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnButtons.Controls.Add(this.btCancel);
			this.pnButtons.Controls.Add(this.btOk);
			this.pnButtons.Controls.Add(this.btLoadScheme);
			this.pnButtons.Controls.Add(this.btClear);
			this.pnButtons.Controls.Add(this.btSave);
			this.pnButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnButtons.Location = new System.Drawing.Point(0, 480);
			this.pnButtons.Name = StringResources.StringLookup.e8Z2cyNK3(105868);
			this.pnButtons.Size = new System.Drawing.Size(584, 40);
			this.pnButtons.TabIndex = 12;
			//
			// btCancel
			//
			this.btCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Location = new System.Drawing.Point(502, 10);
			this.btCancel.Name = StringResources.StringLookup.e8Z2cyNK3(102916);
			this.btCancel.TabIndex = 33;
			this.btCancel.Text = StringResources.StringLookup.e8Z2cyNK3(102936);
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			//
			// btOk
			//
			this.btOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOk.Location = new System.Drawing.Point(422, 10);
			this.btOk.Name = StringResources.StringLookup.e8Z2cyNK3(103012);
			this.btOk.TabIndex = 32;
			this.btOk.Text = StringResources.StringLookup.e8Z2cyNK3(110548);
			this.btOk.Click += new System.EventHandler(this.btOk_Click);
			//
			// btLoadScheme
			//
			this.btLoadScheme.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btLoadScheme.Location = new System.Drawing.Point(166, 10);
			this.btLoadScheme.Name = StringResources.StringLookup.e8Z2cyNK3(112348);
			this.btLoadScheme.TabIndex = 28;
			this.btLoadScheme.Text = StringResources.StringLookup.e8Z2cyNK3(110510);
			this.btLoadScheme.Click += new System.EventHandler(this.btLoadScheme_Click);
			//
			// btClear
			//
			this.btClear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btClear.Location = new System.Drawing.Point(326, 10);
			this.btClear.Name = StringResources.StringLookup.e8Z2cyNK3(112376);
			this.btClear.TabIndex = 31;
			this.btClear.Text = StringResources.StringLookup.e8Z2cyNK3(110534);
			this.btClear.Click += new System.EventHandler(this.btClear_Click);
			//
			// btSave
			//
			this.btSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btSave.Location = new System.Drawing.Point(246, 10);
			this.btSave.Name = StringResources.StringLookup.e8Z2cyNK3(112394);
			this.btSave.TabIndex = 29;
			this.btSave.Text = StringResources.StringLookup.e8Z2cyNK3(110522);
			this.btSave.Click += new System.EventHandler(this.btSave_Click);
			//
			// tvLexer
			//
			this.tvLexer.BackColor = System.Drawing.Color.White;
			this.tvLexer.Dock = System.Windows.Forms.DockStyle.Left;
			this.tvLexer.HideSelection = false;
			this.tvLexer.ImageIndex = 3;
			this.tvLexer.ImageList = this.imlTree;
			this.tvLexer.LabelEdit = true;
			this.tvLexer.Location = new System.Drawing.Point(0, 0);
			this.tvLexer.Name = StringResources.StringLookup.e8Z2cyNK3(112410);
			this.tvLexer.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
				new System.Windows.Forms.TreeNode(StringResources.StringLookup.e8Z2cyNK3(109966), 0, 0, new System.Windows.Forms.TreeNode[] {
					new System.Windows.Forms.TreeNode(StringResources.StringLookup.e8Z2cyNK3(105942), 3, 2),
					new System.Windows.Forms.TreeNode(StringResources.StringLookup.e8Z2cyNK3(110010), 1, 0),
					new System.Windows.Forms.TreeNode(StringResources.StringLookup.e8Z2cyNK3(110026), 1, 0)})});
			this.tvLexer.SelectedImageIndex = 2;
			this.tvLexer.ShowPlusMinus = false;
			this.tvLexer.ShowRootLines = false;
			this.tvLexer.Size = new System.Drawing.Size(184, 480);
			this.tvLexer.TabIndex = 34;
			this.tvLexer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvLexer_MouseDown);
			this.tvLexer.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvLexer_AfterExpand);
			this.tvLexer.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.tvLexer_AfterCollapse);
			this.tvLexer.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvLexer_AfterSelect);
			this.tvLexer.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvLexer_AfterLabelEdit);
			this.tvLexer.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvLexer_BeforeLabelEdit);
			//
			// imlTree
			//
			this.imlTree.ImageSize = new System.Drawing.Size(16, 16);
			this.imlTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResources.StringLookup.e8Z2cyNK3(112428))));
			this.imlTree.TransparentColor = System.Drawing.Color.Transparent;
			//
			// pnPages
			//
			this.pnPages.BackColor = System.Drawing.Color.White;
			this.pnPages.Controls.Add(this.tcPages);
			this.pnPages.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnPages.Location = new System.Drawing.Point(184, 0);
			this.pnPages.Name = StringResources.StringLookup.e8Z2cyNK3(105890);
			this.pnPages.Size = new System.Drawing.Size(400, 480);
			this.pnPages.TabIndex = 35;
			//
			// tcPages
			//
			this.tcPages.Controls.Add(this.tpGeneral);
			this.tcPages.Controls.Add(this.tpStyles);
			this.tcPages.Controls.Add(this.tpStates);
			this.tcPages.Location = new System.Drawing.Point(0, 0);
			this.tcPages.Name = StringResources.StringLookup.e8Z2cyNK3(112470);
			this.tcPages.SelectedIndex = 0;
			this.tcPages.Size = new System.Drawing.Size(394, 488);
			this.tcPages.TabIndex = 0;
			this.tcPages.Visible = false;
			//
			// tpGeneral
			//
			this.tpGeneral.Controls.Add(this.pnGeneral);
			this.tpGeneral.Location = new System.Drawing.Point(4, 22);
			this.tpGeneral.Name = StringResources.StringLookup.e8Z2cyNK3(33340);
			this.tpGeneral.Size = new System.Drawing.Size(386, 462);
			this.tpGeneral.TabIndex = 0;
			this.tpGeneral.Text = StringResources.StringLookup.e8Z2cyNK3(105942);
			//
			// pnGeneral
			//
			this.pnGeneral.Controls.Add(this.laFileExt);
			this.pnGeneral.Controls.Add(this.tbFileExt);
			this.pnGeneral.Controls.Add(this.laFileType);
			this.pnGeneral.Controls.Add(this.tbFileType);
			this.pnGeneral.Controls.Add(this.laCopyright);
			this.pnGeneral.Controls.Add(this.laDescription);
			this.pnGeneral.Controls.Add(this.laSchemeName);
			this.pnGeneral.Controls.Add(this.laAuthor);
			this.pnGeneral.Controls.Add(this.tbCopyright);
			this.pnGeneral.Controls.Add(this.tbDescription);
			this.pnGeneral.Controls.Add(this.tbSchemeName);
			this.pnGeneral.Controls.Add(this.tbAuthor);
			this.pnGeneral.Location = new System.Drawing.Point(0, 0);
			this.pnGeneral.Name = StringResources.StringLookup.e8Z2cyNK3(105960);
			this.pnGeneral.Size = new System.Drawing.Size(384, 448);
			this.pnGeneral.TabIndex = 1;
			this.pnGeneral.Visible = false;
			//
			// laCopyright
			//
			this.laCopyright.AutoSize = true;
			this.laCopyright.Location = new System.Drawing.Point(16, 152);
			this.laCopyright.Name = StringResources.StringLookup.e8Z2cyNK3(112490);
			this.laCopyright.Size = new System.Drawing.Size(56, 16);
			this.laCopyright.TabIndex = 6;
			this.laCopyright.Text = StringResources.StringLookup.e8Z2cyNK3(110088);
			//
			// laDescription
			//
			this.laDescription.AutoSize = true;
			this.laDescription.Location = new System.Drawing.Point(16, 104);
			this.laDescription.Name = StringResources.StringLookup.e8Z2cyNK3(108126);
			this.laDescription.Size = new System.Drawing.Size(64, 16);
			this.laDescription.TabIndex = 4;
			this.laDescription.Text = StringResources.StringLookup.e8Z2cyNK3(108156);
			//
			// laSchemeName
			//
			this.laSchemeName.AutoSize = true;
			this.laSchemeName.Location = new System.Drawing.Point(16, 56);
			this.laSchemeName.Name = StringResources.StringLookup.e8Z2cyNK3(112516);
			this.laSchemeName.Size = new System.Drawing.Size(82, 16);
			this.laSchemeName.TabIndex = 2;
			this.laSchemeName.Text = StringResources.StringLookup.e8Z2cyNK3(110060);
			//
			// laAuthor
			//
			this.laAuthor.AutoSize = true;
			this.laAuthor.Location = new System.Drawing.Point(16, 8);
			this.laAuthor.Name = StringResources.StringLookup.e8Z2cyNK3(112544);
			this.laAuthor.Size = new System.Drawing.Size(41, 16);
			this.laAuthor.TabIndex = 0;
			this.laAuthor.Text = StringResources.StringLookup.e8Z2cyNK3(110042);
			//
			// tbCopyright
			//
			this.tbCopyright.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbCopyright.Location = new System.Drawing.Point(16, 176);
			this.tbCopyright.Name = StringResources.StringLookup.e8Z2cyNK3(112564);
			this.tbCopyright.Size = new System.Drawing.Size(360, 20);
			this.tbCopyright.TabIndex = 7;
			this.tbCopyright.Text = "";
			//
			// tbDescription
			//
			this.tbDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbDescription.Location = new System.Drawing.Point(16, 128);
			this.tbDescription.Name = StringResources.StringLookup.e8Z2cyNK3(108184);
			this.tbDescription.Size = new System.Drawing.Size(360, 20);
			this.tbDescription.TabIndex = 5;
			this.tbDescription.Text = "";
			//
			// tbSchemeName
			//
			this.tbSchemeName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbSchemeName.Location = new System.Drawing.Point(16, 80);
			this.tbSchemeName.Name = StringResources.StringLookup.e8Z2cyNK3(112590);
			this.tbSchemeName.Size = new System.Drawing.Size(360, 20);
			this.tbSchemeName.TabIndex = 3;
			this.tbSchemeName.Text = "";
			//
			// tbAuthor
			//
			this.tbAuthor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbAuthor.Location = new System.Drawing.Point(16, 32);
			this.tbAuthor.Name = StringResources.StringLookup.e8Z2cyNK3(112618);
			this.tbAuthor.Size = new System.Drawing.Size(360, 20);
			this.tbAuthor.TabIndex = 1;
			this.tbAuthor.Text = "";
			//
			// tpStyles
			//
			this.tpStyles.Controls.Add(this.pnStyles);
			this.tpStyles.Location = new System.Drawing.Point(4, 22);
			this.tpStyles.Name = StringResources.StringLookup.e8Z2cyNK3(112638);
			this.tpStyles.Size = new System.Drawing.Size(386, 462);
			this.tpStyles.TabIndex = 1;
			this.tpStyles.Text = StringResources.StringLookup.e8Z2cyNK3(110010);
			//
			// pnStyles
			//
			this.pnStyles.BackColor = System.Drawing.Color.White;
			this.pnStyles.Controls.Add(this.pnStyleButtons);
			this.pnStyles.Controls.Add(this.pnSample);
			this.pnStyles.Controls.Add(this.gbStyleProperties);
			this.pnStyles.Location = new System.Drawing.Point(0, 0);
			this.pnStyles.Name = StringResources.StringLookup.e8Z2cyNK3(112658);
			this.pnStyles.Size = new System.Drawing.Size(456, 480);
			this.pnStyles.TabIndex = 4;
			this.pnStyles.Visible = false;
			//
			// pnStyleButtons
			//
			this.pnStyleButtons.Controls.Add(this.btStyleDelete);
			this.pnStyleButtons.Controls.Add(this.btStyleEdit);
			this.pnStyleButtons.Controls.Add(this.btStyleAdd);
			this.pnStyleButtons.Location = new System.Drawing.Point(8, 304);
			this.pnStyleButtons.Name = StringResources.StringLookup.e8Z2cyNK3(112678);
			this.pnStyleButtons.Size = new System.Drawing.Size(52, 18);
			this.pnStyleButtons.TabIndex = 7;
			//
			// btStyleDelete
			//
			this.btStyleDelete.ImageIndex = 2;
			this.btStyleDelete.ImageList = this.imlButtons;
			this.btStyleDelete.Location = new System.Drawing.Point(17, 0);
			this.btStyleDelete.Name = StringResources.StringLookup.e8Z2cyNK3(112710);
			this.btStyleDelete.Size = new System.Drawing.Size(17, 17);
			this.btStyleDelete.TabIndex = 1;
			this.btStyleDelete.Click += new System.EventHandler(this.DeleteStyleClick);
			//
			// imlButtons
			//
			this.imlButtons.ImageSize = new System.Drawing.Size(16, 16);
			this.imlButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResources.StringLookup.e8Z2cyNK3(112740))));
			this.imlButtons.TransparentColor = System.Drawing.Color.White;
			//
			// btStyleEdit
			//
			this.btStyleEdit.ImageIndex = 1;
			this.btStyleEdit.ImageList = this.imlButtons;
			this.btStyleEdit.Location = new System.Drawing.Point(34, 0);
			this.btStyleEdit.Name = StringResources.StringLookup.e8Z2cyNK3(112786);
			this.btStyleEdit.Size = new System.Drawing.Size(17, 17);
			this.btStyleEdit.TabIndex = 2;
			this.btStyleEdit.Click += new System.EventHandler(this.btStyleEdit_Click);
			//
			// btStyleAdd
			//
			this.btStyleAdd.ImageIndex = 0;
			this.btStyleAdd.ImageList = this.imlButtons;
			this.btStyleAdd.Location = new System.Drawing.Point(0, 0);
			this.btStyleAdd.Name = StringResources.StringLookup.e8Z2cyNK3(112812);
			this.btStyleAdd.Size = new System.Drawing.Size(17, 17);
			this.btStyleAdd.TabIndex = 0;
			this.btStyleAdd.Click += new System.EventHandler(this.AddStyleClick);
			//
			// pnSample
			//
			this.pnSample.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnSample.Controls.Add(this.laSample);
			this.pnSample.Location = new System.Drawing.Point(8, 232);
			this.pnSample.Name = StringResources.StringLookup.e8Z2cyNK3(112836);
			this.pnSample.Size = new System.Drawing.Size(378, 64);
			this.pnSample.TabIndex = 6;
			//
			// laSample
			//
			this.laSample.AutoSize = true;
			this.laSample.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.laSample.Font = new System.Drawing.Font(StringResources.StringLookup.e8Z2cyNK3(112856), 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.laSample.Location = new System.Drawing.Point(120, 16);
			this.laSample.Name = StringResources.StringLookup.e8Z2cyNK3(108002);
			this.laSample.Size = new System.Drawing.Size(127, 34);
			this.laSample.TabIndex = 0;
			this.laSample.Text = StringResources.StringLookup.e8Z2cyNK3(107982);
			//
			// gbStyleProperties
			//
			this.gbStyleProperties.Controls.Add(this.chbPlainText);
			this.gbStyleProperties.Controls.Add(this.tbStyleName);
			this.gbStyleProperties.Controls.Add(this.laStyleName);
			this.gbStyleProperties.Controls.Add(this.laStyleBkColor);
			this.gbStyleProperties.Controls.Add(this.laStyleForeColor);
			this.gbStyleProperties.Controls.Add(this.tbStyleDesc);
			this.gbStyleProperties.Controls.Add(this.laStyleDesc);
			this.gbStyleProperties.Controls.Add(this.clbBkColor);
			this.gbStyleProperties.Controls.Add(this.clbForeColor);
			this.gbStyleProperties.Controls.Add(this.gbFontStyles);
			this.gbStyleProperties.Location = new System.Drawing.Point(8, 8);
			this.gbStyleProperties.Name = StringResources.StringLookup.e8Z2cyNK3(112900);
			this.gbStyleProperties.Size = new System.Drawing.Size(380, 216);
			this.gbStyleProperties.TabIndex = 5;
			this.gbStyleProperties.TabStop = false;
			this.gbStyleProperties.Text = StringResources.StringLookup.e8Z2cyNK3(110112);
			//
			// clbBkColor
			//
			this.clbBkColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.clbBkColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.clbBkColor.Location = new System.Drawing.Point(16, 160);
			this.clbBkColor.Name = StringResources.StringLookup.e8Z2cyNK3(112938);
			this.clbBkColor.SelectedColor = System.Drawing.Color.Empty;
			this.clbBkColor.Size = new System.Drawing.Size(216, 21);
			this.clbBkColor.TabIndex = 7;
			//
			// clbForeColor
			//
			this.clbForeColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.clbForeColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.clbForeColor.Location = new System.Drawing.Point(16, 114);
			this.clbForeColor.Name = StringResources.StringLookup.e8Z2cyNK3(112962);
			this.clbForeColor.SelectedColor = System.Drawing.Color.Empty;
			this.clbForeColor.Size = new System.Drawing.Size(216, 21);
			this.clbForeColor.TabIndex = 5;
			//
			// chbPlainText
			//
			this.chbPlainText.Location = new System.Drawing.Point(256, 160);
			this.chbPlainText.Name = StringResources.StringLookup.e8Z2cyNK3(112990);
			this.chbPlainText.Size = new System.Drawing.Size(80, 24);
			this.chbPlainText.TabIndex = 8;
			this.chbPlainText.Text = StringResources.StringLookup.e8Z2cyNK3(110210);
			//
			// tbStyleName
			//
			this.tbStyleName.Location = new System.Drawing.Point(16, 32);
			this.tbStyleName.Name = StringResources.StringLookup.e8Z2cyNK3(113018);
			this.tbStyleName.Size = new System.Drawing.Size(216, 20);
			this.tbStyleName.TabIndex = 1;
			this.tbStyleName.Text = "";
			//
			// laStyleName
			//
			this.laStyleName.AutoSize = true;
			this.laStyleName.Location = new System.Drawing.Point(16, 16);
			this.laStyleName.Name = StringResources.StringLookup.e8Z2cyNK3(113044);
			this.laStyleName.Size = new System.Drawing.Size(38, 16);
			this.laStyleName.TabIndex = 0;
			this.laStyleName.Text = StringResources.StringLookup.e8Z2cyNK3(110148);
			//
			// laStyleBkColor
			//
			this.laStyleBkColor.AutoSize = true;
			this.laStyleBkColor.Location = new System.Drawing.Point(16, 144);
			this.laStyleBkColor.Name = StringResources.StringLookup.e8Z2cyNK3(113070);
			this.laStyleBkColor.Size = new System.Drawing.Size(63, 16);
			this.laStyleBkColor.TabIndex = 6;
			this.laStyleBkColor.Text = StringResources.StringLookup.e8Z2cyNK3(108240);
			//
			// laStyleForeColor
			//
			this.laStyleForeColor.AutoSize = true;
			this.laStyleForeColor.Location = new System.Drawing.Point(16, 98);
			this.laStyleForeColor.Name = StringResources.StringLookup.e8Z2cyNK3(113102);
			this.laStyleForeColor.Size = new System.Drawing.Size(61, 16);
			this.laStyleForeColor.TabIndex = 4;
			this.laStyleForeColor.Text = StringResources.StringLookup.e8Z2cyNK3(108292);
			//
			// tbStyleDesc
			//
			this.tbStyleDesc.Location = new System.Drawing.Point(16, 72);
			this.tbStyleDesc.Name = StringResources.StringLookup.e8Z2cyNK3(113138);
			this.tbStyleDesc.Size = new System.Drawing.Size(216, 20);
			this.tbStyleDesc.TabIndex = 3;
			this.tbStyleDesc.Text = "";
			//
			// laStyleDesc
			//
			this.laStyleDesc.AutoSize = true;
			this.laStyleDesc.Location = new System.Drawing.Point(16, 56);
			this.laStyleDesc.Name = StringResources.StringLookup.e8Z2cyNK3(113164);
			this.laStyleDesc.Size = new System.Drawing.Size(64, 16);
			this.laStyleDesc.TabIndex = 2;
			this.laStyleDesc.Text = StringResources.StringLookup.e8Z2cyNK3(108156);
			//
			// gbFontStyles
			//
			this.gbFontStyles.Controls.Add(this.chbStrikeout);
			this.gbFontStyles.Controls.Add(this.chbItalic);
			this.gbFontStyles.Controls.Add(this.chbUnderline);
			this.gbFontStyles.Controls.Add(this.chbBold);
			this.gbFontStyles.Location = new System.Drawing.Point(256, 32);
			this.gbFontStyles.Name = StringResources.StringLookup.e8Z2cyNK3(113190);
			this.gbFontStyles.Size = new System.Drawing.Size(112, 120);
			this.gbFontStyles.TabIndex = 9;
			this.gbFontStyles.TabStop = false;
			this.gbFontStyles.Text = StringResources.StringLookup.e8Z2cyNK3(110162);
			//
			// chbStrikeout
			//
			this.chbStrikeout.Location = new System.Drawing.Point(16, 88);
			this.chbStrikeout.Name = StringResources.StringLookup.e8Z2cyNK3(113218);
			this.chbStrikeout.Size = new System.Drawing.Size(80, 24);
			this.chbStrikeout.TabIndex = 3;
			this.chbStrikeout.Text = StringResources.StringLookup.e8Z2cyNK3(110188);
			//
			// chbItalic
			//
			this.chbItalic.Location = new System.Drawing.Point(16, 40);
			this.chbItalic.Name = StringResources.StringLookup.e8Z2cyNK3(108450);
			this.chbItalic.Size = new System.Drawing.Size(80, 24);
			this.chbItalic.TabIndex = 1;
			this.chbItalic.Text = StringResources.StringLookup.e8Z2cyNK3(108472);
			//
			// chbUnderline
			//
			this.chbUnderline.Location = new System.Drawing.Point(16, 64);
			this.chbUnderline.Name = StringResources.StringLookup.e8Z2cyNK3(108400);
			this.chbUnderline.Size = new System.Drawing.Size(80, 24);
			this.chbUnderline.TabIndex = 2;
			this.chbUnderline.Text = StringResources.StringLookup.e8Z2cyNK3(108428);
			//
			// chbBold
			//
			this.chbBold.Location = new System.Drawing.Point(16, 16);
			this.chbBold.Name = StringResources.StringLookup.e8Z2cyNK3(108488);
			this.chbBold.Size = new System.Drawing.Size(80, 24);
			this.chbBold.TabIndex = 0;
			this.chbBold.Text = StringResources.StringLookup.e8Z2cyNK3(108506);
			//
			// tpStates
			//
			this.tpStates.Controls.Add(this.pnStates);
			this.tpStates.Location = new System.Drawing.Point(4, 22);
			this.tpStates.Name = StringResources.StringLookup.e8Z2cyNK3(113246);
			this.tpStates.Size = new System.Drawing.Size(386, 462);
			this.tpStates.TabIndex = 2;
			this.tpStates.Text = StringResources.StringLookup.e8Z2cyNK3(110026);
			//
			// pnStates
			//
			this.pnStates.BackColor = System.Drawing.Color.White;
			this.pnStates.Controls.Add(this.gbReswordSetProperties);
			this.pnStates.Controls.Add(this.gbSyntaxBlockProperties);
			this.pnStates.Controls.Add(this.gbStateProperties);
			this.pnStates.Location = new System.Drawing.Point(0, 0);
			this.pnStates.Name = StringResources.StringLookup.e8Z2cyNK3(113266);
			this.pnStates.Size = new System.Drawing.Size(390, 490);
			this.pnStates.TabIndex = 3;
			this.pnStates.Visible = false;
			//
			// gbReswordSetProperties
			//
			this.gbReswordSetProperties.Controls.Add(this.tbReswordSetName);
			this.gbReswordSetProperties.Controls.Add(this.laReswordSetName);
			this.gbReswordSetProperties.Controls.Add(this.pnReswordSetButtons);
			this.gbReswordSetProperties.Controls.Add(this.cbReswordStyle);
			this.gbReswordSetProperties.Controls.Add(this.tbReswords);
			this.gbReswordSetProperties.Controls.Add(this.laBlockReswords);
			this.gbReswordSetProperties.Controls.Add(this.laReswordStyle);
			this.gbReswordSetProperties.Location = new System.Drawing.Point(8, 312);
			this.gbReswordSetProperties.Name = StringResources.StringLookup.e8Z2cyNK3(113286);
			this.gbReswordSetProperties.Size = new System.Drawing.Size(380, 144);
			this.gbReswordSetProperties.TabIndex = 2;
			this.gbReswordSetProperties.TabStop = false;
			this.gbReswordSetProperties.Text = StringResources.StringLookup.e8Z2cyNK3(113330);
			//
			// tbReswordSetName
			//
			this.tbReswordSetName.Location = new System.Drawing.Point(112, 16);
			this.tbReswordSetName.Name = StringResources.StringLookup.e8Z2cyNK3(113378);
			this.tbReswordSetName.Size = new System.Drawing.Size(256, 20);
			this.tbReswordSetName.TabIndex = 1;
			this.tbReswordSetName.Text = "";
			//
			// laReswordSetName
			//
			this.laReswordSetName.AutoSize = true;
			this.laReswordSetName.Location = new System.Drawing.Point(8, 19);
			this.laReswordSetName.Name = StringResources.StringLookup.e8Z2cyNK3(113414);
			this.laReswordSetName.Size = new System.Drawing.Size(38, 16);
			this.laReswordSetName.TabIndex = 0;
			this.laReswordSetName.Text = StringResources.StringLookup.e8Z2cyNK3(110148);
			//
			// pnReswordSetButtons
			//
			this.pnReswordSetButtons.Controls.Add(this.btReswordSetDelete);
			this.pnReswordSetButtons.Controls.Add(this.btReswordSetEdit);
			this.pnReswordSetButtons.Controls.Add(this.btReswordSetAdd);
			this.pnReswordSetButtons.Location = new System.Drawing.Point(8, 124);
			this.pnReswordSetButtons.Name = StringResources.StringLookup.e8Z2cyNK3(113450);
			this.pnReswordSetButtons.Size = new System.Drawing.Size(52, 18);
			this.pnReswordSetButtons.TabIndex = 7;
			//
			// btReswordSetDelete
			//
			this.btReswordSetDelete.ImageIndex = 2;
			this.btReswordSetDelete.ImageList = this.imlButtons;
			this.btReswordSetDelete.Location = new System.Drawing.Point(17, 0);
			this.btReswordSetDelete.Name = StringResources.StringLookup.e8Z2cyNK3(113486);
			this.btReswordSetDelete.Size = new System.Drawing.Size(17, 17);
			this.btReswordSetDelete.TabIndex = 1;
			this.btReswordSetDelete.Click += new System.EventHandler(this.DeleteReswordSetClick);
			//
			// btReswordSetEdit
			//
			this.btReswordSetEdit.ImageIndex = 1;
			this.btReswordSetEdit.ImageList = this.imlButtons;
			this.btReswordSetEdit.Location = new System.Drawing.Point(34, 0);
			this.btReswordSetEdit.Name = StringResources.StringLookup.e8Z2cyNK3(113526);
			this.btReswordSetEdit.Size = new System.Drawing.Size(17, 17);
			this.btReswordSetEdit.TabIndex = 2;
			this.btReswordSetEdit.Click += new System.EventHandler(this.btReswordSetEdit_Click);
			//
			// btReswordSetAdd
			//
			this.btReswordSetAdd.ImageIndex = 0;
			this.btReswordSetAdd.ImageList = this.imlButtons;
			this.btReswordSetAdd.Location = new System.Drawing.Point(0, 0);
			this.btReswordSetAdd.Name = StringResources.StringLookup.e8Z2cyNK3(113562);
			this.btReswordSetAdd.Size = new System.Drawing.Size(17, 17);
			this.btReswordSetAdd.TabIndex = 0;
			this.btReswordSetAdd.Click += new System.EventHandler(this.AddReswordSetClick);
			//
			// cbReswordStyle
			//
			this.cbReswordStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbReswordStyle.Location = new System.Drawing.Point(112, 40);
			this.cbReswordStyle.Name = StringResources.StringLookup.e8Z2cyNK3(113596);
			this.cbReswordStyle.Size = new System.Drawing.Size(256, 21);
			this.cbReswordStyle.TabIndex = 3;
			//
			// tbReswords
			//
			this.tbReswords.Location = new System.Drawing.Point(112, 64);
			this.tbReswords.Multiline = true;
			this.tbReswords.Name = StringResources.StringLookup.e8Z2cyNK3(113628);
			this.tbReswords.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbReswords.Size = new System.Drawing.Size(256, 64);
			this.tbReswords.TabIndex = 5;
			this.tbReswords.Text = "";
			//
			// laBlockReswords
			//
			this.laBlockReswords.AutoSize = true;
			this.laBlockReswords.Location = new System.Drawing.Point(8, 67);
			this.laBlockReswords.Name = StringResources.StringLookup.e8Z2cyNK3(113652);
			this.laBlockReswords.Size = new System.Drawing.Size(58, 16);
			this.laBlockReswords.TabIndex = 4;
			this.laBlockReswords.Text = StringResources.StringLookup.e8Z2cyNK3(113686);
			//
			// laReswordStyle
			//
			this.laReswordStyle.AutoSize = true;
			this.laReswordStyle.Location = new System.Drawing.Point(8, 43);
			this.laReswordStyle.Name = StringResources.StringLookup.e8Z2cyNK3(113708);
			this.laReswordStyle.Size = new System.Drawing.Size(83, 16);
			this.laReswordStyle.TabIndex = 2;
			this.laReswordStyle.Text = StringResources.StringLookup.e8Z2cyNK3(113740);
			//
			// gbSyntaxBlockProperties
			//
			this.gbSyntaxBlockProperties.Controls.Add(this.tbExpressions);
			this.gbSyntaxBlockProperties.Controls.Add(this.tbBlockName);
			this.gbSyntaxBlockProperties.Controls.Add(this.laBlockName);
			this.gbSyntaxBlockProperties.Controls.Add(this.pnBlockButtons);
			this.gbSyntaxBlockProperties.Controls.Add(this.laBlockExpr);
			this.gbSyntaxBlockProperties.Controls.Add(this.tbBlockDesc);
			this.gbSyntaxBlockProperties.Controls.Add(this.laBlockDesc);
			this.gbSyntaxBlockProperties.Controls.Add(this.laLeaveState);
			this.gbSyntaxBlockProperties.Controls.Add(this.laStyle);
			this.gbSyntaxBlockProperties.Controls.Add(this.cbLeaveState);
			this.gbSyntaxBlockProperties.Controls.Add(this.cbStyle);
			this.gbSyntaxBlockProperties.Location = new System.Drawing.Point(8, 102);
			this.gbSyntaxBlockProperties.Name = StringResources.StringLookup.e8Z2cyNK3(113772);
			this.gbSyntaxBlockProperties.Size = new System.Drawing.Size(380, 194);
			this.gbSyntaxBlockProperties.TabIndex = 1;
			this.gbSyntaxBlockProperties.TabStop = false;
			this.gbSyntaxBlockProperties.Text = StringResources.StringLookup.e8Z2cyNK3(110302);
			//
			// tbExpressions
			//
			this.tbExpressions.Location = new System.Drawing.Point(112, 112);
			this.tbExpressions.Multiline = true;
			this.tbExpressions.Name = StringResources.StringLookup.e8Z2cyNK3(113822);
			this.tbExpressions.Size = new System.Drawing.Size(256, 64);
			this.tbExpressions.TabIndex = 12;
			this.tbExpressions.Text = "";
			//
			// tbBlockName
			//
			this.tbBlockName.Location = new System.Drawing.Point(112, 16);
			this.tbBlockName.Name = StringResources.StringLookup.e8Z2cyNK3(113852);
			this.tbBlockName.Size = new System.Drawing.Size(256, 20);
			this.tbBlockName.TabIndex = 1;
			this.tbBlockName.Text = "";
			//
			// laBlockName
			//
			this.laBlockName.AutoSize = true;
			this.laBlockName.Location = new System.Drawing.Point(8, 19);
			this.laBlockName.Name = StringResources.StringLookup.e8Z2cyNK3(113878);
			this.laBlockName.Size = new System.Drawing.Size(38, 16);
			this.laBlockName.TabIndex = 0;
			this.laBlockName.Text = StringResources.StringLookup.e8Z2cyNK3(110148);
			//
			// pnBlockButtons
			//
			this.pnBlockButtons.Controls.Add(this.btBlockDelete);
			this.pnBlockButtons.Controls.Add(this.btBlockEdit);
			this.pnBlockButtons.Controls.Add(this.btBlockAdd);
			this.pnBlockButtons.Location = new System.Drawing.Point(8, 170);
			this.pnBlockButtons.Name = StringResources.StringLookup.e8Z2cyNK3(113904);
			this.pnBlockButtons.Size = new System.Drawing.Size(52, 18);
			this.pnBlockButtons.TabIndex = 11;
			//
			// btBlockDelete
			//
			this.btBlockDelete.ImageIndex = 2;
			this.btBlockDelete.ImageList = this.imlButtons;
			this.btBlockDelete.Location = new System.Drawing.Point(17, 0);
			this.btBlockDelete.Name = StringResources.StringLookup.e8Z2cyNK3(113936);
			this.btBlockDelete.Size = new System.Drawing.Size(17, 17);
			this.btBlockDelete.TabIndex = 1;
			this.btBlockDelete.Click += new System.EventHandler(this.DeleteBlockClick);
			//
			// btBlockEdit
			//
			this.btBlockEdit.ImageIndex = 1;
			this.btBlockEdit.ImageList = this.imlButtons;
			this.btBlockEdit.Location = new System.Drawing.Point(34, 0);
			this.btBlockEdit.Name = StringResources.StringLookup.e8Z2cyNK3(113966);
			this.btBlockEdit.Size = new System.Drawing.Size(17, 17);
			this.btBlockEdit.TabIndex = 2;
			this.btBlockEdit.Click += new System.EventHandler(this.btBlockEdit_Click);
			//
			// btBlockAdd
			//
			this.btBlockAdd.ImageIndex = 0;
			this.btBlockAdd.ImageList = this.imlButtons;
			this.btBlockAdd.Location = new System.Drawing.Point(0, 0);
			this.btBlockAdd.Name = StringResources.StringLookup.e8Z2cyNK3(113992);
			this.btBlockAdd.Size = new System.Drawing.Size(17, 17);
			this.btBlockAdd.TabIndex = 0;
			this.btBlockAdd.Click += new System.EventHandler(this.AddBlockClick);
			//
			// laBlockExpr
			//
			this.laBlockExpr.AutoSize = true;
			this.laBlockExpr.Location = new System.Drawing.Point(8, 115);
			this.laBlockExpr.Name = StringResources.StringLookup.e8Z2cyNK3(114016);
			this.laBlockExpr.Size = new System.Drawing.Size(69, 16);
			this.laBlockExpr.TabIndex = 8;
			this.laBlockExpr.Text = StringResources.StringLookup.e8Z2cyNK3(110382);
			//
			// tbBlockDesc
			//
			this.tbBlockDesc.Location = new System.Drawing.Point(112, 40);
			this.tbBlockDesc.Name = StringResources.StringLookup.e8Z2cyNK3(114042);
			this.tbBlockDesc.Size = new System.Drawing.Size(256, 20);
			this.tbBlockDesc.TabIndex = 3;
			this.tbBlockDesc.Text = "";
			//
			// laBlockDesc
			//
			this.laBlockDesc.AutoSize = true;
			this.laBlockDesc.Location = new System.Drawing.Point(8, 43);
			this.laBlockDesc.Name = StringResources.StringLookup.e8Z2cyNK3(114068);
			this.laBlockDesc.Size = new System.Drawing.Size(64, 16);
			this.laBlockDesc.TabIndex = 2;
			this.laBlockDesc.Text = StringResources.StringLookup.e8Z2cyNK3(108156);
			//
			// laLeaveState
			//
			this.laLeaveState.AutoSize = true;
			this.laLeaveState.Location = new System.Drawing.Point(8, 67);
			this.laLeaveState.Name = StringResources.StringLookup.e8Z2cyNK3(114094);
			this.laLeaveState.Size = new System.Drawing.Size(68, 16);
			this.laLeaveState.TabIndex = 4;
			this.laLeaveState.Text = StringResources.StringLookup.e8Z2cyNK3(110338);
			//
			// laStyle
			//
			this.laStyle.AutoSize = true;
			this.laStyle.Location = new System.Drawing.Point(8, 91);
			this.laStyle.Name = StringResources.StringLookup.e8Z2cyNK3(114122);
			this.laStyle.Size = new System.Drawing.Size(33, 16);
			this.laStyle.TabIndex = 6;
			this.laStyle.Text = StringResources.StringLookup.e8Z2cyNK3(110366);
			//
			// cbLeaveState
			//
			this.cbLeaveState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLeaveState.Location = new System.Drawing.Point(112, 64);
			this.cbLeaveState.Name = StringResources.StringLookup.e8Z2cyNK3(114140);
			this.cbLeaveState.Size = new System.Drawing.Size(256, 21);
			this.cbLeaveState.TabIndex = 5;
			//
			// cbStyle
			//
			this.cbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbStyle.Location = new System.Drawing.Point(112, 88);
			this.cbStyle.Name = StringResources.StringLookup.e8Z2cyNK3(114168);
			this.cbStyle.Size = new System.Drawing.Size(256, 21);
			this.cbStyle.TabIndex = 7;
			//
			// gbStateProperties
			//
			this.gbStateProperties.Controls.Add(this.pnStateButtons);
			this.gbStateProperties.Controls.Add(this.tbStateName);
			this.gbStateProperties.Controls.Add(this.laStateName);
			this.gbStateProperties.Controls.Add(this.laStateDesc);
			this.gbStateProperties.Controls.Add(this.tbStateDesc);
			this.gbStateProperties.Controls.Add(this.chbCaseSensitive);
			this.gbStateProperties.Location = new System.Drawing.Point(8, 8);
			this.gbStateProperties.Name = StringResources.StringLookup.e8Z2cyNK3(114186);
			this.gbStateProperties.Size = new System.Drawing.Size(380, 92);
			this.gbStateProperties.TabIndex = 0;
			this.gbStateProperties.TabStop = false;
			this.gbStateProperties.Text = StringResources.StringLookup.e8Z2cyNK3(110234);
			//
			// pnStateButtons
			//
			this.pnStateButtons.Controls.Add(this.btStateDelete);
			this.pnStateButtons.Controls.Add(this.btStateEdit);
			this.pnStateButtons.Controls.Add(this.btStateAdd);
			this.pnStateButtons.Location = new System.Drawing.Point(8, 68);
			this.pnStateButtons.Name = StringResources.StringLookup.e8Z2cyNK3(114224);
			this.pnStateButtons.Size = new System.Drawing.Size(52, 18);
			this.pnStateButtons.TabIndex = 8;
			//
			// btStateDelete
			//
			this.btStateDelete.ImageIndex = 2;
			this.btStateDelete.ImageList = this.imlButtons;
			this.btStateDelete.Location = new System.Drawing.Point(17, 0);
			this.btStateDelete.Name = StringResources.StringLookup.e8Z2cyNK3(114256);
			this.btStateDelete.Size = new System.Drawing.Size(17, 17);
			this.btStateDelete.TabIndex = 1;
			this.btStateDelete.Click += new System.EventHandler(this.DeleteStateClick);
			//
			// btStateEdit
			//
			this.btStateEdit.ImageIndex = 1;
			this.btStateEdit.ImageList = this.imlButtons;
			this.btStateEdit.Location = new System.Drawing.Point(34, 0);
			this.btStateEdit.Name = StringResources.StringLookup.e8Z2cyNK3(114286);
			this.btStateEdit.Size = new System.Drawing.Size(17, 17);
			this.btStateEdit.TabIndex = 2;
			this.btStateEdit.Click += new System.EventHandler(this.btStateEdit_Click);
			//
			// btStateAdd
			//
			this.btStateAdd.ImageIndex = 0;
			this.btStateAdd.ImageList = this.imlButtons;
			this.btStateAdd.Location = new System.Drawing.Point(0, 0);
			this.btStateAdd.Name = StringResources.StringLookup.e8Z2cyNK3(114312);
			this.btStateAdd.Size = new System.Drawing.Size(17, 17);
			this.btStateAdd.TabIndex = 0;
			this.btStateAdd.Click += new System.EventHandler(this.AddStateClick);
			//
			// tbStateName
			//
			this.tbStateName.Location = new System.Drawing.Point(112, 16);
			this.tbStateName.Name = StringResources.StringLookup.e8Z2cyNK3(114336);
			this.tbStateName.Size = new System.Drawing.Size(256, 20);
			this.tbStateName.TabIndex = 1;
			this.tbStateName.Text = "";
			//
			// laStateName
			//
			this.laStateName.AutoSize = true;
			this.laStateName.Location = new System.Drawing.Point(8, 19);
			this.laStateName.Name = StringResources.StringLookup.e8Z2cyNK3(114362);
			this.laStateName.Size = new System.Drawing.Size(38, 16);
			this.laStateName.TabIndex = 0;
			this.laStateName.Text = StringResources.StringLookup.e8Z2cyNK3(110148);
			//
			// laStateDesc
			//
			this.laStateDesc.AutoSize = true;
			this.laStateDesc.Location = new System.Drawing.Point(8, 43);
			this.laStateDesc.Name = StringResources.StringLookup.e8Z2cyNK3(114388);
			this.laStateDesc.Size = new System.Drawing.Size(64, 16);
			this.laStateDesc.TabIndex = 2;
			this.laStateDesc.Text = StringResources.StringLookup.e8Z2cyNK3(108156);
			//
			// tbStateDesc
			//
			this.tbStateDesc.Location = new System.Drawing.Point(112, 40);
			this.tbStateDesc.Name = StringResources.StringLookup.e8Z2cyNK3(114414);
			this.tbStateDesc.Size = new System.Drawing.Size(256, 20);
			this.tbStateDesc.TabIndex = 3;
			this.tbStateDesc.Text = "";
			//
			// chbCaseSensitive
			//
			this.chbCaseSensitive.Location = new System.Drawing.Point(264, 64);
			this.chbCaseSensitive.Name = StringResources.StringLookup.e8Z2cyNK3(114440);
			this.chbCaseSensitive.TabIndex = 4;
			this.chbCaseSensitive.Text = StringResources.StringLookup.e8Z2cyNK3(114476);
			//
			// cmTree
			//
			this.cmTree.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItem1,
				this.menuItem2,
				this.menuItem3,
				this.menuItem4,
				this.menuItem5});
			//
			// menuItem1
			//
			this.menuItem1.Index = 0;
			this.menuItem1.Text = StringResources.StringLookup.e8Z2cyNK3(114506);
			this.menuItem1.Click += new System.EventHandler(this.TreeMenuItem_Click);
			//
			// menuItem2
			//
			this.menuItem2.Index = 1;
			this.menuItem2.Text = StringResources.StringLookup.e8Z2cyNK3(114582);
			this.menuItem2.Click += new System.EventHandler(this.TreeMenuItem_Click);
			//
			// menuItem3
			//
			this.menuItem3.Index = 2;
			this.menuItem3.Text = StringResources.StringLookup.e8Z2cyNK3(114614);
			this.menuItem3.Click += new System.EventHandler(this.TreeMenuItem_Click);
			//
			// menuItem4
			//
			this.menuItem4.Index = 3;
			this.menuItem4.Text = StringResources.StringLookup.e8Z2cyNK3(114764);
			this.menuItem4.Click += new System.EventHandler(this.TreeMenuItem_Click);
			//
			// menuItem5
			//
			this.menuItem5.Index = 4;
			this.menuItem5.Text = StringResources.StringLookup.e8Z2cyNK3(114812);
			this.menuItem5.Click += new System.EventHandler(this.TreeMenuItem_Click);
			//
			// laFileType
			//
			this.laFileType.AutoSize = true;
			this.laFileType.Location = new System.Drawing.Point(16, 202);
			this.laFileType.Name = StringResources.StringLookup.e8Z2cyNK3(114854);
			this.laFileType.Size = new System.Drawing.Size(54, 16);
			this.laFileType.TabIndex = 8;
			this.laFileType.Text = StringResources.StringLookup.e8Z2cyNK3(114878);
			//
			// tbFileType
			//
			this.tbFileType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbFileType.Location = new System.Drawing.Point(16, 226);
			this.tbFileType.Name = StringResources.StringLookup.e8Z2cyNK3(114902);
			this.tbFileType.Size = new System.Drawing.Size(360, 20);
			this.tbFileType.TabIndex = 9;
			this.tbFileType.Text = "";
			//
			// laFileExt
			//
			this.laFileExt.AutoSize = true;
			this.laFileExt.Location = new System.Drawing.Point(16, 256);
			this.laFileExt.Name = StringResources.StringLookup.e8Z2cyNK3(114926);
			this.laFileExt.Size = new System.Drawing.Size(79, 16);
			this.laFileExt.TabIndex = 10;
			this.laFileExt.Text = StringResources.StringLookup.e8Z2cyNK3(114948);
			//
			// tbFileExt
			//
			this.tbFileExt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tbFileExt.Location = new System.Drawing.Point(16, 280);
			this.tbFileExt.Name = StringResources.StringLookup.e8Z2cyNK3(114982);
			this.tbFileExt.Size = new System.Drawing.Size(360, 20);
			this.tbFileExt.TabIndex = 11;
			this.tbFileExt.Text = "";
			//
			// DlgSyntaxBuilder
			//
			this.AutoScale = false;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(584, 520);
			this.Controls.Add(this.pnPages);
			this.Controls.Add(this.tvLexer);
			this.Controls.Add(this.pnButtons);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = StringResources.StringLookup.e8Z2cyNK3(115004);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = StringResources.StringLookup.e8Z2cyNK3(109920);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.DlgSyntaxBuilder_Closing);
			this.Load += new System.EventHandler(this.DlgSyntaxBuilder_Load);
			this.pnButtons.ResumeLayout(false);
			this.pnPages.ResumeLayout(false);
			this.tcPages.ResumeLayout(false);
			this.tpGeneral.ResumeLayout(false);
			this.pnGeneral.ResumeLayout(false);
			this.tpStyles.ResumeLayout(false);
			this.pnStyles.ResumeLayout(false);
			this.pnStyleButtons.ResumeLayout(false);
			this.pnSample.ResumeLayout(false);
			this.gbStyleProperties.ResumeLayout(false);
			this.gbFontStyles.ResumeLayout(false);
			this.tpStates.ResumeLayout(false);
			this.pnStates.ResumeLayout(false);
			this.gbReswordSetProperties.ResumeLayout(false);
			this.pnReswordSetButtons.ResumeLayout(false);
			this.gbSyntaxBlockProperties.ResumeLayout(false);
			this.pnBlockButtons.ResumeLayout(false);
			this.gbStateProperties.ResumeLayout(false);
			this.pnStateButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
