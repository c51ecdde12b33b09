namespace dordavel
{
    partial class frm_suolo_res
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
            this.Name = "frm_suolo_res";
            this.Text = "frm_suolo_res";
            this.ResumeLayout(false);
        }
    }
}
