namespace PhoenixDLL.GUI.Seekers
{
    partial class fr_MutuelleSeeker
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btn_AddReputation = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_AddReputation
            // 
            this.btn_AddReputation.AutoSize = true;
            this.btn_AddReputation.Name = "btn_AddReputation";
            this.btn_AddReputation.Text = "Ajouter...";
            this.btn_AddReputation.Click += new System.EventHandler(this.Click_AddReputation);
            this.flp_Buttons.Controls.Add(this.btn_AddReputation);
            // 
            // fr_MutuelleSeeker
            // 
            this.Name = "fr_MutuelleSeeker";
            this.Text = "Recherche d'une mutuelle";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Button btn_AddReputation;
    }
}
