/*
 * Builds an input form from a PropertySet, with one label and one input row for each named
 * property, and writes each edited value back into the set when its input validates. Properties
 * are added by name through AddFields. On first load outside the designer, BuildControls clears
 * the panel and creates the label/control pairs; RepositionControls then stacks them in rows and
 * records PreferredHeight. Sizes are widened under the Factory visual theme by dividing by
 * relationFactory.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Controls;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;

namespace Obvobex.Altrix.Common.UI.Views
{
	/// <summary>
	/// Summary description for PropertySetInputView.
	/// </summary>
	public class PropertySetInputView : UserControl
	{
		/// <summary>
		/// Stays 0 until RepositionControls runs after the controls are built.
		/// </summary>
		int preferredHeight;
		/// <summary>
		/// Set at the very start of BuildControls, so OnLoad builds only once, even when there was
		/// no set to build from.
		/// </summary>
		bool initialized;

        private global::Obvobex.Altrix.Model.Utilities.PropertySet propertySet;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlControls;

        int widthNormal = 335;
        int widthFactory = 835;

        /// <summary>
        /// The designer width divided by the Factory width, e.g. 335 / 835 ≈ 0.401; dividing a size
        /// by it widens 100 to Math.Ceiling(249.25) = 250.
        /// </summary>
        decimal relationFactory;

		public PropertySetInputView()
		{
			InitializeComponent();
            // Overrides the 335 initializer with the width InitializeComponent gave the control,
            // and is read before the Factory resize below changes Width.
            widthNormal = this.Width;

            relationFactory = (decimal)widthNormal / (decimal)widthFactory;

            if (ControlsManager.TemaVisual == TemaVisual.Factory)
            {
                this.Size = new Size(widthFactory, this.Height);
            }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			
			if (!initialized && !DesignMode)
			{
				BuildControls();
			}
		}

        /// <summary>
        /// Each name becomes a PropertySpec typed from the repository, or typed string if the
        /// repository has no such field; adding goes through the PropertySet getter, which creates
        /// a set if none exists.
        /// </summary>
        public void AddFields(params string[] fields)
        {
            foreach (string fieldName in fields)
            {
                Type type = typeof(string);

                if (Obvobex.Altrix.Core.AltrixApp.Repository.Fields[fieldName] != null)
                {
                    type = Obvobex.Altrix.Core.AltrixApp.Repository.GetFieldType(fieldName);
                }

                PropertySpec prop = new PropertySpec(fieldName, type);
                PropertySet.Properties.Add(prop);
            }
        }

		public PropertySet PropertySet
		{
			get
			{
				if (propertySet == null)
				{
					propertySet = new PropertySet();
				}

				return propertySet;
			}
			set
			{
				propertySet = value;
			}
		}

		virtual protected void BuildControls()
		{
			initialized = true;

            // Reads the backing field rather than the property, so a view whose set was never
            // touched or assigned builds nothing.
            if (propertySet == null)
            {
                return;
            }
			
			// Borramos los controles
			pnlControls.Controls.Clear();
			
			foreach (PropertySpec prop in propertySet.Properties)
			{
				CreateField(prop);
			}
			
			RepositionControls();
		}

		public void CreateField(PropertySpec prop)
		{
			// Specs without a name get no label or control and so no row.
			if (string.IsNullOrEmpty(prop.Name))
			{
				return;
			}

			// Creamos la etiqueta
            Controls.Label label = new Obvobex.Altrix.Common.Controls.Label();
            label.Size = (ControlsManager.TemaVisual != TemaVisual.Factory) ? new Size(100, 20) : new Size((int)Math.Ceiling(100 / relationFactory), 20);
			label.Key = prop.Name;

			// Creamos el control
			Control control = null;
			// Repository fields are built from their name and the default's text; other specs are
			// built from the spec itself.
			if (Obvobex.Altrix.Core.AltrixApp.Repository.Fields[prop.Name] != null)
			{
				control = CreateControl(prop.Name, prop.DefaultValue != null ? prop.DefaultValue.ToString() : null);
			}
			else
			{
				control = CreateControl(prop);
			}
			
			// Si se modifica algo se graba la propiedad
			control.Validated += new EventHandler(begin_Validated);
			
			// The label is added before its control; RepositionControls depends on this order to
			// put both on the same row.
			pnlControls.Controls.Add(label);
			pnlControls.Controls.Add(control);
		}

		private void begin_Validated(object sender, EventArgs e)
		{
			// Cuando se modifica el valor de un campo se actualiza el dataview
			IFieldBinding fieldBinding = sender as IFieldBinding;
			
			// Assumes the sender implements IFieldBinding; the value is stored under that
			// binding's FieldName.
			PropertySet[fieldBinding.FieldName] = fieldBinding.Value;
		}

        private Control CreateControl(PropertySpec property)
        {
            IFieldBinding fieldBinding = FieldControlFactory.CreateControl(property) as IFieldBinding;

            return CreateControl(fieldBinding, property.Name, property.DefaultValue != null ? property.DefaultValue.ToString()    : null);
        }

        private Control CreateControl(string name, string value)
        {
            IFieldBinding fieldBinding = FieldControlFactory.CreateControl(name, null, true, true) as IFieldBinding;

            return CreateControl(fieldBinding, name, value);
        }

        private Control CreateControl(IFieldBinding fieldBinding, string name, string value)
        {
            Control control = fieldBinding as Control;
            control.Name = name;
            // Text is cleared here; any default is applied through the binding further down.
            control.Text = string.Empty;

            int width = 150;
            if (ControlsManager.TemaVisual == TemaVisual.Factory)
            {
                width = (int)Math.Ceiling(width / relationFactory);
            }

            // Tamaño estandar
            if (!(fieldBinding is Obvobex.Altrix.Common.Controls.CheckBoxField))
            {
                // Check boxes keep their own size; every other control gets the standard width and
                // a height of 18.
                control.Size = new Size(width, 18);
            }
            else
            {
                if (ControlsManager.TemaVisual == TemaVisual.Factory)
                {
                    (fieldBinding as Obvobex.Altrix.Common.Controls.CheckBoxField).CheckAlign = ContentAlignment.MiddleLeft;
                }
            }

            // Si es un textbox y tiene una longitud de mas de 100 caracteres debe tener mas de altura
            if (control is TextField && (control as TextField).FieldSettings.Field != null && ((control as TextField).FieldSettings.Field as CampoBase).Longitud > 100)
            {
                width = 200;

                if (ControlsManager.TemaVisual == TemaVisual.Factory)
                {
                    width = (int)Math.Ceiling(width / relationFactory);
                }

                (control  as TextField).Multiline = true;
                (control  as TextField).AcceptsReturn = true;
                (control  as TextField).Scrollbars = ScrollBars.Both;

                // Lengths of 101–255 get a height of 50, 256–1023 get 100, and 1024 and above get
                // 200.
                if (((control as TextField).FieldSettings.Field as CampoBase).Longitud < 256)
                {
                    control.Size = new Size(width, 50);
                }
                else if (((control as TextField).FieldSettings.Field as CampoBase).Longitud < 1024)
                {
                    control.Size = new Size(width, 100);
                }
                else
                {
                    control.Size = new Size(width, 200);
                }
            }

            if (value != null)
            {
                // A default of "-" hides the input, but its label stays visible.
                if (value == "-")
                {
                    control.Visible = false;
                }
                else
                {
                    // Any other default is passed to GetGlobalVariable, and the result becomes the
                    // binding's value.
                    fieldBinding.Value = Core.Utilities.EntityDataUtil.GetGlobalVariable(value);
                }
            }
            return control;
        }

        /// <summary>
        /// Widths set in CreateControl are replaced here for all controls except check boxes;
        /// heights set there are kept.
        /// </summary>
        private void RepositionControls()
		{
			int margin = 15;
			int lastControlBottom = 25;
			
			SuspendLayout();
			
			// The panel fills the view, so a 335-wide view gives a labelWidth of 335 / 3 - 10 =
			// 101, labels 86 wide at x = 15, and controls 202 wide at x = 111.
			int labelWidth = pnlControls.Width / 3 - 10;
			int controlLeft = labelWidth + 10;
			
			// Posicionar los controles en filas con una etiqueta a la izquierda
			foreach (Control ctrl in pnlControls.Controls)
			{
				if (ctrl is Controls.Label)
				{
					ctrl.Location = new Point(margin, lastControlBottom);
					ctrl.Width = labelWidth - 15;
				}
				else
				{
					ctrl.Location = new Point(controlLeft, lastControlBottom);
					if (!(ctrl is CheckBoxField))
					{
						ctrl.Width = 2*labelWidth;
					}

                    // Only controls move the row down, so each label shares the Y of the control
                    // after it, and rows are 7 pixels apart.
                    lastControlBottom += ctrl.Height + 7;
				}
			}
			
			ResumeLayout();

			// Adds 70 pixels below the last row.
			preferredHeight = lastControlBottom + 70;
		}

		[Browsable(false)]
		public int PreferredHeight
		{
			get { return preferredHeight; }
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
		private void InitializeComponent()
		{
            this.pnlControls = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlControls
            // 
            this.pnlControls.AutoScroll = true;
            this.pnlControls.BackColor = System.Drawing.Color.Transparent;
            this.pnlControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControls.Location = new System.Drawing.Point(0, 0);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(335, 267);
            this.pnlControls.TabIndex = 3;
            // 
            // PropertySetInputView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlControls);
            this.Name = "PropertySetInputView";
            this.Size = new System.Drawing.Size(335, 267);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
