namespace PhoenixPrescription.GUI
{
    partial class fr_HistoriquePatient
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dgv_History = new System.Windows.Forms.DataGridView();
            this.flp_Buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Close = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_History)).BeginInit();
            this.flp_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_History
            // 
            this.dgv_History.AllowUserToAddRows = false;
            this.dgv_History.AllowUserToDeleteRows = false;
            this.dgv_History.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_History.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_History.MultiSelect = false;
            this.dgv_History.Name = "dgv_History";
            this.dgv_History.ReadOnly = true;
            this.dgv_History.RowHeadersVisible = false;
            this.dgv_History.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // flp_Buttons
            // 
            this.flp_Buttons.AutoSize = true;
            this.flp_Buttons.Controls.Add(this.btn_Close);
            this.flp_Buttons.Controls.Add(this.btn_Delete);
            this.flp_Buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flp_Buttons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flp_Buttons.Name = "flp_Buttons";
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Text = "Fermer";
            // 
            // btn_Delete
            // 
            this.btn_Delete.AutoSize = true;
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Text = "Supprimer...";
            this.btn_Delete.Click += new System.EventHandler(this.Click_Delete);
            // 
            // fr_HistoriquePatient
            // 
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(480, 340);
            this.Controls.Add(this.dgv_History);
            this.Controls.Add(this.flp_Buttons);
            this.Name = "fr_HistoriquePatient";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Historique";
            this.Load += new System.EventHandler(this.Event_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_History)).EndInit();
            this.flp_Buttons.ResumeLayout(false);
            this.flp_Buttons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgv_History;
        private System.Windows.Forms.FlowLayoutPanel flp_Buttons;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Button btn_Delete;
    }
}
