namespace PhoenixDLL.GUI.Managers
{
    partial class fr_DoctorManager
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbl_FirstName = new System.Windows.Forms.Label();
            this.tb_FirstName = new System.Windows.Forms.TextBox();
            this.tlp_Fields.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_FirstName
            // 
            this.lbl_FirstName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_FirstName.AutoSize = true;
            this.lbl_FirstName.Name = "lbl_FirstName";
            this.lbl_FirstName.Text = "Prénom:";
            this.tlp_Fields.Controls.Add(this.lbl_FirstName, 0, 1);
            // 
            // tb_FirstName
            // 
            this.tb_FirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_FirstName.Name = "tb_FirstName";
            this.tlp_Fields.Controls.Add(this.tb_FirstName, 1, 1);
            // 
            // fr_DoctorManager
            // 
            this.Name = "fr_DoctorManager";
            this.Text = "Gestion des médecins";
            this.tlp_Fields.ResumeLayout(false);
            this.tlp_Fields.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_FirstName;
        private System.Windows.Forms.TextBox tb_FirstName;
    }
}
