namespace PhoenixDLL.GUI.Managers
{
    partial class fr_BaseManager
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
            this.tlp_Fields = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Name = new System.Windows.Forms.Label();
            this.tb_Name = new System.Windows.Forms.TextBox();
            this.flp_Buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.tlp_Fields.SuspendLayout();
            this.flp_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_Fields
            // 
            this.tlp_Fields.ColumnCount = 2;
            this.tlp_Fields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_Fields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Fields.Controls.Add(this.lbl_Name, 0, 0);
            this.tlp_Fields.Controls.Add(this.tb_Name, 1, 0);
            this.tlp_Fields.AutoSize = true;
            this.tlp_Fields.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlp_Fields.Name = "tlp_Fields";
            // 
            // lbl_Name
            // 
            this.lbl_Name.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Name.AutoSize = true;
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Text = "Nom:";
            // 
            // tb_Name
            // 
            this.tb_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Name.Name = "tb_Name";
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
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Text = "Annuler";
            // 
            // btn_OK
            // 
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.Click_OK);
            // 
            // fr_BaseManager
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(320, 160);
            this.Controls.Add(this.tlp_Fields);
            this.Controls.Add(this.flp_Buttons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fr_BaseManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Event_Load);
            this.tlp_Fields.ResumeLayout(false);
            this.tlp_Fields.PerformLayout();
            this.flp_Buttons.ResumeLayout(false);
            this.flp_Buttons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected System.Windows.Forms.TableLayoutPanel tlp_Fields;
        protected System.Windows.Forms.Label lbl_Name;
        protected System.Windows.Forms.TextBox tb_Name;
        private System.Windows.Forms.FlowLayoutPanel flp_Buttons;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_OK;
    }
}
