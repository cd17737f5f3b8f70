/*
 * Builds an input form at run time from a PropertySet, one label and one bound input control per
 * property. AddFields appends property specs typed from the Altrix field repository, and the
 * PropertySet can also be filled or replaced directly. On the first load, BuildControls turns each
 * spec into a label/control pair through FieldControlFactory, and RepositionControls stacks the
 * pairs in two columns and records PreferredHeight. When an input control is validated, its value
 * is written back into the PropertySet. Under the ALTRIX_4 theme the view widens to widthFactory
 * and every fixed width is divided by relationFactory.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Common.Lite.Controls;
using Obvobex.Altrix.Common.Core.Utilities;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Events;
using Obvobex.Altrix.Core.Utility;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Entity;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Core.Services;
using Label = Obvobex.Altrix.Common.Lite.Controls.Label;

namespace Obvobex.Altrix.Common.Lite.UI.Views {
    /// <summary>
    /// Vista que se adapta a un PropertySet, creando automáticamente los controles de la interface de usuario para los Propiedades del PropertySet.
    /// </summary>
    public class PropertySetInputView : UserControl {
        private System.ComponentModel.IContainer components = null;
        private int widthNormal = 335;
        private int widthFactory = 835;
        private int preferredHeight;
        private bool initialized;

        private Obvobex.Altrix.Model.Utilities.PropertySet propertySet;
        private decimal relationFactory;
        private Panel pnlControls;

        public PropertySetInputView() {
            InitializeComponent();
            // Under ALTRIX_4 this ratio scales widths up; with the designer width of 335 it is
            // 335/835 ≈ 0.401, so a 100-pixel width becomes ceil(100 / 0.401) = 250.
            widthNormal = this.Width;
            relationFactory = (decimal)widthNormal / (decimal)widthFactory;
            if (ControlsManager.TemaVisual == TemaVisual.ALTRIX_4) this.Size = new System.Drawing.Size(widthFactory, this.Height);
        }        
        protected override void OnLoad(EventArgs e){
            base.OnLoad(e);
            // Controls are built only once, so specs added after the first load do not appear
            // unless BuildControls runs again.
            if (!initialized && !DesignMode) BuildControls();
        }

        /// <summary>
        /// Agrega un repositorio de Campos de Base de Datos que se utilizarán para construir las propiedades del PropertySet.
        /// Los campos agregados serán tomados del _repositorioCampos de Base de Datos de Altrix (AltrixApp.Repository) 
        /// </summary>
        /// <param name="fields">Nombre de los campos de la base de datos</param>
        public void AddFields(params string[] fields) {
            // A name the repository does not know still gets a property, typed as String.
            foreach (string field in fields) {
                Type tipo = typeof(String);
                if (AltrixApp.Repository.Fields[field] != null) tipo = AltrixApp.Repository.GetFieldType(field);
                
                PropertySpec ps = new PropertySpec(field, tipo);
                PropertySet.Properties.Add(ps);
            }
        }

        /// <summary>
        /// Contiene el PropertySet a partir del cual se crearán los controles de la vista.
        /// </summary>
        public Obvobex.Altrix.Model.Utilities.PropertySet PropertySet {
            get { 
                if (propertySet == null) propertySet = new Obvobex.Altrix.Model.Utilities.PropertySet();
                return propertySet; 
            }
            set { propertySet = value; }
        }

        /// <summary>
        /// Construye los controles de la vista a partir de las propiedades del PropertySet.
        /// </summary>
        protected virtual void BuildControls() {
            this.initialized = true;
            // This checks the backing field rather than the property, so a view whose PropertySet
            // was never touched builds nothing instead of creating an empty set.
            if (propertySet == null) return;
            // Clearing first keeps a rebuild from doubling the pairs.
            pnlControls.Controls.Clear();
            foreach (PropertySpec p in propertySet.Properties) CreateField(p);                
            RepositionControls();
        }

        /// <summary>
        /// A pair is added only when the control is created; a spec with an empty name is skipped
        /// entirely.
        /// </summary>
        public void CreateField(PropertySpec prop){
            if (string.IsNullOrEmpty(prop.Name)) return;

            Label label = new Label();
            label.Size = ControlsManager.TemaVisual != TemaVisual.ALTRIX_4
                ? new System.Drawing.Size(100, 20)
                : new System.Drawing.Size((int)Math.Ceiling(new decimal(100) / relationFactory), 20);
            label.Key = prop.Name;

            Control control = null;
            // Repository fields are built by name so the factory can use the stored field
            // settings; the default value, if any, becomes the initial text.
            if (AltrixApp.Repository.Fields[prop.Name] != null) control = CreateControl(prop.Name, prop.DefaultValue != null ? prop.DefaultValue.ToString() : null);
            else control = CreateControl(prop);
            control.Validated += new EventHandler(begin_Validated);
            // The label must be added before its control, because RepositionControls treats each
            // label as the start of a new row.
            pnlControls.Controls.Add(label);
            pnlControls.Controls.Add(control);
        }

        private void begin_Validated(object sender, EventArgs e){
            IFieldBinding field = sender as IFieldBinding;
            // Keys the value by the binding's FieldName, which matches the spec name because
            // CreateControl assigns that name to the control.
            this.PropertySet[field.FieldName] = field.Value;
        }

        private Control CreateControl(PropertySpec property) {
            IFieldBinding field = FieldControlFactory.CreateControl(property) as IFieldBinding;
            return CreateControl(field, property.Name, (property.DefaultValue != null ? property.DefaultValue.ToString() : null));
        }

        private Control CreateControl(string name, string value) {
            IFieldBinding field = FieldControlFactory.CreateControl(name, null, true, true) as IFieldBinding;
            return CreateControl(field, name, value);
        }

        private Control CreateControl(IFieldBinding fieldBinding, string name, string value){

            Control control = fieldBinding as Control;
            control.Name = name;
            control.Text = string.Empty;  //No lo hago en el IFieldControl (se inicializa a '' en el TextBox ms).
            int anchoControl = 150;
            if (ControlsManager.TemaVisual == TemaVisual.ALTRIX_4) anchoControl = (int)Math.Ceiling(anchoControl / relationFactory);
            
            // Checkboxes keep their own size and, under ALTRIX_4, only move the box to the left.
            if ((fieldBinding as CheckBoxField) == null) control.Size = new System.Drawing.Size(anchoControl, 18);
            else if (ControlsManager.TemaVisual == TemaVisual.ALTRIX_4) (fieldBinding as CheckBoxField).CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //Hago el multiline para campos TextField de más de 100 caracteres.
            if ((control as TextField)!= null && (control as TextField).FieldSettings.Field !=null && ((control as TextField).FieldSettings.Field).Longitud > 100) {
                // Long text gets a wider, multiline box whose height grows with the field length;
                // for example, a length of 500 falls below 1024 and gets a height of 100.
                anchoControl = 200;
                if (ControlsManager.TemaVisual == TemaVisual.ALTRIX_4) anchoControl = (int)Math.Ceiling(anchoControl / relationFactory);
                (control as TextField).Multiline = true;
                (control as TextField).AcceptsReturn = true;
                (control as TextField).Scrollbars = ScrollBars.Both;
                if (((control as TextField).FieldSettings.Field).Longitud < 256)  control.Size = new System.Drawing.Size(anchoControl, 50);
                else if (((control as TextField).FieldSettings.Field).Longitud < 1024) control.Size = new System.Drawing.Size(anchoControl, 100);
                else control.Size = new System.Drawing.Size(anchoControl, 200);
            }

            if (value != null) {
                // A default value of "-" hides the control; any other value is resolved through
                // EntityDataUtil.GetGlobalVariable before it is assigned.
                if (value == "-") control.Visible = false; // => no se ve en el form con el texto -
                else fieldBinding.Value = EntityDataUtil.GetGlobalVariable(value); 
            }
            return control;
        }

        private void RepositionControls() {

            const int columna1 = 15;
            int posY = 25;
            SuspendLayout();

            // Splits the panel into thirds: with a 335-wide panel, anchoWidth = 111 − 10 = 101, so
            // labels start at x=15 with width 86 and inputs start at x=111 with width 202.
            int anchoWidth = (int)(pnlControls.Width / 3 - 10);
	        int modX = anchoWidth+ 10;
            foreach (Control control in pnlControls.Controls) {

                if (control is Label) {
                    control.Location = new System.Drawing.Point(columna1, posY);
                    control.Width = anchoWidth - 15;
                } else {
                    control.Location = new System.Drawing.Point(modX, posY);
                    if (!(control is CheckBoxField)) control.Width = 2 * anchoWidth;
                    // Only inputs advance the row, so each label shares a line with the control
                    // that follows it, with a 7-pixel gap between rows.
                    posY += control.Height + 7;
                }             
            }

            ResumeLayout();
            // Adds 70 pixels below the last row so callers can size a host to fit.
            preferredHeight = posY + 70;
        }

        [Browsable(false)]
        public int PreferredHeight {
            get { return preferredHeight; }
        }

        #region Designer
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.pnlControls = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            this.pnlControls.AutoScroll = true;
            this.pnlControls.BackColor = System.Drawing.Color.Transparent;
            this.pnlControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControls.Location = new System.Drawing.Point(0, 0);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(335, 267);
            this.pnlControls.TabIndex = 3;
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
