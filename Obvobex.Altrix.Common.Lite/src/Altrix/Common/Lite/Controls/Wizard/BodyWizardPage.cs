/*
 * A wizard page that adds a fill-docked body panel beside the inherited banner, so derived pages
 * and callers place their content in Body.
 */
using System.Windows.Forms;
using Obvobex.Altrix.Core.Events;
using System.ComponentModel;
using System.Drawing;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Common.Lite.Controls.Wizard
{
    [Designer(typeof(WizardPageDesigner))]
    [DefaultEvent("SetActive")]
    public class BodyWizardPage : InternalWizardPage
    {
        protected System.Windows.Forms.Panel body;
        private System.ComponentModel.IContainer components = null;

        public BodyWizardPage()
        {
            InitializeComponent();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Panel Body
        {
            get { return body; }
        }

        public void AddControlToBody(Control control)
        {
            body.Controls.Add(control);
            // The page is sized to the control plus the banner height, e.g. a 400x200 control with
            // a 64-high banner gives a 400x264 page. Docking to Fill comes after, so the control
            // then stretches over the body.
            this.Size = new Size(control.Size.Width, control.Size.Height + banner.Size.Height);
            control.Dock = DockStyle.Fill;
        }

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
            this.body = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // body
            // 
            this.body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.body.Location = new System.Drawing.Point(0, 64);
            this.body.Name = "body";
            this.body.Size = new System.Drawing.Size(432, 86);
            this.body.TabIndex = 2;
            // 
            // BodyWizardPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.body);
            this.Name = "BodyWizardPage";
            this.Controls.SetChildIndex(this.banner, 0);
            this.Controls.SetChildIndex(this.body, 0);
            this.ResumeLayout(false);

        }

    }
}
