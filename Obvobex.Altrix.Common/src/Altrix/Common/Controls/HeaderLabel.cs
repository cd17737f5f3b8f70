/*
 * Builds a 400×25 header strip from two Infragistics labels: a bold, left-aligned title and a
 * right-aligned description, both shaded with the same vertical gradient from the shared color
 * table. Title, Description, Image and ImageTransparentColor read and write these labels directly.
 * The ShouldSerialize methods compare the text with placeholder defaults, so the designer writes
 * only text that has changed.
 */
#region Using Directives

using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using ControlsManager = Obvobex.Altrix.Common.Controls.ControlsManager;
using AltrixProperties = Obvobex.Altrix.Common.Properties.Resources;

#endregion

namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// Control que dibuja un máximo de dos labels que representan el título de una página y un texto descriptivo. Se posiciona en la parte superior de una página.
    /// </summary>
    public class HeaderLabel : Control
    {
        /// <summary>
        /// Placeholder text set by the constructor; the ShouldSerialize methods compare against it.
        /// </summary>
        private static readonly string defaultTitle = "[Title]";
        private static readonly string defaultDescription = "[Description]";

        private Infragistics.Win.Misc.UltraLabel lblTitle;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
		        
        #region Initialization

        public HeaderLabel()
        {
            // The labels are created here, so the texts can only be assigned after this call.
            InitializeComponent();
            
            this.lblTitle.Text = defaultTitle;
            this.lblDescription.Text = defaultDescription;
		}
		
        #endregion
        
        #region Title
        
        /// <summary>
        /// El título de la página.
        /// </summary>
        public string Title
        {
            get { return this.lblTitle.Text; }
            set { this.lblTitle.Text = value; }
        }

        /// <summary>
        /// Determina cuándo serializar el título.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeTitle()
        {
            // Returns false while the text equals the placeholder, so explicitly setting "[Title]"
            // is also not serialized.
            return lblTitle.Text != defaultTitle;
        }

        #endregion
        
        #region Description
       
        /// <summary>
        /// La breve descripción de la página.
        /// </summary>
        public string Description
        {
            get { return lblDescription.Text; }
            set { lblDescription.Text = value; }
        }

        /// <summary>
        /// Determina cuándo serializar la descripción.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeDescription()
        {
            return lblDescription.Text != defaultDescription;
        }

        #endregion

        #region Image

        /// <summary>
        /// La imagen que se coloca en la parte derecha de la descripción.
        /// </summary>
        public System.Drawing.Image Image
        {
            get
            {
                // The `as` cast yields null when the appearance holds something other than an
                // Image.
                return this.lblDescription.Appearance.Image as System.Drawing.Image;
            }
            set
            {
                // Every assignment, null included, also re-applies right and middle alignment.
                this.lblDescription.Appearance.Image = value;
                this.lblDescription.Appearance.ImageHAlign = Infragistics.Win.HAlign.Right;
                this.lblDescription.Appearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            }
        }

        /// <summary>
        /// Gets or sets the transparent color on the image.
        /// </summary>
        public Color ImageTransparentColor
        {
            get { return lblDescription.ImageTransparentColor; }
            set { lblDescription.ImageTransparentColor = value; }
        }

        #endregion


        /// <summary>
        /// Title spans x 0–250 and description x 125–400, so they overlap. The description is added
        /// first, so it sits on top in that overlap.
        /// </summary>
        private void InitializeComponent()
        {
			this.lblTitle = new Infragistics.Win.Misc.UltraLabel();
			this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Padding = new System.Drawing.Size(4, 0);
			this.lblTitle.Size = new System.Drawing.Size(250, 24);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.WrapText = false;
			this.lblTitle.ImageSize = new System.Drawing.Size(20, 20);
			this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Appearance.BackColor = ControlsManager.ColorTable.OutlookNavPaneCurrentGroupHeaderGradientLight;
            this.lblTitle.Appearance.BackColor2 = ControlsManager.ColorTable.OutlookNavPaneCurrentGroupHeaderGradientDark;
            this.lblTitle.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.lblTitle.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblTitle.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
            this.lblTitle.Appearance.FontData.Name = "Arial";
            this.lblTitle.Appearance.FontData.SizeInPoints = 13F;
            this.lblTitle.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            this.lblTitle.Appearance.ForeColor = ControlsManager.ColorTable.OutlookNavPaneCurrentGroupHeaderForecolor;
			// 
			// lblDescription
			// 
			this.lblDescription.Location = new System.Drawing.Point(125, 0);
			this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(275, 24);
			this.lblDescription.TabIndex = 1;
			this.lblDescription.WrapText = false;
			this.lblDescription.Padding = new System.Drawing.Size(4, 2);
			this.lblDescription.ImageSize = new System.Drawing.Size(20, 20);
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
            )));
            this.lblDescription.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblDescription.Appearance.BackColor = ControlsManager.ColorTable.OutlookNavPaneCurrentGroupHeaderGradientLight;
            this.lblDescription.Appearance.BackColor2 = ControlsManager.ColorTable.OutlookNavPaneCurrentGroupHeaderGradientDark;
            this.lblDescription.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.lblDescription.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.lblDescription.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            this.lblDescription.Appearance.FontData.Name = "Tahoma";
            this.lblDescription.Appearance.FontData.SizeInPoints = 10F;
            this.lblDescription.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            this.lblDescription.Appearance.ForeColor = ControlsManager.ColorTable.OutlookNavPaneCurrentGroupHeaderForecolor;
			// 
			// this
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.TabStop = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.lblDescription,
																		  this.lblTitle
																	  });
			this.Name = "HeaderLabel";
			this.Size = new System.Drawing.Size(400, 25);
			this.ResumeLayout(false);
		}
		
	    #region DefaultSize
	
		protected override System.Drawing.Size DefaultSize
		{
			get
			{
				// Matches the Size assigned in InitializeComponent.
				return new Size(400, 25);
			}
		}

		#endregion
    }
}
