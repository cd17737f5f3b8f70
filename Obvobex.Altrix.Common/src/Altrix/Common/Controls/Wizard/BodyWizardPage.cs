/*
 * Provides a wizard page with a banner on top and a fill-docked body panel below it, where callers
 * and derived pages place their content. AddControlToBody resizes the page so the added control
 * keeps its own size under the banner, then lets it fill the body.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel;

namespace Obvobex.Altrix.Common.Controls.Wizard
{
	/// <summary>
	/// Summary description for BodyWizardPage.
	/// </summary>
	[Designer(typeof(WizardPageDesigner))]
    [DefaultEvent("SetActive")]
	public class BodyWizardPage : InternalWizardPage
	{
        /// <summary>
        /// Protected so that derived pages and their designer code can add controls and set sizes
        /// directly.
        /// </summary>
        protected Panel body;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public BodyWizardPage() : base()
		{    
			InitializeComponent();
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), ]
        public Panel Body
        {
            get { return this.body; }
        }

        public void AddControlToBody(Control control)
        {
            body.Controls.Add(control);          
            // The size is taken before Dock is set to Fill, so the control's original size counts.
            // For example, a 400x200 control under a 64-pixel banner gives a 400x264 page.
            this.Size = new Size(control.Size.Width, control.Size.Height + this.banner.Size.Height);
            control.Dock = DockStyle.Fill;
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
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
        #endregion
    }
}
