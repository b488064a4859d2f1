namespace PhoenixDLL.GUI.Seekers
{
    partial class fr_DrugsTypeSeeker
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // fr_DrugsTypeSeeker
            // 
            this.Name = "fr_DrugsTypeSeeker";
            this.Text = "Recherche d'un type de médicament";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
