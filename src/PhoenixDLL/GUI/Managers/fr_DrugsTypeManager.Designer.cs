namespace PhoenixDLL.GUI.Managers
{
    partial class fr_DrugsTypeManager
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // fr_DrugsTypeManager
            // 
            this.Name = "fr_DrugsTypeManager";
            this.Text = "Gestion des types de médicaments";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
