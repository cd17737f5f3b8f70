/*
 * A combo editor bound to one field of a record: FieldName and BindingSource bind its Value, and
 * the field definition from the application repository supplies the list values, with display text
 * chosen by the current culture. Binding waits until ISupportInitialize.EndInit when property
 * assignment is wrapped in BeginInit/EndInit, and is skipped in design mode. Optional state rules
 * limit which value may follow the one held on entering edit mode; a disallowed change shows a
 * message, restores the earlier value and cancels leaving edit mode. Visibility combines the
 * requested setting with VisibleAuthorization, and security is applied through ControlsManager
 * when ApplySecurity is set.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Obvobex.Altrix.Model;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Common.Properties;

namespace Obvobex.Altrix.Common.Controls
{
	public class ListField:UltraComboEditor,IFieldBinding, ISupportInitialize, IFieldBindingSecurity, IButtonsContainer{
		
		#region Sub Classes

        [Serializable]
        public class StatesTranstionsCollection : List<StatesTransitions> {
			public StatesTranstionsCollection()
			{
			}
            /// <summary>
            /// Returns true if the transition is allowed
            /// </summary>
            public bool AllowTransition(object from, object to) {
                // No starting value or no change is allowed, as is any state with no entry or an
                // empty allowed list; rules only restrict states that are listed.
                if (from == null || from.Equals(to)) {
                    return true;
                }

                StatesTransitions transitions = GetTransitionsFromState(from.ToString());

                if (transitions == null || string.IsNullOrEmpty(transitions.ValidPostStates)) {
                    return true;
                }

                // Allowed states are a ';'-separated list matched by whole entry: with
                // ValidPostStates "A;B", "B" is found in ";A;B;" but "AB" is not.
                return (";" + transitions.ValidPostStates + ";").IndexOf(";" + to + ";") >= 0;
            }

            public StatesTransitions GetTransitionsFromState(string state) {
                // The first entry whose State equals the value by case-sensitive ordinal
                // comparison wins; later duplicates are never reached.
                foreach (StatesTransitions st in this) {
                    if (st.State == state) {
                        return st;
                    }
                }
                return null;
            }
        }


        [Serializable]
        public class StatesTransitions {
            private string state;
            private string validPostStates;

            [DefaultValue(null)]
            public string State {
                get { return state; }
                set { state = value; }
            }

            [DefaultValue(null)]
            public string ValidPostStates {
                get { return validPostStates; }
                set { validPostStates = value; }
            }
        }



        /// <summary>
        /// Default appearances for the list field
        /// </summary>
        public static class Presets {
            public static Infragistics.Win.Appearance FocusedAppearance;
            public static Infragistics.Win.Appearance Appearance;
        }
		#endregion

        #region Privated Members


        /// <summary>
        /// Display style applied to each instance at run time in OnCreateControl; changing it
        /// affects controls created afterwards.
        /// </summary>
        public static Infragistics.Win.EmbeddableElementDisplayStyle VisualTheme = EmbeddableElementDisplayStyle.OfficeXP;

        /// <summary>
        /// Field definition from the repository; stays null until ConfigureRelation finds the
        /// field, and Dispose uses it to tell whether the ItemNotInList handler was attached.
        /// </summary>
        protected Campo fieldType;
        /// <summary>
        /// Visibility as requested through Visible, kept apart from the authorization setting so
        /// each can be reapplied when the other changes.
        /// </summary>
        private bool visibleByDesign = true;
        private bool visibleAuthorization = true;
        private string fieldName;
        private BindingSource bindingSource;
		private FieldState fieldState;
		private bool initializing = false;
        private StatesTranstionsCollection stateRules;
        /// <summary>
        /// Value held when edit mode was entered, used to check and, if needed, undo a state
        /// change.
        /// </summary>
        private object enterEditModeValue;
        private bool applySecurity;
        private bool disableAutoBind;
        private FieldBindingSecurity fieldBindingSecurity;

        #endregion

        #region Constructors

        public ListField()
        {
            // Nullable lets the value be cleared; application styling is off, and the appearance
            // is resolved through ControlsManager in OnCreateControl.
            this.AutoSize = false;
            Nullable = true;
            UseAppStyling = false;
        }

        protected override void OnCreateControl(){
            base.OnCreateControl();
            // Theme and appearance are applied only at run time, when the control is created.
            if (!DesignMode) {
                // The DisplayStyle setter below does nothing, so the theme is applied here only,
                // through the base property.
                base.DisplayStyle = VisualTheme;
                this.UseOsThemes = DefaultableBoolean.False;
                ControlsManager.ResolveAppearance(this);
                if (ControlsManager.TemaVisual == TemaVisual.Work) {
                    BorderStyle = UIElementBorderStyle.Style3D;
                }
            }
        }

        protected override void OnAfterEnterEditMode(EventArgs args)
        {
            base.OnAfterEnterEditMode(args);
            if (ControlsManager.TemaVisual == TemaVisual.Work) {
                ControlsManager.ResolveAppearance(this);
                // In the Work theme the 3D border is removed while editing and put back in
                // OnAfterExitEditMode.
                BorderStyle = UIElementBorderStyle.None;
            }
        }

        protected override void OnAfterExitEditMode(EventArgs args) {
            // The Work theme border is restored before the base method runs.
            if (ControlsManager.TemaVisual == TemaVisual.Work) {
                ControlsManager.ResolveAppearance(this);
                BorderStyle = UIElementBorderStyle.Style3D;
            }
            base.OnAfterExitEditMode(args);
        }

        #endregion

        #region Public Properties

        [Browsable(true)]
        public new bool Visible {
            get { return base.Visible; }
            set { 
                // The control shows only when both the requested value and the authorization allow
                // it, so Visible can read false right after being set to true.
                base.Visible = value && visibleAuthorization;
                this.visibleByDesign = value;
            }
        }


        [Browsable(false)]        
        [DefaultValue(EmbeddableElementDisplayStyle.Default)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new EmbeddableElementDisplayStyle DisplayStyle {
            get { return base.DisplayStyle; }
            // Reading returns the base style, which holds VisualTheme once the control has been
            // created.
            set { }
        }


        [DefaultValue(null)]
        public string FieldName {
            get { return fieldName; }
            set {
                // Binding is attempted on each assignment; with no BindingSource yet it still
                // loads the list values.
                fieldName = value;
                SetDataBinding();
            }
        }

         [DefaultValue(FieldState.Enabled)]
		public FieldState State{
			get{ return fieldState;}
			set{ fieldState = value;}
		}
                
        [DefaultValue(null)]
        public BindingSource BindingSource {
            get { return bindingSource; }
            set {
                bindingSource = value;
                SetDataBinding();
            }
        }

        [DefaultValue(false)]
        public bool DisableAutoBind {
            get { return disableAutoBind; }
            set { disableAutoBind = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool HasStatesRules {
             // Reading StateRules creates an empty collection when none exists, so this check
             // never finds it null.
             get { return StateRules != null && StateRules.Count >0;}
        }

        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public StatesTranstionsCollection StateRules {
            get {
                // Created on first read, so callers can add entries without assigning a
                // collection.
                if (stateRules == null) {
                    stateRules = new StatesTranstionsCollection();
                }
                return stateRules;
            }
            set {
                stateRules = value;
            }
        }

        

        #endregion

        #region Private Members

        private void SetDataBinding()
        {
            // DataBinding:
            if (DesignMode || string.IsNullOrEmpty(fieldName) || initializing) {
                return;
            }

            if (bindingSource != null) {
                // Binds Value to the named column with formatting enabled.
                DataBindings.Add("Value", bindingSource, fieldName, true);
            }
            // The repository lookup runs only while no field definition has been found; after a
            // successful lookup later calls reuse it.
            if (fieldType == null) {
                ConfigureRelation();
            }

            if (applySecurity) {
                // The returned object is what Security exposes; it stays null until this runs.
                fieldBindingSecurity = ControlsManager.ApplySecurity(this, fieldType);
            }
        }

        public void ConfigureRelation() {
            // Decodificación de campos:
            if (!DesignMode && AltrixApp.Repository != null && AltrixApp.Repository.Fields != null) {

                // When no definition comes back, the list values are left unset, though state rule
                // handlers may still be attached below.
                fieldType = AltrixApp.Repository.Fields[fieldName];                
                if (fieldType != null) {
                    AutoComplete = true;
                    // The display column is named after the culture with the hyphen removed and
                    // the first letter upper-cased: culture "es-ES" gives "EsES"; with no culture
                    // set, language "en" gives "En".
                    string culture = string.IsNullOrEmpty(AltrixApp.Context.Culture) ? AltrixApp.Context.AppSettings.Language.TwoLetterISOLanguageName : AltrixApp.Context.Culture.Replace("-","");
                    DisplayMember = culture.Substring(0, 1).ToUpper() + culture.Substring(1);
                    ValueMember = "Valor";
                    // Items are added one by one through Clone into a new list, so the data source
                    // is not the definition's own collection.
                    TList<ValorCampo> values = new TList<ValorCampo>();
                    foreach (var item in fieldType.ValorCampoCollection) {
                        values.Add((ValorCampo)item.Clone());
                    }
					this.DataSource = values;
                    
                    ItemNotInList += OnItemNotInList;
                }
                // Edit mode handlers are attached only if rules exist when this runs; rules added
                // later are not checked.
                if (stateRules != null && stateRules.Count>0) {
                    AfterEnterEditMode += ListField_AfterEnterEditMode;
                    BeforeExitEditMode += ListField_BeforeExitEditMode;
                }

            }
        }

#region State transitions

        private void ListField_AfterEnterEditMode(object sender, EventArgs e) {
            EnterEditMode(Value);
        }

        internal object EnterEditValue {
            get { return enterEditModeValue; }
        }

        internal void EnterEditMode(object enterValue) {
            this.enterEditModeValue = enterValue;
        }


        private void ListField_BeforeExitEditMode(object sender, Infragistics.Win.BeforeExitEditModeEventArgs e) {

            // A forced exit skips the check, so the new value is kept without validation.
            if (!e.IsForcingExit) {
                e.Cancel = ExitEditMode(Value);
            }
        }

        internal bool ExitEditMode(object exitValue) {
            // On a disallowed change the entered value is put back and true is returned, so the
            // caller cancels the exit and the editor stays in edit mode.
            if (!AllowTransition(EnterEditValue, exitValue)) {
                this.Value = EnterEditValue;
                return true;
            }
            return false;
        }

        internal bool AllowTransition(object enterValue, object exitValue) {
            // When called from the edit mode handlers stateRules is not null, since those handlers
            // are attached only when rules exist.
            bool allow = stateRules.AllowTransition(enterValue, exitValue);
            if (!allow) {
                AltrixUI.Shell.MessageBox.Show(Resources.msg_s_Cannot_ManuallyChangeState);   
            }
            return allow;
        }

#endregion

        private void OnItemNotInList(object sender, ValidationErrorEventArgs e) {
			// el control seguirá reteniendo el valor del texto, hasta que el texto sea un valor permitido o se borre completamente
			e.RetainFocus = !string.IsNullOrEmpty(this.Text);
		}
#endregion

        #region Overided Members

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ControlsManager.TemaVisual != TemaVisual.Work) {
                // Outside the Work theme a one-pixel CadetBlue frame is drawn over the base
                // painting; Width-1 and Height-1 keep the right and bottom lines inside the
                // control.
                e.Graphics.DrawRectangle(Pens.CadetBlue, 0, 0, this.Width-1, this.Height-1);
            }
        }

		#endregion

		#region ISupportInitialize Members

		void ISupportInitialize.BeginInit() {
			// While set, SetDataBinding returns at once, so FieldName and BindingSource can be
			// assigned in either order.
			initializing = true;
		}

		void ISupportInitialize.EndInit() {
			initializing = false;
			SetDataBinding();
		}

		#endregion
        
        #region IFieldBinding Members

        bool IFieldBinding.Enabled {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        bool IFieldBinding.ReadOnly {
            get { return base.ReadOnly; }
            set { base.ReadOnly = value; }
        }

        #endregion

        #region IFieldBindingSecurity Members
        [DefaultValue(false)]
        public bool ApplySecurity {
            get { return applySecurity; }
            set {
                applySecurity = value;
            }
        }

        [Browsable(false)]
        public FieldBindingSecurity Security {
            get { return fieldBindingSecurity; }
            // Assignments are ignored; the value is produced only by SetDataBinding.
            set { }
        }

        [Browsable(false)]
        [DefaultValue(true)]
        public bool VisibleAuthorization {
            get { return visibleAuthorization; }
            set {
                // When Visible was set to false, authorization can no longer show the control, but
                // the flag is stored for later Visible assignments.
                visibleAuthorization = value;
                if (visibleByDesign) {
                    // only change visibility if it wasnt contolled in control designer
                    base.Visible = value;
                }
            }
        }
        #endregion

        #region IButtonContainer Members

        EditorButtonsCollection IButtonsContainer.ButtonsLeft {
            get { return base.ButtonsLeft; }
        }

        EditorButtonsCollection IButtonsContainer.ButtonsRight {
            get { return base.ButtonsRight; }
        }

        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // The unhooking mirrors the conditions under which ConfigureRelation attached the
                // handlers.
                if (fieldType != null) {
                    ItemNotInList -= OnItemNotInList;
                    this.fieldType = null;
                }
                if (stateRules != null && stateRules.Count > 0) {
                    AfterEnterEditMode -= ListField_AfterEnterEditMode;
                    BeforeExitEditMode -= ListField_BeforeExitEditMode;
                    stateRules.Clear();
                    stateRules = null;
                }
                // Drops the list values before the base control is disposed.
                this.ResetDataSource();
                if (bindingSource != null) {
                    bindingSource = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}
