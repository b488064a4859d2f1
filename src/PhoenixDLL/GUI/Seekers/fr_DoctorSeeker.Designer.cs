namespace PhoenixDLL.GUI.Seekers
{
    partial class fr_DoctorSeeker
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btn_NoneDoctor = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_NoneDoctor
            // 
            this.btn_NoneDoctor.AutoSize = true;
            this.btn_NoneDoctor.Name = "btn_NoneDoctor";
            this.btn_NoneDoctor.Text = "Aucun médecin";
            this.btn_NoneDoctor.Click += new System.EventHandler(this.Click_NoneDoctor);
            this.flp_Buttons.Controls.Add(this.btn_NoneDoctor);
            // 
            // fr_DoctorSeeker
            // 
            this.Name = "fr_DoctorSeeker";
            this.Text = "Recherche d'un médecin";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Button btn_NoneDoctor;
    }
}
