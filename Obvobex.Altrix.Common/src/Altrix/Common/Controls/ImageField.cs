using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using AltrixProperties = Obvobex.Altrix.Common.Properties.Resources;

namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// Field que representa a un formato tipo imágen.
    /// </summary>
    public class ImageField : UserControl, IFieldBinding
    {
        private string fieldName;
        private BindingSource bindingSource;
        private FieldState fieldState;
        private bool disableAutoBind;
        private bool selectImageOnClick = false;
        private Image defaultImage = null;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private System.Windows.Forms.PictureBox picture;

        /// <summary>
        /// Inicializar una instancia de ImageField
        /// </summary>
        public ImageField()
        {
            this.InitializeComponent();

            this.TabStop = false;
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            this.SelectImage();
        }

        private void picture_Click(object sender, EventArgs e)
        {
            this.SelectImage();
        }

        /// <summary>
        /// Mostrar caja de diálogo para seleccionar la nueva imagen.
        /// </summary>
        public void SelectImage()
        {
            // A disabled field ignores both the button and clicks on the picture.
            if (!this.Enabled) return;
           
            OpenFileDialog fileDialog = new OpenFileDialog();
            // Any file can be picked. If it is not an image, Image.FromFile throws and the error
            // goes to the message box below.
            fileDialog.Filter = "All Files|*.*";
            fileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Image image = Image.FromFile(fileDialog.FileName);
                    // The stored value is a copy scaled to the current picture size, not the
                    // file's own size. For example, a 1024x768 file in a 344x185 picture is kept
                    // as a 344x185 bitmap.
                    picture.Image = new Bitmap(image, picture.Size);
                }
                catch (Exception ex)
                {
                    // Any failure to load or scale is reported to the user, and the previous image
                    // stays in place.
                    AltrixUI.Shell.MessageBox.Show(ex);
                }
            }
        }


        /// <summary>
        /// Obtiene o establece el nombre del campo (<see cref="BindingContext"/>) al que va a ser enlazado.
        /// </summary>
        [DefaultValue((string)null)]
		public string FieldName
		{
			get
            {
                return this.fieldName;
            }
			set
            {
                this.fieldName = value;
            }
        }
        
		/// <summary>
        /// Obtiene o establece la propiedad <see cref="FieldState"/> para este campo.
        /// </summary>
        [DefaultValue(FieldState.Enabled)]
        public FieldState State
        {
            get { return this.fieldState; }
            set { this.fieldState = value; }
        }
        
        /// <summary>
        /// Obtiene o establece el <see cref="BindingSource"/> de este campo.
        /// </summary>
        [DefaultValue((string)null)]
        public BindingSource BindingSource
        {
            get { return this.bindingSource; }
            set
            {
                // Clears the old binding before rebinding, so the picture is never bound to two
                // sources.
                if (this.bindingSource != null)
                    this.picture.DataBindings.Clear();

                this.bindingSource = value;

                // The binding uses fieldName as it is at this moment. FieldName must therefore be
                // set before BindingSource, and changing it later does not rebind.
                if (!this.DesignMode && this.bindingSource != null)
                {
                    Binding binding = this.picture.DataBindings.Add("Image", this.bindingSource, this.fieldName, true);

                    // DefaultImage is read only here. It must be set before BindingSource to be
                    // shown for null values.
                    if (defaultImage != null)
                    {
                        binding.NullValue = defaultImage;
                    }

                }
            }
        }

		/// <summary>
		/// Obtiene o establece el valor de este campo.
		/// </summary>
		[Browsable(false)]
		[DefaultValue((string)null)]
		public object Value
		{
			get { return this.picture.Image; }
            // A value that is not an Image clears the picture.
            set { this.picture.Image = value as Image; }
		}

        /// <summary>
        /// Gets or sets a value that is mapped to the enabled state of the control.
        /// </summary>
        [Browsable(false)]
        public bool ReadOnly
        {
            get { return !this.Enabled; }
            set { this.Enabled = !value; }
        }

		/// <summary>
		/// Obtiene o establece la propiedad que indica si este field no va a ser automáticamente
        /// agregado a un BindingSource.
		/// </summary>
		[DefaultValue(false)]
		public bool DisableAutoBind
		{
			get { return this.disableAutoBind; }
			set { this.disableAutoBind = value; }
		}

        /// <summary>
        /// Get or sets if the user can click on the image field to open a file dialog to select a new image.
        /// </summary>
        [DefaultValue(false)]
        public bool SelectImageOnClick
        {
            get { return selectImageOnClick; }
            set 
            { 
                selectImageOnClick = value;
                // picture_Click opens the dialog whatever this flag is. The flag only hides the
                // button and lets the picture fill the control.
                if (selectImageOnClick)
                {
                    this.ultraButton1.Visible = false;
                    this.picture.Dock = DockStyle.Fill;
                }
                else
                {
                    this.ultraButton1.Visible = true;
                    this.picture.Dock = DockStyle.None;
                }
            }
        }

        /// <summary>
        /// Gets or sets a default image value to be used when The field value is DBNull
        /// </summary>
        [DefaultValue((string)null)]
        public Image DefaultImage
        {
            get { return defaultImage; }
            set { defaultImage = value; }
        }

		/// <summary>
		/// Lost focus.
		/// </summary>
		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			
            // Forces any pending repaint to finish when focus leaves.
            this.Update();
		}

		/// <summary>
		/// Descarta los recursos abiertos.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.picture = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picture)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraButton1
            // 
            this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = AltrixProperties.openHS;
            this.ultraButton1.Appearance = appearance1;
            this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VistaButton;
            this.ultraButton1.Location = new System.Drawing.Point(345, 0);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(28, 23);
            this.ultraButton1.TabIndex = 1;
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // picture
            // 
            this.picture.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.picture.Location = new System.Drawing.Point(0, 0);
            this.picture.Name = "picture";
            this.picture.Size = new System.Drawing.Size(344, 185);
            this.picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picture.TabIndex = 2;
            this.picture.TabStop = false;
            this.picture.Click += new System.EventHandler(this.picture_Click);
            // 
            // ImageField
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picture);
            this.Controls.Add(this.ultraButton1);
            this.Name = "ImageField";
            this.Size = new System.Drawing.Size(372, 185);
            ((System.ComponentModel.ISupportInitialize)(this.picture)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region IFieldBinding Members

        bool IFieldBinding.Enabled
        {
            get
            {
                return this.Enabled;
            }
            set
            {
                this.Enabled = value;
            }
        }

        #endregion
    }
}
