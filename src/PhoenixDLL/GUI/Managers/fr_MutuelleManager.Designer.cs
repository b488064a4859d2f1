namespace PhoenixDLL.GUI.Managers
{
    partial class fr_MutuelleManager
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // fr_MutuelleManager
            // 
            this.Name = "fr_MutuelleManager";
            this.Text = "Gestion des mutuelles";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
