namespace PhoenixDLL.GUI.Managers
{
    partial class fr_DrugsManager
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbl_DrugsType = new System.Windows.Forms.Label();
            this.btn_DrugsType = new System.Windows.Forms.Button();
            this.tlp_Fields.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_DrugsType
            // 
            this.lbl_DrugsType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_DrugsType.AutoSize = true;
            this.lbl_DrugsType.Name = "lbl_DrugsType";
            this.lbl_DrugsType.Text = "Type:";
            this.tlp_Fields.Controls.Add(this.lbl_DrugsType, 0, 1);
            // 
            // btn_DrugsType
            // 
            this.btn_DrugsType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_DrugsType.Name = "btn_DrugsType";
            this.btn_DrugsType.Click += new System.EventHandler(this.Click_DrugsType);
            this.tlp_Fields.Controls.Add(this.btn_DrugsType, 1, 1);
            // 
            // fr_DrugsManager
            // 
            this.Name = "fr_DrugsManager";
            this.Text = "Gestion des médicaments";
            this.tlp_Fields.ResumeLayout(false);
            this.tlp_Fields.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_DrugsType;
        private System.Windows.Forms.Button btn_DrugsType;
    }
}
