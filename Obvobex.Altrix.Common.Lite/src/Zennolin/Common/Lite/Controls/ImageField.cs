/*
 * Provides an image-picker field with a PictureBox and an open-file button; clicking either one,
 * or calling SelectImage, loads a file and stretches it into the picture. Data binding ties the
 * PictureBox's Image to the FieldName column of the assigned BindingSource, with DefaultImage
 * shown for null values. ReadOnly and IFieldBinding.Enabled both map onto the control's Enabled
 * flag, which SelectImage checks.
 */
using System.Drawing;
using System;
namespace Obvobex.Zennolin.Common.Lite.Controls
{
	using System.ComponentModel;
	using System.Windows.Forms;
	using Infragistics.Win;
	using Infragistics.Win.Misc;

	public class ImageField : UserControl, IFieldBinding
	{
		private string fieldName;
		private BindingSource bindingSource;
		private FieldState fieldState;

		private bool disableAutoBind;
		private bool selectImageOnClick;
		private Image defaultImage;

		private UltraButton ultraButton1;
		private PictureBox picture;
		private IContainer components = null;

		public ImageField()
		{
			InitializeComponent();

			this.TabStop = false;
		}

		private void ultraButton1_Click( object sender, EventArgs e )
		{
			SelectImage();
		}

		private void picture_Click( object sender, EventArgs e )
		{
			SelectImage();
		}

		/// <summary>
		/// Does nothing while disabled (ReadOnly). The chosen file is redrawn into a new Bitmap at
		/// the picture's current pixel size, so later resizes stretch that copy. Load failures,
		/// such as a non-image file, are shown through the shell message box instead of being
		/// thrown.
		/// </summary>
		public void SelectImage()
		{
			if (!this.Enabled)
				return;

			OpenFileDialog diag = new OpenFileDialog();
			diag.Filter = "All Files|*.*";
			diag.InitialDirectory = Environment.GetFolderPath( Environment.SpecialFolder.Personal );
			if (diag.ShowDialog() == DialogResult.OK)
			{
				try
				{
					Image imageLoaded = Image.FromFile( diag.FileName );
					this.picture.Image = new Bitmap( imageLoaded, this.picture.Size );
				}
				catch ( Exception exception )
				{
					ZennolinUI.Shell.MessageBox.Show( exception );
				}
			}
		}

		[DefaultValue( null )]
		public string FieldName
		{
			get { return fieldName; }
			set { fieldName = value; }
		}

		[DefaultValue( FieldState.Enabled )]
		public FieldState State
		{
			get { return fieldState; }
			set { fieldState = value; }
		}

		[DefaultValue( null )]
		public BindingSource BindingSource
		{
			get { return bindingSource; }
			set
			{
				// Clears every existing binding on the picture, not only the one this setter
				// added, before rebinding.
				if (bindingSource != null)
				{
					this.picture.DataBindings.Clear();
				}

				this.bindingSource = value;
				if (!this.DesignMode && this.bindingSource != null)
				{
					// FieldName and DefaultImage are read only at this moment, so set them before
					// BindingSource; a null BindingSource or design mode leaves the picture
					// unbound.
					Binding binding = this.picture.DataBindings.Add( "Image", this.bindingSource, this.fieldName, true );
					if (defaultImage != null)
						binding.NullValue = this.defaultImage;
				}
			}
		}

		[Browsable( false ), DefaultValue( null )]
		public object Value
		{
			get { return this.picture.Image; }
			set { this.picture.Image = value as Image; }
		}

		[Browsable( false )]
		public bool ReadOnly
		{
			get { return !this.Enabled; }
			set { this.Enabled = !value; }
		}

		[DefaultValue( false )]
		public bool DisableAutoBind
		{
			get { return this.disableAutoBind; }
			set { this.disableAutoBind = value; }
		}

		/// <summary>
		/// True hides the button and docks the picture to fill the whole control, leaving a click
		/// on the picture as the only way to pick an image.
		/// </summary>
		[DefaultValue( false )]
		public bool SelectImageOnClick
		{
			get { return this.selectImageOnClick; }
			set
			{
				this.selectImageOnClick = value;
				if (this.selectImageOnClick)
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

		[DefaultValue( null )]
		public Image DefaultImage
		{
			get { return this.defaultImage; }
			set { this.defaultImage = value; }
		}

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

		protected override void OnLeave( EventArgs e )
		{
			base.OnLeave( e );
			this.Update();
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.ultraButton1 = new UltraButton();
			this.picture = new PictureBox();
			((ISupportInitialize)(this.picture)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraButton1
			// 
			this.ultraButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			appearance1.Image = Properties.Resources.openHS;
			this.ultraButton1.Appearance = appearance1;
			this.ultraButton1.ButtonStyle = UIElementButtonStyle.Office2007RibbonButton;
			this.ultraButton1.Location = new Point( 345, 0 );
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new Size( 28, 23 );
			this.ultraButton1.TabIndex = 1;
			this.ultraButton1.Click += new EventHandler( this.ultraButton1_Click );
			// 
			// picture
			// 
			this.picture.BorderStyle = BorderStyle.None;
			this.picture.Location = new Point( 0, 0 );
			this.picture.Name = "picture";
			this.picture.Size = new Size( 344, 185 );
			this.picture.SizeMode = PictureBoxSizeMode.StretchImage;
			this.picture.TabIndex = 2;
			this.picture.TabStop = false;
			this.picture.Click += new EventHandler( this.picture_Click );
			// 
			// ImageField
			// 
			this.AutoScaleDimensions = new SizeF( 6F, 13F );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add( this.picture );
			this.Controls.Add( this.ultraButton1 );
			this.Name = "ImageField";
			this.Size = new Size( 372, 185 );
			((ISupportInitialize)(this.picture)).EndInit();
			this.ResumeLayout( false );
		}
	}
}
