namespace dordavel
{
    partial class importa_suolo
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
            this.Name = "importa_suolo";
            this.Text = "importa_suolo";
            this.ResumeLayout(false);
        }
    }
}
