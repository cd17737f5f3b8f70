/*
 * A combo editor bound to one named field of a BindingSource, whose list of choices comes from the
 * repository's definition of that field. Setting FieldName or BindingSource, or ending
 * ISupportInitialize, runs SetDataBinding, which binds Value, loads the choices through
 * ConfigureRelation and optionally applies security; between BeginInit and EndInit nothing is
 * bound. If state transition rules exist when the choices are loaded, edit mode records the
 * starting value and refuses to leave with a value the rules forbid, restoring the old one. Looks
 * come from the static Presets and VisualTheme and are swapped on entering and leaving edit mode,
 * and visibility combines the designer's choice with the authorization flag.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class ListField : UltraComboEditor, IFieldBinding, ISupportInitialize, IFieldBindingSecurity, IButtonsContainer
    {
        #region Variables de instancia
        /// <summary>
        /// Shared by every instance and read in OnCreateControl, so a change affects controls
        /// created afterwards; it is written to base.DisplayStyle because this class's own
        /// DisplayStyle setter ignores values.
        /// </summary>
        public static EmbeddableElementDisplayStyle VisualTheme = EmbeddableElementDisplayStyle.OfficeXP;


        /// <summary>
        /// The repository's definition of the bound field; while it is null, each SetDataBinding
        /// call retries ConfigureRelation to look it up.
        /// </summary>
        protected Campo fieldType;
        private string fieldName;
        private BindingSource bindingSource;
        private FieldState fieldState;
        /// <summary>
        /// True between BeginInit and EndInit, during which SetDataBinding does nothing, so the
        /// binding waits until all designer properties are set.
        /// </summary>
        private bool initializing;
        private StatesTranstionsCollection stateRules;
        /// <summary>
        /// Value recorded when edit mode starts, written back if leaving would make a forbidden
        /// state change.
        /// </summary>
        private object enterEditModeValue = null;
        private bool applySecurity;
        /// <summary>
        /// Stays FullEditor unless SetDataBinding runs with ApplySecurity on and stores the result
        /// of ControlsManager.ApplySecurity.
        /// </summary>
        private FieldBindingSecurity fieldBindingSecurity = FieldBindingSecurity.FullEditor;
        private bool disableAutoBind;

        /// <summary>
        /// Indica si es visible por configuración del diseñador
        /// </summary>
        private bool visibleByDesign = true;
        /// <summary>
        /// Indica si es visible por la autorización
        /// </summary>
        private bool visibleAuthorization = true;
        #endregion

        #region Constructor e inicialización
        public ListField() 
        {
            AutoSize = false;
            Nullable = true; //primera opción nula
            UseAppStyling = false;
        }
        
        /// <summary>
        /// Añade plan de estilo de la ventana padre
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Styling only applies at run time, so the designer shows the default look.
            if (!DesignMode)
            {
                base.DisplayStyle = VisualTheme;
                UseOsThemes = DefaultableBoolean.False;
                
                Appearance = Presets.Appearance;

                if (ControlsManager.TemaVisual == TemaVisual.Vista)
                {
                    BorderStyle = UIElementBorderStyle.Rounded1;
                }
            }
        }

        #region Cambios de apariencia al entrar y salir en modo de edición
        protected override void OnAfterEnterEditMode(EventArgs args)
        {
            base.OnAfterEnterEditMode(args);

            // The focused look comes from the shared Presets; under the Vista theme the rounded
            // border is dropped while editing and restored on exit.
            Appearance = Presets.FocusedAppearance;
            if (ControlsManager.TemaVisual == TemaVisual.Vista)
                BorderStyle = UIElementBorderStyle.None;
        }

        protected override void OnAfterExitEditMode(EventArgs args)
        {
            // The resting look is restored before the base call, so it is in place when the base
            // handling of the exit runs.
            Appearance = Presets.Appearance;
            if (ControlsManager.TemaVisual == TemaVisual.Vista)
                BorderStyle = UIElementBorderStyle.Rounded1;

            base.OnAfterExitEditMode(args);
        } 
        #endregion

        #endregion

        #region Propiedades
        [Browsable(true)]
        public bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                // Shown only when both the designer and the authorization allow it: designer true
                // with authorization false keeps the control hidden, and a later
                // VisibleAuthorization of true then shows it because the design choice is
                // remembered.
                base.Visible = value && visibleAuthorization;
                visibleByDesign = value;
            }
        }

        [Browsable(false),
         DefaultValue(EmbeddableElementDisplayStyle.Default),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public new EmbeddableElementDisplayStyle DisplayStyle
        {
            get
            {
                return base.DisplayStyle;
            }
            // Writes are ignored so the designer cannot override the style; the shown style is set
            // from VisualTheme when the control is created.
            set
            {
            }
        }

        [DefaultValue(null)]
        public string FieldName
        {
            get
            {
                return fieldName;
            }
            set
            {
                // Each change tries to bind again; binding only happens once a field name is set,
                // outside design mode and outside BeginInit/EndInit.
                fieldName = value;
                SetDataBinding();
            }
        }

        [DefaultValue(FieldState.Enabled)]
        public FieldState State
        {
            get { return fieldState; ; }
            set { fieldState = value; }
        }

        [DefaultValue(null)]
        public BindingSource BindingSource
        {
            get
            {
                return bindingSource;
            }
            set
            {
                bindingSource = value;
                SetDataBinding();
            }
        }

        [DefaultValue(false)]
        public bool DisableAutoBind
        {
            get { return disableAutoBind; }
            set { disableAutoBind = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool HasStatesRules
        {
            // Goes through the StateRules getter, which creates an empty list on first read, so
            // this check never sees null.
            get { return StateRules != null && StateRules.Count > 0; }
        }

        [DefaultValue(null), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public StatesTranstionsCollection StateRules
        {
            get
            {
                if (stateRules == null)
                    stateRules = new StatesTranstionsCollection();
                return stateRules; 
            }
            set
            {
                stateRules = value;
            }
        }
        #endregion

        #region Metodos
        private void SetDataBinding() 
        {
            
            // The Value property is bound, with formatting enabled, only when a BindingSource is
            // present, but the choices are loaded even without one.
            if (!DesignMode && !String.IsNullOrEmpty(fieldName) && !initializing)
            {
                if (bindingSource != null)
                    DataBindings.Add(new Binding("Value", bindingSource, fieldName, true));

                if (fieldType == null)
                    ConfigureRelation();
                // Security is applied on every call that passes the checks above, using the field
                // definition, which is still null if the lookup found nothing.
                if (applySecurity)
                    fieldBindingSecurity = ControlsManager.ApplySecurity(this, fieldType);
            }
        }

        /// <summary>
        /// Configura la colección de valores a mostrar.
        /// </summary>
        public void ConfigureRelation()
        {
            // Does nothing until the repository and its field list exist; a field name with no
            // definition leaves the list unconfigured but still lets the state rule hooks below be
            // attached.
            if (!DesignMode && AltrixApp.Repository != null && AltrixApp.Repository.Fields != null)
            {
                fieldType = AltrixApp.Repository.Fields[fieldName];
                if (fieldType != null)
                {
                    AutoComplete = true;

                    //Forma automática de sacar el campo a mostrar en base al idioma
                    string language = AltrixApp.Context.Culture.Replace("-", string.Empty);
                    // The display column is the culture name with hyphens removed and its first
                    // letter upper-cased, for example es-ES becomes EsES; the stored value comes
                    // from the Valor column.
                    DisplayMember = char.ToUpper(language[0]) + language.Substring(1);
                    ValueMember = "Valor";
                    DataSource = fieldType.ValorCampoCollection;

                    ItemNotInList += OnItemNotInList;
                }

                //Limitar transiciones de estado
                if (stateRules != null && stateRules.Count > 0)
                {
                    AfterEnterEditMode += ListField_AfterEnterEditMode;
                    BeforeExitEditMode += ListField_BeforeExitEditMode;
                }
            }
        }

        #region Limitar transiciones de estado
        private void ListField_AfterEnterEditMode(object sender, EventArgs e)
        {
            EnterEditMode(this.Value);
        }

        internal object EnterEditValue
        {
            get
            {
                return enterEditModeValue;
            }
        }

        internal void EnterEditMode(object enterValue)
        {
            enterEditModeValue = enterValue;
        }

        private void ListField_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            // A forced exit is never held back; otherwise a rejected change cancels the exit.
            if (!e.IsForcingExit)
                e.Cancel = ExitEditMode(base.Value);
        }

        internal bool ExitEditMode(object exitValue)
        {
            // On rejection the entry value is written back and true is returned, which the caller
            // uses to cancel the exit, so true means blocked.
            if (!AllowTransition(EnterEditValue, exitValue))
            {
                Value = EnterEditValue;

                return true;
            }
            else return false;
        }

        internal bool AllowTransition(object enterValue, object exitValue)
        {
            // Reads the rules field directly; the hooks that lead here are attached only when that
            // list has items. A refusal shows the cannot-change-state message before returning.
            bool allowChange = stateRules.AllowTransition(enterValue, exitValue);
            if (!allowChange)
                AltrixUI.Shell.MessageBox.Show(Properties.Resources.msg_s_Cannot_ManuallyChangeState);
            return allowChange;
        }
        #endregion

        /// <summary>
        /// Seguridad de cambio.
        /// Si no es nullable no permite salir.
        /// Si es nullable, y el texto esta lleno, no permite salir.
        /// </summary>
        private void OnItemNotInList(object sender, ValidationErrorEventArgs e)
        {
            // Focus is held only when the typed text is non-empty, so clearing the text lets the
            // user leave the control.
            e.RetainFocus = !String.IsNullOrEmpty(Text);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            
            // The one-pixel CadetBlue frame is drawn to Width-1 and Height-1 so its right and
            // bottom lines fall inside the control; the Vista theme uses its rounded border
            // instead.
            if (!(ControlsManager.TemaVisual == TemaVisual.Vista)) //En tema vista es innecesario
                e.Graphics.DrawRectangle(System.Drawing.Pens.CadetBlue, 0, 0, Width - 1, Height - 1);
        }
        #endregion
        
        #region ISupportInitialize Members

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            // Binding deferred during initialization runs here, once all designer-set properties
            // are in place.
            SetDataBinding();
        }

        #endregion

        #region IFieldBinding Members

        bool IFieldBinding.Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        bool IFieldBinding.ReadOnly
        {
            get { return base.ReadOnly; }
            set { base.ReadOnly = value; }
        }

        #endregion

        #region IFieldBindingSecurity Members

        [DefaultValue(false)]
        public bool ApplySecurity
        {
            get { return applySecurity; }
            set { applySecurity = value; }
        }

        [Browsable(false)]
        public FieldBindingSecurity Security
        {
            get { return fieldBindingSecurity; }
            // Writes are ignored; the value only changes through SetDataBinding.
            set { }
        }

        #endregion

        #region IVisibleAuthorization Members

        /// <summary>
        /// Indica si es visible. 
        /// Internamente indica la visibilidad del sistema de seguridad.
        /// </summary>
        [Browsable(false), DefaultValue(true)]
        public bool VisibleAuthorization
        {
            get
            {
                return visibleAuthorization;
            }
            set
            {
                // The control is only shown or hidden here when the designer wants it visible;
                // otherwise the new flag is kept and takes effect when Visible is next set to
                // true.
                visibleAuthorization = value;
                if (visibleByDesign)
                    base.Visible = value;
            }
        }
        #endregion

        #region IButtonsContainer Members

        EditorButtonsCollection IButtonsContainer.ButtonsLeft
        {
            get { return ButtonsLeft; }
        }

        EditorButtonsCollection IButtonsContainer.ButtonsRight
        {
            get { return ButtonsRight; }
        }

        #endregion

        #region Clases internas
        /// <summary>
        /// Define las transiciones permitidas.
        /// </summary>
        [Serializable]
        public class StatesTranstionsCollection : System.Collections.Generic.List<StatesTransitions>
        {
            public bool AllowTransition(object from, object to)
            {
                // A missing start value, or no change, is allowed; Equals is type-sensitive, so
                // the number 1 and the string "1" count as a change.
                if (from == null || from.Equals(to)) //Cuando entra en edición como no tenia valor y por lo tanto estado siempre puede salir
                    return true;
                StatesTransitions states = GetTransitionsFromState(from.ToString());

                // A state with no rule, or a rule with an empty list, allows any next state.
                if (states == null || String.IsNullOrEmpty(states.ValidPostStates))
                    return true; //Por defecto cualquiera es válido

                // The list is wrapped in semicolons so only whole entries match: with A;B, moving
                // to B finds ;B; in ;A;B; and passes, while AB or C fails; a null target becomes
                // ;; and is refused.
                return (";"+states.ValidPostStates+";").IndexOf(";" + to + ";") >= 0;
            }

            public StatesTransitions GetTransitionsFromState(string state)
            {
                // Returns the first rule whose State equals the text exactly, case-sensitive, so
                // later duplicates are never reached.
                foreach (StatesTransitions states in this)
                    if (states.State == state)
                        return states;

                return null;
            }
        }

        /// <summary>
        /// One rule: a start state and the semicolon-separated list of states it may change to.
        /// </summary>
        [Serializable]
        public class StatesTransitions
        {
            private string state;
            private string validPostStates;

            [DefaultValue(null)]
            public string State
            {
                get { return state; }
                set { state = value; }
            }

            [DefaultValue(null)]
            public string ValidPostStates
            {
                get { return validPostStates; }
                set { validPostStates = value; }
            }

        }

        /// <summary>
        /// Appearances shared by every ListField, read on creation and on each edit mode change, so
        /// assigning them affects all controls from their next such change.
        /// </summary>
        public static class Presets
        {
            public static Infragistics.Win.Appearance FocusedAppearance;
            public static Infragistics.Win.Appearance Appearance;
        }
         #endregion


    }
}
