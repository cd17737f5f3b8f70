/*
 * A wizard page that asks for one value. The input control is chosen by constructor: the
 * designer's text box, a multiline text box, a control built by FieldControlFactory from a field
 * name, a control passed in, or a date field for DateTime. Every constructor sets inputControl,
 * and ResponseText, Value and OnSetActive all work through it, with Value converting according to
 * the control kind. The text box starts hidden and is shown only when the page becomes active.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Lite.Controls.Wizard
{
    /// <summary>
    /// Página de captura de datos simple
    /// </summary>
    public class InputBoxPage : BodyWizardPage
    {
        #region Miembros

        /// <summary>
        /// response stays as the fallback input and as the position template for controls added to
        /// the body.
        /// </summary>
        Control inputControl;
        public TextBox response;
        public Label Question;
        #endregion

        private System.ComponentModel.IContainer components = null;

        #region Constructor

        public InputBoxPage()
        {
            InitializeComponent();
            inputControl = response;
        }
        /// <summary>
        /// This overload makes the text box multiline and fill the body, and hides the question
        /// label.
        /// </summary>
        public InputBoxPage(bool textarea)
        {
            InitializeComponent();
            response.Multiline = true;
            response.Dock = DockStyle.Fill;
            inputControl = response;
            Question.Visible = false;
        }
        public InputBoxPage(string fieldName)
        {
            InitializeComponent();
            CreateControl(fieldName);
        }
        
        public InputBoxPage(Control field)
        {
            InitializeComponent();
            AddControl(field);
            inputControl = field;
        }

        public InputBoxPage(Type fieldType)
        {
            InitializeComponent();
            CreateControl(fieldType);
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Texto del control de respuesta.
        /// </summary>
        public string ResponseText
        {
            // Raw text of whichever control is in use; Value gives the typed value instead.
            get { return inputControl.Text; }
            set { inputControl.Text = value; }
        }
        
        public object Value
        {
            get
            {
                return GetObjectValue(inputControl);
            }
            set
            {
                SetControlValue(inputControl, value);
            }
        }

        #endregion

        public override void OnSetActive(CancelEventArgs e)
        {
            base.OnSetActive(e);
            // Needed because response is hidden in the designer, so the default text box only
            // appears once the page is active.
            inputControl.Visible = true;
            inputControl.Focus();
        }

        #region Metodos auxiliares

        /// <summary>
        /// Control kinds are checked in order: a RelationField gives an empty string for empty
        /// text, otherwise its Value, or its text when Value is null; a DateTimeField gives its
        /// DateTime, or null when empty; a CheckBoxField gives the strings "true" or "false", not a
        /// bool; a ListField gives its Value; anything else gives its Text.
        /// </summary>
        private object GetObjectValue(Control control)
        {
            RelationField relationField = control as RelationField;
            if (relationField != null)
            {
                if (relationField.Text == string.Empty)
                    return string.Empty;

                return relationField.Value == null ? relationField.Text : relationField.Value;
            }
            else
            {
                DateTimeField dateTimeField = control as DateTimeField;
                if (dateTimeField != null)
                    return dateTimeField.Value != null ? (object)dateTimeField.DateTime : null;
                else
                {
                    CheckBoxField checkBoxField = control as CheckBoxField;
                    if (checkBoxField != null)
                        return checkBoxField.Checked ? "true" : "false";
                    else
                    {
                        ListField listField = control as ListField;
                        if (listField != null)
                            return listField.Value;
                    }
                }
            }

            return control.Text;
        }

        private void SetControlValue(Control control, object value)
        {
            // IFieldBinding controls take the value as is; others get text, with decimals and
            // doubles shown to at most one decimal place, e.g. 3.14 becomes "3.1" and 2.0 becomes
            // "2".
            IFieldBinding fieldBinding = control as IFieldBinding;
            if (fieldBinding != null)
            {
                fieldBinding.Value = value;
            }
            else if (value is decimal || value is double)
                control.Text = string.Format("{0:0.#}", value);
            else
                control.Text = string.Format("{0}", value);
        }

        private void CreateControl(string fieldName)
        {
            string entity = null;
            string fld = fieldName;
            // The name splits at the first dot: "A.B" gives entity "A" and field "B", and "A.B.C"
            // gives entity "A" and field "B.C"; with no dot, entity stays null.
            int i = fld.IndexOf(".");

            if (i >= 0)
            {
                entity = fld.Substring(0, i);
                fld = fld.Substring(i + 1);
            }

            inputControl = FieldControlFactory.CreateControl(fld, entity, true, true);
            inputControl.Text = string.Empty;

            AddControl(inputControl);
        }

        private void AddControl(Control inputControl)
        {
            // Added controls take the text box's position, so they appear where the default input
            // would be.
            inputControl.Location = response.Location;

            if (inputControl is DateTimeField)
                inputControl.Size = new System.Drawing.Size(100, 19);

            // Text fields whose field length is over 50 become a 400x38 multiline box with both
            // scrollbars that accepts Enter.
            if (inputControl is TextField && (inputControl as TextField).FieldSettings != null && 
                (inputControl as TextField).FieldSettings.Field.Longitud > 50)
            {
                inputControl.Size = new System.Drawing.Size(400, 38);
                (inputControl as TextField).Multiline = true;
                (inputControl as TextField).AcceptsReturn = true;
                (inputControl as TextField).Scrollbars = ScrollBars.Both;
            }

            Body.Controls.Add(inputControl);
        }

        private void CreateControl(Type fieldType)
        {
            // The match is on the type's simple name only; a type named DateTime gets a date field
            // at 50,50, the text box's designer position, and every other type falls back to the
            // text box.
            switch (fieldType.Name)
            {
                case "DateTime":
                    inputControl = new DateTimeField();
                    inputControl.Location = new System.Drawing.Point(50, 50);
                    inputControl.Size = new System.Drawing.Size(100, 19);
                    Body.Controls.Add(inputControl);
                    break;
                default:
                    inputControl = response;
                    break;
            }
        }

        #endregion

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
            this.response = new System.Windows.Forms.TextBox();
            this.Question = new System.Windows.Forms.Label();
            this.body.SuspendLayout();
            this.SuspendLayout();
            // 
            // body
            // 
            this.body.Controls.Add(this.response);
            this.body.Controls.Add(this.Question);
            this.body.Size = new System.Drawing.Size(432, 113);
            // 
            // banner
            // 
            this.banner.Subtitle = "";
            this.banner.UseWaitCursor = true;
            // 
            // response
            // 
            this.response.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.response.Location = new System.Drawing.Point(50, 50);
            this.response.Name = "response";
            this.response.Size = new System.Drawing.Size(359, 20);
            this.response.TabIndex = 0;
            this.response.Visible = false;
            // 
            // Question
            // 
            this.Question.AutoSize = true;
            this.Question.Location = new System.Drawing.Point(44, 21);
            this.Question.Name = "Question";
            this.Question.Size = new System.Drawing.Size(50, 13);
            this.Question.TabIndex = 5;
            this.Question.Text = "Pregunta";
            // 
            // InputBoxPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "InputBoxPage";
            this.Size = new System.Drawing.Size(432, 177);
            this.body.ResumeLayout(false);
            this.body.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
