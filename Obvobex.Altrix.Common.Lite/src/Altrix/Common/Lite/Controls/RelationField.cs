/*
 * Makes a drop-down combo editor that binds to one field of a record and picks its value from rows
 * of a related (foreign) table. Setting FieldName or BindingSource, or ending ISupportInitialize,
 * runs SetDataBinding, which creates the Value binding and can call ConfigureRelation to load the
 * related rows into the internal RelationBindingSource; that source's DataSourceChanged event then
 * becomes the combo's DataSource. In ListForm mode the native drop-down is cancelled and a modal
 * ListForm is shown instead; in AutoComplete mode the combo's own grid is styled and its columns
 * chosen. A client-side VisibleFilter is parsed into an Expression tree and applied as grid column
 * filters, and it is re-applied whenever the bound record's current item changes.
 */
#region Imports

using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core.Utility;
using Obvobex.Altrix.Common.Lite.UI.Views;
using Obvobex.Altrix.Common.Lite.Services;
using Obvobex.Altrix.Common.Core.Utilities;

#endregion

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class RelationField : UltraCombo, IFieldBinding, IFieldSettings, IFieldRelation, ISupportInitialize, IFieldBindingSecurity, IButtonsContainer
    {
        /// <summary>
        /// Appearances shared by every RelationField: Appearance is used while unfocused and
        /// FocusedAppearance while focused. Since Appearance is a reference type, the border
        /// colours later set on them change the shared objects themselves.
        /// </summary>
        public static class Presets
        {
            public static Appearance FocusedAppearance;
            public static Appearance Appearance;
        }
        #region Constructores

        /// <summary>
        /// Turns off auto-sizing, starts at 150 by 19 pixels, uses the shared image list, and
        /// creates the field settings object that is tied to this control.
        /// </summary>
        public RelationField()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.AutoSize = false;
            this.Size = new Size(150, 19);
            ImageList = ControlsManager.ImageList;
            fieldSettings = new ControlFieldSettings(this);
            UseAppStyling = false;
            UseOsThemes = DefaultableBoolean.False;
        }

        /// <summary>
        /// Runtime styling is applied here rather than in the constructor. It limits the drop-down
        /// to one band, uses linear search and shows text with an image. In design mode it is
        /// skipped, so the designer keeps the control's defaults.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode)
            {
                DisplayLayout.MaxBandDepth = 1;
                base.DisplayStyle = VisualTheme;
                DropDownSearchMethod = DropDownSearchMethod.Linear;
                EditAreaDisplayStyle = EditAreaDisplayStyle.DisplayTextAndPicture;
                Appearance = Presets.Appearance;
                Appearance.BorderColor = Color.Black;
                ButtonAppearance.BorderColor = Color.Black;
            }
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Turning the check column off also discards any list checked earlier, so CheckedList
        /// becomes null.
        /// </summary>
        private bool showCheckColumn = false;
        [DefaultValue(false)]
        public bool ShowCheckColumn
        {
            get { return showCheckColumn; }
            set
            {
                showCheckColumn = value;
                if (!showCheckColumn)
                    checkedList = null;              
            }
        }

        /// <summary>
        /// Handed to ListForm when the related list dialog is built; it is not used anywhere else
        /// here.
        /// </summary>
        private bool displayDescriptions = true;
        [DefaultValue(true)]
        public bool DisplayDescriptions
        {
            get { return displayDescriptions; }
            set
            {
                displayDescriptions = value;
            }
        }


        #endregion

        #region Eventos

        /// <summary>
        /// When a handler is attached, OnBeforeDropDown raises this instead of showing the built-in
        /// ListForm; a handler that leaves Cancel false tells the control that a value was chosen.
        /// </summary>
        public event CancelEventHandler ShowCustomListForm;


        /// <summary>
        /// Raised after the list dialog closes with OK. The argument holds the checked list in
        /// check-column mode, or the selected row object otherwise.
        /// </summary>
        public event EventHandler<DataEventArgs<object>> OnRelatedListFormRowSelected;

        /// <summary>
        /// Set on focus when an inner text box exists, so that the first mouse-up after entering
        /// selects all the text instead of leaving only a caret where the user clicked.
        /// </summary>
        private bool entering;

        /// <summary>
        /// Switches to the focused preset. The black border is set again because the preset object
        /// is shared and assigning it replaces the control's current appearance.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            Appearance = Presets.FocusedAppearance;
            Appearance.BorderColor = Color.Black;
            ButtonAppearance.BorderColor = Color.Black;
            entering = Textbox != null;
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            Appearance = Presets.Appearance;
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
        /// In ListForm mode this replaces the combo's own drop-down with a modal list. The active
        /// control's parent is captured before the dialog opens; when this combo is working as a
        /// cell editor inside a DataGrid or DataTree, the chosen Value is copied into that grid's
        /// active cell (a DataTree cell also ends edit mode). Cancel is always set at the end, so
        /// the native drop-down never opens in this mode, whatever the list returned.
        /// </summary>
        protected override void OnBeforeDropDown(CancelEventArgs e)
        {
            base.OnBeforeDropDown(e);
            if (this.relationDropDownType == RelationFieldDropDownType.ListForm)
            {
                Control parent = null;
                Control active = GetContainerControl() != null ? GetContainerControl().ActiveControl : null;
                if (active != null)
                    parent = active.Parent;

                bool selected = false;
                if (ShowCustomListForm != null)
                {
                    ShowCustomListForm(this, e);
                    selected = !e.Cancel;
                }
                else
                    selected = ShowRelatedListForm();

                if (selected)
                {
                    if (parent is DataGrid)
                        ((DataGrid)parent).ActiveCell.Value = this.Value;
                    else if (parent is DataTree)
                    {
                        ((DataTree)parent).ActiveCell.Value = this.Value;
                        ((DataTree)parent).ActiveCell.EndEdit(false);
                    }
                }

                e.Cancel = true;
            }
        }

        #endregion

        #region Implementación de IVisualFieldBinding

        /// <summary>
        /// Holds the related table's rows. It is the combo's DataSource once loaded, and it is
        /// where filtering, searching and positioning of the related rows happen.
        /// </summary>
        private RelationBindingSource bindingRelation = new RelationBindingSource();
        private FieldBindingSecurity fieldBindingSecurity = FieldBindingSecurity.FullEditor;

        /// <summary>
        /// Remembers the Visible value set from the designer or code, so that VisibleAuthorization
        /// can only hide a field that was meant to be shown and cannot reveal one hidden on
        /// purpose.
        /// </summary>
        private bool visibleByDesign = true;

        [Browsable(true)]
        public new bool Visible
        {
            get { return base.Visible; }
            set
            {
                base.Visible = value;
                visibleByDesign = value;
            }
        }

        /// <summary>
        /// Hidden from the designer. The base style is assigned from VisualTheme in
        /// OnCreateControl, and this setter discards whatever is assigned through it.
        /// </summary>
        [Browsable(false), DefaultValue(EmbeddableElementDisplayStyle.Default), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new EmbeddableElementDisplayStyle DisplayStyle
        {
            get { return base.DisplayStyle; }
            set
            {

            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new UltraGridLayout DisplayLayout
        {
            get { return base.DisplayLayout; }
        }

        /// <summary>
        /// Changing the bound column rebuilds the data binding straight away; the rebuild is put
        /// off while initializing or in design mode.
        /// </summary>
        [DefaultValue(null)]
        public string FieldName
        {
            get { return fieldName; }
            set
            {
                fieldName = value;
                SetDataBinding();
            }
        }

        [TypeConverter(typeof(ExpandableObjectConverter)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlFieldSettings FieldSettings
        {
            get { return fieldSettings; }
            set
            {
                fieldSettings = value;
            }
        }

        /// <summary>
        /// A primary-key field that is still Enabled is switched to EnabledOnAdding when its
        /// binding is created.
        /// </summary>
        [DefaultValue(FieldState.Enabled)]
        public FieldState State
        {
            get
            {
                return fieldState;
            }
            set
            {
                fieldState = value;
            }
        }

        /// <summary>
        /// Like FieldName, assigning this rebuilds the binding, which needs both values before it
        /// does anything.
        /// </summary>
        [DefaultValue(null)]
        public BindingSource BindingSource
        {
            get { return bindingSource; }
            set
            {
                bindingSource = value;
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
            set
            {
                disableAutoBind = value;
            }
        }

        /// <summary>
        /// The value is stored trimmed. An assignment equal to the current filter once trimmed and
        /// compared without case is ignored, so the filter is not parsed again for nothing.
        /// </summary>
        [DefaultValue(null), Description("Filters the datasource in the client side")]
        public string VisibleFilter
        {
            get { return visibleFilter; }
            set
            {
                if (visibleFilter != null && value != null && visibleFilter.Trim().Equals(value.Trim(), StringComparison.CurrentCultureIgnoreCase))
                    return;

                visibleFilter = (value != null) ? value.Trim() : value;

                // In the designer only the text is kept; the expression is not parsed and no grid
                // filter is applied.
                if (DesignMode)
                    return;

                if (!string.IsNullOrEmpty(visibleFilter))
                {
                    // The filter text is parsed into an expression tree, and the field names it
                    // refers to are copied into the relation source so that the source knows which
                    // columns the local filter needs.
                    visibleFilterExpression = ExpressionFactory.SplitFilter(visibleFilter);
                    visibleFilterFields = EntityFilterHelper.GetFilterFields(visibleFilterExpression);
                    this.bindingRelation.LocalFilterFields = (string[])this.visibleFilterFields.Clone();
                }
                else
                {
                    visibleFilterExpression = null;
                    visibleFilterFields = null;
                    this.bindingRelation.LocalFilterFields = null;
                }

                // Rebuilds the drop-down grid's column filters from the new expression, or clears
                // them when the filter is empty.
                SetFilterCondition(DisplayLayout);
            }
        }

        [DefaultValue(RelationFieldDropDownType.ListForm)]
        public RelationFieldDropDownType RelationDropDownType
        {
            get { return relationDropDownType; }
            set
            {
                relationDropDownType = value;
            }
        }

        /// <summary>
        /// When set, a bound value that is not among the related rows is shown with this text
        /// (through binding_Format) instead of a raw key. It has to be set before the binding is
        /// created, since the Format handler is only attached then.
        /// </summary>
        string itemNotInListText = null;
        [DefaultValue(null)]
        public string ItemNotInListText
        {
            get { return itemNotInListText; }
            set
            {
                itemNotInListText = value;
            }
        }

        /// <summary>
        /// Right-side editor buttons are visible only while the control is enabled. Disabling it
        /// also removes the appearance image, which is shared through the preset.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (ButtonsRight == null) return;

            foreach (var button in ButtonsRight)
                button.Visible = Enabled;

            if (!Enabled)
                Appearance.Image = null;
        }

        /// <summary>
        /// With any visual theme other than None, a one-pixel CadetBlue border is drawn over the
        /// base painting, just inside the control's bounds.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ControlsManager.TemaVisual != TemaVisual.None)
                e.Graphics.DrawRectangle(Pens.CadetBlue, 0, 0, Width - 1, Height - 1);
        }

        #endregion
        
        #region Métodos
        /// <summary>
        /// Builds or rebuilds the Value binding. It needs both BindingSource and FieldName, and
        /// returns early in design mode or between BeginInit and EndInit, since EndInit calls it
        /// again. Any earlier binding is removed first so that repeated calls do not stack
        /// bindings. With theme None the source is updated on each property change, otherwise only
        /// on validation. A failure to add the binding is logged, not thrown.
        /// </summary>
        private void SetDataBinding()
        {
            if ((DesignMode || initializing) || bindingSource == null) return;
            if (binding != null) this.DataBindings.Remove(binding);
            if (!string.IsNullOrEmpty(fieldName))
            {
                CheckIsPrimaryKey();
                this.binding = new Binding("Value", this.bindingSource, this.fieldName, true, ControlsManager.TemaVisual == TemaVisual.None ? DataSourceUpdateMode.OnPropertyChanged : DataSourceUpdateMode.OnValidation);
                try
                {
                    DataBindings.Add(binding);
                }
                catch (Exception ex)
                {
                    AltrixApp.Logger.Error(string.Format("Error in ConfigureBinding for Field {0} : {1}", FieldName, ex.Message), ex);
                }

                if (this.itemNotInListText != null)
                    this.binding.Format += new ConvertEventHandler(binding_Format);
            }

            // Related rows are loaded at bind time only when the settings ask for automatic
            // fetching; if not, ConfigureRelation or Reload must be called separately.
            if (this.fieldSettings.AutoFetchData)
                ConfigureRelation();

            // A relation filter, relation expression or visible filter may depend on the bound
            // record, so changes of the current item re-run RefreshFilter.
            if (this.bindingSource != null && (this.fieldSettings.RelationFilter != null || this.fieldSettings.RelationExpression != null || this.visibleFilterExpression != null))
                this.bindingSource.CurrentItemChanged += new EventHandler(OnBindingSourceCurrentItemChanged);

            if (this.applySecurity)
                fieldBindingSecurity = ControlsManager.ApplySecurity(this, this.fieldSettings.Field);
        }

        /// <summary>
        /// Formatting hook for the binding: any value that does not match a related row, including
        /// null and DBNull, is displayed as ItemNotInListText.
        /// </summary>
        void binding_Format(object sender, ConvertEventArgs e)
        {
            if (!IsValidBindingListItem(e.Value))
                e.Value = this.itemNotInListText;
        }

        /// <summary>
        /// The placeholder text is treated as invalid only when Value is that very same string
        /// instance (reference comparison); any other value is checked against the related rows.
        /// </summary>
        public bool IsValidBindingListItem()
        {
            if (this.itemNotInListText != null && (object)this.itemNotInListText == this.Value)
                return false;

            return IsValidBindingListItem(this.Value);
        }

        /// <summary>
        /// Null and DBNull are never valid. When the related data has not been loaded yet, any
        /// other value counts as valid, because there is nothing to search. Otherwise the value
        /// must be found in the ValueMember column.
        /// </summary>
        public bool IsValidBindingListItem(object value)
        {
            if (value == null || value == DBNull.Value || bindingRelation.DataSource != null && bindingRelation.Find(this.ValueMember, value) < 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the grid row for the current Value. When the selected row is missing or does not
        /// hold Value, the relation source is moved to the matching row so that SelectedRow follows
        /// it. If no row matches, the position stays unchanged and SelectedRow may still be null or
        /// stale. The placeholder text returns null without a search.
        /// </summary>
        public UltraGridRow GetRelationData()
        {
            if (this.Value == null)
                return null;

            if (this.SelectedRow == null || this.SelectedRow.Cells[this.ValueMember].Value != this.Value)
            {
                if (this.itemNotInListText != null && this.itemNotInListText.Equals(this.Value))
                    return null;

                int pos = bindingRelation.Find(this.ValueMember, this.Value);
                if (pos >= 0) bindingRelation.Position = pos;
            }
            return this.SelectedRow;
        }

        /// <summary>
        /// Key fields may only be edited on new records, so an Enabled primary key is moved to
        /// EnabledOnAdding; states set explicitly to something else are left alone.
        /// </summary>
        private void CheckIsPrimaryKey()
        {
            if (fieldSettings.IsPrimaryKey && fieldState == FieldState.Enabled)
                State = FieldState.EnabledOnAdding;
        }

        /// <summary>
        /// Loads the related rows. If the foreign table described in the repository has a column
        /// named Bloqueado (any case), a Bloqueado = false condition is added to VisibleFilter
        /// unless the filter already has a "bloqueado=" or "bloqueado =" term. For example, "Tipo =
        /// 1" becomes "Tipo = 1 AND Bloqueado = false", and an empty filter becomes "Bloqueado =
        /// false". The display and value members are then taken from the settings, and the relation
        /// source is initialized, honouring ApplyAuthorizationFilter.
        /// </summary>
        public virtual void ConfigureRelation()
        {
            if (FieldSettings.ForeignTableName != null)
            {
                var foreign = AltrixApp.Repository.Tables[FieldSettings.ForeignTableName];
                if (foreign != null && foreign.LineaTablaCollection != null)
                {
                    foreach (LineaTabla line in foreign.LineaTablaCollection)
                    {
                        if (line.Campo.ToLower() == "bloqueado")
                        {
                            if (!string.IsNullOrEmpty(VisibleFilter))
                            {
                                if (!VisibleFilter.ToLower().Contains("bloqueado=") && !VisibleFilter.ToLower().Contains("bloqueado ="))
                                    VisibleFilter += " AND Bloqueado = false";
                            }
                            else
                                VisibleFilter = "Bloqueado = false";
                        }
                    }
                }
            }

            if (fieldSettings.ForeignTable != null || !string.IsNullOrEmpty(fieldSettings.ForeignTableName))
            {
                DisplayMember = fieldSettings.DisplayField;
                ValueMember = fieldSettings.ValueField;
                // The combo's DataSource is assigned in this handler when the relation source
                // reports new data, not here.
                bindingRelation.DataSourceChanged += new EventHandler(OnRelationDataSourceChanged);
                bindingRelation.Initialize(fieldSettings, ApplyAuthorizationFilter);
            }
        }

        private bool applyAuthorizationFilter = true;
        [Browsable(true), DefaultValue(true)]
        public bool ApplyAuthorizationFilter
        {
            get
            {
                return applyAuthorizationFilter;
            }
            set
            {
                applyAuthorizationFilter = value;
            }
        }

        [Browsable(false)]
        public RelationBindingSource BindingRelation
        {
            get { return bindingRelation; }
        }

        /// <summary>
        /// Refreshes rows that were already fetched; otherwise it runs the first full
        /// configuration, which also subscribes to the data-source event.
        /// </summary>
        public void Reload()
        {
            if (bindingRelation.Fetched)
                bindingRelation.Refresh();
            else
                ConfigureRelation();
        }

        /// <summary>
        /// Sets the server-side where filter in the settings before reloading, so it is in place
        /// for the refresh or first load.
        /// </summary>
        public void Reload(string filter)
        {
            FieldSettings.WhereFilter = filter;
            Reload();
        }     

        /// <summary>
        /// Refreshes with the background flag given; unlike Reload(), it does not check whether the
        /// data was ever configured.
        /// </summary>
        public void Reload(bool background)
        {
            bindingRelation.Refresh(background);                     
        }

        /// <summary>
        /// Hands the loaded relation source to the combo. With ItemNotInListText in use, the
        /// binding reads its value again so that the Format check runs against the rows now loaded.
        /// Errors are logged, not thrown.
        /// </summary>
        void OnRelationDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                this.DataSource = this.bindingRelation;
                if (this.itemNotInListText != null && binding != null) 
                    binding.ReadValue();
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.Error(string.Format("Error assigning data source to Relation Field {0} : {1}", FieldName, ex.Message), ex);
            }
        }

        /// <summary>
        /// With AllowChoosingDisplayField on, a popup list box offers every field of the relation
        /// source, starting on the current DisplayMember; picking one applies it through
        /// OnDisplayFieldChanged. Otherwise it just toggles between the code and the description.
        /// </summary>
        void OnShowDisplayFields()
        {
            if (allowChoosingDisplayField)
            {
                ListBox listbox = new ListBox();
                foreach (string column in bindingRelation.Fields)
                    listbox.Items.Add(column);

                listbox.SelectedIndex = listbox.FindStringExact(this.DisplayMember);
                listbox.SelectedIndexChanged += OnDisplayFieldChanged;
                listbox.Location = new Point(0, 0);
                listbox.Width = this.Width;

                PopupWindow popup = new PopupWindow(listbox, this);
                popup.Resizable = false;
                popup.Show();
            }
            else
                ToggleDisplayField();
        }

        /// <summary>
        /// Hides the popup (the list box's parent) and applies the chosen column. Exceptions here,
        /// such as when there is no selected item, are swallowed.
        /// </summary>
        void OnDisplayFieldChanged(object sender, EventArgs e)
        {
            try
            {
                ListBox listbox = sender as ListBox;
                String column = listbox.SelectedItem.ToString();
                listbox.Parent.Hide();
                ChangeDisplayField(column);
            }
            catch { }
        }

        /// <summary>
        /// Ctrl+K switches the displayed column. F5 opens the list: AutoComplete mode uses the
        /// native drop-down, while ListForm mode calls FireBeforeDropDown so that OnBeforeDropDown
        /// shows the list dialog.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.Control)
            {
                if (e.KeyCode == Keys.K)
                {
                    if (this.allowChoosingDisplayField)
                        OnShowDisplayFields();
                    else
                        ToggleDisplayField();
                }
            }

            if (e.KeyCode == Keys.F5)
            {
                if (this.relationDropDownType == RelationFieldDropDownType.AutoComplete)
                    this.PerformAction(UltraComboAction.Dropdown);
                else this.FireBeforeDropDown();
            }
        }

        /// <summary>
        /// Switches between showing the key and showing a description, and does nothing if unbound
        /// or with no display field. If the display and value fields differ (say Codigo and
        /// Nombre), it alternates between them. If they are the same field, it alternates between
        /// the value field and the foreign table's CampoPorDefecto, and does nothing when that
        /// default column is missing.
        /// </summary>
        public void ToggleDisplayField()
        {
            if (string.IsNullOrEmpty(fieldName) || FieldSettings.DisplayField == null)
                return;

            string newDisplayField;
            if (FieldSettings.DisplayField.Equals(FieldSettings.ValueField))
            {
                if (FieldSettings.ForeignTable == null || string.IsNullOrEmpty(FieldSettings.ForeignTable.CampoPorDefecto))
                    return;

                newDisplayField =
                    DisplayMember.Equals(FieldSettings.ForeignTable.CampoPorDefecto) ?
                    FieldSettings.ValueField : FieldSettings.ForeignTable.CampoPorDefecto;
            }
            else
                newDisplayField = DisplayMember.Equals(FieldSettings.DisplayField) ?
                    FieldSettings.ValueField : FieldSettings.DisplayField;

            ChangeDisplayField(newDisplayField);
        }

        /// <summary>
        /// Keeps the current value across the change of DisplayMember. Value is cleared and then
        /// put back so that it is assigned afresh under the new display column.
        /// </summary>
        public void ChangeDisplayField(string displayField)
        {
            object savedValue = Value;
            this.DisplayMember = displayField;
            this.Value = null;
            this.Value = savedValue;
        }

        /// <summary>
        /// show=true toggles only when a description is displayed, so the code appears; show=false
        /// toggles only when the code is displayed, so the description returns. Calling it twice
        /// with the same argument changes nothing the second time.
        /// </summary>
        public void ShowCode(bool show)
        {
            if (show)
            {
                if (DisplayMember == null || DisplayMember.Equals(ValueMember))
                    return;

                ToggleDisplayField();
            }
            else if (DisplayMember != null && DisplayMember.Equals(ValueMember))
                ToggleDisplayField();
        }

        /// <summary>
        /// Shows the modal list of related rows and applies the choice. It returns true only when
        /// the dialog ends with OK and, in single-select mode, there is a visible active row. The
        /// title is the foreign table's name, or "Lista" when none is known. Fields, when set, are
        /// passed as a semicolon-joined list of columns to show.
        /// </summary>
        public bool ShowRelatedListForm()
        {
            string tableName = FieldSettings.ForeignTable != null ? FieldSettings.ForeignTable.Nombre : FieldSettings.ForeignTableName;

            if (tableName == null)
                tableName = "Lista";

            var listTitle = tableName;

            string shown_fields = null;
            if (this.Fields != null && this.Fields.Length > 0)
                shown_fields = string.Join(";", this.Fields);

            var list = new ListForm(listTitle, this.DataSource, shown_fields, DisplayDescriptions, ShowCheckColumn, ShowCheckColumn);
            list.ActiveFilterCell = this.DisplayMember;
            // Each time the list grid lays out, the same column visibility and visible-filter
            // conditions used by the combo are applied. In check mode every column except the
            // select column is read-only, so only the check box can be edited.
            list.Grid.AfterInitializeLayout +=
                            (sender, e) =>
                            {
                                SetVisibleColumns(e.Layout);

                                if (!string.IsNullOrEmpty(this.VisibleFilter))
                                    SetFilterCondition(e.Layout);

                                if (ShowCheckColumn)
                                {
                                    foreach (var column in list.Grid.DisplayLayout.Bands[0].Columns)
                                    {
                                        if (column.Key != DataGrid.SelectColumnKey)
                                            column.CellActivation = Activation.NoEdit;
                                    }
                                }
                            };

            // Checks again the rows already chosen. Text holds comma-separated keys (written by
            // SetList) and is wrapped in commas so that whole keys are matched: with Text "3,7",
            // tmp is ",3,7,", so a row with key 7 matches ",7," while key 37 does not.
            if (ShowCheckColumn)
            {
                string tmp = "," + Text + ",";
                list.Grid.InitializeRow +=
                    (sender, e) =>
                    {
                        if (!e.ReInitialize && !string.IsNullOrEmpty(this.FieldSettings.ValueField)
                            && tmp.Contains("," + e.Row.Cells[this.FieldSettings.ValueField].Value.ToString() + ","))
                        {
                            list.Grid.Check(e.Row);
                            e.Row.Update();
                        }
                    };
            }

            // When copying same-named fields, the list gets this control's Fields, or all fields
            // of the relation source when Fields is null.
            if (fieldSettings.CopySameNamedFields && bindingRelation != null) list.Fields = this.Fields ?? this.bindingRelation.Fields;

            // The Add and Refresh buttons are offered only when the list shows this control's own
            // relation source and a visual theme is active. Add also needs the foreign table to
            // have a form and the authorization service to allow adding to it.
            if (bindingRelation == this.DataSource)
            {
                if (ControlsManager.TemaVisual != TemaVisual.None)
                {
                    if (FieldSettings.ForeignTable != null && FieldSettings.ForeignTable.IdFormulario != null && AltrixApp.Services.Get<IAuthorizationService>().CanAdd(FieldSettings.ForeignTableName))
                        list.AddButton(null, "AddNewItem",
                            new System.EventHandler(
                                (sender, e) =>
                                {
                                    // Opens the foreign table's form as a card in add mode. After
                                    // OK, both data sources are detached, the relation is
                                    // refreshed synchronously and then attached again so the new
                                    // row is present. The new row is made active and the list is
                                    // closed with OK, so the outer ShowDialog takes its key as the
                                    // value.
                                    var card = AltrixApp.Services.Get<IAppService>().GetFormControl("id=" + FieldSettings.ForeignTable.IdFormulario + "&card=true&addnew=2");
                                    if (AltrixApp.Services.Get<IModalDialogService>().Show(card) == DialogResult.OK)
                                    {
                                        this.DataSource = null;
                                        list.DataSource = null;

                                        bindingRelation.Refresh(false);
                                        list.DataSource = this.DataSource;

                                        EntityView view = card as EntityView;
                                        if (view != null && view.Current != null)
                                        {
                                            list.Grid.FindRow(this.ValueMember, view.GetFieldValue(this.ValueMember)).Activate();
                                            list.DialogResult = DialogResult.OK;
                                            list.Close();
                                        }
                                    }
                                }
                            )
                        );

                    list.AddButton(null, "Refresh",
                            new System.EventHandler(
                                (sender, e) =>
                                {
                                    // Reloads the related rows synchronously; the data sources are
                                    // detached first and reattached afterwards so both grids bind
                                    // to the refreshed data.
                                    this.DataSource = null;
                                    list.DataSource = null;
                                    bindingRelation.Refresh(false);
                                    list.DataSource = this.DataSource;
                                }
                            )
                        );
                }
            }
            else if (list.Fields == null)
                list.Fields = this.Fields;

            // In check mode the checked rows are kept, their keys are written to Text as a comma
            // list and the event gets the list. In single mode the active row's ValueMember
            // becomes Value and the event gets the selected object. A missing or filtered-out
            // active row returns false without changing Value.
            if (list.ShowDialog() == DialogResult.OK)
            {
                if (ShowCheckColumn)
                {
                    checkedList = list.Grid.CheckedList;
                    SetList(checkedList);

                    if (OnRelatedListFormRowSelected != null)
                        OnRelatedListFormRowSelected(this, new DataEventArgs<object>(checkedList));
                }
                else
                {
                    if (list.Grid.ActiveRow == null) return false;
                    if (list.Grid.ActiveRow.VisibleIndex < 0) return false;

                    this.Value = list.Get<object>(this.ValueMember);

                    if (OnRelatedListFormRowSelected != null)
                        OnRelatedListFormRowSelected(this, new DataEventArgs<object>(list.GetSelectedObject()));
                }

                return true;
            }
            return false;          
        }

        /// <summary>
        /// Joins the ValueField of each item with commas, for example "3,7"; an empty list sets
        /// Text to null.
        /// </summary>
        private void SetList(System.Collections.IList lista)
        {
            string result = null;
            foreach (var o in lista)
            {
                if (!string.IsNullOrEmpty(result)) result += ",";
                result += EntityUtil.GetPropertyPathValue(o, FieldSettings.ValueField);
            }
            
            this.Text = result;
        }

        /// <summary>
        /// Re-evaluates filters that depend on the newly current record of the bound source.
        /// </summary>
        void OnBindingSourceCurrentItemChanged(object sender, EventArgs e)
        {
            RefreshFilter(bindingSource.Current);
        }

        /// <summary>
        /// A RelationFilter takes priority over a RelationExpression; only one of them sets Filter,
        /// evaluated against the current record. The visible filter is then rebuilt as grid
        /// conditions, since its values can also be resolved against current.
        /// </summary>
        public void RefreshFilter(object current)
        {
            if (this.fieldSettings.RelationFilter != null)
                this.Filter = EntityDataUtil.GetFilterExpression(current, this.fieldSettings.RelationFilter, true);
            else if (this.fieldSettings.RelationExpression != null)
                this.Filter = EntityDataUtil.ParseExpressionText(this.fieldSettings.RelationExpression, current);

            if (this.visibleFilterExpression != null)
                SetFilterCondition(this.DisplayLayout, current);
        }

        /// <summary>
        /// Filtering of the relation source itself, unlike VisibleFilter, which only filters grid
        /// columns. Assigning the same value does nothing. Otherwise the source is reset so that
        /// bound controls refresh, and any exception is logged only at debug level.
        /// </summary>
        [Browsable(false), DefaultValue(null)]
        public string Filter
        {
            get { return bindingRelation.Filter; }
            set
            {
                if (this.bindingRelation.Filter != value)
                {
                    AltrixApp.Logger.DebugFormat("Applying filter {0} to relation field {1}", value, fieldName);
                    try
                    {
                        bindingRelation.Filter = value;
                        bindingRelation.ResetBindings(false);
                    }
                    catch (Exception ex)
                    {
                        AltrixApp.Logger.DebugFormat("relation field {0} filter [{1}] exception:\n{2}", fieldName, value, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Only AutoComplete mode styles the combo's own grid and limits its columns, because in
        /// ListForm mode that grid is never shown. The visible filter is applied in both modes.
        /// </summary>
        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            base.OnInitializeLayout(e);
            if (!DesignMode)
            {
                if (this.relationDropDownType == RelationFieldDropDownType.AutoComplete)
                {
                    SetDefaultStyle(e.Layout);
                    SetVisibleColumns(e.Layout);
                }
                SetFilterCondition(e.Layout);
            }
        }

        /// <summary>
        /// With theme None the plain factory style is used. Otherwise header colours come from the
        /// shared colour table, and the button style depends on whether the theme is Outlook.
        /// </summary>
        protected virtual void SetDefaultStyle(UltraGridLayout layout)
        {
            if (ControlsManager.TemaVisual == TemaVisual.None)
            {
                SetFactoryStyle(layout);
            }
            else
            {
                Infragistics.Win.MicrosoftColorTable tabla = ControlsManager.ColorTable;

                layout.UseFixedHeaders = false;
                
                layout.BorderStyle = UIElementBorderStyle.Solid;
                layout.Appearance.BackColor = SystemColors.Window;
                layout.Appearance.BorderColor = SystemColors.InactiveCaption;

                layout.Override.ActiveCellAppearance.BackColor = SystemColors.Window;
                layout.Override.ActiveCellAppearance.ForeColor = Color.FromArgb(89, 135, 214);

                layout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(251, 230, 148);
                layout.Override.ActiveRowAppearance.BackColor2 = Color.FromArgb(238, 149, 21);
                layout.Override.ActiveRowAppearance.BackGradientStyle = GradientStyle.GlassTop50;
                layout.Override.ActiveRowAppearance.ForeColor = SystemColors.ControlText;

                layout.Override.SelectedRowAppearance.BackColor = Color.FromArgb(251, 230, 148);
                layout.Override.SelectedRowAppearance.BackColor2 = Color.FromArgb(238, 149, 21);
                layout.Override.SelectedRowAppearance.BackGradientStyle = GradientStyle.GlassTop50;

                layout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
                layout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
                layout.Override.ButtonStyle = ControlsManager.TemaVisual == TemaVisual.Outlook ? Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton : Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
                layout.Override.CellAppearance.BorderColor = Color.Silver;

                layout.Override.HeaderAppearance.BackColor = tabla.OutlookNavPaneCurrentGroupHeaderGradientLight;
                layout.Override.HeaderAppearance.BackColor2 = tabla.OutlookNavPaneCurrentGroupHeaderGradientDark;
                layout.Override.HeaderAppearance.ForeColor = tabla.OutlookNavPaneCurrentGroupHeaderForecolor;
                layout.Override.HeaderAppearance.BackGradientAlignment = GradientAlignment.Element;
                layout.Override.HeaderAppearance.BackGradientStyle = GradientStyle.Vertical;
                layout.Override.HeaderAppearance.TextHAlign = HAlign.Center;
                layout.Override.HeaderAppearance.ThemedElementAlpha = Alpha.UseAlphaLevel;

                layout.Override.RowAppearance.BackColor = SystemColors.Window;
                layout.Override.RowAppearance.BorderColor = Color.Silver;
            }
        }

        /// <summary>
        /// One Appearance instance serves both the active and the selected rows, so a later change
        /// to one of them shows in the other.
        /// </summary>
        protected void SetFactoryStyle(UltraGridLayout layout)
        {
            Appearance appearance = new Appearance();

            this.UseOsThemes = DefaultableBoolean.False;

            layout.Override.HeaderStyle = HeaderStyle.Default;
            layout.UseFixedHeaders = false;
            layout.Override.AllowRowFiltering = DefaultableBoolean.False;

            layout.BorderStyle = UIElementBorderStyle.Rounded4Thick;

            layout.Appearance.ForeColor = Label.Presets.ForeColor;
            layout.Appearance.BorderColor = Color.FromArgb(104, 137, 182);
            layout.CaptionVisible = DefaultableBoolean.False;

            layout.Override.HeaderAppearance.BackColor = Color.White;

            appearance.BackColor = Color.FromArgb(251, 230, 148);
            appearance.BackColor2 = Color.FromArgb(238, 149, 21);
            appearance.BackGradientStyle = GradientStyle.GlassTop50;
            appearance.ForeColor = SystemColors.ControlText;

            layout.Override.ActiveRowAppearance = appearance;
            layout.Override.SelectedRowAppearance = appearance;

            layout.Override.AllowRowFiltering = DefaultableBoolean.False;

            layout.Override.BorderStyleCell = UIElementBorderStyle.None;
            layout.Override.BorderStyleRow = UIElementBorderStyle.None;
            layout.Override.BorderStyleHeader = UIElementBorderStyle.None;
            layout.Override.RowSelectors = DefaultableBoolean.False;
        }

        /// <summary>
        /// Uses the bound source's current record, or null when no BindingSource is set, to resolve
        /// values in the visible filter.
        /// </summary>
        void SetFilterCondition(UltraGridLayout layout)
        {
            SetFilterCondition(layout, this.BindingSource == null ? null : this.BindingSource.Current);
        }

        /// <summary>
        /// Always clears the old filters first, so removing the visible filter leaves the grid
        /// unfiltered. The band operator starts as Or and becomes And as soon as a leaf condition
        /// is And-joined. A single leaf expression is treated as And.
        /// </summary>
        void SetFilterCondition(UltraGridLayout layout, object current)
        {
            if (layout == null || layout.Bands.Count < 1)
                return;

            layout.Bands[0].ColumnFilters.ClearAllFilters();

            if (this.visibleFilterExpression == null)
                return;

            layout.Bands[0].ColumnFilters.LogicalOperator = FilterLogicalOperator.Or;

            SetFilterCondition(layout, this.visibleFilterExpression, current, this.visibleFilterExpression.IsCondition ? this.visibleFilterExpression.IsAnd : true);
        }

        /// <summary>
        /// Walks the expression tree. The left side inherits the caller's joining flag and the
        /// right side uses this node's own IsAnd. For "A = 1 AND B = 2", both leaves end up And.
        /// For "A = 1 OR B = 2" under a top call with isAnd false, both are Or. Leaf values are
        /// resolved against current before use.
        /// </summary>
        void SetFilterCondition(UltraGridLayout layout, Expression expression, object current, bool isAnd)
        {
            if (expression == null)
                return;

            if (expression.IsCondition)
            {
                SetFilterCondition(layout, expression.Left, current, isAnd);
                SetFilterCondition(layout, expression.Right, current, expression.IsAnd);
            }
            else
            {
                SetFilterCondition(layout, expression.PropertyName, expression.Operator, isAnd, EntityDataUtil.ParseExpressionText(expression.UserValue, current));
            }
        }

        /// <summary>
        /// Conditions on columns that the band does not have are skipped silently. The column's own
        /// operator follows isAnd, and an And leaf also switches the whole band to And.
        /// </summary>
        void SetFilterCondition(UltraGridLayout layout, string columnName, string operador, bool isAnd, string userValue)
        {
            if (layout.Bands[0].Columns.Exists(columnName))
            {
                FilterComparisionOperator operand;
                object value = GetFilterOperand(userValue, operador, out operand);
                layout.Bands[0].ColumnFilters[columnName].LogicalOperator = isAnd ? FilterLogicalOperator.And : FilterLogicalOperator.Or;
                layout.Bands[0].ColumnFilters[columnName].FilterConditions.Add(operand, value);

                if (isAnd)
                    layout.Bands[0].ColumnFilters.LogicalOperator = FilterLogicalOperator.And;
            }
        }

        /// <summary>
        /// Turns a filter operator into a grid comparison. "IS" with "NOT NULL" becomes NotEquals
        /// null, and "IS" with anything else becomes Equals null. "IS NOT" becomes NotEquals null
        /// whatever the value. The six comparison symbols map directly, and "!=" and "&lt;&gt;"
        /// both give NotEquals. Any other operator, such as LIKE, falls back to Contains with the
        /// raw value.
        /// </summary>
        private object GetFilterOperand(string userValue, string operador, out FilterComparisionOperator operand)
        {
            if (operador.ToUpper().Trim() == "IS")
            {
                if (userValue.ToUpper().Trim() != "NOT NULL")
                {
                    operand = FilterComparisionOperator.Equals;
                    return null;
                }

                operador = "IS NOT";
            }

            if (operador.ToUpper().Trim() == "IS NOT")
            {
                operand = FilterComparisionOperator.NotEquals;
                return null;
            }
            else
            {
                if (operador == "!=" || operador == "<>")
                    operand = FilterComparisionOperator.NotEquals;
                else if (operador == "=")
                    operand = FilterComparisionOperator.Equals;
                else if (operador == ">")
                    operand = FilterComparisionOperator.GreaterThan;
                else if (operador == ">=")
                    operand = FilterComparisionOperator.GreaterThanOrEqualTo;
                else if (operador == "<")
                    operand = FilterComparisionOperator.LessThan;
                else if (operador == "<=")
                    operand = FilterComparisionOperator.LessThanOrEqualTo;
                else
                    operand = FilterComparisionOperator.Contains;

                return userValue;
            }
        }

        /// <summary>
        /// The select column is left as it is and IdSys columns are always hidden. Captions are
        /// translated through the resources service. With Fields (or the source's fields) given, a
        /// column is shown only if it matches an entry by name or by an "... as Key" alias, and it
        /// takes that entry's index as its position. For example, with {"Codigo", "Nombre"}, Nombre
        /// goes to position 1 and every unlisted column is hidden. The check column is then moved
        /// to the front.
        /// </summary>
        void SetVisibleColumns(UltraGridLayout layout)
        {
            string[] shown_fields = fields ?? this.bindingRelation.Fields;
            bool isShown = false;

            foreach (UltraGridColumn column in layout.Bands[0].Columns)
            {
                if (column.Key == DataGrid.SelectColumnKey)
                    continue;

                if (column.Key.StartsWith("IdSys"))
                {
                    column.Hidden = true;
                    continue;
                }

                column.Header.Caption = ControlsManager.ResourcesService.GetString(column.Header.Caption);

                if (shown_fields == null) continue;

                isShown = true;
                for (int i = 0; i < shown_fields.Length; i++)
                {
                    string field = DataGridFieldColumn.GetFieldName(shown_fields[i]);
                    isShown = column.Key.Equals(field, StringComparison.CurrentCultureIgnoreCase);
                    if (!isShown)
                        isShown = field.EndsWith(" as " + column.Key, StringComparison.CurrentCultureIgnoreCase);
                    if (isShown)
                    {
                        column.Header.VisiblePosition = i;
                        break;
                    }
                }
                column.Hidden = !isShown;
            }

            if (ShowCheckColumn)
                layout.Bands[0].Columns[DataGrid.SelectColumnKey].Header.VisiblePosition = 0;
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Columns to show, in order, both in the list dialog and in the AutoComplete grid; null
        /// means every field of the relation source.
        /// </summary>
        private string[] fields;
        [DefaultValue(null)]
        public string[] Fields
        {
            get { return fields; }
            set
            {
                fields = value;
            }
        }

        /// <summary>
        /// Returns the selected row's object when there is one. Otherwise it moves the relation
        /// source to the row that matches Value and returns its current item, or null when the
        /// value is missing, invalid or not loaded.
        /// </summary>
        [Browsable(false)]
        public object RelatedObject
        {
            get
            {
                if (SelectedRow != null) return SelectedRow.ListObject;
                if (this.Value != null && bindingRelation.DataSource != null)
                {
                    GetRelationData();
                    if (IsValidBindingListItem() && bindingRelation.Position >= 0) return bindingRelation.Current;
                }
                return null;
            }
        }

        [Browsable(false)]
        public object RelatedList
        {
            get { return this.DataSource; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Collections.IList CheckedList
        {
            get { return checkedList; }
        }

        /// <summary>
        /// Applied to the base visibility only while the field is visible by design, so a field
        /// hidden on purpose stays hidden even when authorized.
        /// </summary>
        private bool visibleAuthorization = true;
        [Browsable(false), DefaultValue(true)]
        public bool VisibleAuthorization
        {
            get { return visibleAuthorization; }
            set
            {
                visibleAuthorization = value;
                if (visibleByDesign) base.Visible = value;
            }
        }

        #endregion

        #region ISupportInitialize Members

        void ISupportInitialize.BeginInit() { initializing = true; }

        /// <summary>
        /// Binding is deferred during initialization and done here once every designer property has
        /// been set. ConfigureRelation is also called here when DisableAutoBind is set.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            initializing = false;
            if (!DesignMode)
            {
                SetDataBinding();
                if (this.disableAutoBind)
                    ConfigureRelation();
            }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Detaches the data-source handler and disposes of the relation source, which this control
        /// created and owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                bindingRelation.DataSourceChanged -= new EventHandler(OnRelationDataSourceChanged);
                bindingRelation.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Valores del datasource para el item selecionado

        [DefaultValue(false)]
        public bool ApplySecurity
        {
            get { return applySecurity; }
            set { applySecurity = value; }
        }

        /// <summary>
        /// Filled in by SetDataBinding when ApplySecurity is on; assignments through this setter
        /// are ignored.
        /// </summary>
        [Browsable(false), DefaultValue(FieldBindingSecurity.FullEditor)]
        public FieldBindingSecurity Security
        {
            get { return fieldBindingSecurity; }
            set { }
        }

        #endregion        

        #region Implementación de IFieldBinding

        /// <summary>
        /// Explicit interface members pass straight through to the base combo, so that callers
        /// using IFieldBinding reach the base properties and not any hiding members declared here.
        /// </summary>
        object IFieldBinding.Value
        {
            get { return base.Value; }
            set { base.Value = value; }
        }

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

        #region Implementación de IButtonContainer

        EditorButtonsCollection IButtonsContainer.ButtonsLeft
        {
            get { return base.ButtonsLeft; }
        }

        EditorButtonsCollection IButtonsContainer.ButtonsRight
        {
            get { return base.ButtonsRight; }
        }

        #endregion
        #region Campos

        /// <summary>
        /// Static display style given to every instance's base DisplayStyle in OnCreateControl;
        /// changing it affects only controls created afterwards.
        /// </summary>
        public static EmbeddableElementDisplayStyle VisualTheme = EmbeddableElementDisplayStyle.OfficeXP;

        private string fieldName;
        private Binding binding;
        private BindingSource bindingSource;
        private ControlFieldSettings fieldSettings;
        private FieldState fieldState;
        private bool initializing;
        private bool allowChoosingDisplayField;
        #endregion

        private bool applySecurity;
        private string visibleFilter;
        private string[] visibleFilterFields;
        private Expression visibleFilterExpression;
        private bool disableAutoBind;
        private RelationFieldDropDownType relationDropDownType;

        private System.Collections.IList checkedList = null;
    }
}
