/*
 * Binds form field controls to the current entity, or to a property set when IsPropertySet is on.
 * It enables or disables those controls from each field's state, the read-only flag, whether the
 * list has items and whether the current entity is new. BindControls walks a control tree and
 * passes each bindable control to AddField, which collects relation fields and localizable
 * controls. LoadRelationsData then joins the queries of the relations that need data into one
 * batch, runs it on a background worker and hands the result tables back in the same order before
 * raising RelationsLoaded. Property changes from the list or the property set pass through
 * InternalOnPropertyChanged, which copies a relation's row values into the current item before
 * raising PropertyChanged. While a copy runs, the disableEvents flag holds back CurrentChanged and
 * CurrentItemChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing.Design;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Obvobex.Altrix.Common.Lite.Controls.Wizard;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Common.Lite.Utilities;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class CustomBindingSource : BindingSource, ILocalizable
    {
        #region Declarations

        /// <summary>
        /// Created lazily by CreatePropertySet. It is the DataSource only while IsPropertySet is
        /// true, and the string indexer reads and writes through it.
        /// </summary>
        private PropertySet propertySet = null;
        /// <summary>
        /// When true, SetControlState enables only fields whose state is AlwaysEnabled, whatever
        /// else holds.
        /// </summary>
        private bool readOnly;
        private Tabla table;
        /// <summary>
        /// Both lists are created on first use of the Relations and Fields properties. Until then
        /// GetRelation and GetField return null.
        /// </summary>
        private List<IFieldRelation> relations;
        private List<IFieldBinding> fields;
        /// <summary>
        /// Created together with textosService the first time AddLocalizableControl receives a
        /// localizable control.
        /// </summary>
        private List<ILocalizable> localizableControls;
        private string idIdioma;
        private bool localizable;
        private TList<TextoLocalizado> textos;
        private TextoLocalizadoService textosService;

        private bool fieldsBinded;
        /// <summary>
        /// While true, OnCurrentChanged and OnCurrentItemChanged do not call the base class, so no
        /// current-item notifications reach listeners.
        /// </summary>
        private bool disableEvents;
        private bool isPropertySet;

        /// <summary>
        /// Reset at the start of LoadRelationsData and set by SetRelationsLoaded.
        /// WaitRelationsDataLoaded blocks on it.
        /// </summary>
        private ManualResetEvent relationsLoadedEvent;
        /// <summary>
        /// Checked by OnBackCompleted, so a worker that finishes after Dispose does not touch the
        /// relations.
        /// </summary>
        private bool disposed;
        /// <summary>
        /// The worker most recently started by LoadRelationsData. Dispose aborts it if it is still
        /// busy.
        /// </summary>
        private AbortableBackgroundWorker backWorker;

        #endregion

        #region Constructors

        public CustomBindingSource() : base()
        {
        }

        public CustomBindingSource(IContainer container)
            : base(container)
        {
        }

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler RelationsLoaded;

        #endregion

        /// <summary>
        /// Copies values from the row selected in sourceRelation into dest. Without a mapping it
        /// copies every cell except the system id and stamp columns and the relation's own field;
        /// with a mapping it copies only the listed pairs. Each write raises PropertyChanged. If
        /// the written property is itself a relation field allowing nested copy, that field takes
        /// the value and the copy recurses into it. CopySameNamedFields is switched off on that
        /// field for the call, so the recursion does not descend into the same field again.
        /// </summary>
        public void CopyRelationValues(RelationField sourceRelation, Object dest)
        {
            Object value = null;
            UltraGridRow relatedRow = sourceRelation.SelectedRow;
            // Ensure to have a selected row when the control is an UltraCombo control.
            if (relatedRow == null && !sourceRelation.Visible && (sourceRelation.Parent == null || sourceRelation.Parent.Visible))
            {
                // init the edit.
                sourceRelation.Visible = true;
                // The selected row is read while the control is shown. The control is then hidden
                // again at once, restoring its Visible state.
                relatedRow = sourceRelation.SelectedRow;
                sourceRelation.Visible = false;
            }

            // An entry is "source=dest", or a single name used for both. A source that starts with
            // a quote is taken as a literal value.
            String[] copyFields = sourceRelation.FieldSettings.CopyFieldsMapping;

            // With no row or no destination, nothing is copied and disableEvents is left
            // untouched.
            if (relatedRow == null || dest == null)
                return;

            AltrixApp.Logger.DebugFormat("*** Copy Entity Values for {0}.", sourceRelation.FieldName);

            // The previous flag is saved so that a nested call, which finds it already true,
            // restores true. Only the outermost call puts back the original value.
            Boolean events = disableEvents;
            disableEvents = true;
            if (copyFields == null || copyFields.Length == 0)
            {
                foreach (UltraGridCell cell in relatedRow.Cells)
                {
                    String propertyName = cell.Column.Key;
                    // Skipping the relation's own field keeps the copy from overwriting the field
                    // that triggered it.
                    if (!propertyName.Equals("IdSysObject") && !propertyName.Equals("IdSysRelObject") && !propertyName.Equals("IdSysStamp") && !sourceRelation.FieldName.Equals(propertyName))
                    {
                        // DBNull cells are written as null.
                        value = cell.Value == DBNull.Value ? null : cell.Value;
                        EntityUtil.SetPropertyValue(dest, propertyName, value);
                        OnPropertyChanged(this, new PropertyChangedEventArgs(propertyName));

                        RelationField field = GetRelation(propertyName) as RelationField;
                        if (field != null && field.FieldSettings.AllowNestedCopy && field.FieldSettings.CopySameNamedFields)
                        {
                            
                            // The nested relation takes the copied key before recursing, so its
                            // own selected row follows the new value.
                            field.Value = value;
                            field.FieldSettings.CopySameNamedFields = false;
                            CopyRelationValues(field, dest);
                            field.FieldSettings.CopySameNamedFields = true;
                        }
                    }
                }
            }
            else
            {
                string sourceFieldName, destFieldName;
                int splitIndex;
                bool cellExists;
                foreach (string fieldPair in copyFields)
                {
                    // Example: "A = B" splits at the first '=' into source "A" and dest "B" after
                    // trimming. An entry "A" copies A to A.
                    splitIndex = fieldPair.IndexOf('=');
                    if (splitIndex >= 0)
                    {
                        sourceFieldName = fieldPair.Substring(0, splitIndex).Trim();
                        destFieldName = fieldPair.Substring(splitIndex + 1).Trim();
                    }
                    else
                    {
                        sourceFieldName = fieldPair.Trim();
                        destFieldName = sourceFieldName;
                    }

                    // A source that is neither a column nor a quoted literal is skipped without
                    // error.
                    cellExists = relatedRow.Cells.Exists(sourceFieldName);
                    if (cellExists)
                        value = relatedRow.Cells[sourceFieldName].Value;
                    else if (sourceFieldName.StartsWith("'"))
                    {
                        // Every quote is stripped and the rest is written as a constant string.
                        // For example, "'X'=Status" writes "X" into Status.
                        value = sourceFieldName.Replace("'", "");
                        cellExists = true;
                    }

                    if (cellExists)
                    {
                        // DBNull from a cell becomes null. Literal strings pass through unchanged.
                        EntityUtil.SetPropertyValue(dest, destFieldName, value == DBNull.Value ? null : value);
                        OnPropertyChanged(this, new PropertyChangedEventArgs(destFieldName));

                        RelationField field = GetRelation(destFieldName) as RelationField;
                        if (field != null && field.FieldSettings.AllowNestedCopy && field.FieldSettings.CopySameNamedFields)
                        {

                            field.Value = value;
                            field.FieldSettings.CopySameNamedFields = false;
                            CopyRelationValues(field, dest);
                            field.FieldSettings.CopySameNamedFields = true;
                        }
                    }

                }
            }

            disableEvents = events;
        }

        #region Properties Changed Notifications

        /// <summary>
        /// In property-set mode, a newly assigned PropertySet replaces the stored one, so the
        /// indexer and Properties use it. Control states are recomputed afterwards because Count
        /// may have changed.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (isPropertySet && DataSource is PropertySet && propertySet != DataSource as PropertySet)
            {
                propertySet = DataSource as PropertySet;
            }
            
            UpdateControlsState();
        }

        /// <summary>
        /// States and localized texts are refreshed for the new current entity before the base
        /// raises PositionChanged, so handlers see the updated controls.
        /// </summary>
        protected override void OnPositionChanged(EventArgs e)
        {
            UpdateControlsState();
            UpdateLocalizableTexts();
            base.OnPositionChanged(e);
        }

        /// <summary>
        /// Suppressed while disableEvents is set during a relation copy.
        /// </summary>
        protected override void OnCurrentItemChanged(EventArgs e)
        {
            if (!disableEvents)
                base.OnCurrentItemChanged(e);
        }

        protected override void OnCurrentChanged(EventArgs e)
        {
            if (!disableEvents)
                base.OnCurrentChanged(e);
        }

        /// <summary>
        /// The base runs first. Only added or changed items that carry a property descriptor become
        /// property notifications, and none do when RaiseListChangedEvents is false.
        /// </summary>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            base.OnListChanged(e);
            if (!RaiseListChangedEvents)
                return;

            if (e.PropertyDescriptor != null && (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemChanged) )
                InternalOnPropertyChanged(new PropertyChangedEventArgs(e.PropertyDescriptor.Name));
        }

        /// <summary>
        /// If the changed property is a relation field that copies same-named fields, its related
        /// values are copied into Current. ResetCurrentItem then makes bound controls re-read the
        /// item. PropertyChanged is raised afterwards in both cases.
        /// </summary>
        private void InternalOnPropertyChanged(PropertyChangedEventArgs e)
        {
            RelationField field = GetRelation(e.PropertyName) as RelationField;
            if (field != null && field.FieldSettings.CopySameNamedFields)
            {
                CopyRelationValues(field, Current);
                ResetCurrentItem();
            }

            OnPropertyChanged(this, e);
        }

        /// <summary>
        /// Always logged, but raised only when there are listeners and RaiseListChangedEvents is
        /// true.
        /// </summary>
        protected virtual void OnPropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            AltrixApp.Logger.DebugFormat("Property {0} changed.", e.PropertyName);
            if (PropertyChanged != null && RaiseListChangedEvents)
                PropertyChanged(this, e);
        }

        #endregion

        #region Localization

        [DefaultValue(false)]
        public bool Localizable
        {
            get { return localizable; }
            set { localizable = value; }
        }

        [DefaultValue(null)]
        public String IdIdioma
        {
            get { return idIdioma; }
            // A language equal to the configured default is stored as null. The resulting value,
            // including null, is pushed to every registered localizable control.
            set
            {
                idIdioma = value;
                if (idIdioma == AltrixApp.Context.Config.IdIdiomaDefecto)
                    idIdioma = null;

                if (localizableControls != null)
                    foreach (ILocalizable localizableControl in localizableControls)
                        localizableControl.IdIdioma = idIdioma;
            }
        }

        [Browsable(false)]
        public TList<TextoLocalizado> LocalizedTexts
        {
            get { return textos; }
            set { textos = value; }
        }

        /// <summary>
        /// Controls that are not localizable are ignored. The first accepted control creates the
        /// list and the text service and turns Localizable on.
        /// </summary>
        private void AddLocalizableControl(ILocalizable localizableControl)
        {
            if (localizableControl == null || !localizableControl.Localizable)
                return;

            if (localizableControls == null)
            {
                localizableControls = new List<ILocalizable>();
                textosService = new TextoLocalizadoService();
            }
            localizableControls.Add(localizableControl);
            localizable = true;
        }

        /// <summary>
        /// Texts for the current Entity are fetched again on each position change, and the same
        /// collection is handed to every control.
        /// </summary>
        private void UpdateLocalizableTexts()
        {
            if (!localizable || localizableControls == null)
                return;

            textos = textosService.GetLocalizedTexts(Entity);
            foreach (ILocalizable localizableControl in localizableControls)
               localizableControl.LocalizedTexts = textos;
        }

        /// <summary>
        /// Saves only when localization is on, texts are loaded and they have changes.
        /// </summary>
        public void SaveLocalizedTexts()
        {
            if (!localizable || textos == null || !textos.IsDirty)
                return;

            textosService.Save(textos);

        }

        /// <summary>
        /// Loaded on first read and then shared by every instance.
        /// </summary>
        private static TList<Idiomas> idiomas = null;
        public static TList<Idiomas> Idiomas
        {
            get { if (idiomas == null)
                idiomas = new IdiomasService().GetAll();
                return idiomas;
            }
        }

        #endregion

        #region FieldsBinding

        /// <summary>
        /// Enabled fields are enabled only when the list has at least one item, and EnabledOnAdding
        /// fields follow whether the current entity is new. Nothing happens in design mode or
        /// before any field is registered.
        /// </summary>
        public void UpdateControlsState()
        {
            if (DesignMode || fields == null)
                return;

            Boolean enabled = Count > 0;
            Boolean isNew = Entity != null && Entity.IsNew;

            foreach (IFieldBinding fieldControl in fields)
                SetControlState(enabled, isNew, fieldControl);
        }

        /// <summary>
        /// Read-only mode overrides every state. Outside it, states not handled by the switch, such
        /// as AlwaysEnabled, leave the control's Enabled value unchanged.
        /// </summary>
        private void SetControlState(Boolean enabled, Boolean isNew, IFieldBinding fieldControl)
        {
            if (readOnly)
            {
                fieldControl.Enabled = fieldControl.State == FieldState.AlwaysEnabled;
                return;
            }

            switch (fieldControl.State)
            {
                case FieldState.Disabled:
                    {
                        fieldControl.Enabled = false;
                        break;
                    }
                case FieldState.Enabled:
                    {
                        fieldControl.Enabled = enabled;
                        break;
                    }
                case FieldState.EnabledOnAdding:
                    {
                        fieldControl.Enabled = isNew;
                        break;
                    }
            }
        }

        /// <summary>
        /// Applies the given flag to every field bound to fieldName, still subject to readOnly and
        /// each field's State, so a Disabled field stays disabled.
        /// </summary>
        public void SetFieldState(string fieldName, Boolean enabled)
        {
            Boolean isNew = Entity != null && Entity.IsNew;
            foreach (IFieldBinding fieldControl in GetFields(fieldName))
                SetControlState(enabled, isNew, fieldControl);
        }

        /// <summary>
        /// Same rule as SetFieldState, applied to every registered field.
        /// </summary>
        public void EnableAllFields(Boolean enabled)
        {
            Boolean isNew = Entity != null && Entity.IsNew;
            foreach (IFieldBinding fieldControl in Fields)
                SetControlState(enabled, isNew, fieldControl);
        }

        /// <summary>
        /// Reads a property of the relation's related object. Returns null when no relation
        /// matches, and logs any exception before returning null.
        /// </summary>
        public Object GetRelatedFieldValue(string fieldName, string relatedFieldNameValue)
        {
            try
            {
                IFieldRelation relField = GetRelation(fieldName);
                if (relField != null)
                    return EntityUtil.GetPropertyValue(relField.RelatedObject, relatedFieldNameValue);
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.Error(ex.Message, ex);
            }

            return null;
        }

        /// <summary>
        /// Returns the first field whose name matches exactly, using case-sensitive Equals.
        /// </summary>
        public IFieldBinding GetField(string fieldName)
        {
            if (fields == null)
                return null;

            foreach (IFieldBinding field in fields)
                if (field.FieldName.Equals(fieldName))
                    return field;

            return null;
        }

        /// <summary>
        /// Relations can hold entries with a null FieldName, because AddField adds relation fields
        /// whatever their name. Those entries are skipped here.
        /// </summary>
        public IFieldRelation GetRelation(string fieldName)
        {
            if (relations == null)
                return null;

            foreach (IFieldRelation rel in relations)
                if (rel.FieldName != null && rel.FieldName.Equals(fieldName))
                    return rel;

            return null;
        }

        /// <summary>
        /// Returns every matching field, or an empty list but never null.
        /// </summary>
        public List<IFieldBinding> GetFields(string fieldName)
        {
            List<IFieldBinding> fieldList = new List<IFieldBinding>();
            if (fields != null)
            {
                foreach (IFieldBinding field in fields)
                    if (field.FieldName.Equals(fieldName))
                        fieldList.Add(field);
            }
            return fieldList;
        }

        #endregion

        #region Properties

        [Browsable(false)]
        public Boolean IsNew
        {
            get
            {
                if (Entity != null)
                    return Entity.IsNew;
                else
                    return false;
            }

        }

        [Browsable(false)]
        public Boolean IsDirty
        {
            get
            {
                if (Entity != null)
                    return Entity.IsDirty;
                else
                    return false;
            }

        }
    

        [Browsable(false)]
        public IEntity Entity
        {
            // Null when there is no current position (Position is -1) or the current item is not
            // an IEntity.
            get { return Position >= 0 ? Current as IEntity : null; }
        }

        [DefaultValue(false)]
        public Boolean ReadOnly
        {
            get { return readOnly; }
            // Control states are recomputed only when the value actually changes.
            set
            {
                if (readOnly != value)
                {
                    readOnly = value;
                    UpdateControlsState();
                }
            }
        }
        
        /// <summary>
        /// Gives this source to every field that lacks one. fieldsBinded records whether any field
        /// exists.
        /// </summary>
        public void BindFields()
        {
            fieldsBinded = Fields.Count > 0;
            foreach (IFieldBinding field in Fields)
                if (field.BindingSource == null)
                    field.BindingSource = this;
        }

        /// <summary>
        /// A field with a null name is not added to Fields, but a relation is still added to
        /// Relations and the binding source is still assigned. An unfetched relation has
        /// AutoFetchData turned off, so LoadRelationsData refreshes it or adds its query to the
        /// batch. Non-relation fields are offered as localizable controls.
        /// </summary>
        public void AddField(IFieldBinding field)
        {
            if (field.FieldName != null)
                Fields.Add(field);

            if (field is IFieldRelation)
            {
                IFieldRelation relField = field as IFieldRelation;
                if (!relField.BindingRelation.Fetched)
                {
                    relField.FieldSettings.AutoFetchData = false;
                    (field as RelationField).ConfigureRelation();
                }

                Relations.Add(relField);
            }
            else
                AddLocalizableControl(field as ILocalizable);

            if (field.BindingSource == null)
                field.BindingSource = this;
        }

        [Browsable(false)]
        public List<IFieldBinding> Fields
        {
            get
            {
                if (fields == null)
                    fields = new List<IFieldBinding>();

                return fields;
            }
        }

        [Browsable(false)]
        public List<IFieldRelation> Relations
        {
            get
            {
                if (relations == null)
                    relations = new List<IFieldRelation>();

                return relations;
            }
        }

        #endregion

        #region Relations Loading
        
        /// <summary>
        /// Created unsignaled on first use.
        /// </summary>
        private ManualResetEvent RelationsLoadedEvent
        {
            get
            {
                if (relationsLoadedEvent == null)
                    relationsLoadedEvent = new ManualResetEvent(false);

                return relationsLoadedEvent;
            }
        }
                
        /// <summary>
        /// Resets the event first, then signals at once when there are no relations. Of the
        /// relations with AutoFetchData off, cacheable ones are refreshed synchronously. The others
        /// have their query text appended one after another into a single batch for the worker. If
        /// nothing was appended, loading is signalled immediately.
        /// </summary>
        public void LoadRelationsData()
        {
            RelationsLoadedEvent.Reset();
			
            if (relations == null || relations.Count == 0)
            {
                SetRelationsLoaded();
                return;
            }

            StringBuilder sb = new StringBuilder();
            foreach (IFieldRelation rel in relations)
            {
                if (rel.FieldSettings.AutoFetchData == false)
                {
                    if (!rel.BindingRelation.IsCacheable)
                    {
                        String query = rel.BindingRelation.BuildQuery();
                        sb.Append(query);
                    }
                    else
                        rel.BindingRelation.Refresh();
                }
            }

            if (sb.Length > 0)
            {
                AltrixApp.Logger.DebugFormat("Loading Relations:{0}{1}", Environment.NewLine, sb);
                backWorker = new AbortableBackgroundWorker();
                backWorker.DoWork += OnBackDoWork;
                backWorker.RunWorkerCompleted += OnBackCompleted;
                backWorker.RunWorkerAsync(sb);
            }
            else
                SetRelationsLoaded();
        }

        /// <summary>
        /// Tables are assigned in relation order with the same filter used to build the batch, so
        /// table i goes to the i-th non-cacheable relation. After an error or cancellation no
        /// tables are assigned, but loading is still signalled. After disposal nothing is touched.
        /// The worker is disposed in every case.
        /// </summary>
        private void OnBackCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!disposed)
            {
                DataSet res = e.Error == null && !e.Cancelled ? e.Result as DataSet : null;
                if (res != null)
                {
                    int i = 0;
                    foreach (IFieldRelation rel in relations)
                        if (!rel.BindingRelation.IsCacheable && rel.FieldSettings.AutoFetchData == false && i < res.Tables.Count)
                            rel.BindingRelation.DataSource = res.Tables[i++];
                }

                SetRelationsLoaded();
            }

            ((BackgroundWorker)sender).Dispose();
        }

        private void OnBackDoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. The argument is the StringBuilder, turned into one
            // command text.
            DataSet ds = DataRepository.Provider.ExecuteDataSet(CommandType.Text, e.Argument.ToString());
            e.Result = ds;
        }

        /// <summary>
        /// The event is set first so threads in WaitRelationsDataLoaded are released before the
        /// virtual hook and the public event run.
        /// </summary>
        private void SetRelationsLoaded()
        {
            RelationsLoadedEvent.Set();
            OnRelationsLoaded();
            if (RelationsLoaded != null)
                RelationsLoaded(this, EventArgs.Empty);
        }

        protected virtual void OnRelationsLoaded()
        { }

        public void WaitRelationsDataLoaded()
        {
            // Waits at most 9000 milliseconds and returns whether or not loading has finished.
            RelationsLoadedEvent.WaitOne(9000);
        }

        #endregion
        
        protected override void Dispose(bool disposing)
        {
            // Set before anything else, so a worker completion that arrives late is ignored.
            disposed = true;
            if (disposing)
            {
                if (backWorker != null)
                {
                    if (backWorker.IsBusy)
                        backWorker.Abort();

                    backWorker.Dispose();
                }

                if (relations != null)
                    relations.Clear();

                if(fields != null)
                    fields.Clear();

                if (localizableControls != null)
                    localizableControls.Clear();

                if (textos != null)
                    textos.Dispose();

                // A disposable DataSource is disposed along with this component.
                if (DataSource != null && DataSource is IDisposable)
                    (DataSource as IDisposable).Dispose();
                
            }

            base.Dispose(disposing);
        }

        [Browsable(false)]
        public Tabla Table
        {
            get { return table; }
            set { table = value; }
        }

        /// <summary>
        /// Recurses into wizards, wizard pages and any other container that is not a UserControl.
        /// Fields marked DisableAutoBind are skipped. An exception is logged and ends the walk of
        /// that level only, because each recursive call catches its own errors.
        /// </summary>
        public void BindControls(Control c)
        {
            try
            {
                foreach (Control field in c.Controls)
                {
                    IFieldBinding fieldControl = field as IFieldBinding;
                    if (fieldControl != null)
                    {
                        if  (!fieldControl.DisableAutoBind)
                            AddField(fieldControl);
                        
                    }
                    else if (field is Wizard.Wizard || field is WizardPage || (field.Controls.Count > 0 && !(field is UserControl)))
                        BindControls(field);
                }
            }
            catch (Exception ex)
            {
                AltrixApp.Logger.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads relation data only after every control has been registered, so AddField has
        /// already set AutoFetchData on the relations.
        /// </summary>
        public void BindControls(Control c, Boolean loadRelationsData)
        {
            BindControls(c);
            if (loadRelationsData)
                LoadRelationsData();
        }

        #region Property Set

        /// <summary>
        /// The datasource must be a <see cref="PropertySet"/>, it cannot be changed.
        /// </summary>
        [DefaultValue(null)]
        public Boolean IsPropertySet
        {
            get { return isPropertySet; }
            // Turning the mode on creates the set and makes it the DataSource. Turning it off
            // reads the current entity first, then sets the DataSource to that entity's type, or
            // null, and drops the set.
            set
            {
                if (isPropertySet != value)
                {
                    isPropertySet = value;
                    if (isPropertySet)
                    {
                        CreatePropertySet();
                        DataSource = propertySet;
                    }
                    else
                    {
                        DataSource = Entity != null ? (Entity as Object).GetType() : null;
                        propertySet = null;
                    }
                }
            }
        }
        
        /// <summary>
        /// Created only once. Its handlers route property and list changes into
        /// InternalOnPropertyChanged.
        /// </summary>
        private void CreatePropertySet()
        {
            if (propertySet == null)
            {
                propertySet = new PropertySet();
                propertySet.PropertyChanged += new PropertyChangedEventHandler(propertySet_PropertyChanged);
                propertySet.Properties.ListChanged += new ListChangedEventHandler(Properties_ListChanged);
            }
        }

        /// <summary>
        /// A newly added spec without a type gets it from the repository by the spec's name.
        /// </summary>
        private void Properties_ListChanged(object sender, ListChangedEventArgs e)
        {
            OnListChanged(e);
            if (e.ListChangedType == ListChangedType.ItemAdded && AltrixApp.Repository != null)
            {
                PropertySpec spec = this.Properties[e.NewIndex];
                if (spec.NetType == null)
                    spec.NetType = AltrixApp.Repository.GetFieldType(spec.Name);
            }

            if (e.PropertyDescriptor != null && (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemChanged))
                InternalOnPropertyChanged(new PropertyChangedEventArgs(e.PropertyDescriptor.Name));
        }

        private void propertySet_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            InternalOnPropertyChanged(e);
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PropertyBag.PropertySpecCollection Properties
        {
            // Reading this creates the set if needed but does not make it the DataSource.
            get
            {
                CreatePropertySet();
                return propertySet.Properties;
            }
        }

        [Browsable(false)]
        public object this[String key]
        {
            // Returns null when there is no set or when the stored value is null or DBNull.
            get
            {
                object propertyValue = null;
                if (propertySet != null)
                    propertyValue = propertySet[key];

                if (propertyValue == null || propertyValue == DBNull.Value)
                    return null;

                return propertyValue;
            }
            // Writes are ignored when no property set exists.
            set
            {
                if (propertySet != null)
                    propertySet[key] = value;
            }
        }

        #endregion
    }
}
