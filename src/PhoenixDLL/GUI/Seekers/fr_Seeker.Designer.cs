namespace PhoenixDLL.GUI.Seekers
{
    partial class fr_Seeker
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
            this.tb_Search = new System.Windows.Forms.TextBox();
            this.lb_Items = new System.Windows.Forms.ListBox();
            this.flp_Buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.flp_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_Search
            // 
            this.tb_Search.Dock = System.Windows.Forms.DockStyle.Top;
            this.tb_Search.Name = "tb_Search";
            this.tb_Search.TabIndex = 0;
            this.tb_Search.TextChanged += new System.EventHandler(this.Event_SearchChanged);
            // 
            // lb_Items
            // 
            this.lb_Items.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Items.IntegralHeight = false;
            this.lb_Items.Name = "lb_Items";
            this.lb_Items.TabIndex = 1;
            this.lb_Items.DoubleClick += new System.EventHandler(this.Click_OK);
            // 
            // flp_Buttons
            // 
            this.flp_Buttons.AutoSize = true;
            this.flp_Buttons.Controls.Add(this.btn_Cancel);
            this.flp_Buttons.Controls.Add(this.btn_OK);
            this.flp_Buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flp_Buttons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flp_Buttons.Name = "flp_Buttons";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AutoSize = true;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Text = "Annuler";
            // 
            // btn_OK
            // 
            this.btn_OK.AutoSize = true;
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.Click_OK);
            // 
            // fr_Seeker
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(360, 320);
            this.Controls.Add(this.lb_Items);
            this.Controls.Add(this.flp_Buttons);
            this.Controls.Add(this.tb_Search);
            this.MinimizeBox = false;
            this.Name = "fr_Seeker";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recherche";
            this.Load += new System.EventHandler(this.Event_Load);
            this.flp_Buttons.ResumeLayout(false);
            this.flp_Buttons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected System.Windows.Forms.TextBox tb_Search;
        protected System.Windows.Forms.ListBox lb_Items;
        protected System.Windows.Forms.FlowLayoutPanel flp_Buttons;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_OK;
    }
}
