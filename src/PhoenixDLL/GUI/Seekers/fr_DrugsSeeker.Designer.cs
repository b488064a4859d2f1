namespace PhoenixDLL.GUI.Seekers
{
    partial class fr_DrugsSeeker
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // fr_DrugsSeeker
            // 
            this.Name = "fr_DrugsSeeker";
            this.Text = "Recherche d'un médicament";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
