/*
 * Provides a one-value input page whose active editor, inputControl, is one of four things. It can
 * be the designer's response text box, an editor built by FieldControlFactory from an optional
 * "Entity.Field" name, a control passed in, or a DateTimeField for the DateTime type. ResponseText
 * reads and writes the editor's raw Text. Value converts according to the editor's type, and the
 * editor is shown and focused when the page becomes active.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel.Design;
using System.ComponentModel;

namespace Obvobex.Altrix.Common.Controls.Wizard
{
	/// <summary>
	/// Summary description for InputBoxPage.
	/// </summary>
	public class InputBoxPage : BodyWizardPage
	{
        private System.ComponentModel.IContainer components;
        private Control inputControl;
        /// <summary>
        /// Hidden in the designer; OnSetActive makes whichever control is the editor visible.
        /// </summary>
        public System.Windows.Forms.TextBox response;
        public System.Windows.Forms.Label Question;

		public InputBoxPage() : base()
		{    
			this.InitializeComponent();
            this.inputControl = this.response;
		}

        /// <summary>
        /// Turns the response box into a multiline editor filling the body and hides the question
        /// label.
        /// </summary>
        public InputBoxPage(bool textarea)
        {
            this.InitializeComponent();
            this.response.Multiline = true;
            this.response.Dock = DockStyle.Fill;
            this.inputControl = this.response;
            this.Question.Visible = false;
        }

        /// <summary>
        /// A name with a dot is split into entity and field before the editor is built.
        /// </summary>
        public InputBoxPage(string fieldName)
        {
            InitializeComponent();
            this.CreateControl(fieldName);
        }

        /// <summary>
        /// The given control is placed and sized by AddControl and becomes the editor.
        /// </summary>
        public InputBoxPage(Control field)
        {
            InitializeComponent();
            this.AddControl(field);
            this.inputControl = field;
        }

        /// <summary>
        /// Only DateTime gets its own editor; any other type uses the response text box.
        /// </summary>
        public InputBoxPage(Type fieldType)
        {
            this.InitializeComponent();
            this.CreateControl(fieldType);
        }

        #region Propiedades

        public string ResponseText
        {
            get { return this.inputControl.Text; }
            set { this.inputControl.Text = value; }
        }

        public object Value
        {
            get
            {
                return this.GetObjectValue(this.inputControl);
            }
            set
            {
                this.SetControlValue(this.inputControl, value);
            }
        }

        #endregion

        #region Eventos

        public override void OnSetActive(System.ComponentModel.CancelEventArgs e)
        {
            base.OnSetActive(e);
            // Made visible first, because the response box starts hidden and Focus needs a visible
            // control.
            this.inputControl.Visible = true;
            this.inputControl.Focus();
        }

        #endregion

        #region Métodos

        private object GetObjectValue(Control control)
        {
            // For a relation field, empty text gives String.Empty rather than null; otherwise the
            // selected Value is returned, falling back to the typed text when there is no value.
            RelationField listField = control as RelationField;
            if (listField != null)
            {
                if (listField.Text == String.Empty)
                    return String.Empty;

                if (listField.Value != null)
                    return listField.Value;

                return listField.Text;
            }

            DateTimeField dateField = control as DateTimeField;
            if (dateField != null)
            {
                // An empty date gives null; otherwise the DateTime value.
                if (dateField.Value == null) return null;
                return dateField.DateTime;
            }

            CheckBoxField checkField = control as CheckBoxField;
            if (checkField != null)
            {
                // Returns the strings "true" or "false", not a bool.
                if (checkField.Checked) return "true"; else return "false";
            }

            ListField comboField = control as ListField;
            if (comboField != null) return comboField.Value;

            // Any other control gives its plain Text.
            return control.Text;
        }

        private void SetControlValue(Control control, object value)
        {
            // Controls implementing IFieldBinding take the value unchanged; other controls get
            // formatted text.
            IFieldBinding binding = control as IFieldBinding;
            if (binding != null)
            {
                binding.Value = value;
                return;
            }

            // "0.#" keeps at most one decimal, so 3.14159 shows as "3.1" and 2.0 as "2", using the
            // current culture's separator.
            if (value is decimal || value is double)
                control.Text = String.Format("{0:0.#}", value);
            else
                control.Text = String.Format("{0}", value);
        }

        private void CreateControl(string fieldName)
        {
            string entityName = null;
            string field = fieldName;
            // The split is at the first dot: "Order.Total" gives entity "Order" and field "Total";
            // without a dot the entity stays null.
            int pos = field.IndexOf(".");
            if (pos >= 0)
            {
                entityName = field.Substring(0, pos);
                field = field.Substring(pos + 1);
            }

            this.inputControl = FieldControlFactory.CreateControl(field, entityName, true, true);
            // Cleared so that the page opens with no value shown.
            this.inputControl.Text = String.Empty;

            this.AddControl(this.inputControl);
        }

        private void AddControl(Control inputControl)
        {
            // New editors take the response box's position; the response box stays hidden in the
            // body.
            inputControl.Location = this.response.Location;
            if (inputControl is DateTimeField)
                inputControl.Size = new Size(100, 19);

            // A text field whose Longitud is over 50 becomes a 400x38 multiline box that accepts
            // Enter and scrolls both ways.
            if (inputControl is TextField && (inputControl as TextField).FieldSettings != null && ((inputControl as TextField).FieldSettings.Field).Longitud > 50)
            {
                inputControl.Size = new Size(400, 38);
                (inputControl as TextField).Multiline = true;
                (inputControl as TextField).AcceptsReturn = true;
                (inputControl as TextField).Scrollbars = ScrollBars.Both;
            }
            this.Body.Controls.Add(inputControl);
        }

        private void CreateControl(Type fieldType)
        {
            string name = fieldType.Name;

            switch (name)
            {
                case "DateTime":
                    this.inputControl = new DateTimeField();
                    // Placed at the same point as the response box, with the fixed date size that
                    // AddControl also uses.
                    this.inputControl.Location = new Point(50, 50);
                    this.inputControl.Size = new Size(100, 19);
                    this.Body.Controls.Add(this.inputControl);
                    break;
                case "Int32":
                case "Double":
                case "String":
                default:
                    // Int32, Double, String and every other type fall back to the response text
                    // box.
                    this.inputControl = this.response;
                    break;
            }
        }

        #endregion Métodos

        /// <summary> 
        /// Clean up any resources being used.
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

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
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
        #endregion
    }
}
