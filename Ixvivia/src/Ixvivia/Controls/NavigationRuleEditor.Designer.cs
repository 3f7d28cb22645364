using System.Windows.Forms;

namespace Ixvivia.Controls
{
    public partial class NavigationRuleEditor
    {
        private Dranetra.Common.DataGridEditor dataGridEditor;
        private FlowLayoutPanel panelButtons;
        private Button btnNew;
        private Button btnDelete;

        private void InitializeComponent()
        {
            this.dataGridEditor = new Dranetra.Common.DataGridEditor();
            this.panelButtons = new FlowLayoutPanel();
            this.btnNew = new Button();
            this.btnDelete = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEditor)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridEditor
            // 
            this.dataGridEditor.Dock = DockStyle.Fill;
            this.dataGridEditor.Name = "dataGridEditor";
            this.dataGridEditor.ReadOnly = false;
            this.dataGridEditor.TabIndex = 0;
            this.dataGridEditor.DeletePress += new System.EventHandler(this.btnDelete_Click);
            this.dataGridEditor.SelectedItemChanged += new System.EventHandler(this.dataGridEditor_SelectedItemChanged);
            this.dataGridEditor.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridEditor_CellValueChanged);
            this.dataGridEditor.DataSourceListChanged += new System.ComponentModel.ListChangedEventHandler(this.dataGridEditor_DataSourceListChanged);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnDelete);
            this.panelButtons.Controls.Add(this.btnNew);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.FlowDirection = FlowDirection.RightToLeft;
            this.panelButtons.Height = 32;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.TabIndex = 1;
            // 
            // btnNew
            // 
            this.btnNew.AutoSize = true;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AutoSize = true;
            this.btnDelete.Enabled = false;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // NavigationRuleEditor
            // 
            this.Controls.Add(this.dataGridEditor);
            this.Controls.Add(this.panelButtons);
            this.Name = "NavigationRuleEditor";
            this.Size = new System.Drawing.Size(913, 544);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEditor)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
