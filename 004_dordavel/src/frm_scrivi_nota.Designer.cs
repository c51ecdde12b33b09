namespace dordavel
{
    partial class frm_scrivi_nota
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.Name = "frm_scrivi_nota";
            this.Text = "frm_scrivi_nota";
            this.ResumeLayout(false);
        }
    }
}
