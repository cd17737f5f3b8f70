/*
 * Edits one field of a record by choosing a value from a related table, shown in a combo whose
 * rows come from a RelationBindingSource configured from ControlFieldSettings. Setting FieldName
 * or BindingSource, or ending ISupportInitialize, runs SetDataBinding. It binds Value, may call
 * ConfigureRelation, and subscribes to the record source's current-item changes, so relation
 * filters and VisibleFilter grid filters are recomputed for each record. When related data
 * arrives, OnRelationDataSourceChanged makes the relation source the combo's DataSource. In
 * ListForm mode, opening the drop-down shows a modal ListForm instead; its optional check column
 * writes a comma-joined list of chosen values into Text.
 */
namespace Obvobex.Altrix.Common.Controls
{
    using Obvobex.Altrix.Common.Core.Utilities;
    using Obvobex.Altrix.Common.UI.Views;
    using Obvobex.Altrix.Core;
    using Obvobex.Altrix.Core.Services;
    using Obvobex.Altrix.Core.Utility;
    using Obvobex.Altrix.Model;
    using Obvobex.Altrix.Common;
    using Obvobex.Altrix.Common.Services;
    using Obvobex.Altrix.Services;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinEditors;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using System;

    /// <summary>
    /// Explicit interface members route to the base combo's Value, Enabled, ReadOnly and editor
    /// button collections. Visibility combines a design-time flag with an authorization flag, and
    /// focus switches between two shared appearance presets.
    /// </summary>
    public class RelationField : UltraCombo, IFieldBinding, IFieldSettings, IFieldRelation, ISupportInitialize, IFieldBindingSecurity, IButtonsContainer
    {
        /// <summary>
        /// Shared by every RelationField; both stay null until the host assigns them.
        /// OnCreateControl and OnLeave apply Appearance, and OnEnter applies FocusedAppearance.
        /// </summary>
        public static class Presets
        {
            public static Infragistics.Win.Appearance FocusedAppearance = null;
            public static Infragistics.Win.Appearance Appearance = null;
        }

        private string fieldName;
        private Binding binding;
        private BindingSource bindingSource;
        private ControlFieldSettings fieldSettings;
        /// <summary>
        /// Created with the control and owned by it: Dispose disposes it and sets the field to
        /// null.
        /// </summary>
        private RelationBindingSource bindingRelation = new RelationBindingSource();
        private FieldState fieldState;
        private bool initializing;
        private bool allowChoosingDisplayField;
        /// <summary>
        /// Static and read only in OnCreateControl, so a change affects only controls whose handles
        /// are created afterwards.
        /// </summary>
        public static EmbeddableElementDisplayStyle VisualTheme = EmbeddableElementDisplayStyle.OfficeXP;
        /// <summary>
        /// The base control is visible only while both this and visibleAuthorization are true.
        /// </summary>
        private bool visibleByDesign = true;
        private bool visibleAuthorization = true;
        /// <summary>
        /// Columns to show, in order; when null, the relation's own field list is used.
        /// </summary>
        private string[] fields;
        private bool applySecurity;
        private string visibleFilter;
        private string[] visibleFilterFields;
        private Expression visibleFilterExpression;
        /// <summary>
        /// True when VisibleFilter is one comparison whose value has no "{", so it does not depend
        /// on the current record and need not be recomputed when the record changes.
        /// </summary>
        private bool isVisibleConstExpresion;
        private bool displayDescriptions = true;
        private bool disableAutoBind;
        private FieldBindingSecurity fieldBindingSecurity;
        private RelationFieldDropDownType relationDropDownType;
        private bool showCheckColumn;
        /// <summary>
        /// Filled after a check-mode ListForm closes with OK; cleared when ShowCheckColumn is
        /// turned off.
        /// </summary>
        private IList checkedList;
        /// <summary>
        /// When non-null, binding_Format shows this text instead of a bound value that is not in
        /// the related list.
        /// </summary>
        private string itemNotInListText;
        private bool applyAuthorizationFilter = true;

        public event CancelEventHandler ShowCustomListForm;
        public event EventHandler<DataEventArgs<object>> OnRelatedListFormRowSelected;

        public RelationField()
            : base()
        {
            // All painting happens during WM_PAINT, which avoids a separate background erase and
            // the flicker it causes.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            AutoSize = false;
            Size = new System.Drawing.Size(150, 19);

            ImageList = ControlsManager.ImageList;
            // Settings are created with a reference to this control; SetDataBinding,
            // ConfigureRelation and the filters all read them.
            FieldSettings = new ControlFieldSettings(this);
            UseAppStyling = false;
            UseOsThemes = DefaultableBoolean.False;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Runtime-only setup: only one band is shown, and the style is written to
            // base.DisplayStyle because this class's DisplayStyle setter discards values.
            if (!DesignMode)
            {
                DisplayLayout.MaxBandDepth = 1;
                base.DisplayStyle = VisualTheme;
                this.DropDownSearchMethod = Infragistics.Win.UltraWinGrid.DropDownSearchMethod.Linear;
                this.EditAreaDisplayStyle = EditAreaDisplayStyle.DisplayTextAndPicture;
                this.Appearance = RelationField.Presets.Appearance;
            }
        }

        /// <summary>
        /// Turning the check column off also discards the last checked list.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowCheckColumn
        {
            get { return this.showCheckColumn; }
            set
            {
                this.showCheckColumn = value;
                if (!this.showCheckColumn)
                {
                    this.checkedList = null;
                }
            }
        }

        [DefaultValue(true)]
        public bool DisplayDescriptions
        {
            get { return this.displayDescriptions; }
            set { this.displayDescriptions = value; }
        }

        /// <summary>
        /// Set on focus only when the inner text box exists; the next mouse-up selects all its text
        /// once, so clicking into the field selects the whole value instead of placing the caret.
        /// </summary>
        private bool entering = false;
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            this.Appearance = RelationField.Presets.FocusedAppearance;
            this.entering = Textbox != null;
        }

        /// <summary>
        /// Guards against re-entering Dispose, and keeps OnLeave from touching Appearance while the
        /// control is being disposed.
        /// </summary>
        private bool isDisposing = false;

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (!isDisposing)
            {
                this.Appearance = RelationField.Presets.Appearance;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (entering)
            {
                Textbox.SelectAll();
                entering = false;
            }
        }

        /// <summary>
        /// The designer value is stored, and the control shows only if authorization also allows
        /// it. Example: Visible = true while VisibleAuthorization is false keeps it hidden; a later
        /// VisibleAuthorization = true shows it because visibleByDesign is true.
        /// </summary>
        [Browsable(true)]
        public new bool Visible
        {
            get { return base.Visible; }
            set
            {
                base.Visible = value && visibleAuthorization;
                this.visibleByDesign = value;
            }
        }

        /// <summary>
        /// Hidden, and its setter discards values, so the display style comes only from
        /// VisualTheme.
        /// </summary>
        [Browsable(false), DefaultValue(Infragistics.Win.EmbeddableElementDisplayStyle.Default), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new EmbeddableElementDisplayStyle DisplayStyle
        {
            get { return base.DisplayStyle; }
            set { }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new UltraGridLayout DisplayLayout
        {
            get { return base.DisplayLayout; }
        }

        /// <summary>
        /// Rebinds at once; SetDataBinding returns early during initialization or while
        /// BindingSource is null, so the order of property setting does not matter then.
        /// </summary>
        [DefaultValue(null)]
        public string FieldName
        {
            get { return this.fieldName; }
            set
            {
                this.fieldName = value;
                this.SetDataBinding();
            }
        }
        [TypeConverter(typeof(ExpandableObjectConverter)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlFieldSettings FieldSettings
        {
            get { return this.fieldSettings; }
            set { this.fieldSettings = value; }
        }

        [DefaultValue(FieldState.Enabled)]
        public FieldState State
        {
            get { return this.fieldState; }
            set { this.fieldState = value; }
        }

        [DefaultValue(null)]
        public BindingSource BindingSource
        {
            get { return this.bindingSource; }
            set
            {
                this.bindingSource = value;
                SetDataBinding();
            }
        }

        [DefaultValue(false)]
        public bool AllowChoosingDisplayField
        {
            get { return allowChoosingDisplayField; }
            set { allowChoosingDisplayField = value; }
        }

        [DefaultValue(false)]
        public bool DisableAutoBind
        {
            get { return disableAutoBind; }
            set { disableAutoBind = value; }
        }

        /// <summary>
        /// Client-side filter text parsed into an expression tree whose leaves become column
        /// filters on the drop-down grid and on the ListForm grid.
        /// </summary>
        [DefaultValue(null), Description("Filters the datasource in the client side")]
        public string VisibleFilter
        {
            get { return this.visibleFilter; }
            set
            {
                // A value equal to the current one, ignoring case and surrounding spaces, changes
                // nothing and triggers no refiltering.
                if ((visibleFilter != null) && (value != null) && visibleFilter.Trim().Equals(value.Trim(), StringComparison.CurrentCultureIgnoreCase)) return;

                visibleFilter = value != null ? value.Trim() : value;

                // At design time the text is only stored; parsing and grid filtering happen at
                // runtime.
                if (this.DesignMode) return;

                if (!string.IsNullOrEmpty(visibleFilter))
                {
                    visibleFilterExpression = ExpressionFactory.SplitFilter(visibleFilter);
                    visibleFilterFields = EntityFilterHelper.GetFilterFields(visibleFilterExpression);
                    // The relation source gets its own copy of the field names, so later changes
                    // to this array do not reach it.
                    bindingRelation.LocalFilterFields = (string[])visibleFilterFields.Clone();

                    // Example: "A = 1" gives true; "A = 1 AND B = 2" is a condition and gives
                    // false; "Id = {X}" contains "{" and gives false, because its value is
                    // evaluated against the current record.
                    isVisibleConstExpresion = (visibleFilterExpression.IsCondition == false) && 
                        ((visibleFilterExpression.UserValue == null) || (visibleFilterExpression.UserValue.IndexOf("{") < 0));
                }
                else
                {
                    visibleFilterExpression = null;
                    visibleFilterFields = null;
                    bindingRelation.LocalFilterFields = null;
                }

                // Applied right away to the combo's layout, using BindingSource.Current when there
                // is one.
                SetFilterCondition(this.DisplayLayout);
            }
        }

        [DefaultValue(RelationFieldDropDownType.ListForm)]
        public RelationFieldDropDownType RelationDropDownType
        {
            get { return this.relationDropDownType; }
            set { this.relationDropDownType = value; }
        }

        [DefaultValue(null)]
        public string ItemNotInListText
        {
            get { return this.itemNotInListText; }
            set { this.itemNotInListText = value; }
        }

        /// <summary>
        /// When the control is disabled, the right-side editor buttons are hidden and the edit-area
        /// image is cleared; re-enabling shows the buttons again but does not restore the image.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (ButtonsRight == null) return;
            foreach (Infragistics.Win.UltraWinEditors.EditorButtonBase btn in ButtonsRight)
            {
                btn.Visible = Enabled;
            }
            if (!this.Enabled)
            {
                base.Appearance.Image = null;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Draws a one-pixel border except under the Comuns2007 theme; Width - 1 and Height - 1
            // keep the rectangle inside the client area.
            if (ControlsManager.TemaVisual != TemaVisual.Comuns2007) e.Graphics.DrawRectangle(System.Drawing.Pens.CadetBlue, 0, 0, this.Width - 1, this.Height - 1);
        }

        /// <summary>
        /// Binds Value to fieldName on bindingSource, then prepares the related list, the
        /// per-record filter subscription and security. It runs from the FieldName and
        /// BindingSource setters and from EndInit, so each step must tolerate repeated calls.
        /// </summary>
        private void SetDataBinding()
        {
            if (this.DesignMode) return;
            if (this.initializing) return;
            if (this.bindingSource == null) return;

            if (this.binding != null)
            {
                // The previous binding is removed first so that two bindings never drive Value.
                this.DataBindings.Remove(this.binding);
            }
            // With no field name, no binding is made, but the relation, the filter subscription
            // and security are still set up.
            if (!string.IsNullOrEmpty(this.fieldName))
            {
                // Must run before binding, because it may lower State to EnabledOnAdding for key
                // fields.
                CheckIsPrimaryKey();
                binding = new Binding("Value", bindingSource, fieldName, true,
                    (ControlsManager.TemaVisual != TemaVisual.Comuns2007) ? DataSourceUpdateMode.OnValidation : DataSourceUpdateMode.OnPropertyChanged);
                // An empty field writes null, as .NET's Binding does (Mono's writes back the DBNull it shows).
                binding.Parse += delegate(object sender, ConvertEventArgs e) { if (e.Value is DBNull) e.Value = null; };
                // The record's edit begins before the value is written, as in TextField.
                binding.Parse += TextField.BeginRecordEdit;
                // A failure to add the binding is logged and setup continues.
                try
                {
                    this.DataBindings.Add(binding);
                }
                catch (Exception x)
                {
                    AltrixApp.Logger.Error(string.Format("Error in ConfigureBinding for Field {0} : {1}", this.FieldName, x.Message), x);
                }
                // The Format handler is attached only when ItemNotInListText is already set at
                // bind time; setting it later has no effect until the next rebind.
                if (itemNotInListText != null) binding.Format += new ConvertEventHandler(binding_Format);
            }

            // With AutoFetchData the related rows are requested now; otherwise ConfigureRelation
            // runs later through EndInit with DisableAutoBind, or through Reload.
            if ((this.FieldSettings.AutoFetchData))
            {
                ConfigureRelation();
            }
            if (bindingSource != null)
            {
                // Unsubscribing first keeps at most one subscription across repeated calls; the
                // handler is attached only when some filter depends on the current record or a
                // visible filter exists.
                bindingSource.CurrentItemChanged -= new EventHandler(OnBindingSourceCurrentItemChanged);
                if ((this.FieldSettings.RelationFilter != null) || (this.FieldSettings.RelationExpression != null) || (visibleFilterExpression != null))
                {
                    bindingSource.CurrentItemChanged += new EventHandler(OnBindingSourceCurrentItemChanged);
                }
            }
            if (this.applySecurity)
            {
                // The result is kept for the Security property and is refreshed on each rebind
                // while ApplySecurity is true.
                fieldBindingSecurity = ControlsManager.ApplySecurity(this, this.FieldSettings.Field);
            }
        }

        /// <summary>
        /// Replaces the displayed value with ItemNotInListText when the value is missing from the
        /// related list, so a stale key shows a readable message instead of the raw value.
        /// </summary>
        private void binding_Format(object sender, ConvertEventArgs e)
        {
            if (!IsValidBindingListItem(e.Value))
            {
                e.Value = itemNotInListText;
            }
        }

        public bool IsValidBindingListItem()
        {
            // Reference comparison: only the exact string instance placed by binding_Format is
            // recognised as the placeholder, not an equal string typed by the user.
            if ((itemNotInListText != null) && (object)itemNotInListText == Value)
            {
                return false;
            }
            return IsValidBindingListItem(Value);
        }

        /// <summary>
        /// Null and DBNull are invalid. Before the related data is loaded (DataSource null), any
        /// other value counts as valid; after loading, the value must be found in ValueMember.
        /// </summary>
        public bool IsValidBindingListItem(object value)
        {
            if (value == null || value == DBNull.Value || (bindingRelation.DataSource != null && bindingRelation.Find(ValueMember, value) < 0)) return false;
            return true;
        }

        /// <summary>
        /// Moves the relation source to the row whose ValueMember equals Value, so that SelectedRow
        /// reflects it. It returns null for a null Value or the placeholder text. When no row
        /// matches, the position is left unchanged and the current SelectedRow is returned.
        /// </summary>
        public UltraGridRow GetRelationData()
        {
            if (Value == null) return null;
            if ((SelectedRow == null) || SelectedRow.Cells[ValueMember].Value != Value)
            {
                if ((itemNotInListText != null) && itemNotInListText.Equals(Value)) return null;
                int position = bindingRelation.Find(ValueMember, Value);

                if (position >= 0)
                    bindingRelation.Position = position;
            }
            return (SelectedRow);
        }

        private void CheckIsPrimaryKey()
        {
            // Only the Enabled state is changed; any other state chosen for a key field is kept.
            if ((this.FieldSettings.IsPrimaryKey) && (this.fieldState == FieldState.Enabled))
                this.State = FieldState.EnabledOnAdding;
        }

        /// <summary>
        /// Prepares the related list. If the foreign table's repository definition has a column
        /// named Bloqueado (any case), a "Bloqueado = false" condition is added to VisibleFilter.
        /// Example: "Tipo = 1" becomes "Tipo = 1 AND Bloqueado = false"; a filter already
        /// containing "bloqueado=" or "bloqueado =" is left as is. Assigning VisibleFilter reparses
        /// and refilters. Then DisplayMember and ValueMember come from the settings, and the
        /// relation source starts loading.
        /// </summary>
        public virtual void ConfigureRelation()
        {
            if (this.FieldSettings.ForeignTableName != null)
            {
                Tabla tabla = AltrixApp.Repository.Tables[this.FieldSettings.ForeignTableName];
                if (tabla != null)
                {
                    if (tabla.LineaTablaCollection != null)
                    {
                        foreach (LineaTabla linea in tabla.LineaTablaCollection)
                        {
                            if (linea.Campo.ToLower() == "bloqueado")
                            {
                                if (!string.IsNullOrEmpty(this.VisibleFilter))
                                {
                                    if (!this.VisibleFilter.ToLower().Contains("bloqueado=") && !this.VisibleFilter.ToLower().Contains("bloqueado ="))
                                    {
                                        this.VisibleFilter += " AND Bloqueado = false";
                                    }
                                }
                                else
                                {
                                    this.VisibleFilter = "Bloqueado = false";
                                }
                            }
                        }
                    }
                }
            }
            if (this.FieldSettings.ForeignTable != null || !string.IsNullOrEmpty(this.FieldSettings.ForeignTableName))
            {
                base.DisplayMember = this.FieldSettings.DisplayField;
                base.ValueMember = this.FieldSettings.ValueField;
                // Subscribed before Initialize so that the first arrival of data is not missed.
                bindingRelation.DataSourceChanged += new EventHandler(OnRelationDataSourceChanged);
                bindingRelation.Initialize(this.FieldSettings, ApplyAuthorizationFilter);
            }
        }

        /// <summary>
        /// Passed to the relation source only in ConfigureRelation, so it must be set before the
        /// relation is configured.
        /// </summary>
        [Browsable(true), DefaultValue(true)]
        public bool ApplyAuthorizationFilter
        {
            get { return applyAuthorizationFilter; }
            set { applyAuthorizationFilter = value; }
        }

        [Browsable(false)]
        public RelationBindingSource BindingRelation
        {
            get { return this.bindingRelation; }
        }

        /// <summary>
        /// Refreshes rows once they have been fetched; before that, it runs the first configuration
        /// instead.
        /// </summary>
        public void Reload()
        {
            if (bindingRelation.Fetched)
            {
                bindingRelation.Refresh();
            }
            else
            {
                ConfigureRelation();
            }
        }

        public void Reload(string filter)
        {
            // The WhereFilter stays in FieldSettings, so it also applies to later reloads.
            FieldSettings.WhereFilter = filter;
            Reload();
        }

        public void Reload(bool background)
        {
            // Refreshes directly without checking whether data was ever fetched or configured.
            bindingRelation.Refresh(background);
        }

        /// <summary>
        /// Asigna el datasource la primera vez que se recupera
        /// </summary>
        private void OnRelationDataSourceChanged(object sender, EventArgs e)
        {
            // The combo takes the relation source itself as DataSource, so later refreshes flow
            // through. With ItemNotInListText set, the bound value is read again so binding_Format
            // can test it against the loaded rows, because before loading every non-null value
            // counted as valid.
            try
            {
                this.DataSource = bindingRelation;
                if ((itemNotInListText != null) && (binding != null))
                {
                    binding.ReadValue();
                }
            }
            catch (Exception x)
            {
                AltrixApp.Logger.Error(string.Format("Error assigning data source to Relation Field {0} : {1}", this.FieldName, x.Message), x);
            }
        }

        /// <summary>
        /// With AllowChoosingDisplayField, a popup lists the relation's fields with the current
        /// display field preselected, and picking one calls OnDisplayFieldChanged. Otherwise it
        /// switches between the two fields that ToggleDisplayField alternates.
        /// </summary>
        private void OnShowDisplayFields()
        {
            if (this.allowChoosingDisplayField)
            {
                ListBox list = new ListBox();
                foreach (string field in this.bindingRelation.Fields)
                {
                    list.Items.Add(field);
                }
                list.SelectedIndex = list.FindStringExact(this.DisplayMember);
                list.SelectedIndexChanged += new EventHandler(OnDisplayFieldChanged);
                list.Location = new System.Drawing.Point(0, 0);
                list.Width = this.Width;
                PopupWindow window = new PopupWindow(list, this);
                window.Resizable = false;
                window.Show();
            }
            else
            {
                ToggleDisplayField();
            }
        }

        /// <summary>
        /// Hides the popup that hosts the list, then applies the chosen field. An exception, such
        /// as one from a null SelectedItem, is swallowed.
        /// </summary>
        private void OnDisplayFieldChanged(object sender, EventArgs e)
        {
            try
            {
                ListBox list = sender as ListBox;
                string displayField = list.SelectedItem.ToString();
                list.Parent.Hide();
                this.ChangeDisplayField(displayField);
            }
            catch { }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Ctrl+K changes the shown field, either by choosing or by toggling.
            if ((e.Control) && (e.KeyCode == Keys.K))
            {
                if (this.allowChoosingDisplayField)
                {
                    OnShowDisplayFields();
                }
                else
                {
                    ToggleDisplayField();
                }
            }
            // F5 opens a filtered drop-down in AutoComplete mode; otherwise it calls
            // FireBeforeDropDown.
            if (e.KeyCode == Keys.F5)
            {
                if (relationDropDownType == RelationFieldDropDownType.AutoComplete)
                {
                    base.PerformAction(Infragistics.Win.UltraWinGrid.UltraComboAction.FilteredDropDown);
                }
                else
                {
                    FireBeforeDropDown();
                }
            }
        }

        /// <summary>
        /// Alternates between the value field and a descriptive field. Example: DisplayField Nombre
        /// and ValueField Codigo switch Nombre to Codigo and back. When both are the same field,
        /// the alternate is the foreign table's CampoPorDefecto, and nothing happens if there is
        /// none. It does nothing without a FieldName or DisplayField.
        /// </summary>
        public void ToggleDisplayField()
        {
            if (String.IsNullOrEmpty(this.fieldName)) return;
            if (this.FieldSettings.DisplayField == null) return;
            string displayField;
            if (this.FieldSettings.DisplayField.Equals(this.FieldSettings.ValueField))
            {
                if ((this.FieldSettings.ForeignTable == null) || string.IsNullOrEmpty(this.FieldSettings.ForeignTable.CampoPorDefecto)) return;
                displayField = (this.DisplayMember.Equals(this.FieldSettings.ForeignTable.CampoPorDefecto)) ? this.FieldSettings.ValueField : this.FieldSettings.ForeignTable.CampoPorDefecto;
            }
            else
            {
                displayField = (this.DisplayMember.Equals(this.FieldSettings.DisplayField)) ? this.FieldSettings.ValueField : this.FieldSettings.DisplayField;
            }
            ChangeDisplayField(displayField);
        }

        /// <summary>
        /// Value is cleared and then restored so the editor recomputes its text under the new
        /// display member; base.Value is used to go through the combo itself.
        /// </summary>
        public void ChangeDisplayField(String displayField)
        {
            Object value = base.Value;
            base.DisplayMember = displayField;
            base.Value = null;
            base.Value = value;
        }

        /// <summary>
        /// Alterna la visibilidad del campo código
        /// </summary>
        /// <param name="show">Al estar true se muestra el campo código, de lo contrario se muestra el descriptor.</param>
        public void ShowCode(bool show)
        {
            // Acts only when the current state differs from the one asked for. Asking to show the
            // code while DisplayMember already equals ValueMember, or asking to hide it while they
            // differ, returns without toggling.
            if (show)
            {
                if (DisplayMember == null || DisplayMember.Equals(ValueMember))
                {
                    return;
                }
                ToggleDisplayField();
            }
            else if (DisplayMember != null && DisplayMember.Equals(ValueMember))
            {
                ToggleDisplayField();
            }
        }

        /// <summary>
        /// Shows the related rows in a modal ListForm and applies the choice. In single mode it
        /// sets Value; in check mode it sets Text to the joined values of the checked rows. It
        /// returns true only when the dialog ended with OK and a choice was applied.
        /// OnRelatedListFormRowSelected is raised with the selected object or the checked list.
        /// </summary>
        public bool ShowRelatedListForm()
        {
            string tableName = this.FieldSettings.ForeignTable != null ? this.FieldSettings.ForeignTable.Nombre : this.FieldSettings.ForeignTableName;
            // Fallback title when neither a foreign table nor its name is set.
            if (tableName == null) tableName = "Lista";
            string titulo = tableName;

            string fieldString = null;
            if ((Fields != null) && (Fields.Length > 0))
            {
                fieldString = string.Join(";", Fields);
            }

            ListForm list = new ListForm(titulo, this.DataSource, fieldString, this.DisplayDescriptions, this.ShowCheckColumn, this.ShowCheckColumn);
            list.ActiveFilterCell = DisplayMember;
            // The dialog's grid gets the same column selection and visible filter as the
            // drop-down. In check mode every column except the check column can only be activated,
            // not edited.
            list.Grid.AfterInitializeLayout += delegate (object sender, InitializeLayoutEventArgs e)
                                               {
                                                   SetVisibleColumns(e.Layout);
                                                   if (!string.IsNullOrEmpty(this.VisibleFilter)) SetFilterCondition(e.Layout);
                                                   if (this.ShowCheckColumn)
                                                   {
                                                       foreach (UltraGridColumn column in list.Grid.DisplayLayout.Bands[0].Columns)
                                                       {
                                                           if (column.Key != DataGrid.SelectColumnKey)
                                                           {
                                                               column.CellActivation = Activation.ActivateOnly;
                                                           }
                                                       }
                                                   }
                                               };

            if (this.ShowCheckColumn)
            {
                // Rows listed in the current Text start checked. Example: Text "3,7" gives
                // ",3,7,"; a row whose value is 7 matches ",7,", while 17 does not match ",17,".
                // The surrounding commas prevent partial matches.
                string idsReject = "," + Text + ",";
                list.Grid.InitializeRow += delegate (object sender, InitializeRowEventArgs e)
                                           {
                                               if (!e.ReInitialize && !string.IsNullOrEmpty(FieldSettings.ValueField) && idsReject.Contains("," + e.Row.Cells[FieldSettings.ValueField].Value + ","))
                                               {
                                                   list.Grid.Check(e.Row);
                                                   e.Row.Update();
                                               }
                                           };
            }

            if ((FieldSettings.CopySameNamedFields) && (bindingRelation != null))
            {
                // Fields to copy come from Fields, or from the relation's fields when Fields is
                // null.
                list.Fields = Fields ?? bindingRelation.Fields;
            }

            // Add and Refresh buttons appear only when the dialog shows this control's relation
            // source and the theme is not Comuns2007.
            if (ReferenceEquals(bindingRelation, DataSource))
            {
                if (ControlsManager.TemaVisual != TemaVisual.Comuns2007)
                {
                    // Adding needs a form id on the foreign table and add permission on that table
                    // from the authorization service.
                    if ((this.FieldSettings.ForeignTable != null) && (this.FieldSettings.ForeignTable.IdFormulario != null) && AltrixApp.Services.Get<IAuthorizationService>().CanAdd(this.FieldSettings.ForeignTableName))
                    {
                        list.AddButton(null, "AddNewItem", delegate (object sender, EventArgs e)
                        {
                            // Opens the table's form in card mode to add a record. On OK the list
                            // is reloaded, and when the form holds a current record, that new row
                            // is activated and the dialog closes as if the user had chosen it.
                            Control cont = AltrixApp.Services.Get<IAppService>().GetFormControl("id=" + this.FieldSettings.ForeignTable.IdFormulario + "&card=true&addnew=2");
                            if (AltrixApp.Services.Get<IModalDialogService>().Show(cont) == DialogResult.OK)
                            {
                                // Both grids let go of the source before the synchronous refresh,
                                // and both are rebound afterwards.
                                this.DataSource = null;
                                list.DataSource = null;
                                bindingRelation.Refresh(false);
                                list.DataSource = this.DataSource;

                                EntityView view = cont as EntityView;
                                if (view != null && view.Current != null)
                                {
                                    list.Grid.FindRow(this.ValueMember, view.GetFieldValue(this.ValueMember)).Activate();
                                    list.DialogResult = DialogResult.OK;
                                    list.Close();
                                }
                            }
                        });
                    }
                    list.AddButton(null, "Refresh", delegate (object sender, EventArgs e)
                    {
                        this.DataSource = null;
                        list.DataSource = null;
                        bindingRelation.Refresh(false);
                        list.DataSource = this.DataSource;
                    });
                }
            }
            else if (list.Fields == null) list.Fields = Fields;

            if (list.ShowDialog() != DialogResult.OK)
            {
                list.Dispose();
                return (false);
            }
            if (this.ShowCheckColumn)
            {
                checkedList = list.Grid.CheckedList;
                SetList(checkedList);

                if (OnRelatedListFormRowSelected != null)
                {
                    OnRelatedListFormRowSelected(this, new DataEventArgs<object>(checkedList));
                }
            }
            else
            {
                // A missing active row, or one with a negative VisibleIndex such as a row hidden
                // by a filter, is not accepted as a choice.
                if (list.Grid.ActiveRow == null) return (false);
                if (list.Grid.ActiveRow.VisibleIndex < 0) return (false);
                this.Value = list.Get<object>(ValueMember);

                if (OnRelatedListFormRowSelected != null)
                {
                    OnRelatedListFormRowSelected(this, new DataEventArgs<object>(list.GetSelectedObject()));
                }
            }
            list.Dispose();
            return (true);
        }

        /// <summary>
        /// Joins each item's ValueField value with commas, for example "3,7" for two items. An
        /// empty list leaves Text null.
        /// </summary>
        private void SetList(IList lista)
        {
            string text = null;
            foreach (object item in lista)
            {
                if (!string.IsNullOrEmpty(text))
                {
                    text = text + ",";
                }
                text = text + EntityUtil.GetPropertyPathValue(item, FieldSettings.ValueField);
            }
            Text = text;
        }

        /// <summary>
        /// Recomputes the related filters whenever the bound record changes.
        /// </summary>
        private void OnBindingSourceCurrentItemChanged(object sender, EventArgs e)
        {
            RefreshFilter(bindingSource.Current);
        }

        /// <summary>
        /// RelationFilter takes precedence over RelationExpression, and both are computed from the
        /// current record. The visible grid filter is reapplied only when it depends on the record.
        /// </summary>
        public void RefreshFilter(object current)
        {
            if (this.FieldSettings.RelationFilter != null)
            {
                this.Filter = EntityDataUtil.GetFilterExpression(current, this.FieldSettings.RelationFilter, true);
            }
            else if (this.FieldSettings.RelationExpression != null)
            {
                this.Filter = EntityDataUtil.ParseExpressionText(this.FieldSettings.RelationExpression, new object[] { current});
            }
            if (visibleFilterExpression != null && isVisibleConstExpresion == false) SetFilterCondition(DisplayLayout, current);
        }

        [Browsable(false), DefaultValue(null)]
        public string Filter
        {
            get { return this.bindingRelation.Filter; }
            // Assigning the current filter again does nothing. Otherwise the relation is filtered
            // and its bindings reset; an exception is logged at debug level and not rethrown.
            set
            {
                if (bindingRelation.Filter != value)
                {
                    AltrixApp.Logger.DebugFormat("Applying filter {0} to relation field {1}", value, fieldName);
                    try
                    {
                        this.bindingRelation.Filter = value;
                        this.bindingRelation.ResetBindings(false);
                    }
                    catch (Exception x)
                    {
                        AltrixApp.Logger.DebugFormat("relation field {0} filter [{1}] exception:\n{2}", fieldName, value, x);
                    }
                }
            }
        }

        /// <summary>
        /// The layout is rebuilt when data arrives, so the visible filter is applied again here.
        /// AutoComplete mode also gets the grid style and column selection here, because ListForm
        /// mode styles its own dialog grid.
        /// </summary>
        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            base.OnInitializeLayout(e);
            if (!this.DesignMode)
            {
                if (relationDropDownType == RelationFieldDropDownType.AutoComplete)
                {
                    SetDefaultStyle(e.Layout);
                    SetVisibleColumns(e.Layout);
                }
                SetFilterCondition(e.Layout);
            }
        }

        /// <summary>
        /// Under Comuns2007 this delegates to SetFactoryStyle. Otherwise it uses fixed colours, a
        /// header gradient from ControlsManager.ColorTable, and a button style chosen by the
        /// ClassicGris theme.
        /// </summary>
        protected virtual void SetDefaultStyle(UltraGridLayout layout)
        {
            if (ControlsManager.TemaVisual == TemaVisual.Comuns2007)
            {
                SetFactoryStyle(layout);
                return;
            }

            MicrosoftColorTable colorTable = ControlsManager.ColorTable;

            layout.UseFixedHeaders = false;
            layout.BorderStyle = UIElementBorderStyle.Solid;
            layout.Appearance.BackColor = System.Drawing.SystemColors.Window;
            layout.Appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            layout.Override.ActiveCellAppearance.BackColor = System.Drawing.SystemColors.Window;
            layout.Override.ActiveCellAppearance.ForeColor = System.Drawing.Color.FromArgb(89, 135, 214);
            layout.Override.ActiveRowAppearance.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);
            layout.Override.ActiveRowAppearance.BackColor2 = System.Drawing.Color.FromArgb(238, 149, 21);
            layout.Override.ActiveRowAppearance.BackGradientStyle = GradientStyle.GlassTop37;
            layout.Override.ActiveRowAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            layout.Override.SelectedRowAppearance.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);
            layout.Override.SelectedRowAppearance.BackColor2 = System.Drawing.Color.FromArgb(238, 149, 21);
            layout.Override.SelectedRowAppearance.BackGradientStyle = GradientStyle.GlassTop37;
            layout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            layout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            layout.Override.ButtonStyle = (ControlsManager.TemaVisual == TemaVisual.ClassicGris) ?
                Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button : Infragistics.Win.UIElementButtonStyle.Office2003Button;
            layout.Override.CellAppearance.BorderColor = System.Drawing.Color.Silver;
            layout.Override.HeaderAppearance.BackColor = colorTable.OutlookNavPaneCurrentGroupHeaderGradientLight;
            layout.Override.HeaderAppearance.BackColor2 = colorTable.OutlookNavPaneCurrentGroupHeaderGradientDark;
            layout.Override.HeaderAppearance.ForeColor = colorTable.OutlookNavPaneCurrentGroupHeaderForecolor;
            layout.Override.HeaderAppearance.BackGradientAlignment = GradientAlignment.Element;
            layout.Override.HeaderAppearance.BackGradientStyle = GradientStyle.Vertical;
            layout.Override.HeaderAppearance.TextHAlign = HAlign.Center;
            layout.Override.HeaderAppearance.ThemedElementAlpha = Alpha.Opaque;
            layout.Override.RowAppearance.BackColor = System.Drawing.SystemColors.Window;
            layout.Override.RowAppearance.BorderColor = System.Drawing.Color.Silver;
        }

        /// <summary>
        /// A single Appearance object is shared by active and selected rows, so changing one
        /// changes both; row filtering, row selectors and inner borders are turned off.
        /// </summary>
        protected void SetFactoryStyle(UltraGridLayout layout)
        {
            Infragistics.Win.Appearance selectedAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();

            this.UseOsThemes = DefaultableBoolean.False;
            layout.Override.HeaderStyle = HeaderStyle.Default;
            layout.UseFixedHeaders = false;
            layout.Override.AllowRowFiltering = DefaultableBoolean.False;
            layout.BorderStyle = UIElementBorderStyle.Rounded4Thick;

            layout.Appearance.ForeColor = Label.Presets.ForeColor;
            layout.Appearance.BorderColor = System.Drawing.Color.FromArgb(104, 137, 182);
            layout.CaptionVisible = DefaultableBoolean.False;
            layout.Override.HeaderAppearance.BackColor = System.Drawing.Color.FromArgb(188, 205, 223);

            selectedAppearance.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);
            selectedAppearance.BackColor2 = System.Drawing.Color.FromArgb(238, 149, 21);
            selectedAppearance.BackGradientStyle = GradientStyle.GlassTop37;
            selectedAppearance.ForeColor = System.Drawing.SystemColors.ControlText;

            layout.Override.ActiveRowAppearance = selectedAppearance;
            layout.Override.SelectedRowAppearance = selectedAppearance;
            layout.Override.AllowRowFiltering = DefaultableBoolean.False;
            layout.Override.BorderStyleCell = UIElementBorderStyle.None;
            layout.Override.BorderStyleRow = UIElementBorderStyle.None;
            layout.Override.BorderStyleHeader = UIElementBorderStyle.None;
            layout.Override.RowSelectors = DefaultableBoolean.False;
        }

        private void SetFilterCondition(UltraGridLayout layout)
        {
            // Uses the record currently selected in BindingSource, or null when there is none.
            SetFilterCondition(layout, BindingSource == null ? null : BindingSource.Current);
        }

        private void SetFilterCondition(UltraGridLayout layout, object current)
        {
            if ((layout == null) || (layout.Bands.Count < 1)) return;
            // Existing column filters are always cleared first, so with no expression the grid
            // ends up unfiltered.
            layout.Bands[0].ColumnFilters.ClearAllFilters();
            if (visibleFilterExpression == null) return;

            // The band starts with Or; any leaf added with And switches it to And.
            layout.Bands[0].ColumnFilters.LogicalOperator = FilterLogicalOperator.Or;

            SetFilterCondition(layout, visibleFilterExpression, current, (visibleFilterExpression.IsCondition ? visibleFilterExpression.IsAnd : true));
        }

        /// <summary>
        /// Walks the expression tree. The left child inherits the caller's isAnd and the right
        /// child gets this node's IsAnd. Example: "A = 1 AND B = 2" gives And to both leaves and
        /// the band. "A = 1 OR B = 2" gives Or to both because the top call passes the root's
        /// IsAnd. A lone comparison gets And.
        /// </summary>
        private void SetFilterCondition(UltraGridLayout layout, Expression expression, object current, bool isAnd)
        {
            if (expression is null) return;
            if (expression.IsCondition)
            {
                SetFilterCondition(layout, expression.Left, current, isAnd);
                SetFilterCondition(layout, expression.Right, current, expression.IsAnd);
            }
            else
            {
                // Each leaf's value text is evaluated against the current record before it becomes
                // a filter value.
                SetFilterCondition(layout, expression.PropertyName, expression.Operator, isAnd, EntityDataUtil.ParseExpressionText(expression.UserValue, new object[] { current }));
            }
        }

        private void SetFilterCondition(UltraGridLayout layout, string columnName, string operador, bool isAnd, string userValue)
        {
            // A condition on a column that the band lacks is skipped without error.
            if (layout.Bands[0].Columns.Exists(columnName))
            {
                FilterComparisionOperator operand;
                object operadorNulo = GetFilterOperand(userValue, operador, out operand);

                layout.Bands[0].ColumnFilters[columnName].LogicalOperator = isAnd ? FilterLogicalOperator.And : FilterLogicalOperator.Or;
                layout.Bands[0].ColumnFilters[columnName].FilterConditions.Add(operand, operadorNulo);
                if (isAnd) layout.Bands[0].ColumnFilters.LogicalOperator = FilterLogicalOperator.And;
            }
        }

        /// <summary>
        /// Maps the SQL-like operator to a grid operator and returns the value to compare. IS and
        /// IS NOT are trimmed and compared without case, while symbol operators must match exactly.
        /// Example: "IS" with "NULL" gives Equals null, and "is" with "not null" gives NotEquals
        /// null. Any other operator, such as LIKE, becomes Contains with the raw value.
        /// </summary>
        private object GetFilterOperand(string userValue, string operador, out FilterComparisionOperator operand)
        {
            if (operador.ToUpper().Trim() == "IS")
            {
                if ((userValue.ToUpper().Trim() != "NOT NULL"))
                {
                    operand = FilterComparisionOperator.Equals;
                    return null;
                }
                else
                {
                    // The IS NOT NULL case is handed to the IS NOT branch below, which ignores the
                    // value.
                    operador = "IS NOT";
                }
            }
            if (operador.ToUpper().Trim() == "IS NOT")
            {
                operand = FilterComparisionOperator.NotEquals;
                return null;
            }
            if ((operador == "!=") || (operador == "<>"))
            {
                operand = FilterComparisionOperator.NotEquals;
            }
            else if (operador == "=")
            {
                operand = FilterComparisionOperator.Equals;
            }
            else if (operador == ">")
            {
                operand = FilterComparisionOperator.GreaterThan;
            }
            else if (operador == ">=")
            {
                operand = FilterComparisionOperator.GreaterThanOrEqualTo;
            }
            else if (operador == "<")
            {
                operand = FilterComparisionOperator.LessThan;
            }
            else if (operador == "<=")
            {
                operand = FilterComparisionOperator.LessThanOrEqualTo;
            }
            else operand = FilterComparisionOperator.Contains;

            return (userValue);
        }

        /// <summary>
        /// Columns whose key starts with IdSys are always hidden, and captions are translated. With
        /// a field list, a column shows only when its key matches a listed field after
        /// DataGridFieldColumn.GetFieldName, or the field ends with " as " plus the key; its
        /// position is its index in the list. Example: fields Codigo;Nombre give Nombre position 1
        /// and hide Tipo. An empty list leaves every column visible.
        /// </summary>
        private void SetVisibleColumns(UltraGridLayout layout)
        {
            string[] fields = this.fields ?? bindingRelation.Fields;
            bool showField;
            foreach (UltraGridColumn column in layout.Bands[0].Columns)
            {
                if (column.Key != DataGrid.SelectColumnKey)
                {
                    if (column.Key.StartsWith("IdSys"))
                    {
                        column.Hidden = true;
                        continue;
                    }
                    column.Header.Caption = ControlsManager.ResourcesService.GetString(column.Header.Caption);
                    if (fields != null)
                    {
                        showField = true;
                        for (int fieldCount = 0; fieldCount < fields.Length; fieldCount++)
                        {
                            string field = DataGridFieldColumn.GetFieldName(fields[fieldCount]);
                            showField = column.Key.Equals(field, StringComparison.CurrentCultureIgnoreCase);
                            if (!showField)
                            {
                                showField = field.EndsWith(" as " + column.Key, StringComparison.CurrentCultureIgnoreCase);
                            }
                            if (showField)
                            {
                                column.Header.VisiblePosition = fieldCount;
                                break;
                            }
                        }
                        column.Hidden = !showField;
                    }
                }
            }
            if (ShowCheckColumn)
            {
                // The check column is moved to the front after the other positions are set.
                layout.Bands[0].Columns[DataGrid.SelectColumnKey].Header.VisiblePosition = 0;
            }
        }

        /// <summary>
        /// Uso interno
        /// </summary>
        object IFieldBinding.Value
        {
            get { return this.Value; }
            set { this.Value = value; }
        }

        /// <summary>
        /// Uso interno
        /// </summary>
        bool IFieldBinding.Enabled
        {
            // Routes to base.Enabled, so OnEnabledChanged still updates the editor buttons.
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        /// <summary>
        /// Uso interno
        /// </summary>
        bool IFieldBinding.ReadOnly
        {
            get { return base.ReadOnly; }
            set { base.ReadOnly = value; }
        }

        /// <summary>
        /// Also passed to the ListForm as one ";"-joined string.
        /// </summary>
        [DefaultValue(null)]
        public string[] Fields
        {
            get { return this.fields; }
            set { this.fields = value; }
        }

        /// <summary>
        /// Prefers the selected row's object. Otherwise it positions the relation source through
        /// GetRelationData and returns its current item. The validity check searches again, so a
        /// value with no match gives null instead of whatever row was current before.
        /// </summary>
        [Browsable(false)]
        public object RelatedObject
        {
            get
            {
                if (SelectedRow != null) return SelectedRow.ListObject; 
                if ((Value != null) && (bindingRelation.DataSource != null))
                {
                    GetRelationData();
                    if (IsValidBindingListItem() && bindingRelation.Position >= 0) return (bindingRelation.Current);
                }
                return (null);
            }
        }

        /// <summary>
        /// The combo's DataSource, which is the relation source once it has loaded.
        /// </summary>
        [Browsable(false)]
        public object RelatedList
        {
            get { return this.DataSource; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList CheckedList
        {
            get { return this.checkedList; }
        }

        /// <summary>
        /// While initializing, the property setters skip SetDataBinding, so binding happens once in
        /// EndInit with every property set.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
            this.initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            this.initializing = false;
            // With DisableAutoBind the relation is configured here, even if SetDataBinding
            // returned early for lack of a BindingSource.
            if (!this.DesignMode)
            {
                SetDataBinding();
                if (disableAutoBind)
                {
                    ConfigureRelation();
                }
            }
        }

        /// <summary>
        /// The isDisposing flag stops re-entry and, while base.Dispose runs, keeps OnLeave from
        /// resetting Appearance. With disposing true, handlers on both binding sources are
        /// detached, the relation source is disposed and nulled, FieldSettings is cleared and the
        /// public events lose their subscribers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!isDisposing)
            {
                isDisposing = true;
                if (disposing)
                {
                    if (this.FieldSettings != null)
                    {
                        if (this.bindingRelation != null)
                        {
                            if (this.FieldSettings.ForeignTable != null || !string.IsNullOrEmpty(this.FieldSettings.ForeignTableName))
                            {
                                bindingRelation.DataSourceChanged -= new EventHandler(OnRelationDataSourceChanged);
                            }
                        }
                        if (bindingSource != null)
                        {
                            if ((this.FieldSettings.RelationFilter != null) || (this.FieldSettings.RelationExpression != null) || (visibleFilterExpression != null))
                            {
                                bindingSource.CurrentItemChanged -= new EventHandler(OnBindingSourceCurrentItemChanged);
                            }
                        }
                        this.FieldSettings = null;
                    }
                    if (this.bindingRelation != null)
                    {
                        bindingRelation.DataSourceChanged -= new EventHandler(OnRelationDataSourceChanged);
                        bindingRelation.Dispose();
                        bindingRelation = null;
                    }
                    OnRelatedListFormRowSelected = null;
                    ShowCustomListForm = null;
                }
                base.Dispose(disposing);
                isDisposing = false;
            }
        }

        /// <summary>
        /// Read only in SetDataBinding, so it must be set before binding, for example before
        /// EndInit.
        /// </summary>
        [DefaultValue(false)]
        public bool ApplySecurity
        {
            get { return this.applySecurity; }
            set
            {
                this.applySecurity = value;
            }
        }

        /// <summary>
        /// Holds the security level returned when the binding was last set up; assignments are
        /// discarded.
        /// </summary>
        [Browsable(false), DefaultValue(FieldBindingSecurity.FullEditor)]
        public FieldBindingSecurity Security
        {
            get { return this.fieldBindingSecurity; }
            set { }
        }

        [Browsable(false), DefaultValue(true)]
        public bool VisibleAuthorization
        {
            get { return this.visibleAuthorization; }
            set
            {
                visibleAuthorization = value;
                // Changes the base visibility only when the designer wants the control visible.
                if (visibleByDesign) base.Visible = value;
            }
        }

        /// <summary>
        /// In ListForm mode the native drop-down is always cancelled. A ShowCustomListForm handler,
        /// which shows the list unless it cancels, or else the built-in dialog shows the choice
        /// instead. Other modes use the base drop-down.
        /// </summary>
        protected override void OnBeforeDropDown(CancelEventArgs e)
        {
            base.OnBeforeDropDown(e);

            if (relationDropDownType == RelationFieldDropDownType.ListForm)
            {
                Control parent = null;
                // The active control's parent is read before the dialog opens; when this combo
                // edits a cell of a DataGrid or DataTree, the chosen Value is written into that
                // cell afterwards.
                Control active = GetContainerControl() != null ? GetContainerControl().ActiveControl : null;
                if (active != null)
                {
                    parent = active.Parent;
                }
                bool showList = false;
                if (ShowCustomListForm != null)
                {
                    ShowCustomListForm(this, e);
                    showList = !e.Cancel;
                }
                else
                {
                    showList = ShowRelatedListForm();
                }
                if (showList)
                {
                    if (parent is DataGrid)
                    {
                        ((DataGrid)parent).ActiveCell.Value = Value;
                    }
                    else if (parent is DataTree)
                    {
                        ((DataTree)parent).ActiveCell.Value = Value;
                        ((DataTree)parent).ActiveCell.EndEdit(false);
                    }
                }
                // Cancelled whether or not a value was chosen, so the combo's own list never opens
                // in this mode.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Exposes the combo's editor button collections through IButtonsContainer.
        /// </summary>
        EditorButtonsCollection IButtonsContainer.ButtonsLeft
        {
            get { return ButtonsLeft; }
        }

        EditorButtonsCollection IButtonsContainer.ButtonsRight
        {
            get { return ButtonsRight; }
        }
    }
}
