namespace PhoenixDLL.GUI.Seekers
{
    partial class fr_MutuelleSeeker
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btn_AddMutuelle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_AddMutuelle
            // 
            this.btn_AddMutuelle.AutoSize = true;
            this.btn_AddMutuelle.Name = "btn_AddMutuelle";
            this.btn_AddMutuelle.Text = "Ajouter...";
            this.btn_AddMutuelle.Click += new System.EventHandler(this.Click_AddMutuelle);
            this.flp_Buttons.Controls.Add(this.btn_AddMutuelle);
            // 
            // fr_MutuelleSeeker
            // 
            this.Name = "fr_MutuelleSeeker";
            this.Text = "Recherche d'une mutuelle";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Button btn_AddMutuelle;
    }
}
