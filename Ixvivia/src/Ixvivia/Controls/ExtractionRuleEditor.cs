/*
 * Builds the rule editor's layout (rule grid, detail fields, option tabs, button row, wildcard
 * menu) and wires control events to handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Windows.Forms;

using Dranetra.Common;
using Ixvivia.Entities;

namespace Ixvivia.Controls
{
    public partial class ExtractionRuleEditor : EditorControlBase, IBindDataSourceBase<List<ExtractionRule>>, IEditingTaskInBatches<List<ExtractionRule>>
    {
        /// <summary>
        /// Layout is suspended on the containers before setup and resumed after, so controls do not
        /// re-layout after each property change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtractionRuleEditor));
            this.cbDataColumn = new System.Windows.Forms.ComboBox();
            this.chkIsDownloadUrl = new System.Windows.Forms.CheckBox();
            this.chkDownloadImages = new System.Windows.Forms.CheckBox();
            this.lblLayer = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.cbLayer = new System.Windows.Forms.ComboBox();
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.lblDataColumn = new System.Windows.Forms.Label();
            this.chkDataUnique = new System.Windows.Forms.CheckBox();
            this.chkFindingFromTop = new System.Windows.Forms.CheckBox();
            this.cbName = new System.Windows.Forms.ComboBox();
            this.chkDownloadAttachments = new System.Windows.Forms.CheckBox();
            this.chkIsRegexSearch = new System.Windows.Forms.CheckBox();
            this.chkPositionNotMove = new System.Windows.Forms.CheckBox();
            this.btnAddAttachmentUrlPattern = new System.Windows.Forms.Button();
            this.btnPaste = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.txtAttachmentUrlPattern = new Ixvivia.Controls.SmartTextBox();
            this.htmlMarkSelector = new Ixvivia.Controls.HtmlMarkSelector();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabAdvancedOptions = new System.Windows.Forms.TabPage();
            this.btnEditConfirmAdvancedOptions = new System.Windows.Forms.Button();
            this.panelAdvancedOptions = new System.Windows.Forms.Panel();
            this.panelFindingOptions = new System.Windows.Forms.FlowLayoutPanel();
            this.panelDownloadOptions = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAttachmentUrlPattern = new System.Windows.Forms.Label();
            this.panelRegexOptions = new System.Windows.Forms.FlowLayoutPanel();
            this.chkUseRegex = new System.Windows.Forms.CheckBox();
            this.cbRegex = new System.Windows.Forms.ComboBox();
            this.btnManageRegex = new System.Windows.Forms.Button();
            this.tabLinks = new System.Windows.Forms.TabPage();
            this.btnEditConfirmDownloadDirectory = new System.Windows.Forms.Button();
            this.extractionDownloadEditor = new Ixvivia.Controls.ExtractionDownloadEditor();
            this.tabHtmlMarks = new System.Windows.Forms.TabPage();
            this.btnEditConfirmReserveHtmlMarks = new System.Windows.Forms.Button();
            this.panelHtmlMarks = new System.Windows.Forms.Panel();
            this.lnkManageHtmlMarks = new System.Windows.Forms.LinkLabel();
            this.chkHtmlMarkOption = new System.Windows.Forms.CheckBox();
            this.chkIsAfterIndexOf = new System.Windows.Forms.RadioButton();
            this.btnSelectNoneHtmlMarks = new System.Windows.Forms.Button();
            this.chkIsDefaultIndexOf = new System.Windows.Forms.RadioButton();
            this.btnSelectAllHtmlMarks = new System.Windows.Forms.Button();
            this.tabCustomExtractionRules = new System.Windows.Forms.TabPage();
            this.tabMore = new System.Windows.Forms.TabPage();
            this.groupBoxRules = new System.Windows.Forms.GroupBox();
            this.dataGridEditor = new Dranetra.Common.DataGridEditor();
            this.btnEditConfirmBase = new System.Windows.Forms.Button();
            this.panelRuleDetails = new System.Windows.Forms.Panel();
            this.tableRuleFields = new System.Windows.Forms.TableLayoutPanel();
            this.panelName = new System.Windows.Forms.FlowLayoutPanel();
            this.panelNameLabel = new System.Windows.Forms.FlowLayoutPanel();
            this.lblNameRequired = new System.Windows.Forms.Label();
            this.panelLayer = new System.Windows.Forms.FlowLayoutPanel();
            this.panelLayerLabel = new System.Windows.Forms.FlowLayoutPanel();
            this.lblLayerRequired = new System.Windows.Forms.Label();
            this.panelDataColumn = new System.Windows.Forms.FlowLayoutPanel();
            this.extractionModeEditor = new Ixvivia.Controls.ExtractionModeEditor();
            this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.wildcardMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAttachmentUrlPatternWildcard = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAttachmentUrlPatternPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAttachmentUrlPatternWord = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAttachmentUrlPatternExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAttachmentUrlPatternHtml = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAttachmentUrlPatternSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAttachmentUrlPatternClear = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderBase)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabAdvancedOptions.SuspendLayout();
            this.panelAdvancedOptions.SuspendLayout();
            this.panelFindingOptions.SuspendLayout();
            this.panelDownloadOptions.SuspendLayout();
            this.panelRegexOptions.SuspendLayout();
            this.tabLinks.SuspendLayout();
            this.tabHtmlMarks.SuspendLayout();
            this.panelHtmlMarks.SuspendLayout();
            this.groupBoxRules.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEditor)).BeginInit();
            this.panelRuleDetails.SuspendLayout();
            this.tableRuleFields.SuspendLayout();
            this.panelName.SuspendLayout();
            this.panelNameLabel.SuspendLayout();
            this.panelLayer.SuspendLayout();
            this.panelLayerLabel.SuspendLayout();
            this.panelDataColumn.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.wildcardMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbDataColumn
            // 
            this.cbDataColumn.FormattingEnabled = true;
            this.cbDataColumn.Location = new System.Drawing.Point(89, 3);
            this.cbDataColumn.Name = "cbDataColumn";
            this.cbDataColumn.Size = new System.Drawing.Size(240, 20);
            this.cbDataColumn.TabIndex = 5;
            this.toolTipBase.SetToolTip(this.cbDataColumn, StringResources.StringLookup.GetString(71210));
            // 
            // chkIsDownloadUrl
            // 
            this.chkIsDownloadUrl.AutoSize = true;
            this.chkIsDownloadUrl.Location = new System.Drawing.Point(0, 0);
            this.chkIsDownloadUrl.Margin = new System.Windows.Forms.Padding(0);
            this.chkIsDownloadUrl.Name = "chkIsDownloadUrl";
            this.chkIsDownloadUrl.Size = new System.Drawing.Size(96, 16);
            this.chkIsDownloadUrl.TabIndex = 0;
            this.chkIsDownloadUrl.Text = "Download URL?";
            this.toolTipBase.SetToolTip(this.chkIsDownloadUrl, StringResources.StringLookup.GetString(71526));
            this.chkIsDownloadUrl.CheckedChanged += new System.EventHandler(this.chkIsDownloadUrl_CheckedChanged);
            // 
            // chkDownloadImages
            // 
            this.chkDownloadImages.AutoSize = true;
            this.chkDownloadImages.Location = new System.Drawing.Point(106, 0);
            this.chkDownloadImages.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.chkDownloadImages.Name = "chkDownloadImages";
            this.chkDownloadImages.Size = new System.Drawing.Size(96, 16);
            this.chkDownloadImages.TabIndex = 1;
            this.chkDownloadImages.Text = "Download images";
            this.toolTipBase.SetToolTip(this.chkDownloadImages, StringResources.StringLookup.GetString(71962));
            this.chkDownloadImages.CheckedChanged += new System.EventHandler(this.chkDownloadImages_CheckedChanged);
            // 
            // lblLayer
            // 
            this.lblLayer.AutoSize = true;
            this.lblLayer.Location = new System.Drawing.Point(0, 3);
            this.lblLayer.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.lblLayer.Name = "lblLayer";
            this.lblLayer.Size = new System.Drawing.Size(53, 12);
            this.lblLayer.TabIndex = 2;
            this.lblLayer.Text = "Site layer extracted:";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(0, 3);
            this.lblName.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(53, 12);
            this.lblName.TabIndex = 0;
            this.lblName.Text = StringResources.StringLookup.GetString(2538);
            // 
            // cbLayer
            // 
            this.cbLayer.FormattingEnabled = true;
            this.cbLayer.Location = new System.Drawing.Point(96, 3);
            this.cbLayer.Margin = new System.Windows.Forms.Padding(10, 3, 0, 0);
            this.cbLayer.Name = "cbLayer";
            this.cbLayer.Size = new System.Drawing.Size(160, 20);
            this.cbLayer.TabIndex = 3;
            this.toolTipBase.SetToolTip(this.cbLayer, StringResources.StringLookup.GetString(25494));
            this.cbLayer.SelectedIndexChanged += new System.EventHandler(this.DetailOption_Changed);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.AutoSize = true;
            this.btnMoveUp.Enabled = false;
            this.btnMoveUp.Location = new System.Drawing.Point(543, 3);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(60, 23);
            this.btnMoveUp.TabIndex = 5;
            this.btnMoveUp.Text = "Move Up";
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnNew
            // 
            this.btnNew.AutoSize = true;
            this.btnNew.Location = new System.Drawing.Point(196, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(60, 23);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AutoSize = true;
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(328, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = true;
            this.btnSave.Location = new System.Drawing.Point(262, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(60, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = StringResources.StringLookup.GetString(2268);
            this.toolTipBase.SetToolTip(this.btnSave, StringResources.StringLookup.GetString(27832));
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.AutoSize = true;
            this.btnMoveDown.Enabled = false;
            this.btnMoveDown.Location = new System.Drawing.Point(609, 3);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(60, 23);
            this.btnMoveDown.TabIndex = 6;
            this.btnMoveDown.Text = "Move Down";
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // lblDataColumn
            // 
            this.lblDataColumn.AutoSize = true;
            this.lblDataColumn.Location = new System.Drawing.Point(3, 3);
            this.lblDataColumn.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblDataColumn.MinimumSize = new System.Drawing.Size(80, 0);
            this.lblDataColumn.Name = "lblDataColumn";
            this.lblDataColumn.Size = new System.Drawing.Size(80, 12);
            this.lblDataColumn.TabIndex = 4;
            this.lblDataColumn.Text = "Extract Into:";
            // 
            // chkDataUnique
            // 
            this.chkDataUnique.AutoSize = true;
            this.chkDataUnique.Location = new System.Drawing.Point(453, 35);
            this.chkDataUnique.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.chkDataUnique.Name = "chkDataUnique";
            this.chkDataUnique.Size = new System.Drawing.Size(180, 16);
            this.chkDataUnique.TabIndex = 6;
            this.chkDataUnique.Text = "Make the retrieved data unique";
            this.toolTipBase.SetToolTip(this.chkDataUnique, StringResources.StringLookup.GetString(72198));
            this.chkDataUnique.CheckedChanged += new System.EventHandler(this.DetailOption_Changed);
            // 
            // chkFindingFromTop
            // 
            this.chkFindingFromTop.AutoSize = true;
            this.chkFindingFromTop.Location = new System.Drawing.Point(0, 0);
            this.chkFindingFromTop.Margin = new System.Windows.Forms.Padding(0);
            this.chkFindingFromTop.Name = "chkFindingFromTop";
            this.chkFindingFromTop.Size = new System.Drawing.Size(108, 16);
            this.chkFindingFromTop.TabIndex = 0;
            this.chkFindingFromTop.Text = "Searching from top for HTML marks given and \'Extract Into\'.";
            this.toolTipBase.SetToolTip(this.chkFindingFromTop, resources.GetString(StringResources.StringLookup.GetString(60834)));
            this.chkFindingFromTop.CheckedChanged += new System.EventHandler(this.chkFindingFromTop_CheckedChanged);
            // 
            // cbName
            // 
            this.cbName.FormattingEnabled = true;
            this.cbName.ItemHeight = 12;
            this.cbName.Location = new System.Drawing.Point(89, 3);
            this.cbName.Name = "cbName";
            this.cbName.Size = new System.Drawing.Size(240, 20);
            this.cbName.TabIndex = 1;
            this.toolTipBase.SetToolTip(this.cbName, StringResources.StringLookup.GetString(60682));
            // 
            // chkDownloadAttachments
            // 
            this.chkDownloadAttachments.AutoSize = true;
            this.chkDownloadAttachments.Location = new System.Drawing.Point(212, 0);
            this.chkDownloadAttachments.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.chkDownloadAttachments.Name = "chkDownloadAttachments";
            this.chkDownloadAttachments.Size = new System.Drawing.Size(96, 16);
            this.chkDownloadAttachments.TabIndex = 2;
            this.chkDownloadAttachments.Text = StringResources.StringLookup.GetString(72554);
            this.toolTipBase.SetToolTip(this.chkDownloadAttachments, StringResources.StringLookup.GetString(72570));
            this.chkDownloadAttachments.CheckedChanged += new System.EventHandler(this.chkDownloadAttachments_CheckedChanged);
            // 
            // chkIsRegexSearch
            // 
            this.chkIsRegexSearch.AutoSize = true;
            this.chkIsRegexSearch.Location = new System.Drawing.Point(236, 0);
            this.chkIsRegexSearch.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.chkIsRegexSearch.Name = "chkIsRegexSearch";
            this.chkIsRegexSearch.Size = new System.Drawing.Size(72, 16);
            this.chkIsRegexSearch.TabIndex = 2;
            this.chkIsRegexSearch.Text = "RegEx";
            this.toolTipBase.SetToolTip(this.chkIsRegexSearch, StringResources.StringLookup.GetString(72734));
            this.chkIsRegexSearch.CheckedChanged += new System.EventHandler(this.DetailOption_Changed);
            // 
            // chkPositionNotMove
            // 
            this.chkPositionNotMove.AutoSize = true;
            this.chkPositionNotMove.Location = new System.Drawing.Point(118, 0);
            this.chkPositionNotMove.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.chkPositionNotMove.Name = "chkPositionNotMove";
            this.chkPositionNotMove.Size = new System.Drawing.Size(108, 16);
            this.chkPositionNotMove.TabIndex = 1;
            this.chkPositionNotMove.Text = "No Change Selection";
            this.toolTipBase.SetToolTip(this.chkPositionNotMove, StringResources.StringLookup.GetString(72908));
            this.chkPositionNotMove.CheckedChanged += new System.EventHandler(this.chkPositionNotMove_CheckedChanged);
            // 
            // btnAddAttachmentUrlPattern
            // 
            this.btnAddAttachmentUrlPattern.Enabled = false;
            this.btnAddAttachmentUrlPattern.Location = new System.Drawing.Point(544, 0);
            this.btnAddAttachmentUrlPattern.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddAttachmentUrlPattern.Name = "btnAddAttachmentUrlPattern";
            this.btnAddAttachmentUrlPattern.Size = new System.Drawing.Size(21, 21);
            this.btnAddAttachmentUrlPattern.TabIndex = 5;
            this.btnAddAttachmentUrlPattern.Text = "...";
            this.toolTipBase.SetToolTip(this.btnAddAttachmentUrlPattern, StringResources.StringLookup.GetString(73302));
            this.btnAddAttachmentUrlPattern.UseVisualStyleBackColor = true;
            this.btnAddAttachmentUrlPattern.Click += new System.EventHandler(this.btnAddAttachmentUrlPattern_Click);
            // 
            // btnPaste
            // 
            this.btnPaste.AutoSize = true;
            this.btnPaste.Enabled = false;
            this.btnPaste.Location = new System.Drawing.Point(477, 3);
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.Size = new System.Drawing.Size(60, 23);
            this.btnPaste.TabIndex = 4;
            this.btnPaste.Text = "Paste HTML Pattern";
            this.toolTipBase.SetToolTip(this.btnPaste, StringResources.StringLookup.GetString(27962));
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.AutoSize = true;
            this.btnCopy.Enabled = false;
            this.btnCopy.Location = new System.Drawing.Point(411, 3);
            this.btnCopy.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(60, 23);
            this.btnCopy.TabIndex = 3;
            this.btnCopy.Text = "Copy";
            this.toolTipBase.SetToolTip(this.btnCopy, StringResources.StringLookup.GetString(27910));
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // txtAttachmentUrlPattern
            // 
            this.txtAttachmentUrlPattern.Enabled = false;
            this.txtAttachmentUrlPattern.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAttachmentUrlPattern.Location = new System.Drawing.Point(399, 0);
            this.txtAttachmentUrlPattern.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.txtAttachmentUrlPattern.Name = "txtAttachmentUrlPattern";
            this.txtAttachmentUrlPattern.Size = new System.Drawing.Size(145, 21);
            this.txtAttachmentUrlPattern.TabIndex = 4;
            this.toolTipBase.SetToolTip(this.txtAttachmentUrlPattern, StringResources.StringLookup.GetString(73414));
            // 
            // htmlMarkSelector
            // 
            this.htmlMarkSelector.CheckOnClick = true;
            this.htmlMarkSelector.ColumnWidth = 90;
            this.htmlMarkSelector.Location = new System.Drawing.Point(0, 0);
            this.htmlMarkSelector.MultiColumn = true;
            this.htmlMarkSelector.Name = "htmlMarkSelector";
            this.htmlMarkSelector.Size = new System.Drawing.Size(480, 68);
            this.htmlMarkSelector.TabIndex = 0;
            this.toolTipBase.SetToolTip(this.htmlMarkSelector, resources.GetString(StringResources.StringLookup.GetString(73596)));
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl.Controls.Add(this.tabAdvancedOptions);
            this.tabControl.Controls.Add(this.tabLinks);
            this.tabControl.Controls.Add(this.tabHtmlMarks);
            this.tabControl.Controls.Add(this.tabCustomExtractionRules);
            this.tabControl.Controls.Add(this.tabMore);
            this.tabControl.HotTrack = true;
            this.tabControl.ItemSize = new System.Drawing.Size(132, 25);
            this.tabControl.Location = new System.Drawing.Point(8, 360);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(897, 136);
            this.tabControl.TabIndex = 4;
            this.tabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_Selecting);
            // 
            // tabAdvancedOptions
            // 
            this.tabAdvancedOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabAdvancedOptions.Controls.Add(this.btnEditConfirmAdvancedOptions);
            this.tabAdvancedOptions.Controls.Add(this.panelAdvancedOptions);
            this.tabAdvancedOptions.Location = new System.Drawing.Point(4, 29);
            this.tabAdvancedOptions.Name = "tabAdvancedOptions";
            this.tabAdvancedOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tabAdvancedOptions.Size = new System.Drawing.Size(889, 103);
            this.tabAdvancedOptions.TabIndex = 0;
            this.tabAdvancedOptions.Text = "Retrieving Data";
            this.tabAdvancedOptions.UseVisualStyleBackColor = true;
            // 
            // btnEditConfirmAdvancedOptions
            // 
            this.btnEditConfirmAdvancedOptions.BackColor = System.Drawing.SystemColors.Info;
            this.btnEditConfirmAdvancedOptions.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEditConfirmAdvancedOptions.Location = new System.Drawing.Point(248, 32);
            this.btnEditConfirmAdvancedOptions.Name = "btnEditConfirmAdvancedOptions";
            this.btnEditConfirmAdvancedOptions.Size = new System.Drawing.Size(330, 37);
            this.btnEditConfirmAdvancedOptions.TabIndex = 5;
            this.btnEditConfirmAdvancedOptions.Text = "Edit Advanced Options";
            this.btnEditConfirmAdvancedOptions.UseVisualStyleBackColor = false;
            this.btnEditConfirmAdvancedOptions.Visible = false;
            this.btnEditConfirmAdvancedOptions.Click += new System.EventHandler(this.btnEditConfirmAdvancedOptions_Click);
            // 
            // panelAdvancedOptions
            // 
            this.panelAdvancedOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAdvancedOptions.Controls.Add(this.panelFindingOptions);
            this.panelAdvancedOptions.Controls.Add(this.panelDownloadOptions);
            this.panelAdvancedOptions.Controls.Add(this.panelRegexOptions);
            this.panelAdvancedOptions.Location = new System.Drawing.Point(8, 8);
            this.panelAdvancedOptions.Name = "panelAdvancedOptions";
            this.panelAdvancedOptions.Size = new System.Drawing.Size(872, 88);
            this.panelAdvancedOptions.TabIndex = 6;
            // 
            // panelFindingOptions
            // 
            this.panelFindingOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFindingOptions.Controls.Add(this.chkFindingFromTop);
            this.panelFindingOptions.Controls.Add(this.chkPositionNotMove);
            this.panelFindingOptions.Controls.Add(this.chkIsRegexSearch);
            this.panelFindingOptions.Location = new System.Drawing.Point(0, 0);
            this.panelFindingOptions.Margin = new System.Windows.Forms.Padding(0);
            this.panelFindingOptions.Name = "panelFindingOptions";
            this.panelFindingOptions.Size = new System.Drawing.Size(864, 24);
            this.panelFindingOptions.TabIndex = 0;
            this.panelFindingOptions.WrapContents = false;
            // 
            // panelDownloadOptions
            // 
            this.panelDownloadOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDownloadOptions.Controls.Add(this.chkIsDownloadUrl);
            this.panelDownloadOptions.Controls.Add(this.chkDownloadImages);
            this.panelDownloadOptions.Controls.Add(this.chkDownloadAttachments);
            this.panelDownloadOptions.Controls.Add(this.lblAttachmentUrlPattern);
            this.panelDownloadOptions.Controls.Add(this.txtAttachmentUrlPattern);
            this.panelDownloadOptions.Controls.Add(this.btnAddAttachmentUrlPattern);
            this.panelDownloadOptions.Location = new System.Drawing.Point(0, 28);
            this.panelDownloadOptions.Margin = new System.Windows.Forms.Padding(0);
            this.panelDownloadOptions.Name = "panelDownloadOptions";
            this.panelDownloadOptions.Size = new System.Drawing.Size(864, 24);
            this.panelDownloadOptions.TabIndex = 1;
            this.panelDownloadOptions.WrapContents = false;
            // 
            // lblAttachmentUrlPattern
            // 
            this.lblAttachmentUrlPattern.AutoSize = true;
            this.lblAttachmentUrlPattern.Location = new System.Drawing.Point(318, 2);
            this.lblAttachmentUrlPattern.Margin = new System.Windows.Forms.Padding(10, 2, 0, 0);
            this.lblAttachmentUrlPattern.Name = "lblAttachmentUrlPattern";
            this.lblAttachmentUrlPattern.Size = new System.Drawing.Size(71, 12);
            this.lblAttachmentUrlPattern.TabIndex = 3;
            this.lblAttachmentUrlPattern.Text = StringResources.StringLookup.GetString(73894);
            // 
            // panelRegexOptions
            // 
            this.panelRegexOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRegexOptions.Controls.Add(this.chkUseRegex);
            this.panelRegexOptions.Controls.Add(this.cbRegex);
            this.panelRegexOptions.Controls.Add(this.btnManageRegex);
            this.panelRegexOptions.Location = new System.Drawing.Point(0, 56);
            this.panelRegexOptions.Margin = new System.Windows.Forms.Padding(0);
            this.panelRegexOptions.Name = "panelRegexOptions";
            this.panelRegexOptions.Size = new System.Drawing.Size(864, 24);
            this.panelRegexOptions.TabIndex = 2;
            this.panelRegexOptions.WrapContents = false;
            // 
            // chkUseRegex
            // 
            this.chkUseRegex.AutoSize = true;
            this.chkUseRegex.Location = new System.Drawing.Point(0, 0);
            this.chkUseRegex.Margin = new System.Windows.Forms.Padding(0);
            this.chkUseRegex.Name = "chkUseRegex";
            this.chkUseRegex.Size = new System.Drawing.Size(96, 16);
            this.chkUseRegex.TabIndex = 2;
            this.chkUseRegex.Text = StringResources.StringLookup.GetString(60936);
            this.toolTipBase.SetToolTip(this.chkUseRegex, StringResources.StringLookup.GetString(60952));
            this.chkUseRegex.CheckedChanged += new System.EventHandler(this.DetailOption_Changed);
            // 
            // cbRegex
            // 
            this.cbRegex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRegex.Enabled = false;
            this.cbRegex.Location = new System.Drawing.Point(99, 0);
            this.cbRegex.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cbRegex.Name = "cbRegex";
            this.cbRegex.Size = new System.Drawing.Size(183, 20);
            this.cbRegex.TabIndex = 3;
            this.toolTipBase.SetToolTip(this.cbRegex, StringResources.StringLookup.GetString(61184));
            // 
            // btnManageRegex
            // 
            this.btnManageRegex.Enabled = false;
            this.btnManageRegex.Location = new System.Drawing.Point(282, 0);
            this.btnManageRegex.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnManageRegex.Name = "btnManageRegex";
            this.btnManageRegex.Size = new System.Drawing.Size(20, 20);
            this.btnManageRegex.TabIndex = 4;
            this.btnManageRegex.Text = "Regex...";
            this.toolTipBase.SetToolTip(this.btnManageRegex, StringResources.StringLookup.GetString(61266));
            this.btnManageRegex.UseVisualStyleBackColor = true;
            this.btnManageRegex.Click += new System.EventHandler(this.btnManageRegex_Click);
            // 
            // tabLinks
            // 
            this.tabLinks.AutoScroll = true;
            this.tabLinks.AutoScrollMargin = new System.Drawing.Size(0, 10);
            this.tabLinks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabLinks.Controls.Add(this.btnEditConfirmDownloadDirectory);
            this.tabLinks.Controls.Add(this.extractionDownloadEditor);
            this.tabLinks.Location = new System.Drawing.Point(4, 29);
            this.tabLinks.Name = "tabLinks";
            this.tabLinks.Padding = new System.Windows.Forms.Padding(3);
            this.tabLinks.Size = new System.Drawing.Size(889, 103);
            this.tabLinks.TabIndex = 1;
            this.tabLinks.Text = "Links";
            this.tabLinks.UseVisualStyleBackColor = true;
            // 
            // btnEditConfirmDownloadDirectory
            // 
            this.btnEditConfirmDownloadDirectory.BackColor = System.Drawing.SystemColors.Info;
            this.btnEditConfirmDownloadDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEditConfirmDownloadDirectory.Location = new System.Drawing.Point(248, 32);
            this.btnEditConfirmDownloadDirectory.Name = "btnEditConfirmDownloadDirectory";
            this.btnEditConfirmDownloadDirectory.Size = new System.Drawing.Size(330, 37);
            this.btnEditConfirmDownloadDirectory.TabIndex = 6;
            this.btnEditConfirmDownloadDirectory.Text = StringResources.StringLookup.GetString(74036);
            this.btnEditConfirmDownloadDirectory.UseVisualStyleBackColor = false;
            this.btnEditConfirmDownloadDirectory.Visible = false;
            this.btnEditConfirmDownloadDirectory.Click += new System.EventHandler(this.btnEditConfirmDownloadDirectory_Click);
            // 
            // extractionDownloadEditor
            // 
            this.extractionDownloadEditor.Enabled = false;
            this.extractionDownloadEditor.ExtractionRules = null;
            this.extractionDownloadEditor.Location = new System.Drawing.Point(0, 0);
            this.extractionDownloadEditor.Name = "extractionDownloadEditor";
            this.extractionDownloadEditor.Size = new System.Drawing.Size(792, 163);
            this.extractionDownloadEditor.TabIndex = 7;
            AddExtractionDownloadEditorValueChangedHandler(this.extractionDownloadEditor, new System.EventHandler(this.DetailOption_Changed));
            // 
            // tabHtmlMarks
            // 
            this.tabHtmlMarks.AutoScroll = true;
            this.tabHtmlMarks.AutoScrollMargin = new System.Drawing.Size(0, 10);
            this.tabHtmlMarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabHtmlMarks.Controls.Add(this.btnEditConfirmReserveHtmlMarks);
            this.tabHtmlMarks.Controls.Add(this.panelHtmlMarks);
            this.tabHtmlMarks.Location = new System.Drawing.Point(4, 29);
            this.tabHtmlMarks.Name = "tabHtmlMarks";
            this.tabHtmlMarks.Size = new System.Drawing.Size(889, 103);
            this.tabHtmlMarks.TabIndex = 2;
            this.tabHtmlMarks.Text = "HTML Marks";
            this.tabHtmlMarks.UseVisualStyleBackColor = true;
            // 
            // btnEditConfirmReserveHtmlMarks
            // 
            this.btnEditConfirmReserveHtmlMarks.BackColor = System.Drawing.SystemColors.Info;
            this.btnEditConfirmReserveHtmlMarks.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEditConfirmReserveHtmlMarks.Location = new System.Drawing.Point(248, 32);
            this.btnEditConfirmReserveHtmlMarks.Name = "btnEditConfirmReserveHtmlMarks";
            this.btnEditConfirmReserveHtmlMarks.Size = new System.Drawing.Size(330, 37);
            this.btnEditConfirmReserveHtmlMarks.TabIndex = 0;
            this.btnEditConfirmReserveHtmlMarks.Text = "Edit Afterpart <";
            this.btnEditConfirmReserveHtmlMarks.UseVisualStyleBackColor = false;
            this.btnEditConfirmReserveHtmlMarks.Visible = false;
            this.btnEditConfirmReserveHtmlMarks.Click += new System.EventHandler(this.btnEditConfirmReserveHtmlMarks_Click);
            // 
            // panelHtmlMarks
            // 
            this.panelHtmlMarks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelHtmlMarks.Controls.Add(this.lnkManageHtmlMarks);
            this.panelHtmlMarks.Controls.Add(this.chkHtmlMarkOption);
            this.panelHtmlMarks.Controls.Add(this.htmlMarkSelector);
            this.panelHtmlMarks.Controls.Add(this.chkIsAfterIndexOf);
            this.panelHtmlMarks.Controls.Add(this.btnSelectNoneHtmlMarks);
            this.panelHtmlMarks.Controls.Add(this.chkIsDefaultIndexOf);
            this.panelHtmlMarks.Controls.Add(this.btnSelectAllHtmlMarks);
            this.panelHtmlMarks.Location = new System.Drawing.Point(8, 6);
            this.panelHtmlMarks.Name = "panelHtmlMarks";
            this.panelHtmlMarks.Size = new System.Drawing.Size(856, 82);
            this.panelHtmlMarks.TabIndex = 5;
            // 
            // lnkManageHtmlMarks
            // 
            this.lnkManageHtmlMarks.AutoSize = true;
            this.lnkManageHtmlMarks.Location = new System.Drawing.Point(504, 64);
            this.lnkManageHtmlMarks.Name = "lnkManageHtmlMarks";
            this.lnkManageHtmlMarks.Size = new System.Drawing.Size(77, 12);
            this.lnkManageHtmlMarks.TabIndex = 3;
            this.lnkManageHtmlMarks.TabStop = true;
            this.lnkManageHtmlMarks.Text = "Change which parts are extracted.";
            this.lnkManageHtmlMarks.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkManageHtmlMarks_LinkClicked);
            // 
            // chkHtmlMarkOption
            // 
            this.chkHtmlMarkOption.AutoSize = true;
            this.chkHtmlMarkOption.Checked = true;
            this.chkHtmlMarkOption.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHtmlMarkOption.Location = new System.Drawing.Point(625, 64);
            this.chkHtmlMarkOption.Margin = new System.Windows.Forms.Padding(0);
            this.chkHtmlMarkOption.Name = "chkHtmlMarkOption";
            this.chkHtmlMarkOption.Size = new System.Drawing.Size(96, 16);
            this.chkHtmlMarkOption.TabIndex = 6;
            this.chkHtmlMarkOption.Text = StringResources.StringLookup.GetString(74446);
            this.toolTipBase.SetToolTip(this.chkHtmlMarkOption, StringResources.StringLookup.GetString(74466));
            this.chkHtmlMarkOption.CheckedChanged += new System.EventHandler(this.DetailOption_Changed);
            // 
            // chkIsAfterIndexOf
            // 
            this.chkIsAfterIndexOf.AutoSize = true;
            this.chkIsAfterIndexOf.Location = new System.Drawing.Point(624, 32);
            this.chkIsAfterIndexOf.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkIsAfterIndexOf.Name = "chkIsAfterIndexOf";
            this.chkIsAfterIndexOf.Size = new System.Drawing.Size(119, 16);
            this.chkIsAfterIndexOf.TabIndex = 5;
            this.chkIsAfterIndexOf.Text = "After outside < >";
            this.chkIsAfterIndexOf.UseVisualStyleBackColor = true;
            // 
            // btnSelectNoneHtmlMarks
            // 
            this.btnSelectNoneHtmlMarks.AutoSize = true;
            this.btnSelectNoneHtmlMarks.Location = new System.Drawing.Point(504, 32);
            this.btnSelectNoneHtmlMarks.Name = "btnSelectNoneHtmlMarks";
            this.btnSelectNoneHtmlMarks.Size = new System.Drawing.Size(88, 23);
            this.btnSelectNoneHtmlMarks.TabIndex = 2;
            this.btnSelectNoneHtmlMarks.Text = "Select None";
            this.btnSelectNoneHtmlMarks.Click += new System.EventHandler(this.btnSelectNoneHtmlMarks_Click);
            // 
            // chkIsDefaultIndexOf
            // 
            this.chkIsDefaultIndexOf.AutoSize = true;
            this.chkIsDefaultIndexOf.Checked = true;
            this.chkIsDefaultIndexOf.Location = new System.Drawing.Point(624, 0);
            this.chkIsDefaultIndexOf.Name = "chkIsDefaultIndexOf";
            this.chkIsDefaultIndexOf.Size = new System.Drawing.Size(119, 16);
            this.chkIsDefaultIndexOf.TabIndex = 4;
            this.chkIsDefaultIndexOf.TabStop = true;
            this.chkIsDefaultIndexOf.Text = StringResources.StringLookup.GetString(74912);
            this.chkIsDefaultIndexOf.UseVisualStyleBackColor = true;
            this.chkIsDefaultIndexOf.CheckedChanged += new System.EventHandler(this.DetailOption_Changed);
            // 
            // btnSelectAllHtmlMarks
            // 
            this.btnSelectAllHtmlMarks.AutoSize = true;
            this.btnSelectAllHtmlMarks.Location = new System.Drawing.Point(504, 0);
            this.btnSelectAllHtmlMarks.Name = "btnSelectAllHtmlMarks";
            this.btnSelectAllHtmlMarks.Size = new System.Drawing.Size(88, 23);
            this.btnSelectAllHtmlMarks.TabIndex = 1;
            this.btnSelectAllHtmlMarks.Text = "Select All";
            this.btnSelectAllHtmlMarks.Click += new System.EventHandler(this.btnSelectAllHtmlMarks_Click);
            // 
            // tabCustomExtractionRules
            // 
            this.tabCustomExtractionRules.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabCustomExtractionRules.Location = new System.Drawing.Point(4, 29);
            this.tabCustomExtractionRules.Name = "tabCustomExtractionRules";
            this.tabCustomExtractionRules.Size = new System.Drawing.Size(889, 103);
            this.tabCustomExtractionRules.TabIndex = 5;
            this.tabCustomExtractionRules.Text = "Custom Extraction Rules";
            this.tabCustomExtractionRules.UseVisualStyleBackColor = true;
            // 
            // tabMore
            // 
            this.tabMore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabMore.Location = new System.Drawing.Point(4, 29);
            this.tabMore.Name = "tabMore";
            this.tabMore.Size = new System.Drawing.Size(889, 103);
            this.tabMore.TabIndex = 7;
            this.tabMore.Text = StringResources.StringLookup.GetString(71012);
            this.tabMore.UseVisualStyleBackColor = true;
            // 
            // groupBoxRules
            // 
            this.groupBoxRules.Controls.Add(this.dataGridEditor);
            this.groupBoxRules.Controls.Add(this.btnEditConfirmBase);
            this.groupBoxRules.Controls.Add(this.panelRuleDetails);
            this.groupBoxRules.Controls.Add(this.panelButtons);
            this.groupBoxRules.Controls.Add(this.tabControl);
            this.groupBoxRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxRules.Location = new System.Drawing.Point(0, 0);
            this.groupBoxRules.Name = "groupBoxRules";
            this.groupBoxRules.Size = new System.Drawing.Size(913, 544);
            this.groupBoxRules.TabIndex = 0;
            this.groupBoxRules.TabStop = false;
            this.groupBoxRules.Text = StringResources.StringLookup.GetString(75088);
            // 
            // dataGridEditor
            // 
            this.dataGridEditor.AllowCopyPasteShortcutKey = true;
            this.dataGridEditor.AllowUserToAddRows = false;
            this.dataGridEditor.AllowUserToDeleteRows = false;
            this.dataGridEditor.AllowUserToResizeRows = false;
            this.dataGridEditor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridEditor.ColumnHeadersHeight = 25;
            this.dataGridEditor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridEditor.GridColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridEditor.Location = new System.Drawing.Point(8, 16);
            this.dataGridEditor.Name = "dataGridEditor";
            this.dataGridEditor.OrderColumnHeaderText = StringResources.StringLookup.GetString(20570);
            this.dataGridEditor.ReadOnly = true;
            this.dataGridEditor.RowHeadersVisible = false;
            this.dataGridEditor.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.dataGridEditor.RowTemplate.Height = 23;
            this.dataGridEditor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridEditor.Size = new System.Drawing.Size(896, 176);
            this.dataGridEditor.TabIndex = 0;
            this.toolTipBase.SetToolTip(this.dataGridEditor, resources.GetString(StringResources.StringLookup.GetString(75104)));
            this.dataGridEditor.DeletePress += new System.EventHandler(this.btnDelete_Click);
            this.dataGridEditor.ItemActivate += new System.EventHandler(this.dataGridEditor_ItemActivate);
            this.dataGridEditor.SelectedItemChanged += new System.EventHandler(this.dataGridEditor_SelectedItemChanged);
            this.dataGridEditor.BeforeSelectItem += new Dranetra.Common.BeforeSelectItemEventHandler(this.dataGridEditor_BeforeSelectItem);
            this.dataGridEditor.ItemCountChanged += new System.EventHandler(this.dataGridEditor_ItemCountChanged);
            this.dataGridEditor.CanPasteItemsChanged += new System.EventHandler(this.dataGridEditor_CanPasteItemChanged);
            this.dataGridEditor.PastingItem += new Dranetra.Common.PastingItemEventHandler(this.dataGridEditor_PastingItem);
            this.dataGridEditor.DataSourceListChanged += new System.ComponentModel.ListChangedEventHandler(this.dataGridEditor_DataSourceListChanged);
            this.dataGridEditor.CellFormattingExt += new Dranetra.Common.CellFormattingExtEventHandler(this.dataGridEditor_CellFormattingExt);
            this.dataGridEditor.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridEditor_DataBindingComplete);
            this.dataGridEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridEditor_KeyDown);
            // 
            // btnEditConfirmBase
            // 
            this.btnEditConfirmBase.BackColor = System.Drawing.SystemColors.Info;
            this.btnEditConfirmBase.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEditConfirmBase.Location = new System.Drawing.Point(258, 208);
            this.btnEditConfirmBase.Name = "btnEditConfirmBase";
            this.btnEditConfirmBase.Size = new System.Drawing.Size(330, 37);
            this.btnEditConfirmBase.TabIndex = 0;
            this.btnEditConfirmBase.Text = "Edit Base Url and Charset";
            this.btnEditConfirmBase.UseVisualStyleBackColor = false;
            this.btnEditConfirmBase.Visible = false;
            this.btnEditConfirmBase.Click += new System.EventHandler(this.btnEditConfirmBase_Click);
            // 
            // panelRuleDetails
            // 
            this.panelRuleDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRuleDetails.Controls.Add(this.tableRuleFields);
            this.panelRuleDetails.Controls.Add(this.extractionModeEditor);
            this.panelRuleDetails.Location = new System.Drawing.Point(8, 208);
            this.panelRuleDetails.Name = "panelRuleDetails";
            this.panelRuleDetails.Size = new System.Drawing.Size(896, 152);
            this.panelRuleDetails.TabIndex = 6;
            // 
            // tableRuleFields
            // 
            this.tableRuleFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableRuleFields.ColumnCount = 2;
            this.tableRuleFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableRuleFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableRuleFields.Controls.Add(this.panelName, 0, 0);
            this.tableRuleFields.Controls.Add(this.chkDataUnique, 1, 1);
            this.tableRuleFields.Controls.Add(this.panelLayer, 1, 0);
            this.tableRuleFields.Controls.Add(this.panelDataColumn, 0, 1);
            this.tableRuleFields.Location = new System.Drawing.Point(0, 0);
            this.tableRuleFields.Name = "tableRuleFields";
            this.tableRuleFields.RowCount = 2;
            this.tableRuleFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableRuleFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableRuleFields.Size = new System.Drawing.Size(896, 64);
            this.tableRuleFields.TabIndex = 2;
            // 
            // panelName
            // 
            this.panelName.Controls.Add(this.panelNameLabel);
            this.panelName.Controls.Add(this.cbName);
            this.panelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelName.Location = new System.Drawing.Point(0, 3);
            this.panelName.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.panelName.Name = "panelName";
            this.panelName.Size = new System.Drawing.Size(445, 26);
            this.panelName.TabIndex = 6;
            // 
            // panelNameLabel
            // 
            this.panelNameLabel.AutoSize = true;
            this.panelNameLabel.Controls.Add(this.lblName);
            this.panelNameLabel.Controls.Add(this.lblNameRequired);
            this.panelNameLabel.Location = new System.Drawing.Point(3, 3);
            this.panelNameLabel.MinimumSize = new System.Drawing.Size(80, 0);
            this.panelNameLabel.Name = "panelNameLabel";
            this.panelNameLabel.Size = new System.Drawing.Size(80, 15);
            this.panelNameLabel.TabIndex = 8;
            // 
            // lblNameRequired
            // 
            this.lblNameRequired.AutoSize = true;
            this.lblNameRequired.ForeColor = System.Drawing.Color.Red;
            this.lblNameRequired.Location = new System.Drawing.Point(56, 3);
            this.lblNameRequired.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.lblNameRequired.Name = "lblNameRequired";
            this.lblNameRequired.Size = new System.Drawing.Size(11, 12);
            this.lblNameRequired.TabIndex = 20;
            this.lblNameRequired.Text = StringResources.StringLookup.GetString(24056);
            // 
            // panelLayer
            // 
            this.panelLayer.Controls.Add(this.panelLayerLabel);
            this.panelLayer.Controls.Add(this.cbLayer);
            this.panelLayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLayer.Location = new System.Drawing.Point(448, 3);
            this.panelLayer.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.panelLayer.Name = "panelLayer";
            this.panelLayer.Size = new System.Drawing.Size(445, 26);
            this.panelLayer.TabIndex = 8;
            // 
            // panelLayerLabel
            // 
            this.panelLayerLabel.AutoSize = true;
            this.panelLayerLabel.Controls.Add(this.lblLayer);
            this.panelLayerLabel.Controls.Add(this.lblLayerRequired);
            this.panelLayerLabel.Location = new System.Drawing.Point(3, 3);
            this.panelLayerLabel.MinimumSize = new System.Drawing.Size(80, 0);
            this.panelLayerLabel.Name = "panelLayerLabel";
            this.panelLayerLabel.Size = new System.Drawing.Size(80, 15);
            this.panelLayerLabel.TabIndex = 8;
            // 
            // lblLayerRequired
            // 
            this.lblLayerRequired.AutoSize = true;
            this.lblLayerRequired.ForeColor = System.Drawing.Color.Red;
            this.lblLayerRequired.Location = new System.Drawing.Point(56, 3);
            this.lblLayerRequired.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.lblLayerRequired.Name = "lblLayerRequired";
            this.lblLayerRequired.Size = new System.Drawing.Size(11, 12);
            this.lblLayerRequired.TabIndex = 21;
            this.lblLayerRequired.Text = StringResources.StringLookup.GetString(24056);
            // 
            // panelDataColumn
            // 
            this.panelDataColumn.Controls.Add(this.lblDataColumn);
            this.panelDataColumn.Controls.Add(this.cbDataColumn);
            this.panelDataColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDataColumn.Location = new System.Drawing.Point(0, 35);
            this.panelDataColumn.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.panelDataColumn.Name = "panelDataColumn";
            this.panelDataColumn.Size = new System.Drawing.Size(445, 26);
            this.panelDataColumn.TabIndex = 7;
            // 
            // extractionModeEditor
            // 
            this.extractionModeEditor.ForVisualExtraction = false;
            this.extractionModeEditor.Location = new System.Drawing.Point(0, 69);
            this.extractionModeEditor.Name = "extractionModeEditor";
            this.extractionModeEditor.Size = new System.Drawing.Size(845, 80);
            this.extractionModeEditor.TabIndex = 3;
            this.extractionModeEditor.ValueChanged += new System.EventHandler(this.DetailOption_Changed);
            // 
            // panelButtons
            // 
            this.panelButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelButtons.Controls.Add(this.btnExport);
            this.panelButtons.Controls.Add(this.btnImport);
            this.panelButtons.Controls.Add(this.btnClear);
            this.panelButtons.Controls.Add(this.btnMoveDown);
            this.panelButtons.Controls.Add(this.btnMoveUp);
            this.panelButtons.Controls.Add(this.btnPaste);
            this.panelButtons.Controls.Add(this.btnCopy);
            this.panelButtons.Controls.Add(this.btnDelete);
            this.panelButtons.Controls.Add(this.btnSave);
            this.panelButtons.Controls.Add(this.btnNew);
            this.panelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelButtons.Location = new System.Drawing.Point(16, 504);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(887, 32);
            this.panelButtons.TabIndex = 5;
            this.panelButtons.WrapContents = false;
            // 
            // btnExport
            // 
            this.btnExport.AutoSize = true;
            this.btnExport.Location = new System.Drawing.Point(824, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(60, 23);
            this.btnExport.TabIndex = 9;
            this.btnExport.Text = StringResources.StringLookup.GetString(2462);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.AutoSize = true;
            this.btnImport.Location = new System.Drawing.Point(758, 3);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(60, 23);
            this.btnImport.TabIndex = 8;
            this.btnImport.Text = "Import Http Fetch";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnClear
            // 
            this.btnClear.AutoSize = true;
            this.btnClear.Enabled = false;
            this.btnClear.Location = new System.Drawing.Point(692, 3);
            this.btnClear.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(60, 23);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // wildcardMenu
            // 
            this.wildcardMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAttachmentUrlPatternWildcard,
            this.mnuAttachmentUrlPatternPdf,
            this.mnuAttachmentUrlPatternWord,
            this.mnuAttachmentUrlPatternExcel,
            this.mnuAttachmentUrlPatternHtml,
            this.mnuAttachmentUrlPatternSeparator,
            this.mnuAttachmentUrlPatternClear});
            this.wildcardMenu.Name = "wildcardMenu";
            this.wildcardMenu.Size = new System.Drawing.Size(207, 142);
            // 
            // mnuAttachmentUrlPatternWildcard
            // 
            this.mnuAttachmentUrlPatternWildcard.Name = "mnuAttachmentUrlPatternWildcard";
            this.mnuAttachmentUrlPatternWildcard.Size = new System.Drawing.Size(206, 22);
            this.mnuAttachmentUrlPatternWildcard.Text = "Regular Expression";
            this.mnuAttachmentUrlPatternWildcard.Click += new System.EventHandler(this.mnuAttachmentUrlPatternWildcard_Click);
            // 
            // mnuAttachmentUrlPatternPdf
            // 
            this.mnuAttachmentUrlPatternPdf.Name = "mnuAttachmentUrlPatternPdf";
            this.mnuAttachmentUrlPatternPdf.Size = new System.Drawing.Size(206, 22);
            this.mnuAttachmentUrlPatternPdf.Text = "Adobe PDF files";
            this.mnuAttachmentUrlPatternPdf.Click += new System.EventHandler(this.mnuAttachmentUrlPatternPdf_Click);
            // 
            // mnuAttachmentUrlPatternWord
            // 
            this.mnuAttachmentUrlPatternWord.Name = "mnuAttachmentUrlPatternWord";
            this.mnuAttachmentUrlPatternWord.Size = new System.Drawing.Size(206, 22);
            this.mnuAttachmentUrlPatternWord.Text = "Microsoft Word Files";
            this.mnuAttachmentUrlPatternWord.Click += new System.EventHandler(this.mnuAttachmentUrlPatternWord_Click);
            // 
            // mnuAttachmentUrlPatternExcel
            // 
            this.mnuAttachmentUrlPatternExcel.Name = "mnuAttachmentUrlPatternExcel";
            this.mnuAttachmentUrlPatternExcel.Size = new System.Drawing.Size(206, 22);
            this.mnuAttachmentUrlPatternExcel.Text = "Microsoft Excel files";
            this.mnuAttachmentUrlPatternExcel.Click += new System.EventHandler(this.mnuAttachmentUrlPatternExcel_Click);
            // 
            // mnuAttachmentUrlPatternHtml
            // 
            this.mnuAttachmentUrlPatternHtml.Name = "mnuAttachmentUrlPatternHtml";
            this.mnuAttachmentUrlPatternHtml.Size = new System.Drawing.Size(206, 22);
            this.mnuAttachmentUrlPatternHtml.Text = "Html/Javascript";
            this.mnuAttachmentUrlPatternHtml.Click += new System.EventHandler(this.mnuAttachmentUrlPatternHtml_Click);
            // 
            // mnuAttachmentUrlPatternSeparator
            // 
            this.mnuAttachmentUrlPatternSeparator.Name = "mnuAttachmentUrlPatternSeparator";
            this.mnuAttachmentUrlPatternSeparator.Size = new System.Drawing.Size(203, 6);
            // 
            // mnuAttachmentUrlPatternClear
            // 
            this.mnuAttachmentUrlPatternClear.Name = "mnuAttachmentUrlPatternClear";
            this.mnuAttachmentUrlPatternClear.Size = new System.Drawing.Size(206, 22);
            this.mnuAttachmentUrlPatternClear.Text = "Clear All";
            this.mnuAttachmentUrlPatternClear.Click += new System.EventHandler(this.mnuAttachmentUrlPatternClear_Click);
            // 
            // ExtractionRuleEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxRules);
            this.Name = "ExtractionRuleEditor";
            this.Size = new System.Drawing.Size(913, 544);
            this.Load += new System.EventHandler(this.ExtractionRuleEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderBase)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabAdvancedOptions.ResumeLayout(false);
            this.panelAdvancedOptions.ResumeLayout(false);
            this.panelFindingOptions.ResumeLayout(false);
            this.panelFindingOptions.PerformLayout();
            this.panelDownloadOptions.ResumeLayout(false);
            this.panelDownloadOptions.PerformLayout();
            this.panelRegexOptions.ResumeLayout(false);
            this.panelRegexOptions.PerformLayout();
            this.tabLinks.ResumeLayout(false);
            this.tabHtmlMarks.ResumeLayout(false);
            this.panelHtmlMarks.ResumeLayout(false);
            this.panelHtmlMarks.PerformLayout();
            this.groupBoxRules.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEditor)).EndInit();
            this.panelRuleDetails.ResumeLayout(false);
            this.tableRuleFields.ResumeLayout(false);
            this.tableRuleFields.PerformLayout();
            this.panelName.ResumeLayout(false);
            this.panelName.PerformLayout();
            this.panelNameLabel.ResumeLayout(false);
            this.panelNameLabel.PerformLayout();
            this.panelLayer.ResumeLayout(false);
            this.panelLayer.PerformLayout();
            this.panelLayerLabel.ResumeLayout(false);
            this.panelLayerLabel.PerformLayout();
            this.panelDataColumn.ResumeLayout(false);
            this.panelDataColumn.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            this.wildcardMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
