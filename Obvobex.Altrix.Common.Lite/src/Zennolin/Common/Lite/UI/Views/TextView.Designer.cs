using Obvobex.Zennolin.Common.Lite.UI.ExplorerBar;
namespace Obvobex.Zennolin.Common.Lite.UI.Views
{
    partial class TextView
    {
        private System.Windows.Forms.RichTextBox textData;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.textData = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // textData
            // 
            this.textData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textData.Location = new System.Drawing.Point(0, 0);
            this.textData.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textData.Name = "textData";
            this.textData.Size = new System.Drawing.Size(1185, 501);
            this.textData.TabIndex = 0;
            this.textData.Text = "";
            // 
            // TextView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textData);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "TextView";
            this.Size = new System.Drawing.Size(1185, 501);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
