namespace Obvobex.Altrix.Common.Lite.Controls
{
    partial class EntityForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.contents = new System.Windows.Forms.Panel();
            this.header = new Obvobex.Altrix.Common.Lite.Controls.HeaderLabel();
            this.SuspendLayout();
            // 
            // contents
            // 
            this.contents.BackColor = System.Drawing.Color.Gray;
            this.contents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contents.Name = "contents";
            this.contents.Padding = new System.Windows.Forms.Padding(4);
            // 
            // header
            // 
            this.header.Dock = System.Windows.Forms.DockStyle.Top;
            this.header.Name = "header";
            // 
            // EntityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.contents);
            this.Controls.Add(this.header);
            this.Name = "EntityForm";
            this.ResumeLayout(false);
        }

        #endregion

        private Obvobex.Altrix.Common.Lite.Controls.HeaderLabel header;
        private System.Windows.Forms.Panel contents;
    }
}
