/*
 * Builds the designer-made half of a form for picking page elements and building rules.
 * InitializeComponent creates every control, sets layout and text, and wires events to the form's
 * handlers. A split container holds the browser and URL box on the left, and the element HTML view
 * and command buttons on the right. Below it sit an XPath bar, three tabs holding the rule
 * editors, and a status strip. Layout is suspended for the whole setup and resumed at the end.
 */
namespace Ixvivia.Controls
{
	public partial class VisualExtractionForm : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisualExtractionForm));
			this.btnGoto = new System.Windows.Forms.Button();
			this.btnStopLoadingAndOperation = new System.Windows.Forms.Button();
			this.lblNavigationToElement = new System.Windows.Forms.Label();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.pnlBrowser = new System.Windows.Forms.Panel();
			this.lblFillForm = new System.Windows.Forms.Label();
			this.edgeWebBrowser = new Ixvivia.Entities.EdgeWebBrowser();
			this.txtURL = new SmartUrlTextBox();
			this.pnlElementInfo = new System.Windows.Forms.FlowLayoutPanel();
			this.lblEditPreviousUrl = new System.Windows.Forms.Label();
			this.lblExtractionWebEngine = new System.Windows.Forms.Label();
			this.lblMoreAdvanced = new System.Windows.Forms.Label();
			this.lnkFinishManualOperation = new System.Windows.Forms.LinkLabel();
			this.btnBrowseUrl = new System.Windows.Forms.Button();
			this.btnViewHtml = new System.Windows.Forms.Button();
			this.btnExtractAsRuleName = new System.Windows.Forms.Button();
			this.chkUseRangeLinks = new System.Windows.Forms.CheckBox();
			this.chkAutoFillFixedUI = new System.Windows.Forms.CheckBox();
			this.pnlWebEngine = new System.Windows.Forms.FlowLayoutPanel();
			this.lblLoadWebEngine = new System.Windows.Forms.Label();
			this.rbEdge = new System.Windows.Forms.RadioButton();
			this.rbCef = new System.Windows.Forms.RadioButton();
			this.lblXPath = new System.Windows.Forms.Label();
			this.cbZoomLevel = new System.Windows.Forms.ComboBox();
			this.btnCopyXPath = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnForward = new System.Windows.Forms.Button();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.txtCurrentElementHtml = new Ixvivia.Controls.TextEditor.SyntaxEdit(this.components);
			this.btnBack = new System.Windows.Forms.Button();
			this.pnlXPath = new System.Windows.Forms.FlowLayoutPanel();
			this.txtXPath = new SmartTextBox();
			this.btnEnlargeXPath = new System.Windows.Forms.Button();
			this.btnReduceXPath = new System.Windows.Forms.Button();
			this.chkUseFullXPath = new System.Windows.Forms.CheckBox();
			this.chkUseClassNameFirstly = new System.Windows.Forms.CheckBox();
			this.chkUseTextFirstly = new System.Windows.Forms.CheckBox();
			this.chkAutoViewInNonPopup = new System.Windows.Forms.CheckBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.statusLabelMessage = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusTextBox = new SmartToolStripTextBox();
			this.statusLabelInfo = new System.Windows.Forms.ToolStripStatusLabel();
			this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPageNavigationRules = new System.Windows.Forms.TabPage();
			this.btnEditNavigationRules = new System.Windows.Forms.Button();
			this.visualNavigationRuleEditor = new VisualNavigationRuleEditor();
			this.tabPageExtractionRules = new System.Windows.Forms.TabPage();
			this.visualExtractionRuleEditor = new VisualExtractionRuleEditor();
			this.tabPageElementActions = new System.Windows.Forms.TabPage();
			this.visualElementActionEditor = new VisualElementActionEditor();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.pnlBrowser.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edgeWebBrowser)).BeginInit();
			this.pnlElementInfo.SuspendLayout();
			this.pnlWebEngine.SuspendLayout();
			this.pnlXPath.SuspendLayout();
			this.statusStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.tabControl.SuspendLayout();
			this.tabPageNavigationRules.SuspendLayout();
			this.tabPageExtractionRules.SuspendLayout();
			this.tabPageElementActions.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnGoto
			// 
			this.btnGoto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnGoto.Location = new System.Drawing.Point(8, 4);
			this.btnGoto.Name = "btnGoto";
			this.btnGoto.Size = new System.Drawing.Size(60, 28);
			this.btnGoto.TabIndex = 0;
			this.btnGoto.Text = StringResources.StringLookup.e8Z2cyNK3(65596);
			this.btnGoto.UseVisualStyleBackColor = true;
			this.btnGoto.Click += new System.EventHandler(this.btnGoto_Click);
			// 
			// btnStopLoadingAndOperation
			// 
			this.btnStopLoadingAndOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnStopLoadingAndOperation.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnStopLoadingAndOperation.Location = new System.Drawing.Point(376, 272);
			this.btnStopLoadingAndOperation.Name = "btnStopLoadingAndOperation";
			this.btnStopLoadingAndOperation.Size = new System.Drawing.Size(152, 29);
			this.btnStopLoadingAndOperation.TabIndex = 12;
			this.btnStopLoadingAndOperation.Text = StringResources.StringLookup.e8Z2cyNK3(65660);
			this.toolTip.SetToolTip(this.btnStopLoadingAndOperation, StringResources.StringLookup.e8Z2cyNK3(65686));
			this.btnStopLoadingAndOperation.UseVisualStyleBackColor = true;
			this.btnStopLoadingAndOperation.Click += new System.EventHandler(this.btnStopLoadingAndOperation_Click);
			// 
			// lblNavigationToElement
			// 
			this.lblNavigationToElement.AutoSize = true;
			this.lblNavigationToElement.Location = new System.Drawing.Point(3, 5);
			this.lblNavigationToElement.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.lblNavigationToElement.Name = "lblNavigationToElement";
			this.lblNavigationToElement.Size = new System.Drawing.Size(53, 12);
			this.lblNavigationToElement.TabIndex = 0;
			this.lblNavigationToElement.Text = "Navigation to element:";
			// 
			// splitContainer
			// 
			this.splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer.Location = new System.Drawing.Point(8, 8);
			this.splitContainer.Name = "splitContainer";
			// 
			// splitContainer.Panel1
			// 
			this.splitContainer.Panel1.Controls.Add(this.pnlBrowser);
			this.splitContainer.Panel1.Controls.Add(this.txtURL);
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.Controls.Add(this.pnlElementInfo);
			this.splitContainer.Panel2.Controls.Add(this.btnBrowseUrl);
			this.splitContainer.Panel2.Controls.Add(this.btnViewHtml);
			this.splitContainer.Panel2.Controls.Add(this.btnExtractAsRuleName);
			this.splitContainer.Panel2.Controls.Add(this.chkUseRangeLinks);
			this.splitContainer.Panel2.Controls.Add(this.chkAutoFillFixedUI);
			this.splitContainer.Panel2.Controls.Add(this.pnlWebEngine);
			this.splitContainer.Panel2.Controls.Add(this.btnCopyXPath);
			this.splitContainer.Panel2.Controls.Add(this.btnExit);
			this.splitContainer.Panel2.Controls.Add(this.btnForward);
			this.splitContainer.Panel2.Controls.Add(this.btnRefresh);
			this.splitContainer.Panel2.Controls.Add(this.txtCurrentElementHtml);
			this.splitContainer.Panel2.Controls.Add(this.btnBack);
			this.splitContainer.Panel2.Controls.Add(this.btnGoto);
			this.splitContainer.Panel2.Controls.Add(this.btnStopLoadingAndOperation);
			this.splitContainer.Size = new System.Drawing.Size(1367, 352);
			this.splitContainer.SplitterDistance = 786;
			this.splitContainer.TabIndex = 0;
			// 
			// pnlBrowser
			// 
			this.pnlBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlBrowser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBrowser.Controls.Add(this.lblFillForm);
			this.pnlBrowser.Controls.Add(this.edgeWebBrowser);
			this.pnlBrowser.Location = new System.Drawing.Point(0, 40);
			this.pnlBrowser.Name = "pnlBrowser";
			this.pnlBrowser.Size = new System.Drawing.Size(781, 304);
			this.pnlBrowser.TabIndex = 2;
			// 
			// lblFillForm
			// 
			this.lblFillForm.BackColor = System.Drawing.SystemColors.Info;
			this.lblFillForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblFillForm.Location = new System.Drawing.Point(271, 120);
			this.lblFillForm.Name = "lblFillForm";
			this.lblFillForm.Size = new System.Drawing.Size(240, 64);
			this.lblFillForm.TabIndex = 1;
			this.lblFillForm.Text = "Fill the form...";
			this.lblFillForm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblFillForm.Visible = false;
			// 
			// edgeWebBrowser
			// 
			this.edgeWebBrowser.AllowExternalDrop = true;
			this.edgeWebBrowser.CreationProperties = null;
			this.edgeWebBrowser.DefaultBackgroundColor = System.Drawing.Color.White;
			this.edgeWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.edgeWebBrowser.Location = new System.Drawing.Point(0, 0);
			this.edgeWebBrowser.Name = "edgeWebBrowser";
			this.edgeWebBrowser.Size = new System.Drawing.Size(779, 302);
			this.edgeWebBrowser.TabIndex = 2;
			this.edgeWebBrowser.ZoomFactor = 1D;
			this.edgeWebBrowser.ShowElementXPath += new System.EventHandler<Ixvivia.Entities.ShowElementXPathEventArgs>(this.edgeWebBrowser_ShowElementXPath);
			this.edgeWebBrowser.DocumentKeyDown += new System.EventHandler<Ixvivia.Entities.DocumentKeyDownEventArgs>(this.edgeWebBrowser_DocumentKeyDown);
			this.edgeWebBrowser.IsLoadingChanged += new System.EventHandler<Ixvivia.Entities.IsLoadingChangedEventArgs>(this.edgeWebBrowser_IsLoadingChanged);
			this.edgeWebBrowser.CoreWebView2InitializationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2InitializationCompletedEventArgs>(this.edgeWebBrowser_CoreWebView2InitializationCompleted);
			this.edgeWebBrowser.SourceChanged += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2SourceChangedEventArgs>(this.edgeWebBrowser_SourceChanged);
			// 
			// txtURL
			// 
			this.txtURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtURL.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txtURL.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
			this.txtURL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtURL.Location = new System.Drawing.Point(0, 8);
			this.txtURL.Name = "txtURL";
			this.txtURL.Size = new System.Drawing.Size(781, 21);
			this.txtURL.TabIndex = 0;
			this.txtURL.Text = StringResources.StringLookup.e8Z2cyNK3(66160);
			this.txtURL.EnterPress += new System.EventHandler(this.txtURL_EnterPress);
			// 
			// pnlElementInfo
			// 
			this.pnlElementInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pnlElementInfo.Controls.Add(this.lblEditPreviousUrl);
			this.pnlElementInfo.Controls.Add(this.lblExtractionWebEngine);
			this.pnlElementInfo.Controls.Add(this.lblMoreAdvanced);
			this.pnlElementInfo.Controls.Add(this.lnkFinishManualOperation);
			this.pnlElementInfo.Location = new System.Drawing.Point(8, 237);
			this.pnlElementInfo.Name = "pnlElementInfo";
			this.pnlElementInfo.Size = new System.Drawing.Size(552, 24);
			this.pnlElementInfo.TabIndex = 9;
			// 
			// lblEditPreviousUrl
			// 
			this.lblEditPreviousUrl.AutoSize = true;
			this.lblEditPreviousUrl.Location = new System.Drawing.Point(0, 5);
			this.lblEditPreviousUrl.Margin = new System.Windows.Forms.Padding(0, 5, 3, 0);
			this.lblEditPreviousUrl.Name = "lblEditPreviousUrl";
			this.lblEditPreviousUrl.Size = new System.Drawing.Size(95, 12);
			this.lblEditPreviousUrl.TabIndex = 0;
			this.lblEditPreviousUrl.Text = "Edit previous URL:";
			// 
			// lblExtractionWebEngine
			// 
			this.lblExtractionWebEngine.AutoSize = true;
			this.lblExtractionWebEngine.Location = new System.Drawing.Point(108, 5);
			this.lblExtractionWebEngine.Margin = new System.Windows.Forms.Padding(10, 5, 3, 0);
			this.lblExtractionWebEngine.Name = "lblExtractionWebEngine";
			this.lblExtractionWebEngine.Size = new System.Drawing.Size(107, 12);
			this.lblExtractionWebEngine.TabIndex = 1;
			this.lblExtractionWebEngine.Text = "Extraction web engine:";
			this.lblExtractionWebEngine.Visible = false;
			// 
			// lblMoreAdvanced
			// 
			this.lblMoreAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMoreAdvanced.AutoSize = true;
			this.lblMoreAdvanced.ForeColor = System.Drawing.Color.Red;
			this.lblMoreAdvanced.Location = new System.Drawing.Point(238, 5);
			this.lblMoreAdvanced.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
			this.lblMoreAdvanced.Name = "lblMoreAdvanced";
			this.lblMoreAdvanced.Size = new System.Drawing.Size(77, 12);
			this.lblMoreAdvanced.TabIndex = 2;
			this.lblMoreAdvanced.Text = "More advanced";
			this.lblMoreAdvanced.Visible = false;
			// 
			// lnkFinishManualOperation
			// 
			this.lnkFinishManualOperation.AutoSize = true;
			this.lnkFinishManualOperation.Location = new System.Drawing.Point(328, 5);
			this.lnkFinishManualOperation.Margin = new System.Windows.Forms.Padding(10, 5, 3, 0);
			this.lnkFinishManualOperation.Name = "lnkFinishManualOperation";
			this.lnkFinishManualOperation.Size = new System.Drawing.Size(113, 12);
			this.lnkFinishManualOperation.TabIndex = 3;
			this.lnkFinishManualOperation.TabStop = true;
			this.lnkFinishManualOperation.Text = "Click here to perform oper";
			this.lnkFinishManualOperation.Visible = false;
			this.lnkFinishManualOperation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkFinishManualOperation_LinkClicked);
			// 
			// btnBrowseUrl
			// 
			this.btnBrowseUrl.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBrowseUrl.Location = new System.Drawing.Point(77, 4);
			this.btnBrowseUrl.Name = "btnBrowseUrl";
			this.btnBrowseUrl.Size = new System.Drawing.Size(72, 28);
			this.btnBrowseUrl.TabIndex = 1;
			this.btnBrowseUrl.Text = StringResources.StringLookup.e8Z2cyNK3(66464);
			this.toolTip.SetToolTip(this.btnBrowseUrl, StringResources.StringLookup.e8Z2cyNK3(66478));
			this.btnBrowseUrl.UseVisualStyleBackColor = true;
			this.btnBrowseUrl.Click += new System.EventHandler(this.btnBrowseUrl_Click);
			// 
			// btnViewHtml
			// 
			this.btnViewHtml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnViewHtml.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnViewHtml.Location = new System.Drawing.Point(208, 272);
			this.btnViewHtml.Name = "btnViewHtml";
			this.btnViewHtml.Size = new System.Drawing.Size(152, 29);
			this.btnViewHtml.TabIndex = 11;
			this.btnViewHtml.Text = StringResources.StringLookup.e8Z2cyNK3(66546);
			this.toolTip.SetToolTip(this.btnViewHtml, StringResources.StringLookup.e8Z2cyNK3(66564));
			this.btnViewHtml.UseVisualStyleBackColor = true;
			this.btnViewHtml.Click += new System.EventHandler(this.btnViewHtml_Click);
			this.btnViewHtml.MouseEnter += new System.EventHandler(this.ControlForTipMessage_MouseEnter);
			this.btnViewHtml.MouseLeave += new System.EventHandler(this.ControlForTipMessage_MouseLeave);
			// 
			// btnExtractAsRuleName
			// 
			this.btnExtractAsRuleName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnExtractAsRuleName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnExtractAsRuleName.Location = new System.Drawing.Point(8, 272);
			this.btnExtractAsRuleName.Name = "btnExtractAsRuleName";
			this.btnExtractAsRuleName.Size = new System.Drawing.Size(184, 29);
			this.btnExtractAsRuleName.TabIndex = 10;
			this.btnExtractAsRuleName.Text = StringResources.StringLookup.e8Z2cyNK3(65494);
			this.toolTip.SetToolTip(this.btnExtractAsRuleName, StringResources.StringLookup.e8Z2cyNK3(66814));
			this.btnExtractAsRuleName.UseVisualStyleBackColor = true;
			this.btnExtractAsRuleName.Click += new System.EventHandler(this.btnExtractAsRuleName_Click);
			this.btnExtractAsRuleName.MouseEnter += new System.EventHandler(this.ControlForTipMessage_MouseEnter);
			this.btnExtractAsRuleName.MouseLeave += new System.EventHandler(this.ControlForTipMessage_MouseLeave);
			// 
			// chkUseRangeLinks
			// 
			this.chkUseRangeLinks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkUseRangeLinks.AutoSize = true;
			this.chkUseRangeLinks.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.chkUseRangeLinks.Location = new System.Drawing.Point(280, 320);
			this.chkUseRangeLinks.Margin = new System.Windows.Forms.Padding(10, 3, 0, 3);
			this.chkUseRangeLinks.Name = "chkUseRangeLinks";
			this.chkUseRangeLinks.Size = new System.Drawing.Size(148, 16);
			this.chkUseRangeLinks.TabIndex = 16;
			this.chkUseRangeLinks.Text = "Use range same with this";
			this.toolTip.SetToolTip(this.chkUseRangeLinks, StringResources.StringLookup.e8Z2cyNK3(67094));
			this.chkUseRangeLinks.UseVisualStyleBackColor = true;
			this.chkUseRangeLinks.CheckedChanged += new System.EventHandler(this.chkUseRangeLinks_CheckedChanged);
			this.chkUseRangeLinks.EnabledChanged += new System.EventHandler(this.chkUseRangeLinks_EnabledChanged);
			this.chkUseRangeLinks.MouseEnter += new System.EventHandler(this.ControlForTipMessage_MouseEnter);
			this.chkUseRangeLinks.MouseLeave += new System.EventHandler(this.ControlForTipMessage_MouseLeave);
			// 
			// chkAutoFillFixedUI
			// 
			this.chkAutoFillFixedUI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkAutoFillFixedUI.AutoSize = true;
			this.chkAutoFillFixedUI.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.chkAutoFillFixedUI.Location = new System.Drawing.Point(160, 320);
			this.chkAutoFillFixedUI.Margin = new System.Windows.Forms.Padding(10, 3, 0, 3);
			this.chkAutoFillFixedUI.Name = "chkAutoFillFixedUI";
			this.chkAutoFillFixedUI.Size = new System.Drawing.Size(106, 16);
			this.chkAutoFillFixedUI.TabIndex = 15;
			this.chkAutoFillFixedUI.Text = "Auto fill fixed UI";
			this.toolTip.SetToolTip(this.chkAutoFillFixedUI, StringResources.StringLookup.e8Z2cyNK3(67470));
			this.chkAutoFillFixedUI.UseVisualStyleBackColor = true;
			this.chkAutoFillFixedUI.MouseEnter += new System.EventHandler(this.ControlForTipMessage_MouseEnter);
			this.chkAutoFillFixedUI.MouseLeave += new System.EventHandler(this.ControlForTipMessage_MouseLeave);
			// 
			// pnlWebEngine
			// 
			this.pnlWebEngine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlWebEngine.Controls.Add(this.lblLoadWebEngine);
			this.pnlWebEngine.Controls.Add(this.rbEdge);
			this.pnlWebEngine.Controls.Add(this.rbCef);
			this.pnlWebEngine.Controls.Add(this.lblXPath);
			this.pnlWebEngine.Controls.Add(this.cbZoomLevel);
			this.pnlWebEngine.Location = new System.Drawing.Point(8, 48);
			this.pnlWebEngine.Name = "pnlWebEngine";
			this.pnlWebEngine.Size = new System.Drawing.Size(555, 24);
			this.pnlWebEngine.TabIndex = 7;
			// 
			// lblLoadWebEngine
			// 
			this.lblLoadWebEngine.AutoSize = true;
			this.lblLoadWebEngine.Location = new System.Drawing.Point(3, 5);
			this.lblLoadWebEngine.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.lblLoadWebEngine.Name = "lblLoadWebEngine";
			this.lblLoadWebEngine.Size = new System.Drawing.Size(89, 12);
			this.lblLoadWebEngine.TabIndex = 0;
			this.lblLoadWebEngine.Text = "Load web engine:";
			// 
			// rbEdge
			// 
			this.rbEdge.AutoSize = true;
			this.rbEdge.Checked = true;
			this.rbEdge.Location = new System.Drawing.Point(98, 3);
			this.rbEdge.Name = "rbEdge";
			this.rbEdge.Size = new System.Drawing.Size(47, 16);
			this.rbEdge.TabIndex = 1;
			this.rbEdge.TabStop = true;
			this.rbEdge.Text = "Edge";
			this.toolTip.SetToolTip(this.rbEdge, StringResources.StringLookup.e8Z2cyNK3(67848));
			this.rbEdge.UseVisualStyleBackColor = true;
			this.rbEdge.CheckedChanged += new System.EventHandler(this.rbEdge_CheckedChanged);
			// 
			// rbCef
			// 
			this.rbCef.AutoSize = true;
			this.rbCef.Location = new System.Drawing.Point(151, 3);
			this.rbCef.Name = "rbCef";
			this.rbCef.Size = new System.Drawing.Size(41, 16);
			this.rbCef.TabIndex = 2;
			this.rbCef.Text = "Cef";
			this.toolTip.SetToolTip(this.rbCef, StringResources.StringLookup.e8Z2cyNK3(67932));
			this.rbCef.UseVisualStyleBackColor = true;
			this.rbCef.CheckedChanged += new System.EventHandler(this.rbCef_CheckedChanged);
			// 
			// lblXPath
			// 
			this.lblXPath.AutoSize = true;
			this.lblXPath.Location = new System.Drawing.Point(215, 6);
			this.lblXPath.Margin = new System.Windows.Forms.Padding(20, 6, 3, 0);
			this.lblXPath.Name = "lblXPath";
			this.lblXPath.Size = new System.Drawing.Size(29, 12);
			this.lblXPath.TabIndex = 3;
			this.lblXPath.Text = "XPath:";
			// 
			// cbZoomLevel
			// 
			this.cbZoomLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbZoomLevel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cbZoomLevel.FormattingEnabled = true;
			this.cbZoomLevel.Location = new System.Drawing.Point(247, 3);
			this.cbZoomLevel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.cbZoomLevel.Name = "cbZoomLevel";
			this.cbZoomLevel.Size = new System.Drawing.Size(48, 20);
			this.cbZoomLevel.TabIndex = 4;
			this.toolTip.SetToolTip(this.cbZoomLevel, StringResources.StringLookup.e8Z2cyNK3(68072));
			this.cbZoomLevel.SelectedIndexChanged += new System.EventHandler(this.cbZoomLevel_SelectedIndexChanged);
			// 
			// btnCopyXPath
			// 
			this.btnCopyXPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCopyXPath.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCopyXPath.Location = new System.Drawing.Point(8, 312);
			this.btnCopyXPath.Margin = new System.Windows.Forms.Padding(10, 0, 3, 3);
			this.btnCopyXPath.Name = "btnCopyXPath";
			this.btnCopyXPath.Size = new System.Drawing.Size(131, 29);
			this.btnCopyXPath.TabIndex = 14;
			this.btnCopyXPath.Text = StringResources.StringLookup.e8Z2cyNK3(68254);
			this.toolTip.SetToolTip(this.btnCopyXPath, StringResources.StringLookup.e8Z2cyNK3(68280));
			this.btnCopyXPath.UseVisualStyleBackColor = true;
			this.btnCopyXPath.Click += new System.EventHandler(this.btnCopyXPath_Click);
			this.btnCopyXPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Button_KeyDown);
			this.btnCopyXPath.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Button_KeyUp);
			this.btnCopyXPath.MouseEnter += new System.EventHandler(this.ControlForTipMessage_MouseEnter);
			this.btnCopyXPath.MouseLeave += new System.EventHandler(this.ControlForTipMessage_MouseLeave);
			// 
			// btnExit
			// 
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnExit.Location = new System.Drawing.Point(400, 4);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(72, 28);
			this.btnExit.TabIndex = 5;
			this.btnExit.Text = StringResources.StringLookup.e8Z2cyNK3(68526);
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnForward
			// 
			this.btnForward.Enabled = false;
			this.btnForward.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnForward.Location = new System.Drawing.Point(320, 4);
			this.btnForward.Name = "btnForward";
			this.btnForward.Size = new System.Drawing.Size(60, 28);
			this.btnForward.TabIndex = 4;
			this.btnForward.Text = StringResources.StringLookup.e8Z2cyNK3(68566);
			this.btnForward.UseVisualStyleBackColor = true;
			this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
			// 
			// btnRefresh
			// 
			this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnRefresh.Location = new System.Drawing.Point(168, 4);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(72, 28);
			this.btnRefresh.TabIndex = 2;
			this.btnRefresh.Text = StringResources.StringLookup.e8Z2cyNK3(68598);
			this.toolTip.SetToolTip(this.btnRefresh, StringResources.StringLookup.e8Z2cyNK3(68612));
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// txtCurrentElementHtml
			// 
			this.txtCurrentElementHtml.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCurrentElementHtml.BackColor = System.Drawing.SystemColors.Window;
			this.txtCurrentElementHtml.BorderStyle = Ixvivia.Controls.TextEditor.Common.EditBorderStyle.FixedSingle;
			this.txtCurrentElementHtml.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtCurrentElementHtml.Font = new System.Drawing.Font(StringResources.StringLookup.e8Z2cyNK3(68652), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCurrentElementHtml.Gutter.LineNumbersAlignment = System.Drawing.StringAlignment.Center;
			this.txtCurrentElementHtml.Gutter.LineNumbersBackColor = System.Drawing.SystemColors.Highlight;
			this.txtCurrentElementHtml.Gutter.LineNumbersForeColor = System.Drawing.SystemColors.HighlightText;
			this.txtCurrentElementHtml.Gutter.LineNumbersRightIndent = 4;
			this.txtCurrentElementHtml.Gutter.Options = Ixvivia.Controls.TextEditor.Editor.GutterOptions.None;
			this.txtCurrentElementHtml.Gutter.Visible = false;
			this.txtCurrentElementHtml.HyperText.UrlColor = System.Drawing.Color.Red;
			this.txtCurrentElementHtml.HyperText.UrlStyle = System.Drawing.FontStyle.Regular;
			this.txtCurrentElementHtml.LineSeparator.ContentDividerColor = System.Drawing.Color.Empty;
			this.txtCurrentElementHtml.LineSeparator.HighlightBackColor = System.Drawing.Color.LightGray;
			this.txtCurrentElementHtml.LineSeparator.LineColor = System.Drawing.Color.Empty;
			this.txtCurrentElementHtml.LineSeparator.Options = Ixvivia.Controls.TextEditor.Editor.SeparatorOptions.HighlightCurrentLine;
			this.txtCurrentElementHtml.Location = new System.Drawing.Point(8, 80);
			this.txtCurrentElementHtml.Name = "txtCurrentElementHtml";
			this.txtCurrentElementHtml.ReadOnly = true;
			this.txtCurrentElementHtml.Selection.AllowedSelectionMode = Ixvivia.Controls.TextEditor.Editor.AllowedSelectionMode.Stream;
			this.txtCurrentElementHtml.Selection.InActiveBackColor = System.Drawing.SystemColors.Highlight;
			this.txtCurrentElementHtml.Selection.InActiveForeColor = System.Drawing.SystemColors.HighlightText;
			this.txtCurrentElementHtml.Selection.Options = Ixvivia.Controls.TextEditor.Editor.SelectionOptions.None;
			this.txtCurrentElementHtml.Size = new System.Drawing.Size(554, 152);
			this.txtCurrentElementHtml.TabIndex = 8;
			this.txtCurrentElementHtml.Text = "";
			this.txtCurrentElementHtml.UseDefaultMenu = false;
			this.txtCurrentElementHtml.WordWrap = true;
			this.txtCurrentElementHtml.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurrentElementHtml_KeyDown);
			// 
			// btnBack
			// 
			this.btnBack.Enabled = false;
			this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBack.Location = new System.Drawing.Point(251, 4);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(60, 28);
			this.btnBack.TabIndex = 3;
			this.btnBack.Text = StringResources.StringLookup.e8Z2cyNK3(68730);
			this.btnBack.UseVisualStyleBackColor = true;
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// pnlXPath
			// 
			this.pnlXPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlXPath.Controls.Add(this.lblNavigationToElement);
			this.pnlXPath.Controls.Add(this.txtXPath);
			this.pnlXPath.Controls.Add(this.btnEnlargeXPath);
			this.pnlXPath.Controls.Add(this.btnReduceXPath);
			this.pnlXPath.Controls.Add(this.chkUseFullXPath);
			this.pnlXPath.Controls.Add(this.chkUseClassNameFirstly);
			this.pnlXPath.Controls.Add(this.chkUseTextFirstly);
			this.pnlXPath.Controls.Add(this.chkAutoViewInNonPopup);
			this.pnlXPath.Location = new System.Drawing.Point(8, 360);
			this.pnlXPath.Name = "pnlXPath";
			this.pnlXPath.Size = new System.Drawing.Size(1368, 37);
			this.pnlXPath.TabIndex = 1;
			// 
			// txtXPath
			// 
			this.txtXPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtXPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtXPath.HideSelection = false;
			this.txtXPath.Location = new System.Drawing.Point(62, 3);
			this.txtXPath.Margin = new System.Windows.Forms.Padding(3, 3, 7, 3);
			this.txtXPath.Name = "txtXPath";
			this.txtXPath.ReadOnly = true;
			this.txtXPath.Size = new System.Drawing.Size(449, 21);
			this.txtXPath.TabIndex = 1;
			this.toolTip.SetToolTip(this.txtXPath, StringResources.StringLookup.e8Z2cyNK3(68772));
			// 
			// btnEnlargeXPath
			// 
			this.btnEnlargeXPath.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnEnlargeXPath.Location = new System.Drawing.Point(528, 0);
			this.btnEnlargeXPath.Margin = new System.Windows.Forms.Padding(10, 0, 3, 3);
			this.btnEnlargeXPath.Name = "btnEnlargeXPath";
			this.btnEnlargeXPath.Size = new System.Drawing.Size(100, 29);
			this.btnEnlargeXPath.TabIndex = 2;
			this.btnEnlargeXPath.Text = StringResources.StringLookup.e8Z2cyNK3(68856);
			this.toolTip.SetToolTip(this.btnEnlargeXPath, resources.GetString(StringResources.StringLookup.e8Z2cyNK3(68872)));
			this.btnEnlargeXPath.UseVisualStyleBackColor = true;
			this.btnEnlargeXPath.Click += new System.EventHandler(this.btnEnlargeXPath_Click);
			this.btnEnlargeXPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Button_KeyDown);
			this.btnEnlargeXPath.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Button_KeyUp);
			this.btnEnlargeXPath.MouseEnter += new System.EventHandler(this.ControlForTipMessage_MouseEnter);
			this.btnEnlargeXPath.MouseLeave += new System.EventHandler(this.ControlForTipMessage_MouseLeave);
			// 
			// btnReduceXPath
			// 
			this.btnReduceXPath.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnReduceXPath.Location = new System.Drawing.Point(641, 0);
			this.btnReduceXPath.Margin = new System.Windows.Forms.Padding(10, 0, 3, 3);
			this.btnReduceXPath.Name = "btnReduceXPath";
			this.btnReduceXPath.Size = new System.Drawing.Size(100, 29);
			this.btnReduceXPath.TabIndex = 3;
			this.btnReduceXPath.Text = StringResources.StringLookup.e8Z2cyNK3(68954);
			this.toolTip.SetToolTip(this.btnReduceXPath, resources.GetString(StringResources.StringLookup.e8Z2cyNK3(68970)));
			this.btnReduceXPath.UseVisualStyleBackColor = true;
			this.btnReduceXPath.Click += new System.EventHandler(this.btnReduceXPath_Click);
			this.btnReduceXPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Button_KeyDown);
			this.btnReduceXPath.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Button_KeyUp);
			this.btnReduceXPath.MouseEnter += new System.EventHandler(this.ControlForTipMessage_MouseEnter);
			this.btnReduceXPath.MouseLeave += new System.EventHandler(this.ControlForTipMessage_MouseLeave);
			// 
			// chkUseFullXPath
			// 
			this.chkUseFullXPath.AutoSize = true;
			this.chkUseFullXPath.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.chkUseFullXPath.Location = new System.Drawing.Point(799, 3);
			this.chkUseFullXPath.Margin = new System.Windows.Forms.Padding(55, 3, 0, 3);
			this.chkUseFullXPath.Name = "chkUseFullXPath";
			this.chkUseFullXPath.Size = new System.Drawing.Size(136, 16);
			this.chkUseFullXPath.TabIndex = 4;
			this.chkUseFullXPath.Text = "Use full XPath always";
			this.toolTip.SetToolTip(this.chkUseFullXPath, StringResources.StringLookup.e8Z2cyNK3(69076));
			this.chkUseFullXPath.UseVisualStyleBackColor = true;
			this.chkUseFullXPath.CheckedChanged += new System.EventHandler(this.chkUseFullXPath_CheckedChanged);
			this.chkUseFullXPath.MouseEnter += new System.EventHandler(this.ControlForTipMessage_MouseEnter);
			this.chkUseFullXPath.MouseLeave += new System.EventHandler(this.ControlForTipMessage_MouseLeave);
			// 
			// chkUseClassNameFirstly
			// 
			this.chkUseClassNameFirstly.AutoSize = true;
			this.chkUseClassNameFirstly.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.chkUseClassNameFirstly.Location = new System.Drawing.Point(935, 3);
			this.chkUseClassNameFirstly.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.chkUseClassNameFirstly.Name = "chkUseClassNameFirstly";
			this.chkUseClassNameFirstly.Size = new System.Drawing.Size(112, 16);
			this.chkUseClassNameFirstly.TabIndex = 5;
			this.chkUseClassNameFirstly.Text = "Use class firstly";
			this.toolTip.SetToolTip(this.chkUseClassNameFirstly, resources.GetString(StringResources.StringLookup.e8Z2cyNK3(69416)));
			this.chkUseClassNameFirstly.UseVisualStyleBackColor = true;
			this.chkUseClassNameFirstly.CheckedChanged += new System.EventHandler(this.chkUseClassNameFirstly_CheckedChanged);
			// 
			// chkUseTextFirstly
			// 
			this.chkUseTextFirstly.AutoSize = true;
			this.chkUseTextFirstly.Enabled = false;
			this.chkUseTextFirstly.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.chkUseTextFirstly.Location = new System.Drawing.Point(1047, 3);
			this.chkUseTextFirstly.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.chkUseTextFirstly.Name = "chkUseTextFirstly";
			this.chkUseTextFirstly.Size = new System.Drawing.Size(112, 16);
			this.chkUseTextFirstly.TabIndex = 6;
			this.chkUseTextFirstly.Text = "Use text firstly";
			this.toolTip.SetToolTip(this.chkUseTextFirstly, resources.GetString(StringResources.StringLookup.e8Z2cyNK3(69538)));
			this.chkUseTextFirstly.UseVisualStyleBackColor = true;
			this.chkUseTextFirstly.CheckedChanged += new System.EventHandler(this.chkUseTextFirstly_CheckedChanged);
			// 
			// chkAutoViewInNonPopup
			// 
			this.chkAutoViewInNonPopup.AutoSize = true;
			this.chkAutoViewInNonPopup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.chkAutoViewInNonPopup.Location = new System.Drawing.Point(1162, 3);
			this.chkAutoViewInNonPopup.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.chkAutoViewInNonPopup.Name = "chkAutoViewInNonPopup";
			this.chkAutoViewInNonPopup.Size = new System.Drawing.Size(148, 16);
			this.chkAutoViewInNonPopup.TabIndex = 7;
			this.chkAutoViewInNonPopup.Text = "Auto view in non-popup";
			this.toolTip.SetToolTip(this.chkAutoViewInNonPopup, StringResources.StringLookup.e8Z2cyNK3(69654));
			this.chkAutoViewInNonPopup.UseVisualStyleBackColor = true;
			// 
			// toolTip
			// 
			this.toolTip.AutoPopDelay = 20000;
			this.toolTip.InitialDelay = 500;
			this.toolTip.IsBalloon = true;
			this.toolTip.ReshowDelay = 100;
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabelMessage,
            this.statusTextBox,
            this.statusLabelInfo,
            this.progressBar});
			this.statusStrip.Location = new System.Drawing.Point(0, 715);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(1381, 26);
			this.statusStrip.TabIndex = 3;
			this.statusStrip.Text = StringResources.StringLookup.e8Z2cyNK3(69732);
			// 
			// statusLabelMessage
			// 
			this.statusLabelMessage.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.statusLabelMessage.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.statusLabelMessage.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.statusLabelMessage.Name = "statusLabelMessage";
			this.statusLabelMessage.Size = new System.Drawing.Size(741, 23);
			this.statusLabelMessage.Spring = true;
			this.statusLabelMessage.Text = "Copy the current XPath to clipboard";
			this.statusLabelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// statusTextBox
			// 
			this.statusTextBox.AutoToolTip = true;
			this.statusTextBox.Font = new System.Drawing.Font(StringResources.StringLookup.e8Z2cyNK3(69794), 9F);
			this.statusTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
			this.statusTextBox.Name = "statusTextBox";
			this.statusTextBox.ReadOnly = true;
			this.statusTextBox.Size = new System.Drawing.Size(300, 24);
			this.statusTextBox.Text = StringResources.StringLookup.e8Z2cyNK3(69856);
			// 
			// statusLabelInfo
			// 
			this.statusLabelInfo.AutoSize = false;
			this.statusLabelInfo.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.statusLabelInfo.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.statusLabelInfo.Name = "statusLabelInfo";
			this.statusLabelInfo.Size = new System.Drawing.Size(120, 21);
			this.statusLabelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// progressBar
			// 
			this.progressBar.Margin = new System.Windows.Forms.Padding(0, 3, 1, 1);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(200, 22);
			this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// tabControl
			// 
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabControl.Controls.Add(this.tabPageNavigationRules);
			this.tabControl.Controls.Add(this.tabPageExtractionRules);
			this.tabControl.Controls.Add(this.tabPageElementActions);
			this.tabControl.ImageList = this.imageList;
			this.tabControl.ItemSize = new System.Drawing.Size(82, 30);
			this.tabControl.Location = new System.Drawing.Point(8, 400);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(1371, 312);
			this.tabControl.TabIndex = 2;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
			this.tabControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl_KeyDown);
			// 
			// tabPageNavigationRules
			// 
			this.tabPageNavigationRules.Controls.Add(this.btnEditNavigationRules);
			this.tabPageNavigationRules.Controls.Add(this.visualNavigationRuleEditor);
			this.tabPageNavigationRules.ImageIndex = 0;
			this.tabPageNavigationRules.Location = new System.Drawing.Point(4, 34);
			this.tabPageNavigationRules.Name = "tabPageNavigationRules";
			this.tabPageNavigationRules.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageNavigationRules.Size = new System.Drawing.Size(1363, 274);
			this.tabPageNavigationRules.TabIndex = 1;
			this.tabPageNavigationRules.Text = "Navigation Rules";
			this.tabPageNavigationRules.UseVisualStyleBackColor = true;
			// 
			// btnEditNavigationRules
			// 
			this.btnEditNavigationRules.BackColor = System.Drawing.SystemColors.Info;
			this.btnEditNavigationRules.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnEditNavigationRules.Location = new System.Drawing.Point(520, 111);
			this.btnEditNavigationRules.Name = "btnEditNavigationRules";
			this.btnEditNavigationRules.Size = new System.Drawing.Size(322, 53);
			this.btnEditNavigationRules.TabIndex = 105;
			this.btnEditNavigationRules.Text = StringResources.StringLookup.e8Z2cyNK3(61750);
			this.btnEditNavigationRules.UseVisualStyleBackColor = false;
			this.btnEditNavigationRules.Visible = false;
			this.btnEditNavigationRules.Click += new System.EventHandler(this.btnEditNavigationRules_Click);
			// 
			// visualNavigationRuleEditor
			// 
			this.visualNavigationRuleEditor.Location = new System.Drawing.Point(0, 0);
			this.visualNavigationRuleEditor.Name = "visualNavigationRuleEditor";
			this.visualNavigationRuleEditor.Size = new System.Drawing.Size(1360, 274);
			this.visualNavigationRuleEditor.TabIndex = 0;
			this.visualNavigationRuleEditor.NavigationRuleNameChanged += new NavigationRuleNameChangedEventHandler(this.visualNavigationRuleEditor_NavigationRuleNameChanged);
			this.visualNavigationRuleEditor.NavigationRuleListChanged += new NavigationRuleListChangedEventHandler(this.visualNavigationRuleEditor_NavigationRuleListChanged);
			// 
			// tabPageExtractionRules
			// 
			this.tabPageExtractionRules.Controls.Add(this.visualExtractionRuleEditor);
			this.tabPageExtractionRules.ImageIndex = 1;
			this.tabPageExtractionRules.Location = new System.Drawing.Point(4, 34);
			this.tabPageExtractionRules.Name = "tabPageExtractionRules";
			this.tabPageExtractionRules.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageExtractionRules.Size = new System.Drawing.Size(1363, 274);
			this.tabPageExtractionRules.TabIndex = 0;
			this.tabPageExtractionRules.Text = "XPath Rule";
			this.tabPageExtractionRules.UseVisualStyleBackColor = true;
			// 
			// visualExtractionRuleEditor
			// 
			this.visualExtractionRuleEditor.Location = new System.Drawing.Point(0, 0);
			this.visualExtractionRuleEditor.Name = "visualExtractionRuleEditor";
			this.visualExtractionRuleEditor.Size = new System.Drawing.Size(1360, 274);
			this.visualExtractionRuleEditor.TabIndex = 0;
			// 
			// tabPageElementActions
			// 
			this.tabPageElementActions.Controls.Add(this.visualElementActionEditor);
			this.tabPageElementActions.ImageIndex = 2;
			this.tabPageElementActions.Location = new System.Drawing.Point(4, 34);
			this.tabPageElementActions.Name = "tabPageElementActions";
			this.tabPageElementActions.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageElementActions.Size = new System.Drawing.Size(1363, 274);
			this.tabPageElementActions.TabIndex = 2;
			this.tabPageElementActions.Text = "Element Actions";
			this.tabPageElementActions.UseVisualStyleBackColor = true;
			// 
			// visualElementActionEditor
			// 
			this.visualElementActionEditor.Location = new System.Drawing.Point(0, 0);
			this.visualElementActionEditor.Name = "visualElementActionEditor";
			this.visualElementActionEditor.Size = new System.Drawing.Size(1360, 274);
			this.visualElementActionEditor.TabIndex = 0;
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.AddStrip(new System.Drawing.Bitmap(48, 16)); // blank placeholders for the three tab icons
			this.imageList.Images.SetKeyName(0, StringResources.StringLookup.e8Z2cyNK3(70330));
			this.imageList.Images.SetKeyName(1, StringResources.StringLookup.e8Z2cyNK3(70364));
			this.imageList.Images.SetKeyName(2, StringResources.StringLookup.e8Z2cyNK3(70398));
			// 
			// VisualExtractionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(1381, 741);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.pnlXPath);
			this.Controls.Add(this.splitContainer);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "VisualExtractionForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Use Edge web engine - Visual Grab - The Anywhere Scrape&Crawl Ninja";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VisualExtractionForm_FormClosing);
			this.Load += new System.EventHandler(this.VisualExtractionForm_Load);
			this.ResizeEnd += new System.EventHandler(this.VisualExtractionForm_ResizeEnd);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Button_KeyDown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Button_KeyUp);
			this.Resize += new System.EventHandler(this.VisualExtractionForm_Resize);
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel1.PerformLayout();
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			this.pnlBrowser.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.edgeWebBrowser)).EndInit();
			this.pnlElementInfo.ResumeLayout(false);
			this.pnlElementInfo.PerformLayout();
			this.pnlWebEngine.ResumeLayout(false);
			this.pnlWebEngine.PerformLayout();
			this.pnlXPath.ResumeLayout(false);
			this.pnlXPath.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.tabPageNavigationRules.ResumeLayout(false);
			this.tabPageExtractionRules.ResumeLayout(false);
			this.tabPageElementActions.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Holds toolTip, errorProvider, imageList and txtCurrentElementHtml, which are constructed
		/// with this container.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Added first to tabControl, so it is the page selected by SelectedIndex 0. Its TabIndex
		/// of 1 does not change the page order.
		/// </summary>
		private System.Windows.Forms.TabPage tabPageNavigationRules;
		private System.Windows.Forms.TabPage tabPageExtractionRules;
		private System.Windows.Forms.TabPage tabPageElementActions;
		/// <summary>
		/// A flow panel places its children left to right in the order they are added, so their
		/// Location values are recomputed. chkUseFullXPath's left margin of 55 sets the gap before
		/// the checkboxes.
		/// </summary>
		private System.Windows.Forms.FlowLayoutPanel pnlXPath;
		private System.Windows.Forms.Button btnBack;
		private System.Windows.Forms.Button btnViewHtml;
		private System.Windows.Forms.Button btnExtractAsRuleName;
		private System.Windows.Forms.Button btnGoto;
		private System.Windows.Forms.Button btnEnlargeXPath;
		/// <summary>
		/// Read-only; HideSelection is off, so its selection stays visible after focus moves to the
		/// enlarge and reduce buttons.
		/// </summary>
		private SmartTextBox txtXPath;
		private System.Windows.Forms.Button btnCopyXPath;
		private SmartUrlTextBox txtURL;
		private System.Windows.Forms.Button btnBrowseUrl;
		private System.Windows.Forms.Button btnStopLoadingAndOperation;
		private System.Windows.Forms.CheckBox chkUseFullXPath;
		private System.Windows.Forms.CheckBox chkUseRangeLinks;
		/// <summary>
		/// Starts disabled.
		/// </summary>
		private System.Windows.Forms.CheckBox chkUseTextFirstly;
		/// <summary>
		/// rbEdge and rbCef share pnlWebEngine, so only one can be checked; a switch raises
		/// CheckedChanged on both. rbEdge starts checked.
		/// </summary>
		private System.Windows.Forms.RadioButton rbCef;
		private System.Windows.Forms.RadioButton rbEdge;
		private System.Windows.Forms.CheckBox chkUseClassNameFirstly;
		private System.Windows.Forms.CheckBox chkAutoFillFixedUI;
		private System.Windows.Forms.Label lblLoadWebEngine;
		/// <summary>
		/// Flows its label, radio buttons, XPath label and zoom box in the order they are added.
		/// </summary>
		private System.Windows.Forms.FlowLayoutPanel pnlWebEngine;
		private System.Windows.Forms.Button btnRefresh;
		/// <summary>
		/// The form's CancelButton with DialogResult.Cancel, so Esc also triggers it.
		/// </summary>
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.FlowLayoutPanel pnlElementInfo;
		private System.Windows.Forms.Label lblExtractionWebEngine;
		private System.Windows.Forms.Label lblMoreAdvanced;
		/// <summary>
		/// Added to pnlBrowser before the docked browser, so when shown it sits above the page.
		/// </summary>
		private System.Windows.Forms.Label lblFillForm;
		private System.Windows.Forms.Label lblEditPreviousUrl;
		private System.Windows.Forms.Label lblXPath;
		private System.Windows.Forms.Label lblNavigationToElement;
		private System.Windows.Forms.Panel pnlBrowser;
		/// <summary>
		/// Starts disabled, as btnBack does.
		/// </summary>
		private System.Windows.Forms.Button btnForward;
		private System.Windows.Forms.LinkLabel lnkFinishManualOperation;
		private System.Windows.Forms.Button btnEditNavigationRules;
		/// <summary>
		/// Panel1 holds the browser and URL box. The splitter starts 786 px into the 1367 px width.
		/// </summary>
		private System.Windows.Forms.SplitContainer splitContainer;
		/// <summary>
		/// Read-only and word-wrapped, with the gutter hidden.
		/// </summary>
		private Ixvivia.Controls.TextEditor.SyntaxEdit txtCurrentElementHtml;
		/// <summary>
		/// Docked to fill pnlBrowser. Its setup is bracketed by BeginInit and EndInit.
		/// </summary>
		private Ixvivia.Entities.EdgeWebBrowser edgeWebBrowser;
		private VisualExtractionRuleEditor visualExtractionRuleEditor;
		private System.Windows.Forms.TabControl tabControl;
		private VisualElementActionEditor visualElementActionEditor;
		private VisualNavigationRuleEditor visualNavigationRuleEditor;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.Button btnReduceXPath;
		/// <summary>
		/// Shows balloon tips after 500 ms and keeps them up for 20 s.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.CheckBox chkAutoViewInNonPopup;
		/// <summary>
		/// DropDownList style allows only listed items, and none are added here.
		/// </summary>
		private System.Windows.Forms.ComboBox cbZoomLevel;
		private System.Windows.Forms.StatusStrip statusStrip;
		/// <summary>
		/// Spring makes it take the strip width the other items leave.
		/// </summary>
		private System.Windows.Forms.ToolStripStatusLabel statusLabelMessage;
		private SmartToolStripTextBox statusTextBox;
		private System.Windows.Forms.ToolStripStatusLabel statusLabelInfo;
		private System.Windows.Forms.ToolStripProgressBar progressBar;
		/// <summary>
		/// Tab pages pick icons by ImageIndex 0, 1 and 2, so reordering images here changes which
		/// tab shows which icon.
		/// </summary>
		private System.Windows.Forms.ImageList imageList;
	}
}
