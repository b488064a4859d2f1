namespace PhoenixDLL.GUI.Managers
{
    partial class fr_PrescriptionManager
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbl_Remark = new System.Windows.Forms.Label();
            this.tb_Remark = new System.Windows.Forms.TextBox();
            this.tlp_Fields.SuspendLayout();
            this.SuspendLayout();
            this.lbl_Name.Text = "Médicament:";
            this.tb_Name.ReadOnly = true;
            // 
            // lbl_Remark
            // 
            this.lbl_Remark.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Remark.AutoSize = true;
            this.lbl_Remark.Name = "lbl_Remark";
            this.lbl_Remark.Text = "Remarque:";
            this.tlp_Fields.Controls.Add(this.lbl_Remark, 0, 1);
            // 
            // tb_Remark
            // 
            this.tb_Remark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Remark.Name = "tb_Remark";
            this.tb_Remark.Multiline = true;
            this.tb_Remark.Height = 80;
            this.tlp_Fields.Controls.Add(this.tb_Remark, 1, 1);
            // 
            // fr_PrescriptionManager
            // 
            this.Name = "fr_PrescriptionManager";
            this.Text = "Modification d'une prescription";
            this.tlp_Fields.ResumeLayout(false);
            this.tlp_Fields.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_Remark;
        private System.Windows.Forms.TextBox tb_Remark;
    }
}
