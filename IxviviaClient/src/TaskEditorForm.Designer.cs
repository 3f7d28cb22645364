namespace Ixvivia.Client {
    partial class TaskEditorForm {
		#region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskEditorForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.btnEditSchedule = new System.Windows.Forms.Button();
            this.scheduleEditor = new Ixvivia.Controls.ScheduleEditor();
            this.btnEditDescription = new System.Windows.Forms.Button();
            this.btnEditLogin = new System.Windows.Forms.Button();
            this.btnEditAdvanced = new System.Windows.Forms.Button();
            this.taskGeneralEditor = new Ixvivia.Controls.TaskGeneralEditor();
            this.taskAdvancedEditor = new Ixvivia.Controls.TaskAdvancedEditor();
            this.taskLoginEditor = new Ixvivia.Controls.TaskLoginEditor();
            this.tabPageExtractionRules = new System.Windows.Forms.TabPage();
            this.btnEditExtractionRules = new System.Windows.Forms.Button();
            this.extractionRuleEditor = new Ixvivia.Controls.ExtractionRuleEditor();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageStartingUrls = new System.Windows.Forms.TabPage();
            this.btnEditStartingUrls = new System.Windows.Forms.Button();
            this.startingUrlEditor = new Ixvivia.Controls.StartingUrlEditor();
            this.tabPageNavigationRules = new System.Windows.Forms.TabPage();
            this.btnEditNavigationRules = new System.Windows.Forms.Button();
            this.navigationRuleEditor = new Ixvivia.Controls.NavigationRuleEditor();
            this.tabPageResult = new System.Windows.Forms.TabPage();
            this.btnEditResult = new System.Windows.Forms.Button();
            this.taskResultEditor = new Ixvivia.Controls.TaskResultEditor();
            this.tabPagePluginEditor = new System.Windows.Forms.TabPage();
            this.btnEditPlugin = new System.Windows.Forms.Button();
            this.taskPluginEditor = new Ixvivia.Controls.TaskPluginEditor();
            this.tabPagePluginMode = new System.Windows.Forms.TabPage();
            this.btnEditPluginMode = new System.Windows.Forms.Button();
            this.grpPluginMode = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanelPluginMode = new System.Windows.Forms.FlowLayoutPanel();
            this.lblPluginModeDescription = new System.Windows.Forms.Label();
            this.lnkPluginModeSelectPlugin = new System.Windows.Forms.LinkLabel();
            this.lnkDownloadPlugin = new System.Windows.Forms.LinkLabel();
            this.lnkCheckPluginUpdate = new System.Windows.Forms.LinkLabel();
            this.tabPageLock = new System.Windows.Forms.TabPage();
            this.taskLockEditor = new Ixvivia.Controls.TaskLockEditor();
            this.tabPageUnlock = new System.Windows.Forms.TabPage();
            this.taskUnlockEditor = new Ixvivia.Controls.TaskUnlockEditor();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.lblUnlockDescription = new System.Windows.Forms.Label();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnVisualExtraction = new System.Windows.Forms.Button();
            this.btnHtmlView = new System.Windows.Forms.Button();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNormalMode = new System.Windows.Forms.Button();
            this.btnPluginMode = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderBase)).BeginInit();
            this.tabPageGeneral.SuspendLayout();
            this.tabPageExtractionRules.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageStartingUrls.SuspendLayout();
            this.tabPageNavigationRules.SuspendLayout();
            this.tabPageResult.SuspendLayout();
            this.tabPagePluginEditor.SuspendLayout();
            this.tabPagePluginMode.SuspendLayout();
            this.grpPluginMode.SuspendLayout();
            this.flowLayoutPanelPluginMode.SuspendLayout();
            this.tabPageLock.SuspendLayout();
            this.tabPageUnlock.SuspendLayout();
            this.flowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(850, 688);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "button5";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.AutoSize = true;
            this.btnOK.Location = new System.Drawing.Point(762, 688);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "button6";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.btnEditSchedule);
            this.tabPageGeneral.Controls.Add(this.scheduleEditor);
            this.tabPageGeneral.Controls.Add(this.btnEditDescription);
            this.tabPageGeneral.Controls.Add(this.btnEditLogin);
            this.tabPageGeneral.Controls.Add(this.btnEditAdvanced);
            this.tabPageGeneral.Controls.Add(this.taskGeneralEditor);
            this.tabPageGeneral.Controls.Add(this.taskAdvancedEditor);
            this.tabPageGeneral.Controls.Add(this.taskLoginEditor);
            this.tabPageGeneral.ImageIndex = 0;
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 34);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(913, 544);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // btnEditSchedule
            // 
            this.btnEditSchedule.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditSchedule.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEditSchedule.Location = new System.Drawing.Point(272, 424);
            this.btnEditSchedule.Name = "btnEditSchedule";
            this.btnEditSchedule.Size = new System.Drawing.Size(322, 37);
            this.btnEditSchedule.TabIndex = 7;
            this.btnEditSchedule.Text = "button3";
            this.btnEditSchedule.UseVisualStyleBackColor = false;
            this.btnEditSchedule.Visible = false;
            this.btnEditSchedule.Click += new System.EventHandler(this.btnEditSchedule_Click);
            // 
            // scheduleEditor
            // 
            this.scheduleEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.scheduleEditor.Location = new System.Drawing.Point(0, 376);
            this.scheduleEditor.Name = "scheduleEditor";
            this.scheduleEditor.Size = new System.Drawing.Size(913, 115);
            this.scheduleEditor.TabIndex = 6;
            this.scheduleEditor.ListChanged += new System.EventHandler(this.editor_ListChanged);
            // 
            // btnEditDescription
            // 
            this.btnEditDescription.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditDescription.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEditDescription.Location = new System.Drawing.Point(272, 88);
            this.btnEditDescription.Name = "btnEditDescription";
            this.btnEditDescription.Size = new System.Drawing.Size(322, 37);
            this.btnEditDescription.TabIndex = 1;
            this.btnEditDescription.Text = "button5";
            this.btnEditDescription.UseVisualStyleBackColor = false;
            this.btnEditDescription.Visible = false;
            this.btnEditDescription.Click += new System.EventHandler(this.btnEditDescription_Click);
            // 
            // btnEditLogin
            // 
            this.btnEditLogin.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditLogin.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEditLogin.Location = new System.Drawing.Point(272, 304);
            this.btnEditLogin.Name = "btnEditLogin";
            this.btnEditLogin.Size = new System.Drawing.Size(322, 37);
            this.btnEditLogin.TabIndex = 5;
            this.btnEditLogin.Text = "button5";
            this.btnEditLogin.UseVisualStyleBackColor = false;
            this.btnEditLogin.Visible = false;
            this.btnEditLogin.Click += new System.EventHandler(this.btnEditLogin_Click);
            // 
            // btnEditAdvanced
            // 
            this.btnEditAdvanced.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditAdvanced.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEditAdvanced.Location = new System.Drawing.Point(272, 208);
            this.btnEditAdvanced.Name = "btnEditAdvanced";
            this.btnEditAdvanced.Size = new System.Drawing.Size(322, 37);
            this.btnEditAdvanced.TabIndex = 3;
            this.btnEditAdvanced.Text = "button5";
            this.btnEditAdvanced.UseVisualStyleBackColor = false;
            this.btnEditAdvanced.Visible = false;
            this.btnEditAdvanced.Click += new System.EventHandler(this.btnEditAdvanced_Click);
            // 
            // taskGeneralEditor
            // 
            this.taskGeneralEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.taskGeneralEditor.Location = new System.Drawing.Point(0, 0);
            this.taskGeneralEditor.Name = "taskGeneralEditor";
            this.taskGeneralEditor.Size = new System.Drawing.Size(913, 170);
            this.taskGeneralEditor.TabIndex = 0;
            // 
            // taskAdvancedEditor
            // 
            this.taskAdvancedEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.taskAdvancedEditor.Location = new System.Drawing.Point(0, 176);
            this.taskAdvancedEditor.Name = "taskAdvancedEditor";
            this.taskAdvancedEditor.Size = new System.Drawing.Size(913, 90);
            this.taskAdvancedEditor.TabIndex = 2;
            // 
            // taskLoginEditor
            // 
            this.taskLoginEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.taskLoginEditor.Location = new System.Drawing.Point(0, 272);
            this.taskLoginEditor.Name = "taskLoginEditor";
            this.taskLoginEditor.Size = new System.Drawing.Size(913, 100);
            this.taskLoginEditor.TabIndex = 4;
            // 
            // tabPageExtractionRules
            // 
            this.tabPageExtractionRules.Controls.Add(this.btnEditExtractionRules);
            this.tabPageExtractionRules.Controls.Add(this.extractionRuleEditor);
            this.tabPageExtractionRules.ImageIndex = 3;
            this.tabPageExtractionRules.Location = new System.Drawing.Point(4, 25);
            this.tabPageExtractionRules.Name = "tabPageExtractionRules";
            this.tabPageExtractionRules.Size = new System.Drawing.Size(192, 71);
            this.tabPageExtractionRules.TabIndex = 2;
            this.tabPageExtractionRules.Text = "ExtractionRules";
            this.tabPageExtractionRules.UseVisualStyleBackColor = true;
            // 
            // btnEditExtractionRules
            // 
            this.btnEditExtractionRules.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditExtractionRules.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEditExtractionRules.Location = new System.Drawing.Point(264, 240);
            this.btnEditExtractionRules.Name = "btnEditExtractionRules";
            this.btnEditExtractionRules.Size = new System.Drawing.Size(322, 53);
            this.btnEditExtractionRules.TabIndex = 103;
            this.btnEditExtractionRules.Text = "button3";
            this.btnEditExtractionRules.UseVisualStyleBackColor = false;
            this.btnEditExtractionRules.Visible = false;
            this.btnEditExtractionRules.Click += new System.EventHandler(this.btnEditExtractionRules_Click);
            // 
            // extractionRuleEditor
            // 
            this.extractionRuleEditor.AutoScroll = true;
            this.extractionRuleEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extractionRuleEditor.Location = new System.Drawing.Point(0, 0);
            this.extractionRuleEditor.Name = "extractionRuleEditor";
            this.extractionRuleEditor.SelectedIndex = 0;
            this.extractionRuleEditor.Size = new System.Drawing.Size(192, 71);
            this.extractionRuleEditor.TabIndex = 102;
            this.extractionRuleEditor.ListChanged += new System.EventHandler(this.editor_ListChanged);
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl.Controls.Add(this.tabPageGeneral);
            this.tabControl.Controls.Add(this.tabPageStartingUrls);
            this.tabControl.Controls.Add(this.tabPageNavigationRules);
            this.tabControl.Controls.Add(this.tabPageExtractionRules);
            this.tabControl.Controls.Add(this.tabPageResult);
            this.tabControl.Controls.Add(this.tabPagePluginEditor);
            this.tabControl.Controls.Add(this.tabPagePluginMode);
            this.tabControl.Controls.Add(this.tabPageLock);
            this.tabControl.Controls.Add(this.tabPageUnlock);
            this.tabControl.ImageList = this.imageList;
            this.tabControl.ItemSize = new System.Drawing.Size(60, 30);
            this.tabControl.Location = new System.Drawing.Point(7, 8);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1017, 675);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPageStartingUrls
            // 
            this.tabPageStartingUrls.Controls.Add(this.btnEditStartingUrls);
            this.tabPageStartingUrls.Controls.Add(this.startingUrlEditor);
            this.tabPageStartingUrls.ImageIndex = 1;
            this.tabPageStartingUrls.Location = new System.Drawing.Point(4, 25);
            this.tabPageStartingUrls.Name = "tabPageStartingUrls";
            this.tabPageStartingUrls.Size = new System.Drawing.Size(192, 71);
            this.tabPageStartingUrls.TabIndex = 6;
            this.tabPageStartingUrls.Text = "StartingUrls";
            this.tabPageStartingUrls.UseVisualStyleBackColor = true;
            // 
            // btnEditStartingUrls
            // 
            this.btnEditStartingUrls.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditStartingUrls.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEditStartingUrls.Location = new System.Drawing.Point(264, 240);
            this.btnEditStartingUrls.Name = "btnEditStartingUrls";
            this.btnEditStartingUrls.Size = new System.Drawing.Size(322, 53);
            this.btnEditStartingUrls.TabIndex = 104;
            this.btnEditStartingUrls.Text = "button3";
            this.btnEditStartingUrls.UseVisualStyleBackColor = false;
            this.btnEditStartingUrls.Visible = false;
            this.btnEditStartingUrls.Click += new System.EventHandler(this.btnEditStartingUrls_Click);
            // 
            // startingUrlEditor
            // 
            this.startingUrlEditor.AutoScroll = true;
            this.startingUrlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startingUrlEditor.Location = new System.Drawing.Point(0, 0);
            this.startingUrlEditor.Name = "startingUrlEditor";
            this.startingUrlEditor.SelectedIndex = 0;
            this.startingUrlEditor.Size = new System.Drawing.Size(192, 71);
            this.startingUrlEditor.TabIndex = 0;
            this.startingUrlEditor.ListChanged += new System.EventHandler(this.editor_ListChanged);
            // 
            // tabPageNavigationRules
            // 
            this.tabPageNavigationRules.Controls.Add(this.btnEditNavigationRules);
            this.tabPageNavigationRules.Controls.Add(this.navigationRuleEditor);
            this.tabPageNavigationRules.ImageIndex = 2;
            this.tabPageNavigationRules.Location = new System.Drawing.Point(4, 25);
            this.tabPageNavigationRules.Name = "tabPageNavigationRules";
            this.tabPageNavigationRules.Size = new System.Drawing.Size(192, 71);
            this.tabPageNavigationRules.TabIndex = 8;
            this.tabPageNavigationRules.Text = "NavigationRules";
            this.tabPageNavigationRules.UseVisualStyleBackColor = true;
            // 
            // btnEditNavigationRules
            // 
            this.btnEditNavigationRules.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditNavigationRules.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEditNavigationRules.Location = new System.Drawing.Point(264, 240);
            this.btnEditNavigationRules.Name = "btnEditNavigationRules";
            this.btnEditNavigationRules.Size = new System.Drawing.Size(322, 53);
            this.btnEditNavigationRules.TabIndex = 104;
            this.btnEditNavigationRules.Text = "button4";
            this.btnEditNavigationRules.UseVisualStyleBackColor = false;
            this.btnEditNavigationRules.Visible = false;
            this.btnEditNavigationRules.Click += new System.EventHandler(this.btnEditNavigationRules_Click);
            // 
            // navigationRuleEditor
            // 
            this.navigationRuleEditor.AutoScroll = true;
            this.navigationRuleEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationRuleEditor.Location = new System.Drawing.Point(0, 0);
            this.navigationRuleEditor.Name = "navigationRuleEditor";
            this.navigationRuleEditor.SelectedIndex = 0;
            this.navigationRuleEditor.Size = new System.Drawing.Size(192, 71);
            this.navigationRuleEditor.TabIndex = 0;
            this.navigationRuleEditor.NavigationRuleNameChanged += new Ixvivia.Controls.NavigationRuleNameChangedEventHandler(this.navigationRuleEditor_NavigationRuleNameChanged);
            this.navigationRuleEditor.NavigationRuleListChanged += new Ixvivia.Controls.NavigationRuleListChangedEventHandler(this.navigationRuleEditor_NavigationRuleListChanged);
            this.navigationRuleEditor.ListChanged += new System.EventHandler(this.editor_ListChanged);
            // 
            // tabPageResult
            // 
            this.tabPageResult.Controls.Add(this.btnEditResult);
            this.tabPageResult.Controls.Add(this.taskResultEditor);
            this.tabPageResult.ImageIndex = 4;
            this.tabPageResult.Location = new System.Drawing.Point(4, 25);
            this.tabPageResult.Name = "tabPageResult";
            this.tabPageResult.Size = new System.Drawing.Size(192, 71);
            this.tabPageResult.TabIndex = 7;
            this.tabPageResult.Text = "Result";
            this.tabPageResult.UseVisualStyleBackColor = true;
            // 
            // btnEditResult
            // 
            this.btnEditResult.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditResult.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEditResult.Location = new System.Drawing.Point(264, 248);
            this.btnEditResult.Name = "btnEditResult";
            this.btnEditResult.Size = new System.Drawing.Size(322, 53);
            this.btnEditResult.TabIndex = 105;
            this.btnEditResult.Text = "button5";
            this.btnEditResult.UseVisualStyleBackColor = false;
            this.btnEditResult.Visible = false;
            this.btnEditResult.Click += new System.EventHandler(this.btnEditResult_Click);
            // 
            // taskResultEditor
            // 
            this.taskResultEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskResultEditor.Location = new System.Drawing.Point(0, 0);
            this.taskResultEditor.Name = "taskResultEditor";
            this.taskResultEditor.Size = new System.Drawing.Size(192, 71);
            this.taskResultEditor.TabIndex = 1;
            this.taskResultEditor.PublicationTargetChanged += new System.EventHandler(this.taskResultEditor_PublicationTargetChanged);
            // 
            // tabPagePluginEditor
            // 
            this.tabPagePluginEditor.Controls.Add(this.btnEditPlugin);
            this.tabPagePluginEditor.Controls.Add(this.taskPluginEditor);
            this.tabPagePluginEditor.ImageIndex = 5;
            this.tabPagePluginEditor.Location = new System.Drawing.Point(4, 25);
            this.tabPagePluginEditor.Name = "tabPagePluginEditor";
            this.tabPagePluginEditor.Size = new System.Drawing.Size(192, 71);
            this.tabPagePluginEditor.TabIndex = 9;
            this.tabPagePluginEditor.Text = "PluginEditor";
            this.tabPagePluginEditor.UseVisualStyleBackColor = true;
            // 
            // btnEditPlugin
            // 
            this.btnEditPlugin.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditPlugin.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEditPlugin.Location = new System.Drawing.Point(264, 248);
            this.btnEditPlugin.Name = "btnEditPlugin";
            this.btnEditPlugin.Size = new System.Drawing.Size(322, 53);
            this.btnEditPlugin.TabIndex = 106;
            this.btnEditPlugin.Text = "button5";
            this.btnEditPlugin.UseVisualStyleBackColor = false;
            this.btnEditPlugin.Visible = false;
            this.btnEditPlugin.Click += new System.EventHandler(this.btnEditPlugin_Click);
            // 
            // taskPluginEditor
            // 
            this.taskPluginEditor.Location = new System.Drawing.Point(0, 0);
            this.taskPluginEditor.Name = "taskPluginEditor";
            this.taskPluginEditor.Size = new System.Drawing.Size(913, 544);
            this.taskPluginEditor.TabIndex = 0;
            this.taskPluginEditor.PluginChanged += new System.EventHandler(this.taskPluginEditor_PluginChanged);
            // 
            // tabPagePluginMode
            // 
            this.tabPagePluginMode.Controls.Add(this.btnEditPluginMode);
            this.tabPagePluginMode.Controls.Add(this.grpPluginMode);
            this.tabPagePluginMode.ImageIndex = 5;
            this.tabPagePluginMode.Location = new System.Drawing.Point(4, 25);
            this.tabPagePluginMode.Name = "tabPagePluginMode";
            this.tabPagePluginMode.Size = new System.Drawing.Size(192, 71);
            this.tabPagePluginMode.TabIndex = 10;
            this.tabPagePluginMode.Text = "PluginMode";
            this.tabPagePluginMode.UseVisualStyleBackColor = true;
            // 
            // btnEditPluginMode
            // 
            this.btnEditPluginMode.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditPluginMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEditPluginMode.Location = new System.Drawing.Point(288, 352);
            this.btnEditPluginMode.Name = "btnEditPluginMode";
            this.btnEditPluginMode.Size = new System.Drawing.Size(322, 53);
            this.btnEditPluginMode.TabIndex = 2;
            this.btnEditPluginMode.Text = "button5";
            this.btnEditPluginMode.UseVisualStyleBackColor = false;
            this.btnEditPluginMode.Visible = false;
            this.btnEditPluginMode.Click += new System.EventHandler(this.btnEditPluginMode_Click);
            // 
            // grpPluginMode
            // 
            this.grpPluginMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpPluginMode.Controls.Add(this.flowLayoutPanelPluginMode);
            this.grpPluginMode.Location = new System.Drawing.Point(0, 176);
            this.grpPluginMode.Name = "grpPluginMode";
            this.grpPluginMode.Size = new System.Drawing.Size(183, 0);
            this.grpPluginMode.TabIndex = 1;
            this.grpPluginMode.TabStop = false;
            this.grpPluginMode.Text = "PluginMode";
            // 
            // flowLayoutPanelPluginMode
            // 
            this.flowLayoutPanelPluginMode.Controls.Add(this.lblPluginModeDescription);
            this.flowLayoutPanelPluginMode.Controls.Add(this.lnkPluginModeSelectPlugin);
            this.flowLayoutPanelPluginMode.Controls.Add(this.lnkDownloadPlugin);
            this.flowLayoutPanelPluginMode.Controls.Add(this.lnkCheckPluginUpdate);
            this.flowLayoutPanelPluginMode.Location = new System.Drawing.Point(8, 24);
            this.flowLayoutPanelPluginMode.Name = "flowLayoutPanelPluginMode";
            this.flowLayoutPanelPluginMode.Size = new System.Drawing.Size(848, 48);
            this.flowLayoutPanelPluginMode.TabIndex = 0;
            // 
            // lblPluginModeDescription
            // 
            this.lblPluginModeDescription.AutoSize = true;
            this.lblPluginModeDescription.Location = new System.Drawing.Point(0, 0);
            this.lblPluginModeDescription.Margin = new System.Windows.Forms.Padding(0);
            this.lblPluginModeDescription.Name = "lblPluginModeDescription";
            this.lblPluginModeDescription.Size = new System.Drawing.Size(209, 12);
            this.lblPluginModeDescription.TabIndex = 0;
            this.lblPluginModeDescription.Text = "(PluginModeDesc)";
            // 
            // lnkPluginModeSelectPlugin
            // 
            this.lnkPluginModeSelectPlugin.AutoSize = true;
            this.lnkPluginModeSelectPlugin.Location = new System.Drawing.Point(212, 0);
            this.lnkPluginModeSelectPlugin.Name = "lnkPluginModeSelectPlugin";
            this.lnkPluginModeSelectPlugin.Size = new System.Drawing.Size(53, 12);
            this.lnkPluginModeSelectPlugin.TabIndex = 1;
            this.lnkPluginModeSelectPlugin.TabStop = true;
            this.lnkPluginModeSelectPlugin.Text = "linkLabel1";
            this.lnkPluginModeSelectPlugin.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPluginModeSelectPlugin_LinkClicked);
            // 
            // lnkDownloadPlugin
            // 
            this.lnkDownloadPlugin.AutoSize = true;
            this.lnkDownloadPlugin.Location = new System.Drawing.Point(271, 0);
            this.lnkDownloadPlugin.Name = "lnkDownloadPlugin";
            this.lnkDownloadPlugin.Size = new System.Drawing.Size(53, 12);
            this.lnkDownloadPlugin.TabIndex = 2;
            this.lnkDownloadPlugin.TabStop = true;
            this.lnkDownloadPlugin.Text = "linkLabel1";
            this.lnkDownloadPlugin.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDownloadPlugin_LinkClicked);
            // 
            // lnkCheckPluginUpdate
            // 
            this.lnkCheckPluginUpdate.AutoSize = true;
            this.lnkCheckPluginUpdate.Location = new System.Drawing.Point(330, 0);
            this.lnkCheckPluginUpdate.Name = "lnkCheckPluginUpdate";
            this.lnkCheckPluginUpdate.Size = new System.Drawing.Size(77, 12);
            this.lnkCheckPluginUpdate.TabIndex = 3;
            this.lnkCheckPluginUpdate.TabStop = true;
            this.lnkCheckPluginUpdate.Text = "linkLabel1";
            this.lnkCheckPluginUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCheckPluginUpdate_LinkClicked);
            // 
            // tabPageLock
            // 
            this.tabPageLock.Controls.Add(this.taskLockEditor);
            this.tabPageLock.ImageIndex = 6;
            this.tabPageLock.Location = new System.Drawing.Point(4, 25);
            this.tabPageLock.Name = "tabPageLock";
            this.tabPageLock.Size = new System.Drawing.Size(192, 71);
            this.tabPageLock.TabIndex = 11;
            this.tabPageLock.Text = "Lock";
            this.tabPageLock.UseVisualStyleBackColor = true;
            // 
            // taskLockEditor
            // 
            this.taskLockEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskLockEditor.Location = new System.Drawing.Point(0, 0);
            this.taskLockEditor.Name = "taskLockEditor";
            this.taskLockEditor.Size = new System.Drawing.Size(192, 71);
            this.taskLockEditor.TabIndex = 0;
            // 
            // tabPageUnlock
            // 
            this.tabPageUnlock.Controls.Add(this.taskUnlockEditor);
            this.tabPageUnlock.ImageIndex = 6;
            this.tabPageUnlock.Location = new System.Drawing.Point(4, 25);
            this.tabPageUnlock.Name = "tabPageUnlock";
            this.tabPageUnlock.Size = new System.Drawing.Size(192, 71);
            this.tabPageUnlock.TabIndex = 12;
            this.tabPageUnlock.Text = "Unlock";
            this.tabPageUnlock.UseVisualStyleBackColor = true;
            // 
            // taskUnlockEditor
            // 
            this.taskUnlockEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskUnlockEditor.Location = new System.Drawing.Point(0, 0);
            this.taskUnlockEditor.Name = "taskUnlockEditor";
            this.taskUnlockEditor.Size = new System.Drawing.Size(192, 71);
            this.taskUnlockEditor.TabIndex = 0;
            this.taskUnlockEditor.TaskUnlocked += new System.EventHandler(this.taskUnlockEditor_TaskUnlocked);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.Images.AddStrip(new System.Drawing.Bitmap(112, 16)); // the seven tab icons are not in the source: blank placeholders
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "general");
            this.imageList.Images.SetKeyName(1, "startingUrls");
            this.imageList.Images.SetKeyName(2, "navigationRules");
            this.imageList.Images.SetKeyName(3, "extractionRules");
            this.imageList.Images.SetKeyName(4, "result");
            this.imageList.Images.SetKeyName(5, "plugin");
            this.imageList.Images.SetKeyName(6, "lock");
            // 
            // lblUnlockDescription
            // 
            this.lblUnlockDescription.AutoSize = true;
            this.lblUnlockDescription.Location = new System.Drawing.Point(16, 24);
            this.lblUnlockDescription.Name = "lblUnlockDescription";
            this.lblUnlockDescription.Size = new System.Drawing.Size(77, 12);
            this.lblUnlockDescription.TabIndex = 6;
            this.lblUnlockDescription.Text = "(UnlockDesc)";
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.AutoSize = true;
            this.btnApply.Enabled = false;
            this.btnApply.Location = new System.Drawing.Point(944, 688);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 24);
            this.btnApply.TabIndex = 4;
            this.btnApply.Text = "button6";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnVisualExtraction
            // 
            this.btnVisualExtraction.AutoSize = true;
            this.btnVisualExtraction.Location = new System.Drawing.Point(347, 0);
            this.btnVisualExtraction.Margin = new System.Windows.Forms.Padding(10, 0, 3, 3);
            this.btnVisualExtraction.Name = "btnVisualExtraction";
            this.btnVisualExtraction.Size = new System.Drawing.Size(101, 24);
            this.btnVisualExtraction.TabIndex = 3;
            this.btnVisualExtraction.Text = "button10";
            this.toolTipBase.SetToolTip(this.btnVisualExtraction, "Visual extraction");
            this.btnVisualExtraction.Click += new System.EventHandler(this.btnVisualExtraction_Click);
            // 
            // btnHtmlView
            // 
            this.btnHtmlView.AutoSize = true;
            this.btnHtmlView.Location = new System.Drawing.Point(234, 0);
            this.btnHtmlView.Margin = new System.Windows.Forms.Padding(15, 0, 3, 3);
            this.btnHtmlView.Name = "btnHtmlView";
            this.btnHtmlView.Size = new System.Drawing.Size(100, 24);
            this.btnHtmlView.TabIndex = 2;
            this.btnHtmlView.Text = "button1";
            this.toolTipBase.SetToolTip(this.btnHtmlView, "HTML view");
            this.btnHtmlView.Click += new System.EventHandler(this.btnHtmlView_Click);
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flowLayoutPanel.Controls.Add(this.btnNormalMode);
            this.flowLayoutPanel.Controls.Add(this.btnPluginMode);
            this.flowLayoutPanel.Controls.Add(this.btnHtmlView);
            this.flowLayoutPanel.Controls.Add(this.btnVisualExtraction);
            this.flowLayoutPanel.Location = new System.Drawing.Point(8, 687);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(608, 28);
            this.flowLayoutPanel.TabIndex = 1;
            // 
            // btnNormalMode
            // 
            this.btnNormalMode.AutoSize = true;
            this.btnNormalMode.Image = Properties.Resources.NormalMode;
            this.btnNormalMode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNormalMode.Location = new System.Drawing.Point(3, 0);
            this.btnNormalMode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnNormalMode.Name = "btnNormalMode";
            this.btnNormalMode.Size = new System.Drawing.Size(100, 24);
            this.btnNormalMode.TabIndex = 0;
            this.btnNormalMode.Text = "button5";
            this.btnNormalMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNormalMode.Click += new System.EventHandler(this.btnNormalMode_Click);
            // 
            // btnPluginMode
            // 
            this.btnPluginMode.AutoSize = true;
            this.btnPluginMode.Image = Properties.Resources.PluginMode;
            this.btnPluginMode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPluginMode.Location = new System.Drawing.Point(116, 0);
            this.btnPluginMode.Margin = new System.Windows.Forms.Padding(10, 0, 3, 3);
            this.btnPluginMode.Name = "btnPluginMode";
            this.btnPluginMode.Size = new System.Drawing.Size(100, 24);
            this.btnPluginMode.TabIndex = 1;
            this.btnPluginMode.Text = "button5";
            this.btnPluginMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPluginMode.Click += new System.EventHandler(this.btnPluginMode_Click);
            // 
            // TaskEditorForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1030, 724);
            this.Controls.Add(this.flowLayoutPanel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(950, 670);
            this.Name = "TaskEditorForm";
            this.ShowInTaskbar = false;
            this.Text = "Task Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TaskEditorForm_FormClosing);
            this.Load += new System.EventHandler(this.TaskEditorForm_Load);
            this.Shown += new System.EventHandler(this.TaskEditorForm_Shown);
            this.ResizeEnd += new System.EventHandler(this.TaskEditorForm_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderBase)).EndInit();
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageExtractionRules.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageStartingUrls.ResumeLayout(false);
            this.tabPageNavigationRules.ResumeLayout(false);
            this.tabPageResult.ResumeLayout(false);
            this.tabPagePluginEditor.ResumeLayout(false);
            this.tabPagePluginMode.ResumeLayout(false);
            this.grpPluginMode.ResumeLayout(false);
            this.flowLayoutPanelPluginMode.ResumeLayout(false);
            this.flowLayoutPanelPluginMode.PerformLayout();
            this.tabPageLock.ResumeLayout(false);
            this.tabPageUnlock.ResumeLayout(false);
            this.flowLayoutPanel.ResumeLayout(false);
            this.flowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

        private System.Windows.Forms.Button btnEditLogin;
        private System.Windows.Forms.Button btnEditStartingUrls;
        private System.Windows.Forms.Button btnEditDescription;
        private System.Windows.Forms.Button btnEditAdvanced;
        private System.Windows.Forms.Button btnEditResult;
        private System.Windows.Forms.Button btnEditPlugin;
        private System.Windows.Forms.Button btnEditPluginMode;
        private System.Windows.Forms.Label lblPluginModeDescription;
        private System.Windows.Forms.TabPage tabPagePluginEditor;
        private Controls.TaskPluginEditor taskPluginEditor;
        private Controls.TaskAdvancedEditor taskAdvancedEditor;
        private System.Windows.Forms.Button btnEditNavigationRules;
        private System.Windows.Forms.Button btnEditExtractionRules;
        private System.Windows.Forms.Button btnEditSchedule;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private System.Windows.Forms.Label lblUnlockDescription;
        private Controls.TaskLockEditor taskLockEditor;
        private Controls.TaskLoginEditor taskLoginEditor;
        private Controls.TaskUnlockEditor taskUnlockEditor;
        private Controls.TaskGeneralEditor taskGeneralEditor;
        private Controls.ScheduleEditor scheduleEditor;
        private Controls.ExtractionRuleEditor extractionRuleEditor;
        private Controls.StartingUrlEditor startingUrlEditor;
        private Controls.NavigationRuleEditor navigationRuleEditor;
        private Controls.TaskResultEditor taskResultEditor;
        private System.Windows.Forms.LinkLabel lnkDownloadPlugin;
        private System.Windows.Forms.LinkLabel lnkCheckPluginUpdate;
        private System.Windows.Forms.LinkLabel lnkPluginModeSelectPlugin;
        private System.Windows.Forms.Button btnNormalMode;
        private System.Windows.Forms.Button btnPluginMode;
        private System.Windows.Forms.Button btnHtmlView;
        private System.Windows.Forms.Button btnVisualExtraction;
        protected System.Windows.Forms.TabControl tabControl;
        protected System.Windows.Forms.TabPage tabPageGeneral;
        protected System.Windows.Forms.TabPage tabPageExtractionRules;
        protected System.Windows.Forms.TabPage tabPageStartingUrls;
        protected System.Windows.Forms.TabPage tabPageNavigationRules;
        protected System.Windows.Forms.TabPage tabPageUnlock;
        protected System.Windows.Forms.TabPage tabPageLock;
        protected System.Windows.Forms.TabPage tabPageResult;
        private System.Windows.Forms.TabPage tabPagePluginMode;
        private System.Windows.Forms.GroupBox grpPluginMode;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelPluginMode;
        private System.Windows.Forms.ImageList imageList;
        private System.ComponentModel.IContainer components = null;
    }
}
