namespace PhoenixDLL.GUI
{
    partial class fr_Options
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tlp_Options = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Path = new System.Windows.Forms.Label();
            this.tb_Path = new System.Windows.Forms.TextBox();
            this.btn_Browse = new System.Windows.Forms.Button();
            this.lbl_ImageSize = new System.Windows.Forms.Label();
            this.nud_ImageSize = new System.Windows.Forms.NumericUpDown();
            this.flp_Buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.tlp_Options.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ImageSize)).BeginInit();
            this.flp_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_Options
            // 
            this.tlp_Options.ColumnCount = 3;
            this.tlp_Options.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_Options.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Options.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlp_Options.Controls.Add(this.lbl_Path, 0, 0);
            this.tlp_Options.Controls.Add(this.tb_Path, 1, 0);
            this.tlp_Options.Controls.Add(this.btn_Browse, 2, 0);
            this.tlp_Options.Controls.Add(this.lbl_ImageSize, 0, 1);
            this.tlp_Options.Controls.Add(this.nud_ImageSize, 1, 1);
            this.tlp_Options.AutoSize = true;
            this.tlp_Options.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlp_Options.Name = "tlp_Options";
            // 
            // lbl_Path
            // 
            this.lbl_Path.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Path.AutoSize = true;
            this.lbl_Path.Name = "lbl_Path";
            this.lbl_Path.Text = "Base de données:";
            // 
            // tb_Path
            // 
            this.tb_Path.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Path.Name = "tb_Path";
            // 
            // btn_Browse
            // 
            this.btn_Browse.AutoSize = true;
            this.btn_Browse.Name = "btn_Browse";
            this.btn_Browse.Text = "Parcourir...";
            this.btn_Browse.Click += new System.EventHandler(this.Click_Browse);
            // 
            // lbl_ImageSize
            // 
            this.lbl_ImageSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_ImageSize.AutoSize = true;
            this.lbl_ImageSize.Name = "lbl_ImageSize";
            this.lbl_ImageSize.Text = "Taille des images:";
            // 
            // nud_ImageSize
            // 
            this.nud_ImageSize.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
            this.nud_ImageSize.Minimum = new decimal(new int[] { 16, 0, 0, 0 });
            this.nud_ImageSize.Name = "nud_ImageSize";
            this.nud_ImageSize.Value = new decimal(new int[] { 25, 0, 0, 0 });
            // 
            // flp_Buttons
            // 
            this.flp_Buttons.AutoSize = true;
            this.flp_Buttons.Controls.Add(this.btn_Cancel);
            this.flp_Buttons.Controls.Add(this.btn_OK);
            this.flp_Buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flp_Buttons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flp_Buttons.Name = "flp_Buttons";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Text = "Annuler";
            // 
            // btn_OK
            // 
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.Click_OK);
            // 
            // fr_Options
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(440, 110);
            this.Controls.Add(this.tlp_Options);
            this.Controls.Add(this.flp_Buttons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fr_Options";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.Event_Load);
            this.tlp_Options.ResumeLayout(false);
            this.tlp_Options.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ImageSize)).EndInit();
            this.flp_Buttons.ResumeLayout(false);
            this.flp_Buttons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_Options;
        private System.Windows.Forms.Label lbl_Path;
        private System.Windows.Forms.TextBox tb_Path;
        private System.Windows.Forms.Button btn_Browse;
        private System.Windows.Forms.Label lbl_ImageSize;
        private System.Windows.Forms.NumericUpDown nud_ImageSize;
        private System.Windows.Forms.FlowLayoutPanel flp_Buttons;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_OK;
    }
}
