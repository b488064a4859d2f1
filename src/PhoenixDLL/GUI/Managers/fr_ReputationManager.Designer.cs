namespace PhoenixDLL.GUI.Managers
{
    partial class fr_ReputationManager
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // fr_ReputationManager
            // 
            this.Name = "fr_ReputationManager";
            this.Text = "Gestion des réputations";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
