namespace PhoenixDLL.GUI.Managers
{
    partial class fr_PatientManager
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbl_FirstName = new System.Windows.Forms.Label();
            this.tb_FirstName = new System.Windows.Forms.TextBox();
            this.lbl_Sex = new System.Windows.Forms.Label();
            this.cb_Sex = new System.Windows.Forms.ComboBox();
            this.lbl_DateOfBirth = new System.Windows.Forms.Label();
            this.dtp_DateOfBirth = new System.Windows.Forms.DateTimePicker();
            this.lbl_Address = new System.Windows.Forms.Label();
            this.tb_Address = new System.Windows.Forms.TextBox();
            this.lbl_ZipCode = new System.Windows.Forms.Label();
            this.tb_ZipCode = new System.Windows.Forms.TextBox();
            this.lbl_City = new System.Windows.Forms.Label();
            this.tb_City = new System.Windows.Forms.TextBox();
            this.lbl_MedecinTraitant = new System.Windows.Forms.Label();
            this.btn_MedecinTraitant = new System.Windows.Forms.Button();
            this.lbl_Homeopathe = new System.Windows.Forms.Label();
            this.btn_Homeopathe = new System.Windows.Forms.Button();
            this.tlp_Fields.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_FirstName
            // 
            this.lbl_FirstName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_FirstName.AutoSize = true;
            this.lbl_FirstName.Name = "lbl_FirstName";
            this.lbl_FirstName.Text = "Prénom:";
            this.tlp_Fields.Controls.Add(this.lbl_FirstName, 0, 1);
            // 
            // tb_FirstName
            // 
            this.tb_FirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_FirstName.Name = "tb_FirstName";
            this.tlp_Fields.Controls.Add(this.tb_FirstName, 1, 1);
            // 
            // lbl_Sex
            // 
            this.lbl_Sex.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Sex.AutoSize = true;
            this.lbl_Sex.Name = "lbl_Sex";
            this.lbl_Sex.Text = "Sexe:";
            this.tlp_Fields.Controls.Add(this.lbl_Sex, 0, 2);
            // 
            // cb_Sex
            // 
            this.cb_Sex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_Sex.Name = "cb_Sex";
            this.cb_Sex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Sex.Items.AddRange(new object[] { "Homme", "Femme" });
            this.tlp_Fields.Controls.Add(this.cb_Sex, 1, 2);
            // 
            // lbl_DateOfBirth
            // 
            this.lbl_DateOfBirth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_DateOfBirth.AutoSize = true;
            this.lbl_DateOfBirth.Name = "lbl_DateOfBirth";
            this.lbl_DateOfBirth.Text = "Date de naissance:";
            this.tlp_Fields.Controls.Add(this.lbl_DateOfBirth, 0, 3);
            // 
            // dtp_DateOfBirth
            // 
            this.dtp_DateOfBirth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp_DateOfBirth.Name = "dtp_DateOfBirth";
            this.tlp_Fields.Controls.Add(this.dtp_DateOfBirth, 1, 3);
            // 
            // lbl_Address
            // 
            this.lbl_Address.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Address.AutoSize = true;
            this.lbl_Address.Name = "lbl_Address";
            this.lbl_Address.Text = "Adresse:";
            this.tlp_Fields.Controls.Add(this.lbl_Address, 0, 4);
            // 
            // tb_Address
            // 
            this.tb_Address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Address.Name = "tb_Address";
            this.tlp_Fields.Controls.Add(this.tb_Address, 1, 4);
            // 
            // lbl_ZipCode
            // 
            this.lbl_ZipCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_ZipCode.AutoSize = true;
            this.lbl_ZipCode.Name = "lbl_ZipCode";
            this.lbl_ZipCode.Text = "Code postal:";
            this.tlp_Fields.Controls.Add(this.lbl_ZipCode, 0, 5);
            // 
            // tb_ZipCode
            // 
            this.tb_ZipCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_ZipCode.Name = "tb_ZipCode";
            this.tlp_Fields.Controls.Add(this.tb_ZipCode, 1, 5);
            // 
            // lbl_City
            // 
            this.lbl_City.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_City.AutoSize = true;
            this.lbl_City.Name = "lbl_City";
            this.lbl_City.Text = "Ville:";
            this.tlp_Fields.Controls.Add(this.lbl_City, 0, 6);
            // 
            // tb_City
            // 
            this.tb_City.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_City.Name = "tb_City";
            this.tlp_Fields.Controls.Add(this.tb_City, 1, 6);
            // 
            // lbl_MedecinTraitant
            // 
            this.lbl_MedecinTraitant.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_MedecinTraitant.AutoSize = true;
            this.lbl_MedecinTraitant.Name = "lbl_MedecinTraitant";
            this.lbl_MedecinTraitant.Text = "Médecin traitant:";
            this.tlp_Fields.Controls.Add(this.lbl_MedecinTraitant, 0, 7);
            // 
            // btn_MedecinTraitant
            // 
            this.btn_MedecinTraitant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_MedecinTraitant.Name = "btn_MedecinTraitant";
            this.btn_MedecinTraitant.Click += new System.EventHandler(this.Click_Doctor);
            this.tlp_Fields.Controls.Add(this.btn_MedecinTraitant, 1, 7);
            // 
            // lbl_Homeopathe
            // 
            this.lbl_Homeopathe.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Homeopathe.AutoSize = true;
            this.lbl_Homeopathe.Name = "lbl_Homeopathe";
            this.lbl_Homeopathe.Text = "Homéopathe:";
            this.tlp_Fields.Controls.Add(this.lbl_Homeopathe, 0, 8);
            // 
            // btn_Homeopathe
            // 
            this.btn_Homeopathe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Homeopathe.Name = "btn_Homeopathe";
            this.btn_Homeopathe.Click += new System.EventHandler(this.Click_Doctor);
            this.tlp_Fields.Controls.Add(this.btn_Homeopathe, 1, 8);
            // 
            // fr_PatientManager
            // 
            this.Name = "fr_PatientManager";
            this.Text = "Gestion de patient";
            this.tlp_Fields.ResumeLayout(false);
            this.tlp_Fields.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_FirstName;
        private System.Windows.Forms.TextBox tb_FirstName;
        private System.Windows.Forms.Label lbl_Sex;
        private System.Windows.Forms.ComboBox cb_Sex;
        private System.Windows.Forms.Label lbl_DateOfBirth;
        private System.Windows.Forms.DateTimePicker dtp_DateOfBirth;
        private System.Windows.Forms.Label lbl_Address;
        private System.Windows.Forms.TextBox tb_Address;
        private System.Windows.Forms.Label lbl_ZipCode;
        private System.Windows.Forms.TextBox tb_ZipCode;
        private System.Windows.Forms.Label lbl_City;
        private System.Windows.Forms.TextBox tb_City;
        private System.Windows.Forms.Label lbl_MedecinTraitant;
        private System.Windows.Forms.Button btn_MedecinTraitant;
        private System.Windows.Forms.Label lbl_Homeopathe;
        private System.Windows.Forms.Button btn_Homeopathe;
    }
}
