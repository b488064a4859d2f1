namespace PhoenixDLL.GUI.Seekers
{
    partial class fr_PatientSeeker
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // fr_PatientSeeker
            // 
            this.Name = "fr_PatientSeeker";
            this.Text = "Recherche d'un patient";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
