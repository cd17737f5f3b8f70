/*
 * Binds one entity type to a CustomBindingSource and runs loading, adding, saving, deleting and
 * cancelling of its records through a business model that is looked up by the entity's type name.
 * Data is fetched on a background worker, and a second worker fetches the records the user may
 * modify. The completed result is assigned to List, which rebinds the binding source; the
 * binding-source events then update the title, toolbars, child views and subscribers. Views nest:
 * a child view hooks its parent's save, move, cancel and current-changed events, and it reloads
 * either from a SQL filter built from its relation fields or from the parent entity's collection
 * property. Permissions come from the authorization service and are cached per entity type, and
 * LoadView must run once before data, toolbars and grid hooks exist.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing.Design;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Drawing;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core.Utility;
using Obvobex.Altrix.Common.UI.Editors;
using Obvobex.Altrix.Common.UI.Views;
using Obvobex.Altrix.Common.Collections;
using Obvobex.Altrix.Common.Utilities;
using Obvobex.Altrix.Common.Controls.Wizard;

using Obvobex.Altrix.Common.Core.Utilities;
using ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser;

using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Common.Services;

using Obvobex.Altrix.Data;

using Obvobex.Altrix.Services;


using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Common.Controls {

  /// <summary>
  /// Serialization round-trips only Id, Filter, Entity, the filter panel fields and the grid
  /// layout, through OnSerialize and OnDeserialize; all other state is rebuilt by the normal
  /// constructor path.
  /// </summary>
  [Serializable]
  public class EntityView : UserControl, IPrintView, IHelpView, IWizardHeaderInfo, ISerializable, IUIManager, IConfigurableControl, IParameterizableView {

    #region Vars

    /// <summary>
    /// Raised by BeforeMove only after the current record has gone through ConditionalSave; a
    /// handler that sets Cancel blocks the move. Child views subscribe to it on their parent
    /// through the ParentView setter.
    /// </summary>
    public event CancelEventHandler BeforeMoving;
    /// <summary>
    /// Raised inside InternalSave just before Model.SaveEntity; a cancel makes the save return
    /// false without calling the model. Child views hook it so they can save their own lines before
    /// the parent is written.
    /// </summary>
    public event CancelEventHandler BeforeSave;
    public event EventHandler AfterAddNew;
    public event EventHandler AfterSave;
    public event CancelEventHandler BeforeDelete;
    /// <summary>
    /// Carries the single removed item, or the whole selected list when AllowDeleteMultiple is on.
    /// </summary>
    public event EntityEventHandler AfterDelete;
    public event ListChangedEventHandler ListChanged;
    public event EntityEventHandler CurrentChanged;
    /// <summary>
    /// Raised by CancelEdit and InternalCancelEdit before any value is restored; a cancel leaves
    /// the record as it is. Child views use the parent's event to delete lines they created for a
    /// new parent.
    /// </summary>
    public event CancelEntityEventHandler BeforeCancel;
    public event EntityEventHandler UpdatingChildViews;
    public event UIToolClickEventHandler UIToolClick;
    public event EntityEventHandler AfterUpdateUI;
    public event EventHandler DataSourceChanged;
    public event EventHandler GettingReportLanguage;
    public event EventHandler<DataEventArgs<object[]>> OnSelectedObjectChanged;
    /// <summary>
    /// Static, so one subscription receives selections from every EntityView instance; it is raised
    /// only for non-null items, and Dispose clears only the instance events, not this one.
    /// </summary>
    public static event EventHandler<DataEventArgs<object[]>> OnActiveViewSelectedObjectChanged;
    public event EventHandler TitleChanged;
    public event EntityChangedEventHandler PropertyChanged;

    /// <summary>
    /// Formatted with the view's Id (or the full type name when Id is null) to name the script
    /// events run by IScriptsService before loading, after loading and on dispose; ValidateView
    /// formats the validate name with Id alone.
    /// </summary>
    public const string formBeforeLoadingEventFormatString = "_form_{0}_beforeloading";
    public const string formLoadedEventFormatString = "_form_{0}_loaded";
    public const string formValidateEventFormatString = "_form_{0}_validate";
    public const string formDisposeEventFormatString = "_form_{0}_dispose";

    private bool loaded = false;
    private string id;
    private System.Type entityType;
    private string reportLanguage;
    string reportGroup;
    string reportFilter;
    private IEntityServiceModel model = null;
    private string[] relationFields;
    private EntityView parentView;   // Vista padre en caso de cabecera y líneas con maestro_detalle
    private UIManagerMode uIManagerMode = UIManagerMode.Default;

    protected BindingNavigator navigator;
    private Control firstControl = null;
    protected DataGrid grid = null;
    private bool isFiltered = false;
    private string filter = null;
    private string filterParam = null;
    private string entityAuthorizationFilter = null;
    private string currentAuthorizationFilter = null;
    private Expression currentAuthorizationExpression = null;
    private bool allowAdd = true;
    private bool allowSave = true;
    private bool allowDelete = true;
    private bool allowAddSecurity = true;
    private bool allowSaveSecurity = true;
    private bool allowDeleteSecurity = true;
    /// <summary>
    /// Per-record update right for the current record, recomputed on every current change and after
    /// an insert; AllowSave and AllowDelete are false while it is false.
    /// </summary>
    private bool userCanUpdateCurrent = true;
    string title;
    string titleRight = null;
    string titlePattern = null;
    string taskPanel;
    private ChildForms childViews;
    private bool upSave = false;
    private bool autoLoad = true;
    /// <summary>
    /// Null means not asked yet. The Entity setter resets these caches so that a new entity type
    /// queries the authorization service again.
    /// </summary>
    private bool? userCanRead = null;
    private bool? userCanAdd = null;
    private bool? userCanUpdate = null;
    private bool? userCanDelete = null;
    private int? idGUI = null;
    private AbortableBackgroundWorker backWorker = null;  // Carga la vista con el método Select del modelo

    /// <summary>
    /// Loads the records that match the per-record authorization filter; UserCanModify checks
    /// membership in that list and waits for this worker to finish first.
    /// </summary>
    private AbortableBackgroundWorker securityWorker = null;
    string helpTopic;
    /// <summary>
    /// True only while Refrescar runs; it makes the master-detail path of UpdateChildViewsData
    /// deep-load child collections even when they are already filled.
    /// </summary>
    private bool refreshing = false;
    private string selectMethod;
    private NavigatorButtons navigatorButtons = NavigatorButtons.All;
    private FilterPanelView filterPanel;
    private bool refreshOnParentSave;
    private bool isChildView = false;
    private ConditionalSaveAction dirtyAction = ConditionalSaveAction.Prompt;
    protected UIManager uiManager = null;
    protected CommandParameters parameters = null;
    private string sort;
    /// <summary>
    /// Field mapping passed with the parent's Value to EntityUtil.CopyEntityValues when CreateNew
    /// builds a record for a child view.
    /// </summary>
    private string[] parentFieldsMapping = null;
    private string subText;
    private ChildFormDeleteAction deleteAction;
    private EntityViewStyle entityViewStyle;
    private TabControlEx card;
    private bool allowDeleteMultiple = false;
    private bool showLoading = true;
    private string[] primaryKeyNames;
    /// <summary>
    /// Connection scope captured on the UI thread when the fetch worker is created; both workers
    /// open a new scope from it because they run on other threads.
    /// </summary>
    private ConnectionScope scope = null;
    private AutoAddNewOptions autoAddNew;
    private bool fuerzaIconoIncidencia = false;
    private bool ocultaIconoIncidencia = false;
    private Image imageHeader = null;

    #endregion
    #region Constructores
    /// <summary>
    /// InitializeComponent creates bsList, the error provider and the tooltip provider and wires
    /// the binding-source events; every other member assumes bsList is non-null until Dispose.
    /// </summary>
    public EntityView() {
      InitializeComponent();

    }
    public EntityView(CommandParameters parameters)
      : this() {
      ParseParameters(parameters);
    }
    /// <summary>
    /// Replays the saved values through the property setters; the control is not created yet at
    /// this point, so the Filter setter stores the expression without starting a load.
    /// </summary>
    protected EntityView(SerializationInfo info, StreamingContext context)
      : this() {
      OnDeserialize(info);
    }
    #endregion

    #region Propiedades
    [DefaultValue(true)]
    public bool ShowLoading {
      get { return showLoading; }
      set { showLoading = value; }
    }

    [DefaultValue(false)]
    public bool FuerzaIconoIncidencia {
      // The hide flag wins: the getter returns true only when the force flag is set and
      // OcultaIconoIncidencia is false.
      get { return fuerzaIconoIncidencia && !ocultaIconoIncidencia; }
      set { fuerzaIconoIncidencia = value; }
    }

    [DefaultValue(false)]
    public bool OcultaIconoIncidencia {
      get { return ocultaIconoIncidencia; }
      set { ocultaIconoIncidencia = value; }
    }

    /// <summary>
    /// Null when the shell's active view is not an EntityView.
    /// </summary>
    public static EntityView ActiveView { get { return AltrixUI.Shell.ActiveView as EntityView; } }

    /// <summary>
    /// Walks up the parent chain starting with the control itself, so a view passed in returns
    /// itself; returns null when no ancestor is an EntityView.
    /// </summary>
    public static EntityView GetView(Control child) {
      while (child != null && !(child is EntityView)) {
        child = child.Parent;
      }
      return child as EntityView;
    }

    [Browsable(false)]
    protected ToolTip ToolTipProvider {
      get { return toolTipProvider; }
    }

    [DefaultValue(null)]
    public string Id {
      get { return id; }
      set {
        id = value;
        if (!DesignMode && string.IsNullOrEmpty(Text)) {
          Text = ResourcesService.GetString("form://" + id);
        }
      }
    }

    [Category("Entity Data"), DefaultValue(false)]
    public bool ReadOnly {
      get { return bsList.ReadOnly; }
      // Turning read-only on clears allowSave, and turning it off sets allowSave back to true; the
      // grid, child views and navigator are then refreshed through the read-only overload.
      set {
        if (bsList.ReadOnly != value) {
          bsList.ReadOnly = value;
          allowSave = !value;
          RefreshUIEditControls(value);
        }
      }
    }

    /// <summary>
    /// False when there is no position or the current item is not an EntityBase, so internal-record
    /// protection applies only to entity lists.
    /// </summary>
    private bool CurrentIsInternal {
      get {
        if (bsList.Position < 0 || Current == null)
          return false;
        return Current.IsInternal;
      }
    }

    [DefaultValue(true), Description("Automatically loads data when the view is loaded")]
    public bool AutoLoad {
      get { return autoLoad; }
      set {
        autoLoad = value;
      }
    }

    [DefaultValue(true), Description("Automatically adds a row when the view is loaded")]
    public AutoAddNewOptions AutoAddNew {
      get { return autoAddNew; }
      // None changes nothing else. Any other value forces AllowAdd; CloseWizard also turns off
      // auto loading and cuts the navigator to Save and Cancel, because Save and CancelEdit then
      // close the modal parent form after the one new record.
      set {
        autoAddNew = value;
        if (autoAddNew == AutoAddNewOptions.None)
          return;

        AllowAdd = true;
        if (autoAddNew == AutoAddNewOptions.CloseWizard) {
          autoLoad = false;
          NavigatorButtons = NavigatorButtons.Save | NavigatorButtons.Cancel;
        } else {
          NavigatorButtons |= NavigatorButtons.Add;
        }
      }
    }

    [DefaultValue(false), Description("Allow delete multiple datagrid selected records")]
    public bool AllowDeleteMultiple {
      get { return allowDeleteMultiple; }
      set { allowDeleteMultiple = value; }
    }

    [DefaultValue(false)]
    public bool RefreshOnParentSave {
      get { return refreshOnParentSave; }
      set { refreshOnParentSave = value; }
    }

    [Category("Entity Data"), DefaultValue(true)]
    public bool AllowDelete {
      // In the designer only the stored flag counts. At run time deleting also needs a current
      // record that is not internal, the entity-level delete right and the per-record update
      // right.
      get { return allowDelete && (DesignMode || (!CurrentIsInternal && allowDeleteSecurity && UserCanUpdateCurrent)); }
      set {
        allowDelete = value;
        RefreshUIEditControls();
      }
    }

    [Category("Entity Data"), DefaultValue(true)]
    public bool AllowSave {
      // Same rule as AllowDelete, with the entity-level update right taking the place of the
      // delete right.
      get { return allowSave && (DesignMode || (!CurrentIsInternal && allowSaveSecurity && UserCanUpdateCurrent)); }
      set {
        allowSave = value;
        RefreshUIEditControls();
      }
    }

    [Editor(typeof(FlagsEditor), typeof(UITypeEditor)), DefaultValue(NavigatorButtons.All)]
    public NavigatorButtons NavigatorButtons {
      get { return navigatorButtons; }
      set { navigatorButtons = value; }
    }

    [Category("Entity Data"), DefaultValue(true)]
    public bool AllowAdd {
      // Only the entity-level add right is checked; adding does not depend on the current record.
      get { return allowAdd && (DesignMode || allowAddSecurity); }
      set {
        allowAdd = value;
        RefreshUIEditControls();
      }
    }

    protected void RefreshUIEditControls() {
      RefreshUIEditControls(AllowAdd, AllowDelete, AllowSave);
    }

    /// <summary>
    /// Lets the grid edit when adding is allowed even if saving is not, so a new row can be filled
    /// in: with AllowSave false and AllowAdd true the grid receives save=true.
    /// </summary>
    protected void RefreshUIEditControlsAdd() {
      RefreshUIEditControls(AllowAdd, AllowDelete, AllowSave || AllowAdd);
    }

    /// <summary>
    /// Pushes the three flags to the grid's edit options and makes the navigator reread its button
    /// states.
    /// </summary>
    protected void RefreshUIEditControls(bool allowAdd, bool allowDelete, bool allowSave) {
      if (grid != null) grid.SetEditOptions(allowAdd, allowDelete, allowSave);
      if (navigator != null) {
        navigator.RefreshItems();
      }
    }

    /// <summary>
    /// Read-only variant: sets the grid and all child views read-only and refreshes the navigator.
    /// </summary>
    protected void RefreshUIEditControls(bool readOnly) {
      if (grid != null)
        grid.ReadOnly = readOnly;
      if (childViews != null)
        childViews.SetReadOnly(readOnly);

      if (navigator != null) {
        navigator.RefreshItems();
      }
    }

    /// <summary>
    /// Asks the authorization service once and caches the answer; without a service every right
    /// reads as granted.
    /// </summary>
    protected bool UserCanRead {
      get {
        if (userCanRead == null)
          userCanRead = AuthorizationService != null ? AuthorizationService.CanRead(Entity) : true;
        return (bool)userCanRead;
      }
    }

    protected bool UserCanAdd {
      get {
        if (userCanAdd == null)
          userCanAdd = AuthorizationService != null ? AuthorizationService.CanAdd(Entity) : true;
        return (bool)userCanAdd;
      }
    }
    /// <summary>
    /// Does nothing without an authorization service; otherwise the service's check receives the
    /// cached add right.
    /// </summary>
    protected void CheckUserCanAdd() {
      if (AuthorizationService != null)
        AuthorizationService.CheckCanAdd(UserCanAdd);
    }

    protected bool UserCanDelete {
      get {
        if (userCanDelete == null)
          userCanDelete = AuthorizationService != null ? AuthorizationService.CanDelete(Entity) : true;
        return (bool)userCanDelete;
      }
    }

    /// <summary>
    /// Combines the entity-level delete right with the per-record check on Current, or on Value
    /// when the current item is not an EntityBase.
    /// </summary>
    protected void CheckUserCanDelete() {
      if (AuthorizationService != null)
        AuthorizationService.CheckCanDelete(UserCanDelete && UserCanModify(Current ?? Value));
    }

    protected bool UserCanUpdate {
      get {
        if (userCanUpdate == null)
          userCanUpdate = AuthorizationService != null ? AuthorizationService.CanUpdate(Entity) : true;
        return (bool)userCanUpdate;
      }
    }

    /// <summary>
    /// A saved record needs the save flags, the update right and membership in the security list; a
    /// new record needs the add flags and the add right; with no item only the entity-level save
    /// flag and update right are checked.
    /// </summary>
    private bool UserCanUpdateItem(EntityBase item) {
      if (item != null) {
        if (!item.IsNew && AllowSave && UserCanUpdate && UserCanModify(item))
          return true;
        if (item.IsNew && AllowAdd && UserCanAdd && UserCanCreate(item))
          return true;
      } else if (AllowSave && UserCanUpdate)
        return true;
      return false;
    }

    protected void CheckUserCanUpdate() {
      if (AuthorizationService != null)
        AuthorizationService.CheckCanUpdate(UserCanUpdate);
    }

    /// <summary>
    /// Reports a refused update to the authorization service; Save calls it when UserCanUpdateItem
    /// fails for the current record.
    /// </summary>
    private void UserCannotUpdate() {
      if (AuthorizationService != null)
        AuthorizationService.CheckCanUpdate(false);
    }

    protected bool UserCanUpdateCurrent {
      get { return userCanUpdateCurrent; }
    }

    /// <summary>
    /// With no per-record filter every item counts as modifiable. Otherwise it pumps messages until
    /// the security worker is done, so other UI events can run during the wait; an empty security
    /// list means no item is modifiable.
    /// </summary>
    protected bool UserCanModify(object item) {
      if (item == null || string.IsNullOrEmpty(currentAuthorizationFilter))
        return true;

      while (securityWorker != null && securityWorker.IsBusy)
        Application.DoEvents();

      if (SecurityList.Count == 0)
        return false;
      return Obvobex.Altrix.Common.Core.Utilities.EntityDataUtil.BelongsTo(item, SecurityList, currentAuthorizationExpression);
    }

    protected bool UserCanCreate(object item) {
      return true;
    }

    /// <summary>
    /// Builds the entity-level filter expression for the table; OnBackWorkerDoWork ANDs it into
    /// every fetch.
    /// </summary>
    private void SetEntityAuthorizationFilter() {
      if (AuthorizationService == null || bsList.Table == null)
        return;

      entityAuthorizationFilter = EntityDataUtil.GetFilterExpression(null, AuthorizationService.AuthorizationFilter(bsList.Table.IdTabla));
    }

    /// <summary>
    /// Builds the record-level filter expression that drives the security worker and UserCanModify.
    /// </summary>
    private void SetCurrentAuthorizationFilter() {
      if (AuthorizationService == null || bsList.Table == null)
        return;

      currentAuthorizationFilter = EntityDataUtil.GetFilterExpression(null, AuthorizationService.RegistryAuthorizationFilter(bsList.Table.IdTabla));
    }

    [DefaultValue(ConditionalSaveAction.Prompt)]
    public ConditionalSaveAction ActionOnDirty {
      get { return dirtyAction; }
      set { dirtyAction = value; }
    }

    [DefaultValue(null), Browsable(false)]
    public EntityView ParentView {
      get { return parentView; }
      // Besides storing the parent, subscribes this view to the parent's before-save, before-move,
      // before-cancel, after-save and current-changed events, and turns off the loading mask so a
      // child view does not cover itself while reloading with its parent.
      set {
        parentView = value;
        if (parentView != null) {
          parentView.BeforeSave += new CancelEventHandler(OnParentBeforeSave);
          parentView.BeforeMoving += new CancelEventHandler(OnParentBeforeMoving);
          parentView.BeforeCancel += new CancelEntityEventHandler(OnParentBeforeCancel);
          parentView.AfterSave += new EventHandler(OnParentSave);
          parentView.CurrentChanged += new EntityEventHandler(OnParentCurrentChanged);
          showLoading = false;
        }
      }
    }

    [Browsable(false), DefaultValue(false)]
    public bool IsChildView {
      get { return isChildView; }
      set { isChildView = value; }
    }

    [DefaultValue(null)]
    public string[] RelationFields {
      get { return relationFields; }
      // An empty array is stored as null, so a null test alone chooses between master-detail
      // loading and loading through a relation filter.
      set { relationFields = (value == null || value.Length == 0) ? null : value; }
    }

    [DefaultValue(UIManagerMode.Default)]
    public UIManagerMode UIManagerMode {
      get { return uIManagerMode; }
      set { uIManagerMode = value; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public int Position {
      get {
        return bsList.Position;
      }
      // Ignores the current value and any value at or past Count (with 5 rows, 5 is ignored);
      // negative values are passed on. The grid's active row is cleared before the binding source
      // moves.
      set {
        if (value != bsList.Position && value < bsList.Count) {
          if (grid != null) grid.ActiveRow = null;
          bsList.Position = value;
        }
      }
    }

    [TypeConverter(typeof(ReferenceConverter)),
    DefaultValue(null)]
    public DataGrid Grid {
      get { return grid; }
      set { grid = value; }
    }

    [DefaultValue(null)]
    [TypeConverter(typeof(ReferenceConverter))]
    public TabControlEx Card {
      // Finds the first TabControlEx among the direct children and caches it; while none is found
      // the search runs again on each read.
      get {
        if (card == null) {
          foreach (Control c in Controls) {
            if (c is TabControlEx) {
              card = c as TabControlEx;
              break;
            }
          }
        }
        return card;
      }
      set { card = value; }
    }

    [TypeConverter(typeof(EntitiesTypeConverter))]
    public System.Type Entity {
      get { return entityType; }
      // At run time the repository table is looked up by the type name before the authorization
      // filters are built, because both filters read bsList.Table; lookup errors are swallowed, so
      // Table can stay null. The rights caches are cleared and the security flags recomputed, and
      // the type itself is then bound as DataSource, which gives an empty list of that type.
      set {
        entityType = value;
        if (!DesignMode) {
          try {
            if (entityType != null && AltrixApp.Repository != null && AltrixApp.Repository.Tables != null)
              bsList.Table = AltrixApp.Repository.Tables[entityType.Name];
          } catch {
          }
          userCanAdd = null;
          userCanDelete = null;
          userCanUpdate = null;
          allowAddSecurity = UserCanAdd;
          allowDeleteSecurity = UserCanDelete;
          allowSaveSecurity = UserCanUpdate;
          SetEntityAuthorizationFilter();
          SetCurrentAuthorizationFilter();
        }
        bsList.DataSource = entityType;
      }
    }

    /// <summary>
    /// Define las claves primarias en el caso que no estén definidas en el modelo de datos.
    /// Si el modelo de datos está definidos los valores de esta propiedad se sobreescriben. 
    /// </summary>
    [DefaultValue(null)]
    public virtual string[] PrimaryKeyNames {
      // A repository table wins. Otherwise the names come from the stored value or, on the first
      // read that finds them, from the PrimaryKey columns of a DataTable list, and are cached. The
      // setter is ignored once Entity is set.
      get {
        if (Table != null)
          return Table.GetPrimaryKeyFieldsList();

        if (primaryKeyNames == null) {
          // primaryKeyNames not defined => get from list
          DataTable listTable = List as DataTable;
          if (listTable != null && listTable.PrimaryKey != null && listTable.PrimaryKey.Length > 0) {
            primaryKeyNames = new string[listTable.PrimaryKey.Length];
            int i = 0;
            foreach (DataColumn column in listTable.PrimaryKey)
              primaryKeyNames[i++] = column.ColumnName;
          }
        }
        return primaryKeyNames;
      }
      set {
        if (Entity == null) {
          primaryKeyNames = value;
        }
      }
    }

    [Browsable(false)]
    public Obvobex.Altrix.Model.Tabla Table {
      get { return bsList.Table; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public BindingSource BindingSource {
      get { return bsList; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public object List {
      get {
        return bsList == null ? null : bsList.DataSource;
      }
      // Binding is suspended while the source changes. A DataSet with one table binds that table
      // directly; with several tables it binds the DataSet with the first table as member. Null
      // clears the source only when it is not the entity Type, so a null fetch result keeps the
      // empty typed list; on an error the source is cleared.
      set {
        bsList.SuspendBinding();
        try {
          if (value is DataSet) {
            DataSet ds = value as DataSet;
            if (ds.Tables.Count == 1) {
              bsList.DataSource = ds.Tables[0];
            }
            else {
              bsList.DataSource = ds;
              if (ds.Tables.Count > 0)
                bsList.DataMember = ds.Tables[0].TableName;
            }
          }
          else if (value != null) {
            bsList.DataSource = value;
          }
          else if (!(bsList.DataSource is Type)) {
            bsList.DataSource = value;
          }
        }
        catch (Exception e) {
          Log.Error(e.Message, e);
          if (bsList.DataSource != value)
            bsList.DataSource = null;
        }
        bsList.ResumeBinding();
        // Mono's bindings do not read the new list's current item on resume (card fields stayed blank).
        if (bsList.Position >= 0)
          bsList.ResetCurrentItem();

        // OnPositionChanged updates child views only when Position is at least 0, so an empty list
        // clears them here instead; in the OfficeCitrix theme a grid that is still unbound is
        // bound here as well.
        if (bsList.Count == 0) {
          UpdateChildViewsData();
          if (ControlsManager.TemaVisual == TemaVisual.OfficeCitrix && grid != null && grid.DataSource == null && entityViewStyle != EntityViewStyle.OnlyCard) {
            grid.SetDataBinding(this.bsList, null, true);
          }
        }
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    private IList SecurityList {
      // Returns a new empty list of the entity type when none has been loaded, so callers see
      // Count 0 rather than null.
      get { return securityList ?? CreateEmptyList(); }
      set {
        try {
          securityList = value;
        }
        catch (Exception e) {
          Log.Error(e.Message, e);
        }
      }
    }

    [Browsable(false)]
    public virtual object Value {
      get {
        if (bsList == null)
          return null;
        else
          return bsList.Current;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public EntityBase Current {
      get {
        if (bsList != null && bsList.Position >= 0)
          return bsList.Current as EntityBase;
        else
          return null;
      }
      set {
        // Null is ignored. An empty list or a source that is not an IList is replaced by the
        // entity itself; otherwise the view moves to the first item with the same
        // EntityTrackingKey, and stays where it is when none matches.
        if (value == null) return;
        if (bsList.Count == 0 || !(bsList.DataSource is IList))
          bsList.DataSource = value;
        else {
          IList list = bsList.DataSource as IList;
          int i = 0;
          foreach (EntityBase e in list) {
            if (e != null && e.EntityTrackingKey.Equals(value.EntityTrackingKey)) {
              Position = i;
              break;
            }
            i++;
          }
        }
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public virtual IList SelectedList {
      // Builds a new list of the same type as List (an ArrayList when List is not an IList) and
      // fills it from the grid selection, or with Current when there is no grid; returns null when
      // there is no list.
      get {
        if (List == null)
          return null;

        IList selectedList = null;
        if (List is IList) {
          selectedList = Activator.CreateInstance(List.GetType()) as IList;
        }
        else
          selectedList = new ArrayList();

        if (grid == null)
          selectedList.Add(Current);
        else {
          foreach (object item in grid.SelectedList) {
            selectedList.Add(item);
          }
        }

        return selectedList;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public virtual IList CheckedOrSelectedList {
      get {
        if (grid == null)
          return SelectedList;
        else
          return grid.CheckedOrSelectedList;
      }
    }

    [Browsable(false)]
    public ChildForms ChildViews {
      get {
        // Created on first use; BindControl registers ChildForm controls here during LoadView.
        if (childViews == null)
          childViews = new ChildForms(this);
        return childViews;
      }
    }

    [DefaultValue(null)]
    public int? IdGUI {
      get { return idGUI; }
      set { idGUI = value; }
    }

    [DefaultValue(null)]
    public string ReportGroup {
      get { return reportGroup; }
      set { reportGroup = value; }
    }

    [DefaultValue(null)]
    public string ReportFilter {
      get { return reportFilter; }
      set { reportFilter = value; }
    }

    [DefaultValue(null)]
    public string ReportLanguage {
      get { return reportLanguage; }
      set { reportLanguage = value; }
    }

    [Browsable(false)]
    public bool IsFiltered {
      get { return isFiltered; }
    }

    [TypeConverter(typeof(ExpandableObjectConverter)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DefaultValue(null)]
    public FilterPanelView FilterPanel {
      get {
        // Created through the setter so that the new panel gets this view assigned at run time.
        if (filterPanel == null)
          FilterPanel = new FilterPanelView();
        return filterPanel;
      }
      set {
        filterPanel = value;
        if (!DesignMode)
          filterPanel.View = this;
      }
    }

    [Browsable(false)]
    public bool UpSave {
      get { return upSave; }
      set {
        upSave = value;
      }
    }

    [Browsable(false)]
    public ChildFormDeleteAction DeleteAction {
      get { return deleteAction; }
      set { deleteAction = value; }
    }

    [DefaultValue(null), Description("Specifies the business method used to fetch data")]
    public string SelectMethod {
      get { return selectMethod; }
      set {
        selectMethod = value;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
    public IEntityServiceModel Model {
      get {
        if (model == null && entityType != null)
          model = BusinessServiceLocator.GetService(entityType.Name);
        return model;
      }
      set { model = value; }
    }

    [DefaultValue(null)]
    public string Filter {
      get { return filter; }
      // In the designer the text is only stored. At run time it is resolved against the current
      // record, and when the control already exists the grid is detached and the data reloaded
      // with the new filter.
      set {
        if (DesignMode) {
          filter = value;
        }
        else {
          InternalSetFilter(value);
          if (Created) {
            if (grid != null) grid.DataSource = null;
            LoadingData();
          }
        }
      }
    }

    [DefaultValue(null)]
    public string FilterParam {
      get { return filterParam; }
      // At run time filterParam ends up holding the expression built by InternalSetFilter, and
      // LoadingData later ANDs it with the filter panel's filter.
      set {
        if (DesignMode) {
          filter = value;
        }
        else {
          InternalSetFilter(value);
          if (Created) {
            if (grid != null) grid.DataSource = null;
            LoadingData();
          }
        }
        filterParam = filter;
      }
    }

    [DefaultValue(null), Browsable(false)]
    protected string EntityAuthorizationFilter {
      get { return entityAuthorizationFilter; }
    }

    [DefaultValue(null)]
    public string Sort {
      get { return sort; }
      set {
        sort = value;
        // The sort text is passed straight to the binding source.
        bsList.Sort = sort;
      }
    }

    [DefaultValue(null)]
    public string SubText {
      get { return subText; }
      // Keeps the text before the first "(" and appends " (subtext)": Text "Orders" with SubText
      // "2" becomes "Orders (2)". Null cuts the suffix off again. A "(" at index 0 is not treated
      // as a suffix because i must be above 0.
      set {
        subText = value;
        int i = Text.IndexOf("(");
        if (subText != null)
          Text = string.Format("{0} ({1})", i > 0 ? Text.Substring(0, i) : Text, subText);
        else if (i > 0)
          Text = Text.Substring(0, i);
      }
    }

    [DefaultValue(null)]
    public string TitlePattern {
      get { return titlePattern; }
      set { titlePattern = value; }
    }

    [Browsable(false)]
    public string Title {
      get { return title; }
      set {
        // TitleChanged fires only when the value differs, and OnTitleChanged also suppresses it
        // while the fetch worker is busy.
        if (title != value) {
          title = value;
          OnTitleChanged();
        }
      }
    }

    protected virtual void OnTitleChanged() {
      if (TitleChanged != null && !IsBusy)
        TitleChanged(this, EventArgs.Empty);
    }

    [DefaultValue(null), Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(UITypeEditor))]
    public string TitleRight {
      get { return titleRight; }
      set {
        titleRight = value;
        OnTitleChanged();
      }
    }

    [DefaultValue(null)]
    public string TaskPanel {
      get { return taskPanel; }
      set { taskPanel = value; }
    }

    [DefaultValue(null)]
    public string[] ParentFieldsMapping {
      get { return parentFieldsMapping; }
      set { parentFieldsMapping = value; }
    }

    [DefaultValue(EntityViewStyle.Default)]
    public EntityViewStyle EntityViewStyle {
      get { return entityViewStyle; }
      // The layout is rebuilt only when the style actually changes.
      set {
        if (entityViewStyle != value) {
          entityViewStyle = value;
          ConfigureEntityViewStyle();
        }
      }
    }

    public CommandParameters Parameters {
      get { return parameters; }
    }
    #endregion

    #region Constructor
    /// <summary>
    /// Does nothing without a grid. OnlyCard sizes the view to the card plus margins of 25 and 30
    /// (a card at Left 10, Width 400 gives width 435). GridAsTabInCard moves the grid into a new
    /// first tab of the card. The chosen control then fills its parent and every sibling is hidden.
    /// </summary>
    protected void ConfigureEntityViewStyle() {
      if (grid == null)
        return;

      Control mainControl = null;
      switch (entityViewStyle) {
      case EntityViewStyle.OnlyCard:
        if (Card != null) {
          Size = new Size(card.Left + card.Width + 25, card.Top + card.Height + 30);
          mainControl = card;
        }
        break;
      case EntityViewStyle.OnlyGrid:
        mainControl = grid;
        break;
      case EntityViewStyle.GridAsTabInCard:
        if (Card != null) {
          mainControl = card;
          grid.Parent.Controls.Remove(grid);
          grid.Dock = DockStyle.Fill;
          grid.GroupBox = Infragistics.Win.DefaultableBoolean.False;
          card.AddTab("_formitems", "Líneas", 0).Controls.Add(grid);
        }
        break;
      }

      if (mainControl != null) {
        // Hide other controls
        foreach (Control c in mainControl.Parent.Controls) {
          if (c == mainControl) {
            c.Dock = DockStyle.Fill;
            c.Visible = true;
          }
          else
            c.Visible = false;
        }
      }
    }

    /// <summary>
    /// Keys are matched case-sensitively and applied in the order they arrive, so a later key can
    /// undo an earlier one: "autoload" after "addnew" overrides the auto-load choice made by
    /// CloseWizard. Several keys use bool.Parse and fail on text that is not a boolean, while
    /// "readonly" uses TryParse. Unknown keys are ignored.
    /// </summary>
    public virtual void ParseParameters(CommandParameters parameters) {
      if (parameters == null)
        return;

      this.parameters = parameters;
      foreach (var param in parameters) {
        switch (param.Key) {
        case "titleright":
          titleRight = param.Value;
          break;
        case "filtervisible":
          FilterPanel.Visible = bool.Parse(param.Value);
          break;
        case "filter":
          // Goes through FilterParam so the value is kept and combined with the filter panel on
          // every load.
          FilterParam = param.Value;
          break;
        case "text":
          Text = param.Value;
          break;
        case "textfromresource":
          var t = GetTextFromResource(param.Value);
          Text = string.IsNullOrEmpty(t) ? Text : t;
          break;
        case "subtext":
          SubText = param.Value;
          break;
        case "navigatorbuttons":
          NavigatorButtons = (NavigatorButtons)Enum.Parse(typeof(NavigatorButtons), param.Value, ignoreCase: true);
          break;
        case "autoload":
          autoLoad = bool.Parse(param.Value);
          break;
        case "select":
          SelectMethod = param.Value;
          // Reloads only when the control already exists; before that, LoadView's auto load uses
          // the new method.
          if (Created) LoadingData();
          break;
        case "exec":
          try {
            EntityUtil.InvokeMethod(this, param.Value);
          }
          catch (Exception e) {
            Log.Error(string.Format("View ID: {0}, Error: {1}", Id, e.Message), e);
          }
          break;
        case "card":
          IdGUI = null;
          EntityViewStyle = EntityViewStyle.OnlyCard;
          // IdGUI is cleared so no GUI elements are loaded for the card layout, and the navigator
          // is rebuilt without Add.
          NavigatorButtons = NavigatorButtons.First | NavigatorButtons.Previous | NavigatorButtons.Position | NavigatorButtons.Next | NavigatorButtons.Last | NavigatorButtons.Delete | NavigatorButtons.Save | NavigatorButtons.Cancel | NavigatorButtons.Refresh;
          break;
        case "addnew":
          // The number is matched against AutoAddNewOptions by value: 2 gives CloseWizard, and an
          // undefined number such as 7 falls back to OnLoad.
          int autoAddNew = parameters.Get<int>("addnew");
          if (Enum.IsDefined(typeof(AutoAddNewOptions), autoAddNew)) {
            AutoAddNew = (AutoAddNewOptions)autoAddNew;
          }
          else {
            // si no viene definida ninguna => OnLoad
            AutoAddNew = AutoAddNewOptions.OnLoad;
          }
          break;
        case "taskpanel":
          taskPanel = param.Value;
          break;
        case "allowadd":
          // Only the stored flag changes; no edit controls are refreshed here.
          allowAdd = bool.Parse(param.Value);
          break;
        case "allowdelete":
          allowDelete = bool.Parse(param.Value);
          break;
        case "selecttab":
          if (Card != null && Card.Tabs.Exists(param.Value)) {
            Card.SelectedTab = Card.Tabs[param.Value];
          }
          break;
        case "readonly":
          bool isReadOly;
          // Text that is not a boolean leaves isReadOly false, so the view and its tabs become
          // editable.
          bool.TryParse(param.Value, out isReadOly);
          ReadOnly = isReadOly;
          if (Card != null) {
            foreach (var t1 in Card.Tabs) {
              EnableTab(t1.Key, !isReadOly);
            }
          }
          break;

        case "enableTabs":
          var enable = true;
          // Expects "tab1,tab2;true": exactly two parts, a comma list of tab keys and a boolean,
          // so "general,lines;false" disables both tabs; any other shape is ignored, and an
          // unparsable boolean leaves enable false.
          var enableTabs = param.Value != null ? param.Value.Split(';') : null;
          if (enableTabs != null && enableTabs.Length == 2) {
            var tabs = enableTabs[0].Split(',');

            bool.TryParse(enableTabs[1], out enable);

            for (var i = 0; i < tabs.Length; i++) {
              if (Card != null)
                Card.Tabs[tabs[i]].Enabled = enable;
            }
          }
          break;

        default:
          break;
        }
      }

      // Subclass hook, called after all built-in keys have been applied.
      ParseUserParameters();
    }

    private string GetTextFromResource(string paramValue) {
      var resText = ResourcesService.GetString(paramValue);
      var cmdkey = "cmd://" + paramValue;
      var cmdText = ResourcesService.GetString(cmdkey);
      var formkey = "form://" + paramValue;
      var formText = ResourcesService.GetString(formkey);
      if (!string.IsNullOrEmpty(resText) && !resText.Equals(paramValue))
        return resText;
      if (!string.IsNullOrEmpty(cmdText) && !cmdText.Equals(paramValue))
        return cmdText;
      if (!string.IsNullOrEmpty(formText) && !formText.Equals(paramValue))
        return formText;
      return null;
    }

    protected virtual void ParseUserParameters() {
    }

    public string GetParameter(string parameter) {
      string value = null;
      if (parameters != null)
        parameters.TryGetValue(parameter, out value);
      return value;
    }

    /// <summary>
    /// Returns def when the view received no parameters.
    /// </summary>
    public T GetParameter<T>(string parameter, T def) {
      if (parameters != null)
        return parameters.Get(parameter, def);
      return def;
    }
    #endregion

    #region Inicialización

    protected override void OnLoad(EventArgs e) {
      if (!DesignMode) {
        LoadView();
      }
      base.OnLoad(e);
    }

    /// <summary>
    /// Runs once: the loaded flag is set only near the end, so a call that throws earlier can be
    /// repeated. Field controls are bound before relation data loads, DataSourceChanged is hooked
    /// only after that, data is fetched before the toolbars are built, and the grid gets its hooks
    /// and UI manager afterwards.
    /// </summary>
    public virtual void LoadView() {
      if (loaded)
        return;

      // Evento del fichero js de la vista 
      AltrixApp.Services.Get<IScriptsService>().Execute(string.Format(formBeforeLoadingEventFormatString, Id ?? GetType().FullName), this);

      // Asegurarse de que el titulo de la vista no está vacío
      if (string.IsNullOrEmpty(Text))
        Text = TitlePattern;

      InternalBindControls();

      bsList.LoadRelationsData();

      bsList.DataSourceChanged += new System.EventHandler(bsList_DataSourceChanged);

      // Ejecutar la consulta
      if (autoLoad) {
        // The "waitdata" parameter blocks here until the fetch completes, so settings that follow
        // work on the loaded rows.
        LoadingData();

        // Si vienen parámetros de ejecución, no me valen los parámetros del grid, habrá que esperar la carga de datos.
        if (parameters != null && parameters.GetBoolValue("waitdata"))
          WaitBackroundThread();
      }

      if (ParentForm != null) {
        ParentForm.FormClosing += OnFormClosing;
      }

      BuildToolbars();

      if (helpTopic == null && Entity != null)
        helpTopic = Entity.Name;

      if (grid != null) {
        if (Entity != null)
          grid.BeforeRowDeactivate += EntityView_BeforeRowDeactivate;

        if (navigator != null)
          grid.SetUIManager(id, uiManager);
      }

      // A child of a read-only parent becomes read-only too.
      if (parentView != null && parentView.ReadOnly)
        ReadOnly = true;

      // A new record is added when auto add is on, or when the entity derives from
      // EntityBaseMapper and no data is bound yet (the source is null or just the type);
      // otherwise, without auto load, focus goes to the first field.
      if ((AutoAddNew != AutoAddNewOptions.None) ||
          (Entity != null && (bsList.DataSource == null || (bsList.DataSource is Type)) && Entity.IsSubclassOf(typeof(EntityBaseMapper))))
        AddNew();
      else if (!autoLoad)
        SetFocusOnFirstControl();

      UpdateTitleInternal();

      loaded = true;

      // Evento del fichero js de la vista 
      AltrixApp.Services.Get<IScriptsService>().Execute(string.Format(formLoadedEventFormatString, Id ?? GetType().FullName), this);
    }

    /// <summary>
    /// Picks the host for the UI manager: the parent form in Parent mode, this view in Own mode,
    /// and otherwise the containing control for child views or the MDI child form for top-level
    /// views. Mode None without an idGUI builds nothing, and the navigator needs both some buttons
    /// and a mode other than None.
    /// </summary>
    protected virtual void BuildToolbars() {
      UIManagerMode mode = UIManagerMode;
      if (mode != UIManagerMode.None || idGUI != null) {
        // Iniciar el gestor de controles de cabecera
        Control parentUIManager = this;
        if (mode == UIManagerMode.Parent)
          parentUIManager = this.ParentForm;
        else if (mode != UIManagerMode.Own) {
          if (parentView != null) {
            parentUIManager = this.Parent;
          } else if (this.ParentForm != null && this.ParentForm.IsMdiChild)
            parentUIManager = this.ParentForm;
        }
        uiManager = new UIManager(parentUIManager);
        uiManager.ToolClicked += OnToolClick;

        // Iniciar el navegador si fuera necesario
        if (NavigatorButtons != NavigatorButtons.None && mode != UIManagerMode.None) {
          navigator = new BindingNavigator(uiManager);
          navigator.EntityView = this;  // Tiene que ir después de añadir el uiManager para que se configure visibilidad
        }

        if (idGUI != null)
          uiManager.LoadUIElements(idGUI.Value);
      }
    }

    [Browsable(false)]
    public UIManager UIManager {
      get { return uiManager; }
    }

    /// <summary>
    /// PromptOnlyOnClosing is turned into Prompt for the duration of the close; Cancel in the
    /// prompt or a failed save cancels the closing, and the old action is restored afterwards.
    /// </summary>
    public virtual void OnFormClosing(object sender, FormClosingEventArgs e) {
      if (!IsDisposed) {
        ConditionalSaveAction oldAction = ActionOnDirty;
        if (ActionOnDirty == ConditionalSaveAction.PromptOnlyOnClosing)
          ActionOnDirty = ConditionalSaveAction.Prompt;
        e.Cancel = ConditionalSave(Current) == DialogResult.Cancel;
        ActionOnDirty = oldAction;
      }
    }

    #endregion

    #region Manipulación de fields
    /// <summary>
    /// Establece el estado del campo con el nombre indicado
    /// </summary>
    /// <param name="fieldName">Nombre del ObjectField</param>
    /// <param name="state">Estado del campo</param>
    public void SetFieldState(string fieldName, FieldState state) {
      // A field name not bound to the binding source is ignored.
      IFieldBinding fieldBinding = bsList.GetField(fieldName);
      if (fieldBinding != null) {
        fieldBinding.State = state;
      }
    }

    /// <summary>
    /// False when the field is unknown or its binding is not a Control.
    /// </summary>
    public bool IsEnabled(string fieldName) {
      IFieldBinding fieldBinding = bsList.GetField(fieldName);
      if (fieldBinding is Control)
        return (fieldBinding as Control).Enabled;

      return false;
    }

    /// <summary>
    /// Activa el campo con el nombre indicado
    /// </summary>
    /// <param name="fieldName">Nombre del ObjectField</param>
    public void EnableField(string fieldName) {
      // Enables the field even when the view is read-only, unlike the two-argument overload.
      bsList.SetFieldState(fieldName, true);
    }

    /// <summary>
    /// Activa el campo con el nombre indicado
    /// </summary>
    /// <param name="fieldName">Nombre del ObjectField</param>
    /// <param name="enable">true: activa el campo, false: lo desactiva</param>
    public void EnableField(string fieldName, bool enable) {
      bsList.SetFieldState(fieldName, enable && !ReadOnly);
    }

    /// <summary>
    /// Activa todos los campos de la vista
    /// </summary>
    /// <param name="enable">true: activa los campos, false: los desactiva</param>
    public void EnableAllFields(bool enable) {
      bsList.EnableAllFields(enable && !ReadOnly);
    }

    /// <summary>
    /// Desactiva el campo con el nombre indicado
    /// </summary>
    /// <param name="fieldName">Nombre del ObjectField</param>
    public void DisableField(string fieldName) {
      bsList.SetFieldState(fieldName, false);
    }

    public void ShowField(string fieldName, bool visible) {
      ShowField(this, fieldName, visible);
    }

    /// <summary>
    /// Matches controls by a FieldName property read through reflection and recurses into every
    /// container; the grid column of the same name is also shown or hidden, once per level of the
    /// recursion.
    /// </summary>
    private void ShowField(Control container, string fieldName, bool visible) {
      foreach (Control c in container.Controls) {
        var cFieldName = EntityUtil.GetPropertyValue<string>(c, "FieldName");
        if (fieldName == cFieldName)
          c.Visible = visible;

        if (c.Controls != null && c.Controls.Count > 0)
          ShowField(c, fieldName, visible);
      }

      ShowFieldInGrid(fieldName, visible);
    }

    /// <summary>
    /// Acts only on the first band; a hidden column is also excluded from the column chooser so the
    /// user cannot bring it back.
    /// </summary>
    public void ShowFieldInGrid(string fieldName, bool visible) {
      if (Grid != null && Grid.DisplayLayout.Bands[0].Columns.Exists(fieldName)) {
        Grid.DisplayLayout.Bands[0].Columns[fieldName].ExcludeFromColumnChooser = visible ? ExcludeFromColumnChooser.False : ExcludeFromColumnChooser.True;
        Grid.DisplayLayout.Bands[0].Columns[fieldName].Hidden = !visible;
      }
    }

    public void EnableTab(string key, bool enable) {
      EnableTab(Controls, key, enable);
    }

    /// <summary>
    /// Depth-first search through both tab control kinds; the return after a match ends only the
    /// current level of the recursion. Fields on the tab go through EnableField, so a read-only
    /// view keeps them disabled.
    /// </summary>
    public void EnableTab(Control.ControlCollection controls, string key, bool enable) {
      foreach (Control c in controls) {
        if (c is TabControlEx) {
          foreach (Infragistics.Win.UltraWinTabControl.UltraTab t in ((TabControlEx)c).Tabs) {
            if (t.Key == key) {
              EnableContainer(t.TabPage, enable);
              return;
            }
            EnableTab(t.TabPage.Controls, key, enable);
          }
        }
        else if (c is TabControl) {
          if (((TabControl)c).TabPages.ContainsKey(key)) {
            EnableContainer(((TabControl)c).TabPages[key], enable);
            return;
          }
          foreach (TabPage p in ((TabControl)c).TabPages) {
            EnableTab(p.Controls, key, enable);
          }
        }
      }
    }

    /// <summary>
    /// Acts on direct children only: bound fields go through EnableField, and any other control is
    /// enabled or disabled as a whole together with its contents.
    /// </summary>
    public void EnableContainer(Control container, bool enable) {
      foreach (Control c in container.Controls) {
        IFieldBinding fieldBinding = c as IFieldBinding;
        if (fieldBinding != null) {
          EnableField(fieldBinding.FieldName, enable);
        }
        else {
          c.Enabled = enable;
        }
      }
    }

    public void HideTab(string key, bool hidden) {
      HideTab(Controls, key, hidden);
    }

    /// <summary>
    /// For an UltraTab only that tab is hidden; for a standard TabControl the whole tab control's
    /// visibility changes, not just the matching page.
    /// </summary>
    public void HideTab(Control.ControlCollection controls, string key, bool hidden) {
      foreach (Control c in controls) {
        if (c is TabControlEx) {
          foreach (Infragistics.Win.UltraWinTabControl.UltraTab t in ((TabControlEx)c).Tabs) {
            if (t.Key == key) {
              t.Visible = !hidden;
              return;
            }
            HideTab(t.TabPage.Controls, key, hidden);
          }
        }
        else if (c is TabControl) {
          if (((TabControl)c).TabPages.ContainsKey(key)) {
            ((TabControl)c).Visible = !hidden;
            return;
          }
          foreach (TabPage p in ((TabControl)c).TabPages) {
            HideTab(p.Controls, key, hidden);
          }
        }
      }
    }

    /// <summary>
    /// Walks a dotted key path such as "lines.detail": each key before the last must exist, and the
    /// first TabControlEx on its page becomes the card searched next. Nothing is selected when any
    /// key is missing.
    /// </summary>
    public void SelectedTab(string keyPath) {
      if (Card == null) return;

      var keyList = keyPath.Split('.');
      var card = Card;
      var allKeyFound = true;
      for (var i = 0; i < keyList.Length; i++) {
        var key = keyList[i];
        if (card.Tabs.Exists(key)) {
          if (i == keyList.Length - 1)
            break;
          foreach (var c in card.Tabs[key].TabPage.Controls) {
            if (c is TabControlEx) {
              card = c as TabControlEx;
              break;
            }
          }
        }
        else {
          allKeyFound = false;
          break;
        }
      }
      if (allKeyFound && card != null) {
        card.SelectedTab = card.Tabs[keyList[keyList.Length - 1]];
      }
    }

    public void SetTabOrder(string keyPath, int posicion) {
      var tab = GetTabControl(keyPath);
      if (tab != null)
        tab.VisibleIndex = posicion;
    }

    /// <summary>
    /// Same walk as SelectedTab, returning the tab for the last key, or null when there is no card
    /// or any key is missing.
    /// </summary>
    public Infragistics.Win.UltraWinTabControl.UltraTab GetTabControl(string keyPath) {
      if (Card == null) return null;

      var keyList = keyPath.Split('.');
      var card = Card;
      var allKeyFound = true;

      for (var i = 0; i < keyList.Length; i++) {
        var key = keyList[i];
        if (card.Tabs.Exists(key)) {
          if (i == keyList.Length - 1) {
            break;
          }
          foreach (var c in card.Tabs[key].TabPage.Controls) {
            if (c is TabControlEx) {
              card = c as TabControlEx;
              break;
            }
          }
        }
        else {
          allKeyFound = false;
          break;
        }
      }
      if (allKeyFound && card != null) {
        return card.Tabs[keyList[keyList.Length - 1]];
      }

      return null;
    }

    public object GetRelatedFieldValue(string fieldName, string relatedFieldNameValue) {
      return bsList.GetRelatedFieldValue(fieldName, relatedFieldNameValue);
    }

    public IFieldBinding GetField(string fieldName) {
      return bsList.GetField(fieldName);
    }

    /// <summary>
    /// A relation registered on the binding source wins; otherwise an ObjectTextField's object
    /// value is returned, else null.
    /// </summary>
    public object GetRelatedObject(string fieldName) {
      IFieldRelation relation = bsList.GetRelation(fieldName);
      if (relation != null) {
        return relation.RelatedObject;
      }
      IFieldBinding fieldBinding = bsList.GetField(fieldName);
      if (fieldBinding is ObjectTextField) {
        return ((ObjectTextField)fieldBinding).ObjectValue;
      }
      return null;
    }

    /// <summary>
    /// Devuelve el valor del campo indicado
    /// </summary>
    /// <param name="fieldName">Nombre del campo</param>
    public object GetFieldValue(string fieldName) {
      // Braces are stripped, so "{Client.Name}" reads as "Client.Name". For a dotted path every
      // segment but the last is resolved with GetRelatedObject against this view's fields, and
      // only the last is read as a property of the resulting object; any failure is logged as a
      // warning and gives null.
      try {
        if (string.IsNullOrEmpty(fieldName))
          return null;
        if (fieldName.IndexOf('{') >= 0) {
          fieldName = fieldName.Replace("{", "").Replace("}", "");
        }
        if (fieldName.IndexOf('.') >= 0) {
          object obj = bsList.Current;
          string[] part = fieldName.Split('.');
          for (int i = 0; i < part.Length - 1; i++) {
            obj = GetRelatedObject(part[i]);
            if (obj == null)
              return null;
          }
          return EntityUtil.GetPropertyValue(obj, part[part.Length - 1]);
        }
        return EntityUtil.GetPropertyValue(bsList.Current, fieldName);
      }
      catch (Exception e) {
        AltrixApp.Logger.WarnFormat("Exception in GetFieldValue for {0}: {1}", fieldName, e.Message);
      }
      return null;
    }

    public string GetFieldAsString(string fieldName) {
      return Convert.ToString(GetFieldValue(fieldName));
    }
    #endregion

    #region Funciones de la vista
    // Mono keeps a field outside the view that refused the focus coming in (its validation failed) as the view's
    // ActiveControl, and the focus coming in again would select that field and throw: it goes to the view's own first control.
    protected override void WndProc(ref Message m) {
      // Only this message with an ActiveControl outside the view is diverted: it is not passed to
      // the base and focus goes to the first control in tab order; every other message reaches the
      // base handler.
      if (m.Msg == 0x0007 && ActiveControl != null && !Contains(ActiveControl))
        SelectNextControl(null, true, true, true, false);
      else
        base.WndProc(ref m);
    }

    protected override void OnEnter(EventArgs e) {
      base.OnEnter(e);
      if (!DesignMode) {
        Activate();
      }
    }

    /// <summary>
    /// Only for views inside an MDI child form: a child view without its own task panel activates
    /// its parent, otherwise the view's own task panel is shown.
    /// </summary>
    public virtual void Activate() {
      if ((this.ParentForm != null) && this.ParentForm.IsMdiChild) {
        if (string.IsNullOrEmpty(taskPanel) && parentView != null) {
          parentView.Activate();
        } else {
          AltrixUI.Shell.ShowContextTaskPanel(taskPanel);
        }
      }
    }

    #endregion

    #region .NET Bindings

    /// <summary>
    /// Binding errors are logged rather than thrown, so LoadView goes on with whatever fields were
    /// bound.
    /// </summary>
    protected void InternalBindControls() {
      try {
        BindControls(this);
      }
      catch (Exception e) {
        Log.Error(e.Message, e);
      }
    }

    protected virtual void BindControls(Control c) {
      foreach (Control child in c.Controls) {
        BindControl(child);
      }
    }

    /// <summary>
    /// Field controls join the binding source unless auto binding is turned off for them, labels
    /// get their own Tooltip text, child forms are registered as child views, and bindable content
    /// and plain containers are searched recursively. The children of a field control itself are
    /// not searched.
    /// </summary>
    public virtual void BindControl(Control child) {
      if (child is IFieldBinding) {
        IFieldBinding fieldBinding = (IFieldBinding)child;
        if (!fieldBinding.DisableAutoBind) {
          bsList.AddField(fieldBinding);
        }
      }
      else if (child is Label) {
        toolTipProvider.SetToolTip(child, ((Label)child).Tooltip);
      }
      else if (child is ChildForm) {
        ChildForm childForm = (ChildForm)child;
        ChildViews.AddForm(childForm, childForm.Visible);
      }
      else if (child is IBindableContent) {
        BindControls(((IBindableContent)child).BindableContent);
      }
      else if (!(child is UserControl)) {
        // Si el control añadido es un user control es que será una vista y por tanto deberá suscribirse a sus propios eventos
        BindControls(child);
      }

    }
    #endregion

    #region Busquedas
    /// <summary>
    /// Waits for any running fetch, then searches the grid's visible fields, or the table's default
    /// field when there is no grid; -1 when neither exists.
    /// </summary>
    public int FindInFields(string text, bool findNext) {
      string[] fields = null;
      WaitBackroundThread();
      if (grid != null) {
        fields = grid.GetVisibleFields().ToArray();
      }
      else if (Table != null) {
        fields = new[] { Table.CampoPorDefecto };
      }
      if (fields != null) {
        return FindInFields(text, findNext, fields);
      }
      return -1;
    }

    /// <summary>
    /// Case-insensitive substring match over the given fields. findNext starts after the current
    /// row and the search does not wrap around: with rows "Ana" and "Juan" at position 0, "an" with
    /// findNext finds row 1. Returns -1 on an empty text or no match.
    /// </summary>
    public int FindInFields(string text, bool findNext, string[] fields) {
      if (string.IsNullOrEmpty(text) || fields == null || fields.Length == 0) return -1;

      ClearSelection();

      for (var i = findNext ? Position + 1 : 0; i < bsList.Count; i++) {
        foreach (var field in fields) {
          var fieldValue = EntityUtil.GetPropertyValue<string>(bsList[i], field);
          if (fieldValue != null) {
            if (fieldValue.IndexOf(text, 0, StringComparison.InvariantCultureIgnoreCase) >= 0) {
              Position = i;
              return i;
            }
          }
        }
      }

      return -1;
    }

    /// <summary>
    /// Returns the binding source's index, and moves only when the row is found.
    /// </summary>
    public int Find(string fieldName, object value) {
      ClearSelection();
      int i = bsList.Find(fieldName, value);
      if (i >= 0)
        bsList.Position = i;
      return i;
    }

    /// <summary>
    /// Moves only when item is not already the current value, then returns the resulting position.
    /// </summary>
    public int Find(object item) {
      ClearSelection();
      if (Value != item)
        Position = bsList.IndexOf(item);
      return Position;
    }

    public void ClearSelection() {
      if (grid != null) grid.Selected.Rows.Clear();
    }

    #endregion

    #region Indexador
    public virtual object[] GetKeyValues() {
      return GetKeyValues(Value);
    }

    /// <summary>
    /// Reads the key properties in PrimaryKeyNames order; null when there is no item or no known
    /// key.
    /// </summary>
    public virtual object[] GetKeyValues(object item) {
      if (item == null) return null;
      string[] keys = PrimaryKeyNames;
      if (keys == null || keys.Length == 0)
        return null;

      object[] ret = new object[keys.Length];
      var i = 0;
      foreach (var key in keys) {
        ret[i++] = EntityUtil.GetPropertyValue(item, key);
      }
      return ret;
    }


    public virtual string GetHashKeyValues() {
      return GetHashKeyValues(GetKeyValues());
    }

    public virtual string GetHashKeyValues(object item) {
      return GetHashKeyValues(GetKeyValues(item));
    }

    /// <summary>
    /// Joins the values with a trailing "|" each, null counting as empty: {10, null, "A"} gives
    /// "10||A|". Null values give an empty string.
    /// </summary>
    public virtual string GetHashKeyValues(object[] values) {
      var hashKey = string.Empty;
      if (values != null) {
        foreach (var val in values) {
          hashKey = hashKey + (val != null ? val.ToString() : string.Empty) + "|";
        }
      }
      return hashKey;
    }

    /// <summary>
    /// Linear scan comparing each row's key string; -1 when no row has that key.
    /// </summary>
    protected int FindPositionByHashKeyValue(string hash) {
      var pos = 0;
      foreach (var item in bsList) {
        if (GetHashKeyValues(item) == hash) {
          return pos;
        }
        pos++;
      }
      return -1;
    }

    /// <summary>
    /// Linear scan by the items' hash codes; -1 when none matches.
    /// </summary>
    protected int FindPositionByHashCode(int hashCode) {
      var pos = 0;
      foreach (var item in bsList) {
        if (item.GetHashCode() == hashCode) {
          return pos;
        }
        pos++;
      }
      return -1;
    }

    #endregion

    #region Comandos de Botones
    private void OnRefrescar(object sender, EventArgs e) {
      Refrescar();
    }

    /// <summary>
    /// Remembers the row index and its key string, reloads synchronously, then restores the index;
    /// when the row now at that index has another key, it searches by key. If key "7|" sat at index
    /// 3 and a new row was inserted before it, index 3 no longer matches and the row is found at 4;
    /// a key that is gone gives position -1. Errors are logged, and the cursor and refreshing flag
    /// are reset afterwards.
    /// </summary>
    public virtual void Refrescar() {
      // Recordar posición actual (guardar la clave de referencia)
      int pos = Position;
      string key = GetHashKeyValues();

      Cursor = Cursors.WaitCursor;

      try {
        if (grid != null)
          grid.PrepareForRefresh();

        refreshing = true;
        // Desactivar la notificación de cambios para que no refresque todas las vistas hijas 
        // hasta que se acabe la carga de datos
        bsList.RaiseListChangedEvents = bsList.DataSource is DataTable || bsList.DataSource is DataSet || bsList.DataSource is Type;
        LoadingData();

        WaitBackroundThread();
        if (!bsList.RaiseListChangedEvents)
          bsList.RaiseListChangedEvents = true;

        // Restaurar posición actual      
        Position = pos;
        if (GetHashKeyValues() != key)
          Position = FindPositionByHashKeyValue(key);

        // Mantener la posición actualizada en el caso que se haya actualizado el orden de las filas del grid.
        if (grid != null && grid.HasGroupedColumns)
          grid.ActiveRow = grid.FindRow(Value);

        //  Al resetear el Item actual, se refrescan todas las vistas relacionadas
        bsList.ResetCurrentItem();
      }
      catch (Exception e) {
        AltrixApp.Logger.ErrorFormat(e.Message, e);
      }

      Cursor = Cursors.Default;
      refreshing = false;
    }

    public void Refrescar(string childFormId) {
      ChildViews.Refrescar(childFormId);
    }

    /// <summary>
    /// When the row being left is the current record, the full BeforeMove runs; for any other row
    /// only that entity is conditionally saved. Cell selection is cleared once leaving is allowed.
    /// </summary>
    void EntityView_BeforeRowDeactivate(object sender, CancelEventArgs e) {
      EntityBase entity = ((DataGrid)sender).ActiveRow.ListObject as EntityBase;
      if (entity == null) return;
      
      if (entity == Current) e.Cancel = !BeforeMove();
      else e.Cancel = ConditionalSave(entity) == DialogResult.Cancel;

      if (!e.Cancel) {
        if (grid.Selected.Cells.Count > 0) {
          grid.Selected.Cells.Clear();
        }
      }
    }

    /// <summary>
    /// Returns true when moving may go on: the dirty current record was saved or its edits
    /// discarded, and no BeforeMoving handler cancelled.
    /// </summary>
    public virtual bool BeforeMove() {
      var cancel = ConditionalSave(Current) == DialogResult.Cancel;
      if (!cancel && BeforeMoving != null) {
        var ce = new CancelEventArgs();
        BeforeMoving(this, ce);
        cancel = ce.Cancel;
      }
      return !cancel;
    }

    private void OnParentBeforeMoving(object sender, CancelEventArgs e) {
      e.Cancel = !BeforeMove();
    }

    /// <summary>
    /// For a new parent with relation fields, the parent's values are copied into every line and
    /// dirty lines are saved through the model first; errors there are only logged. Unless the
    /// lines save through the parent (upSave), a dirty current line is then saved and a failure
    /// cancels the parent's save.
    /// </summary>
    protected virtual void OnParentBeforeSave(object sender, CancelEventArgs e) {
      if (parentView.Current != null && parentView.Current.IsNew && relationFields != null && Current != null) {
        try {
          foreach (object obj in bsList) {
            IEntity entity = obj as IEntity;
            EntityUtil.CopyEntityValues(parentView.Current, entity, relationFields);
            if (entity.IsDirty) {
              Model.SaveEntity(entity);
            }
          }
        }
        catch (Exception ex) {
          Log.Error(ex.Message, ex);
        }
      }

      // Si se le ha indicado que grabe la cabecera de forma explícita y los datos han sido modificados
      if (AllowSave && !upSave && Current != null && Current.IsDirty) {
        e.Cancel = !Save();
      }
    }

    /// <summary>
    /// When a new parent is cancelled, every line is deleted through the model and the list is
    /// emptied; errors from the model are logged and the list is still cleared.
    /// </summary>
    private void OnParentBeforeCancel(object sender, CancelEntityEventArgs e) {
      // si el objeto padre se cancela tengo que eliminar los datos añadidos a la vista hija
      // suponiendo que se hayan creado.
      if (bsList.Count > 0 &&
          relationFields != null &&
          parentView != null && parentView.Current != null && parentView.Current.IsNew) {
        try {
          foreach (var item in bsList) {
            Model.DeleteEntity(item);
          }
        }
        catch (Exception ex) {
          Log.Error(ex.Message, ex);
        }
        bsList.Clear();
      }
    }

    protected virtual void OnParentCurrentChanged(object sender, EntityEventArgs e) {
    }

    /// <summary>
    /// Builds an empty TList of the entity type; Entity must be set, since MakeGenericType does not
    /// accept a null type argument.
    /// </summary>
    protected virtual IList CreateEmptyList() {

      Type tipoGenerico = typeof(TList<>);
      // Se instancia el tipo generico
      Type tipoGenericoClosed = tipoGenerico.MakeGenericType(new Type[] { Entity });
      return Activator.CreateInstance(tipoGenericoClosed) as IList;
    }

    public EntityView GetChildView(string idForm) {
      return ChildViews.GetChildView(idForm);
    }

    public EntityView GetChildView(Type childModeltype) {
      return ChildViews.GetChildView(childModeltype);
    }

    #endregion
    #region Get data
    void bsList_CurrentItemChanged(object sender, EventArgs e) {
      InternalUpdateUI();
    }

    /// <summary>
    /// The per-record right is recomputed before OnCurrentChanged, so AllowSave and AllowDelete
    /// already reflect the new record when handlers run.
    /// </summary>
    void bsList_CurrentChanged(object sender, EventArgs e) {
      userCanUpdateCurrent = UserCanModify(Current);
      OnCurrentChanged();
    }

    void bsList_DataSourceChanged(object sender, EventArgs e) {
      OnDataSourceChanged();
      if (DataSourceChanged != null)
        DataSourceChanged(this, EventArgs.Empty);
    }

    private void bsList_ListChanged(object sender, ListChangedEventArgs e) {
      OnListChanged(e);
    }

    /// <summary>
    /// Lines saved through the parent mark the parent dirty, then tab error icons refresh. The
    /// subclass hook and the PropertyChanged subscribers can each ask for a rebind, which rereads
    /// every bound control from the current record.
    /// </summary>
    private void bsList_PropertyChanged(object sender, PropertyChangedEventArgs e) {
      bool rebind = false;
      if (upSave && parentView != null) {
        parentView.MarkAsDirty();
      }
      if (Card != null) {
        Card.ShowIconErrorsOnTabs(this);
      }
      OnPropertyChanged(e.PropertyName, ref rebind);

      if (PropertyChanged != null) {
        EntityChangedEventArgs ee = new EntityChangedEventArgs(bsList.Current, e.PropertyName);
        PropertyChanged(this, ee);
        rebind |= ee.Rebind;
      }

      if (rebind) {
        bsList.ResetCurrentItem();
      }
    }

    void bsList_PositionChanged(object sender, EventArgs e) {
      OnPositionChanged();
    }


    /// <summary>
    /// Does nothing while binding is suspended, as during the List setter; the events run again
    /// once binding resumes.
    /// </summary>
    protected virtual void OnCurrentChanged() {
      Log.Debug("OnCurrentChanged");
      if (bsList.Current == null)
        return;
      //
      if (!bsList.IsBindingSuspended) {

        if (Card != null) {
          Card.ShowIconErrorsOnTabs(this);
        }

        if (CurrentChanged != null) {
          CurrentChanged(this, new EntityEventArgs(bsList.Current));
        }

        InternalUpdateUI();
      }
    }

    protected virtual void OnDataSourceChanged() {
    }

    protected virtual void OnListChanged(ListChangedEventArgs e) {
      if (ListChanged != null)
        ListChanged(this, e);
    }

    /// <summary>
    /// Ignored at position -1. Selection events go out first, then the child views reload, then the
    /// UI updates.
    /// </summary>
    protected virtual void OnPositionChanged() {
      Log.Debug("OnPositionChanged");
      if (bsList.Position >= 0) {
        SelectedObjectChanged(bsList.Current);
        UpdateChildViewsData();
        InternalUpdateUI();
      }
    }

    /// <summary>
    /// The instance event fires even for a null item; the static one only for non-null items.
    /// </summary>
    protected void SelectedObjectChanged(object item) {
      if (OnSelectedObjectChanged != null) {
        OnSelectedObjectChanged(this, new DataEventArgs<object[]>(new object[] { item }));
      }
      if (OnActiveViewSelectedObjectChanged != null && item != null) {
        OnActiveViewSelectedObjectChanged(this, new DataEventArgs<object[]>(new object[] { item }));
      }
    }

    protected virtual void OnPropertyChanged(string propertyName, ref bool rebind) {
    }

    #endregion
    #region UI
    /// <summary>
    /// Only an Unchanged record becomes Changed, so New and Deleted states are not overwritten; the
    /// title then gets its "*".
    /// </summary>
    public void MarkAsDirty() {
      if (Current != null && Current.EntityState == EntityState.Unchanged) {
        Current.EntityState = EntityState.Changed;
        UpdateTitleInternal();
      }
    }

    protected virtual void OnToolClick(object sender, UIToolClickEventArgs e) {
      if (UIToolClick != null) {
        UIToolClick(this, e);
      }
    }

    public virtual void UpdateUI() {
    }

    #endregion
    #region Fetch data
    /// <summary>
    /// Runs on the worker thread. The entity-level filter is wrapped in parentheses and the
    /// caller's filter ANDed on: with a security filter A and filter B the fetch uses "(A) AND
    /// (B)", with A in its SQL form. Waiting for relation data keeps the worker busy, so IsBusy
    /// also covers that load.
    /// </summary>
    private void OnBackWorkerDoWork(object sender, DoWorkEventArgs e) {
      ConnectionScope.NewConnectionScope(scope);
      string filter;
      if (!string.IsNullOrEmpty(EntityAuthorizationFilter)) {
        filter = string.Format("({0}){1}", EntityDataUtil.GetSQLFilterExpression(Entity, EntityAuthorizationFilter), e.Argument is string ? string.Format(" AND ({0})", e.Argument as string) : string.Empty);
      }
      else {
        filter = e.Argument as string;
      }
      e.Result = OnFetchData(filter);
      bsList.WaitRelationsDataLoaded();
    }

    /// <summary>
    /// Stores the SQL expression that UserCanModify later matches against and fetches the matching
    /// records. On an error the result stays null, SecurityList reads as empty, and UserCanModify
    /// then reports every item as not modifiable.
    /// </summary>
    private void OnSecurityWorkerDoWork(object sender, DoWorkEventArgs e) {
      if (IsDisposed)
        return;
      if (string.IsNullOrEmpty(currentAuthorizationFilter)) {
        e.Result = null;
      }
      try {
        ConnectionScope.NewConnectionScope(scope ?? ConnectionScope.Current);
        currentAuthorizationExpression = EntityDataUtil.GetSQLExpression(Entity, currentAuthorizationFilter);
        string filter = string.Format("({0}){1}", EntityDataUtil.GetSQLFilterExpression(Entity, currentAuthorizationExpression), e.Argument is string ? string.Format(" AND ({0})", e.Argument as string) : string.Empty);
        e.Result = Model.Search(filter, null);
      }
      catch (Exception ex) {
        Log.Error(ex.Message, ex);
      }
    }

    /// <summary>
    /// Without a select method the model's Get runs when there is no filter and Search otherwise. A
    /// plain method name, without "{" or "(", is invoked with the filter; any other method text is
    /// expanded against the parent view's Value and invoked as written.
    /// </summary>
    protected virtual object OnFetchData(string filter) {
      if (Model == null)
        return null;

      if (string.IsNullOrEmpty(selectMethod)) {
        if (string.IsNullOrEmpty(filter))
          return Model.Get();
        else
          return Model.Search(filter, null);
      }
      else {
        if (!SelectMethod.Contains("{") && !SelectMethod.Contains("(") && !string.IsNullOrEmpty(filter))
          return EntityUtil.ParseAndInvokeMethod(model, selectMethod, filter);
        else
          return EntityUtil.ParseAndInvokeMethod(Model, EntityDataUtil.ParseExpressionText(selectMethod, this.ParentView != null ? this.ParentView.Value : null));
      }
    }

    /// <summary>
    /// The worker is detached and dropped, so IsBusy turns false and the next fetch creates a new
    /// one. A disposed view ignores the result; on an error the list is left as it was and the
    /// message is shown. The mask and cursor are reset in every case.
    /// </summary>
    void OnBackWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
      try {
        if (backWorker != null) {
          backWorker.DoWork -= new DoWorkEventHandler(OnBackWorkerDoWork);
          backWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(OnBackWorkerCompleted);
          backWorker = null;
        }
        if (IsDisposed) {
          return;
        }
        if (e.Error == null)
          List = e.Result;
        if (firstControl == null)
          SetFocusOnFirstControl();
      }
      finally {
        CloseEntityMask();
        if (e.Error != null) {
          MessageBox.Show(e.Error.Message);
          Log.Error(e.Error.Message, e.Error);
        }
        Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Stores the result, which may be null, then drops the worker so the next security fetch
    /// builds a new one.
    /// </summary>
    void OnSecurityWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
      SecurityList = e.Result as IList;
      if (securityWorker != null) {
        securityWorker.DoWork -= new DoWorkEventHandler(OnSecurityWorkerDoWork);
        securityWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(OnSecurityWorkerCompleted);
        securityWorker = null;
      }
    }

    /// <summary>
    /// Any open mask is replaced by a new one. The worker is created, and the connection scope
    /// captured, only when none exists; starting an existing worker that is still busy throws,
    /// which is why LoadingData waits first. The security fetch then starts with the same filter.
    /// </summary>
    protected void InternalGetData(string filter) {
      if (IsDisposed)
        return;

      if (showLoading) {
        CloseEntityMask();
        EntityMask = new LoadingMask(this);
      }
      if (backWorker == null) {
        scope = ConnectionScope.Current;
        backWorker = new AbortableBackgroundWorker();
        backWorker.DoWork += new DoWorkEventHandler(OnBackWorkerDoWork);
        backWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnBackWorkerCompleted);
      }
      backWorker.RunWorkerAsync(filter);

      InternalGetSecurityData(filter);
    }

    /// <summary>
    /// Runs only when a record-level filter exists, and waits for a previous security fetch by
    /// pumping messages.
    /// </summary>
    protected void InternalGetSecurityData(string filter) {
      if (IsDisposed)
        return;

      if (!string.IsNullOrEmpty(currentAuthorizationFilter)) {
        while (securityWorker != null && securityWorker.IsBusy)
          Application.DoEvents();
        if (securityWorker == null) {
          securityWorker = new AbortableBackgroundWorker();
          securityWorker.DoWork += new DoWorkEventHandler(OnSecurityWorkerDoWork);
          securityWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnSecurityWorkerCompleted);
        }
        securityWorker.RunWorkerAsync(filter);
      }
    }

    [Browsable(false)]
    public bool IsBusy {
      get { return (backWorker != null && backWorker.IsBusy); }
    }

    /// <summary>
    /// Pumps messages until the fetch worker is done, so UI events, including another call into
    /// this view, can run during the wait.
    /// </summary>
    protected void WaitBackroundThread() {
      while (IsBusy)
        Application.DoEvents();
    }

    protected virtual void OnUpdatingChildViews() {
      if (UpdatingChildViews != null)
        UpdatingChildViews(this, new EntityEventArgs(Value));

    }

    /// <summary>
    /// UpdatingChildViews fires even when there are no child views. While a fetch runs nothing
    /// reloads, since the completed fetch assigns List, and the position change that follows
    /// updates the child views; only child forms already loaded are touched.
    /// </summary>
    public virtual void UpdateChildViewsData() {
      OnUpdatingChildViews();

      if (ChildViews.Count == 0)
        return;

      if (IsBusy)
        return;

      Log.Debug("UpdateChildViewsData");
      foreach (ChildForm childForm in ChildViews.Loaded) {
        UpdateChildViewsData(childForm);
      }
    }

    public virtual void UpdateChildViewsData(EntityView view) {
      if (view == null)
        return;
      UpdateChildViewsData(ChildViews[view]);
    }

    /// <summary>
    /// Child forms with AutoLoad off are skipped. A child with relation fields, a view not marked
    /// as a child, or a parent without an entity type reloads itself. In master-detail mode the
    /// collection property named by DataMember is read; for a saved parent it is deep-loaded when
    /// refreshing, null or empty, and then assigned to the child when it is a different list. At
    /// position -1 the child is cleared.
    /// </summary>
    public virtual void UpdateChildViewsData(ChildForm childForm) {
      if (childForm == null || childForm.View == null)
        return;

      if (!childForm.AutoLoad)
        return;

      EntityView view = childForm.View;


      Log.DebugFormat("Updating Child View {0}", view.Id);
      if (Entity == null || view.relationFields != null || !view.IsChildView) {
        // Todas las vistas hijas, cuando tienen la relación viene definida en la propiedad relationFields,
        // excepto en el caso que sea una relación maestro_detalle
        view.LoadingData();
      }
      else {
        // Master_Detail relation                                 
        if (bsList.Position >= 0) {
          PropertyInfo propInfo = Entity.GetProperty(childForm.DataMember);
          if (!Current.IsNew) {
            // Cargar la relación
            object propValue = propInfo.GetValue(Current, null);
            var list = propValue as IList;
            if (refreshing || propValue == null || (propValue is IList && list.Count == 0)) {
              Model.GetType().InvokeMember("DeepLoad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, Model, new object[] { Current, false, DeepLoadType.IncludeChildren, propInfo.PropertyType });
            }
          }
          // Asignar la lista nueva en caso que sea nula o sea distinta a la actual
          object val = propInfo.GetValue(Current, null);
          if (val != view.List) {
            view.List = val;
          }
        }
        else {
          ((EntityView)view).BindingSource.Clear();
        }
      }

    }

    /// <summary>
    /// Waits for a running fetch first. A child view loads from the parent's current record, from
    /// the active row of a multi-band grid, or from the parent's Value, and does nothing while the
    /// parent is still busy. A top-level view ANDs the panel filter with filterParam: "Estado=1"
    /// and "Cliente=5" give "Estado=1 AND (Cliente=5)". When the panel is neither visible nor being
    /// configured, the local filter stays null and filterParam alone is used.
    /// </summary>
    public virtual void LoadingData() {
      try {
        if (Disposing || IsDisposed)
          return;

        Log.DebugFormat("Loading data view: {0}", Text);
        // Esperar si hubiera una consulta en curso
        WaitBackroundThread();

        if (parentView != null && isChildView) {
          if (!parentView.IsBusy && !parentView.Disposing && !parentView.IsDisposed) {
            if (parentView.Current != null)
              LoadingDetailData(parentView.Current);
            else {
              // No line selected
              if (parentView.Grid != null && parentView.Grid.MultiBand && parentView.Grid.ActiveRow != null) {
                LoadingDetailData(parentView.Grid.ActiveRow.ListObject);
              }
              else
                LoadingDetailData(parentView.Value);
            }
          }
        }
        else {
          // Al ejecutar la consulta se le pasa el filtro y se va a mirar si hay que 
          // añadirle algún filtro.
          if (FilterPanel.Visible || filterPanel.ConfigureControl) {
            string filter = FilterPanel.Filter;
            if (!string.IsNullOrEmpty(filterParam)) {
              if (!string.IsNullOrEmpty(filter)) {
                filter = filter + " AND (" + filterParam + ")";
              }
              else {
                filter = filterParam;
              }
            }
            InternalSetFilter(filter);
          }
          InternalGetData(filter ?? filterParam);
        }
      }
      catch (Exception e) {
        CloseEntityMask();
        MessageBox.Show(e);
      }
    }

    /// <summary>
    /// With parent data, relation fields build a SQL filter from the parent and start a fetch;
    /// without relation fields the parent fills this view's list. A null parent empties the view,
    /// clearing DataTable rows directly so the table keeps its columns.
    /// </summary>
    public virtual void LoadingDetailData(object parentData) {
      if (Disposing || IsDisposed)
        return;

      if (parentData != null) {
        if (relationFields != null)
          // Relación por filtro SQL
          InternalGetData(EntityDataUtil.GetFilterExpression(parentData, relationFields));
        else
          // Relación maestro_detalle de objetos                
          parentView.UpdateChildViewsData(this);
      }
      else {
        if (bsList.DataSource is DataTable)
          ((DataTable)bsList.DataSource).Rows.Clear();
        else
          bsList.Clear();
      }
    }

    /// <summary>
    /// Splits the filter on the factory's AND and OR operators, strips parentheses and single
    /// quotes, and sets each "name=value" term on the target as text: "(IdCliente='5')" sets
    /// IdCliente to "5". Terms without "=" are skipped.
    /// </summary>
    public void CopyFilterValues(object target) {
      if (!string.IsNullOrEmpty(Filter)) {
        string[] filters = this.Filter.Replace(ExpressionFactory.AndOperator, "&").Replace(ExpressionFactory.OrOperator, "&").Split('&');
        foreach (string f in filters) {
          string[] filterEntry = f.Replace("(", "").Replace(")", "").Split('=');
          if (filterEntry.Length>1){
            var filterEntryValue = filterEntry[1];
            if (filterEntryValue.IndexOf('\'') >= 0) {
              filterEntryValue = filterEntryValue.Replace("'", "");
            }

            EntityUtil.SetPropertyValue(target, filterEntry[0].Trim(), filterEntryValue);
          }
        }
      }
    }

    /// <summary>
    /// Treats " IS " and " IN " as "=" and splits on " AND ": for "Tipo=2 AND Estado IS NULL",
    /// asking for "Estado" returns "NULL". Quotes are removed from the value, and the value is not
    /// trimmed.
    /// </summary>
    public string GetFilterValue(string name) {
      if (!string.IsNullOrEmpty(Filter)) {
        string[] filters = this.Filter.Replace(" AND ", "&").Replace(" IS ", "=").Replace(" IN ", "=").Split('&');
        foreach (string f in filters) {
          string[] filterEntry = f.Split('=');
          if (filterEntry.Length < 2)
            continue;
          string value = filterEntry[1];
          if (value.IndexOf('\'') >= 0) {
            value = value.Replace("'", "");
          }
          if (name.Equals(filterEntry[0].Trim())) {
            return value;
          }
        }
      }
      return null;
    }

    /// <summary>
    /// Adds the given object as is, without CreateNew's parent values or copied filter values,
    /// after the add right is checked and any fetch has finished.
    /// </summary>
    public virtual void AddNew(object entity) {
      CheckUserCanAdd();
      WaitBackroundThread();
      bsList.Position = bsList.Add(entity);
      SetFocusOnFirstControl();
    }

    /// <summary>
    /// The add right is checked, the edit controls opened for adding, any pending edit committed
    /// and the grid's cell selection cleared. The record comes from CreateNew, or from the binding
    /// source's AddNew when there is no model, and a filtered view copies its filter values into it
    /// so the new record matches the filter. Errors are shown and give null.
    /// </summary>
    public virtual object AddNew() {
      try {
        CheckUserCanAdd();
        RefreshUIEditControlsAdd();
        bsList.EndEdit();
        if (grid != null && EntityViewStyle != EntityViewStyle.OnlyCard) {
          if (grid.Selected.Cells.Count > 0)
            grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ClearSelectedCells);
          grid.ActiveCell = null;
        }
        object item = CreateNew();
        if (item == null) {
          item = bsList.AddNew();
        }
        else {
          bsList.Position = bsList.Add(item);
        }
        if (isFiltered)
          CopyFilterValues(item);

        OnAfterAddNew(this, EventArgs.Empty);

        SetFocusOnFirstControl();

        return item;
      }
      catch (Exception e) {
        MessageBox.Show(e);
      }
      return null;
    }

    /// <summary>
    /// Null without a model. The parent's mapped fields are copied first, then the relation fields,
    /// so a relation field also named in the mapping ends with the relation value.
    /// </summary>
    public virtual object CreateNew() {
      if (Model == null) return null;

      object item = Model.Add();

      if (parentView != null) {
        EntityUtil.CopyEntityValues(parentView.Value, item, parentFieldsMapping);
        if (relationFields != null)
          EntityUtil.CopyEntityValues(parentView.Value, item, relationFields);
      }

      return item;
    }

    public virtual bool Delete() {
      return Delete(false);
    }

    /// <summary>
    /// Without a model the current row is removed with no confirmation. With a model the user
    /// confirms, BeforeDelete can cancel, and either all selected rows or the current one are
    /// removed from the list. With RemoveFromModel each item is deleted through the model first;
    /// otherwise it only leaves the list. Lines saved through their parent then save the parent.
    /// </summary>
    public virtual bool Delete(bool throwException) {
      try {
        CheckUserCanDelete();

        // delete with model and data source
        if (Model != null) {
          IList selectedList = null;
          string deleteMessage = Properties.Resources.msg_q_RemoveLine;
          if (allowDeleteMultiple) {
            selectedList = SelectedList;
            deleteMessage = string.Format(Properties.Resources.msg_q_RemoveLines_Arg1, selectedList.Count);
            if (selectedList == null || selectedList.Count == 0)
              return false;
          }
          else
            if (Value == null)
            return false;

          if (MessageBox.Show(deleteMessage, Properties.Resources.msg_t_Warning, MessageBoxButtons.YesNo) == DialogResult.Yes) {
            CancelEventArgs e = new CancelEventArgs();
            OnBeforeDelete(this, e);
            if (!e.Cancel) {
              // A list's cell left in edit is cancelled first: Mono's grid would write its text into the line that takes the deleted one's place.
              foreach (Control control in Controls)
                if (control is DataGridView) ((DataGridView)control).CancelEdit();
              // So is the line's own edit, which may hold the cell's text (form 900): the line is deleted by the key it holds. A new line's cancel would take it out of the list.
              if (Current != null && !Current.IsNew) bsList.CancelEdit();

              if (allowDeleteMultiple) {
                foreach (var item in selectedList) {
                  if (deleteAction == ChildFormDeleteAction.RemoveFromModel)
                    RemoveObject(item);
                  bsList.Remove(item);
                }
                OnAfterDelete(this, new EntityEventArgs(selectedList));
              }
              else {
                // remove current
                object item = Value;

                if (deleteAction == ChildFormDeleteAction.RemoveFromModel)
                  RemoveObject(Value);
                bsList.RemoveCurrent();

                OnAfterDelete(this, new EntityEventArgs(item));
              }

              if (upSave && parentView != null) {
                parentView.Save();
              }

              UpdateChildViewsData();

              return true;
            }
          }
        }
        else {
          // data source directly
          if (bsList.Count > 0) {
            object item = Value;
            bsList.RemoveCurrent();
            OnAfterDelete(this, new EntityEventArgs(item));

            return true;
          }
        }

      }
      catch (Exception ex) {
        if (throwException)
          throw;
        MessageBox.Show(ex);
      }

      return false;
    }

    protected virtual void RemoveObject(object value) {
      Model.DeleteEntity(value);
    }

    /// <summary>
    /// isInsert is taken before saving because the record is no longer new afterwards. A modal
    /// CloseWizard form closes with OK after a successful save. After an insert the per-record
    /// right is recomputed, since InternalSave reloaded the security list.
    /// </summary>
    public virtual bool Save() {
      try {
        if (!UserCanUpdateItem(Current)) {
          UserCannotUpdate();
        }
        bool isInsert = Current != null && Current.IsNew && Table != null;

        if (InternalSave(bsList.Current)) {
          // Saved, the record's edit ends: a change refused later (CancelEdit) goes back to the saved values.
          bsList.EndEdit();
          if (AutoAddNew == AutoAddNewOptions.CloseWizard && ParentForm != null && ParentForm.Modal) {
            ParentForm.DialogResult = DialogResult.OK;
            ParentForm.Close();
          }

          if (isInsert) {
            userCanUpdateCurrent = UserCanModify(Current);
          }
          RefreshUIEditControls();
          return true;
        }
      }
      catch (Exception e) {
        MessageBox.Show(e);
      }

      return false;
    }

    /// <summary>
    /// Returns Yes when there is nothing to do: a clean, deleted or missing item, or the Nothing
    /// action. Without the update right the answer is No and edits are discarded; Prompt asks
    /// Yes/No/Cancel. Yes saves, and a failed save turns the result into Cancel; Cancel from the
    /// prompt keeps the edits.
    /// </summary>
    protected DialogResult ConditionalSave(EntityBase item) {
      DialogResult ret = DialogResult.Yes;
      if ((item != null) && item.IsDirty && item.EntityState != EntityState.Deleted && dirtyAction != ConditionalSaveAction.Nothing) {
        if (ParentView == null || !UpSave || (ParentView != null && ParentView.Current != null && !ParentView.Current.IsNew)) {
          if (!UserCanUpdateItem(item))
            ret = DialogResult.No;
          else if (dirtyAction == ConditionalSaveAction.Prompt)
            ret = PromptConditionalSave();

          if (ret == DialogResult.Yes) {
            if (item == Current)
              bsList.EndEdit();
            ret = (InternalSave(item) ? DialogResult.Yes : DialogResult.Cancel);
          }
          else if (ret == DialogResult.No) {
            InternalCancelEdit(item);
          }
        }
      }

      return ret;
    }

    /// <summary>
    /// The question differs for a new record and a modified one, and the entity type name is used
    /// as the dialog title when set.
    /// </summary>
    protected DialogResult PromptConditionalSave() {
      string msg = Current != null && Current.IsNew ? Properties.Resources.msg_q_WantSaveNewRegister : Properties.Resources.msg_q_WantSaveModifiedRegister;
      return MessageBox.Show(msg, Entity != null ? Entity.Name : Properties.Resources.msg_t_Warning, MessageBoxButtons.YesNoCancel);
    }

    /// <summary>
    /// With no entity current, as with DataRowView rows, BeforeCancel receives Value and the
    /// binding source's edit is cancelled directly. A modal CloseWizard form closes with Cancel.
    /// </summary>
    public virtual void CancelEdit() {
      if (Current != null) {
        InternalCancelEdit(Current);
      }
      else {
        CancelEntityEventArgs ce = new CancelEntityEventArgs(Value);
        if (BeforeCancel != null) BeforeCancel(this, ce);
        if (ce.Cancel) return;
        bsList.CancelEdit();
      }
      RefreshUIEditControls();
      if (AutoAddNew == AutoAddNewOptions.CloseWizard && ParentForm != null && ParentForm.Modal) {
        ParentForm.DialogResult = DialogResult.Cancel;
        ParentForm.Close();
      }
    }

    /// <summary>
    /// A new item is dropped from the model and removed from the list; an existing one gets its
    /// values restored by CancelEdit and is marked Unchanged. For lines saved through the parent,
    /// the parent's dirty state is cleared and its own edit cancelled as well, so the cancel climbs
    /// up the chain.
    /// </summary>
    protected void InternalCancelEdit(EntityBase item) {
      if (item == null)
        return;

      CancelEntityEventArgs ce = new CancelEntityEventArgs(item);
      if (BeforeCancel != null) BeforeCancel(this, ce);
      if (ce.Cancel) return;

      if (item.IsNew) {
        // Remove the model
        Model.Cancel(item);
      }

      // Remove the item from the list 
      bsList.CancelEdit();

      // The new item is found by reference: Remove would take the first line equal by key.
      int index = bsList.Count - 1;
      while (index >= 0 && bsList[index] != item)
        index--;
      if (item.IsNew && index >= 0)
        bsList.RemoveAt(index);
      else
        item.EntityState = EntityState.Unchanged;

      UpdateTitleInternal();

      if (upSave && parentView != null && parentView.Current != null && parentView.Current.EntityState != EntityState.Unchanged) {
        parentView.Current.EntityState = EntityState.Unchanged;
        parentView.UpdateTitleInternal();
        parentView.InternalCancelEdit(parentView.Current);
      }
    }

    /// <summary>
    /// Validation runs only for the current record. Lines saved through their parent delegate
    /// entirely to the parent's Save, whose before-save handling saves them. After a model save the
    /// relation cache for the table is dropped, and an insert reloads the security list and may
    /// open the properties tab. AfterSave and the UI update happen only on success; errors are
    /// shown and give false.
    /// </summary>
    private bool InternalSave(object item) {
      try {
        if (item == bsList.Current && !ValidateView())
          return false;

        bool ret = true;
        if (upSave) {
          // Cuando estoy guardando las líneas (detalle) tengo que guardar la cabecera aunque no se hayan modificado 
          // los datos para confirmar la aplicación de cambios y actualizar los campos de auditoria.
          ret = ParentView.Save();
        }
        else if (Model != null && item != null) {
          CancelEventArgs e = new CancelEventArgs();
          OnBeforeSave(this, e);
          if (!e.Cancel) {
            bool isInsert = item == Current && Current != null && Current.IsNew && Table != null;

            Model.SaveEntity(item);

            if (bsList.Localizable) {
              bsList.SaveLocalizedTexts();
            }
            bsList.UpdateControlsState();

            // Invalidar la caché de la relación
            if (Table != null && RelationBindingSource.EsCacheable(Table.Tabla))
              RelationBindingSource.RemoveFromCache(Table.Tabla);

            if (isInsert) {
              try {
                InternalGetSecurityData(filter);


                if (PropiedadService.Instance.AddAutomaticEntityProperties(Table.IdTabla, Current))
                  ShowProperties();

              }
              catch (Exception ex) {
                AltrixApp.Logger.ErrorFormat("Error after save", ex);
              }
            }
          }
          else {
            ret = false;
          }
        }
        if (ret) {
          OnAfterSave(this, EventArgs.Empty);
          InternalUpdateUI();
        }
        return ret;
      }
      catch (Exception e) {
        MessageBox.Show(e);
      }
      return false;
    }

    protected virtual void OnAfterAddNew(object sender, EventArgs e) {
      if (AfterAddNew != null)
        AfterAddNew(this, e);
    }

    protected virtual void OnBeforeSave(object sender, CancelEventArgs e) {
      if (BeforeSave != null)
        BeforeSave(this, e);
    }

    protected virtual void OnAfterSave(object sender, EventArgs e) {
      if (AfterSave != null)
        AfterSave(this, EventArgs.Empty);
    }

    /// <summary>
    /// Cuando el objeto padre se graba, refresca la vista si así se ha indicado o, en una relación
    /// maestro_detalle sin relationFields, reasigna la colección hija si ha cambiado.
    /// </summary>
    protected virtual void OnParentSave(object sender, EventArgs e) {
      if (refreshOnParentSave) {
        Refrescar();
      }
      else if (relationFields == null && IsChildView) {
        ChildForm childForm = parentView.ChildViews[this];
        PropertyInfo propInfo = parentView.Entity.GetProperty(childForm.DataMember);
        object dataSource = propInfo.GetValue(parentView.Current, null);
        if (dataSource != List) {
          Log.DebugFormat("Child view list collection {0} changed when parent entity was saved!", childForm.DataMember);
          List = dataSource;
        }
      }
    }

    protected virtual void OnAfterDelete(object sender, EntityEventArgs e) {
      if (AfterDelete != null) AfterDelete(this, e);
    }

    protected virtual void OnBeforeDelete(object sender, CancelEventArgs e) {
      if (BeforeDelete != null) BeforeDelete(this, e);
    }


    /// <summary>
    /// Placeholders in the text are resolved against the current record; an empty result leaves the
    /// view unfiltered and clears the right-hand title.
    /// </summary>
    private void InternalSetFilter(string value) {
      filter = EntityDataUtil.GetFilterExpression(bsList.Current, value);
      isFiltered = !string.IsNullOrEmpty(filter);
      if (!isFiltered)
        titleRight = string.Empty;
    }

    /// <summary>
    /// A grid that is not yet bound is bound lazily, except in the card-only layout. While binding
    /// is active, the view is disabled when it has no source, child navigators are refreshed and
    /// the title, subclass hook and AfterUpdateUI follow. Errors are only logged at debug level.
    /// </summary>
    protected void InternalUpdateUI() {
      try {
        if (grid != null && grid.DataSource == null && entityViewStyle != EntityViewStyle.OnlyCard) {
          grid.SetDataBinding(bsList, null, true);
        }

        if (!bsList.IsBindingSuspended) {
          Enabled = bsList.DataSource != null;
          foreach (ChildForm child in ChildViews.Loaded) {
            if (child.View.navigator != null)
              child.View.navigator.RefreshItems();
          }
          UpdateTitleInternal();
          UpdateUI();

          if (AfterUpdateUI != null)
            AfterUpdateUI(this, new EntityEventArgs(Current));
        }
      }
      catch (Exception e) {
        Log.Debug(e.Message);
        // suppress
      }
    }

    /// <summary>
    /// The title is the pattern evaluated on Value, else Title, else Text; Text itself gets a
    /// trailing "*" while the current record is dirty ("Clientes" becomes "Clientes*") and loses it
    /// when clean.
    /// </summary>
    protected void UpdateTitleInternal() {
      string title;
      if (!string.IsNullOrEmpty(titlePattern))
        title = EntityDataUtil.ParseExpressionText(titlePattern, Value);
      else
        title = this.Title != null ? this.Title : this.Text;

      if (Current != null) {

        bool hasAsterisk = this.Text.EndsWith("*");
        if (Current.IsDirty) {
          if (!hasAsterisk) {
            this.Text = this.Text + "*";
          }
        } else if (hasAsterisk) {
          this.Text = this.Text.Substring(0, this.Text.Length - 1);
        }
      }
      Title = title;
    }
    #endregion

    #region Traduccion
    /// <summary>
    /// Returns the key itself when no resources service is registered.
    /// </summary>
    public string GetResource(string key) {
      if (ResourcesService == null)
        return key;
      return ResourcesService.GetString(key);
    }

    /// <summary>
    /// The key's placeholders are resolved against the current record into a filter, and the
    /// localized text is looked up under "table|filter". When none exists, the field is read from
    /// the record that the table's model finds by that key; null when there is no model.
    /// </summary>
    public string GetResourceText(string table, string key, string idiom, string field) {
      string filter = EntityDataUtil.GetFilterExpression(bsList.Current, key);
      string idKey = string.Format("{0}|{1}", table, filter);
      var texto = TextoLocalizadoService.Instance.GetByIdSysKeyCampoIdIdioma(idKey, field, idiom);
      if (texto == null) {
        IEntityServiceModel modelo = BusinessServiceLocator.GetService(table);
        if (modelo != null) {
          object obj = modelo.GetByPrimaryKey(filter);
          return EntityUtil.GetPropertyValue(obj, field) as string;
        }
      }

      return texto != null ? texto.Texto : null;
    }
    #endregion

    #region Recursos gráficos
    [Browsable(false)]
    public IImageService ImageService { get { return AltrixApp.Services.Get<IImageService>(); } }
    #endregion

    public void ExecuteCommand(string command) {
      AltrixUI.ExecuteCommand(command);
    }

    /// <summary>
    /// The first call adds a properties child form in a new card tab; later calls refresh it. The
    /// tab is then selected. Nothing happens without a card.
    /// </summary>
    public virtual void ShowProperties() {
      if (Card != null) {
        if (!Card.Tabs.Exists("_properties")) {
          var childForm = new ChildForm { FormID = "317", RelationFields = new[] { "EntityTrackingKey=EntityTracking" }, Dock = DockStyle.Fill };
          ChildViews.AddForm(childForm, true);
          Card.AddTab("_properties").Controls.Add(childForm);
        }
        else {
          Refrescar("317");
        }
        Card.SelectedTab = Card.Tabs["_properties"];
      }
    }

    /// <summary>
    /// Does nothing when the view has no repository table.
    /// </summary>
    public virtual void ShowDefaultQueryView() {
      if (Table == null) return;
      ExecuteCommand(string.Format("sys://FormCommand?id=554&table={0}&taskpanel={1}", Table.Tabla, TaskPanel));
    }


    [Browsable(false)]
    public IAppService App { get { return AltrixApp.Services.Get<IAppService>(); } }

    [Browsable(false)]
    protected IMessageBoxService MessageBox { get { return AltrixUI.Shell.MessageBox; } }

    [Browsable(false)]
    protected IModalDialogService Dialog { get { return AltrixApp.Services.Get<IModalDialogService>(); } }

    [Browsable(false)]
    protected IResourcesService ResourcesService { get { return AltrixApp.Services.Get<IResourcesService>(); } }

    [Browsable(false)]
    protected IAuthorizationService AuthorizationService { get { return AltrixApp.Services.Get<IAuthorizationService>(); } }

    [Browsable(false)]
    public ILoggingService Log { get { return AltrixApp.Logger; } }

    public DialogResult ShowDialog(string formId) {
      return App.ShowDialogForm(formId, "", ShowDialogStyle.InWizard);
    }

    public EntityBase ShowEntityDialog(string formId) {
      return ShowEntityDialog(formId, null);
    }

    /// <summary>
    /// Returns the current record of the shown view only when the dialog ends with OK.
    /// </summary>
    public EntityBase ShowEntityDialog(string formId, string options) {
      Control form;
      if (App.ShowDialogForm(formId, options, ShowDialogStyle.InWizard, out form) == DialogResult.OK) {
        return ((EntityView)form).Current;
      }
      return null;
    }

    public IListForm ShowListForm(string title, string fields, object dataSource) {
      return ShowListForm(title, fields, dataSource, true);
    }

    public IListForm ShowListForm(string title, string[] fields, object dataSource) {
      return ShowRegisteredListForm("ListForm", title, dataSource, fields, true);
    }

    public IListForm ShowListForm(string title, string fields, object dataSource, bool displayDescriptions) {
      return ShowRegisteredListForm("ListForm", title, dataSource, fields, displayDescriptions);
    }

    public object ShowTreeForm(string title, string nodeProperty, string collectionProperty, object dataSource) {
      return ShowTreeForm(title, nodeProperty, collectionProperty, dataSource, false);
    }

    public object ShowTreeForm(string title, string nodeProperty, string collectionProperty, object dataSource, bool showCheckBox) {
      var treeForm = ShowRegisteredListForm("TreeForm", title, dataSource, nodeProperty, collectionProperty, showCheckBox) as TreeForm;
      if (treeForm != null) {
        return treeForm.GetSelectedObject();
      }
      return null;
    }

    public IListForm ShowTreeFormMultiple(string title, object dataSource, string fields, bool showCheckBox) {
      return ShowRegisteredListForm("TreeForm", title, dataSource, fields, showCheckBox);
    }

    /// <summary>
    /// The name selects a registered list form and the arguments are passed on in order.
    /// </summary>
    public IListForm ShowRegisteredListForm(string name, params object[] args) {
      return AltrixApp.Services.Get<IListFormService>().Execute(name, args);
    }

    public IListForm ShowListForm(string tableName) {
      return ShowListForm(tableName, null, null);
    }

    public IListForm ShowListForm(string tableName, string fields) {
      return ShowListForm(tableName, fields, null);
    }

    public IListForm ShowListForm(string tableName, string fields, string filter) {
      return AltrixApp.Services.Get<IListFormService>().ExecuteByTable(tableName, filter, fields);
    }

    public IListForm ShowListForm(int idConsulta, string title) {
      return ShowListForm(idConsulta, title, null, null);
    }

    public IListForm ShowListForm(int idConsulta, string title, string fields) {
      return ShowListForm(idConsulta, title, fields, null);
    }

    public IListForm ShowListForm(int idConsulta, string title, string fields, string filter) {
      return AltrixApp.Services.Get<IListFormService>().ExecuteQuery(idConsulta, title, filter, fields);
    }

    /// <summary>
    /// In the designer the base is skipped, so the child controls' enabled state is not changed
    /// there.
    /// </summary>
    protected override void OnEnabledChanged(EventArgs e) {
      // Avoid disabling (and enabling) all controls when the view is disabled
      if (!DesignMode) {
        base.OnEnabledChanged(e);
      }
    }

    /// <summary>
    /// A cached control that is still enabled is reused. Otherwise the tab order is walked to the
    /// first enabled, visible field control, and a grid first in order is taken as is. For a hidden
    /// control the first visible, enabled sibling with a higher TabIndex is used, and the search
    /// stops when there is none. The card tab holding the control is selected before focusing it.
    /// </summary>
    public void SetFocusOnFirstControl() {
      if (firstControl == null || !firstControl.Enabled) {
        firstControl = GetNextControl(null, true);
        if (!(firstControl is DataGrid)) {
          while ((!(firstControl is IFieldBinding) && (firstControl != null)) || ((firstControl != null) && (!firstControl.Enabled) || ((firstControl != null) && (!firstControl.Visible)))) {
            if (firstControl.Visible) {
              firstControl = GetNextControl(firstControl, true);
            }
            else {
              // Avoid Tab get stucked
              var found = false;
              foreach (Control c in firstControl.Parent.Controls) {
                if (c.Visible && c.Enabled && c.TabIndex > firstControl.TabIndex) {
                  firstControl = c;
                  found = true;
                  break;
                }
              }
              if (!found)
                firstControl = null;
            }
          }
        }
      }
      if (firstControl != null) {
        if (Card != null) {
          Card.SelectTabContainingChildControl(firstControl);
        }
        ActiveControl = firstControl;
      }
    }

    /// <summary>
    /// The validate script runs first and an open grid cell is committed. The bindings from the
    /// active control up to the view are written, so typed text reaches the entity before
    /// IDataErrorInfo.Error is read; a non-empty error shows a message and returns false.
    /// </summary>
    public virtual bool ValidateView() {
      AltrixApp.Services.Get<IScriptsService>().Execute(string.Format(formValidateEventFormatString, Id), this);

      if (grid != null && grid.ActiveCell != null && grid.ActiveCell.IsInEditMode) {
        grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode, false, false);
      }

      // The active control may be the editor's inner text box: the editor holding it writes its bindings.
      for (Control control = ActiveControl; control != null && control != this; control = control.Parent) {
        foreach (Binding binding in control.DataBindings)
          binding.WriteValue();
      }

      bool valid = true;
      IDataErrorInfo val = bsList.Current as IDataErrorInfo;
      if (val != null) {
        var su = val.Error;
        if (!string.IsNullOrEmpty(su)) {
          valid = false;
          MessageBox.Show(string.Format(Properties.Resources.msg_s_FormErrorsFound_Arg1, su), Properties.Resources.msg_t_FieldsValidation, MessageBoxButtons.OK, MessageBoxIcon.Hand);
          errorProvider.UpdateBinding();
        }

      }

      return valid;
    }


    #region IPrintView Members
    /// <summary>
    /// Printing needs a report group; the other report members supply filter, data source, language
    /// and parameters.
    /// </summary>
    public virtual bool CanPrint() {
      return !string.IsNullOrEmpty(reportGroup);
    }

    /// <summary>
    /// Report parameters are passed only when GetReportParameters returns text, parsed through
    /// CommandParameters.Create.
    /// </summary>
    public virtual void Print() {
      string parameters = GetReportParameters();
      if (parameters == null) {
        App.ShowReportGroup(GetReportGroup(), GetReportFilter(), GetReportDataSource(), GetReportLanguage(), null);
      }
      else {
        App.ShowReportGroup(GetReportGroup(), GetReportFilter(), GetReportDataSource(), GetReportLanguage(), CommandParameters.Create(parameters));

      }
    }

    public virtual string GetReportGroup() {
      return ReportGroup;
    }

    /// <summary>
    /// The report filter's placeholders are resolved against the current record; null when none is
    /// set.
    /// </summary>
    public virtual string GetReportFilter() {
      if (!string.IsNullOrEmpty(reportFilter)) {
        return EntityUtil.GetFilterExpression(bsList.Current, reportFilter);
      }
      return null;
    }

    public virtual object GetReportDataSource() {
      return null;
    }

    public virtual string GetReportParameters() {
      return null;
    }

    /// <summary>
    /// The event runs first so handlers can set ReportLanguage. When it is empty the IdIdioma
    /// property of Value is used; a quoted literal has its quotes stripped ("'es'" gives "es"); any
    /// other text is read as a field path through GetFieldValue.
    /// </summary>
    public virtual string GetReportLanguage() {
      if (GettingReportLanguage != null) {
        GettingReportLanguage(this, EventArgs.Empty);
      }

      if (string.IsNullOrEmpty(reportLanguage)) {
        return EntityUtil.GetPropertyValue(Value, "IdIdioma") as string;
      }
      else if (reportLanguage.StartsWith("'")) {
        return reportLanguage.Replace("'", "");
      }
      else {
        return GetFieldValue(reportLanguage) as string;
      }
    }
    #endregion

    /// <summary>
    /// When the grid is editing the same column, the cell's value is updated too, so ending the
    /// edit does not write the old text back.
    /// </summary>
    public void SetFieldValue(string propertyName, object value) {
      object c = Current;
      if (c == null)
        return;
      EntityUtil.SetPropertyValue(c, propertyName, value);
      if (Grid != null && Grid.ActiveCell != null && Grid.ActiveCell.IsInEditMode && Grid.ActiveCell.Column.Key == propertyName) {
        Grid.ActiveCell.Value = value;
      }
    }

    [DefaultValue(null)]
    public string HelpTopic {
      get { return helpTopic; }
      set { helpTopic = value; }
    }

    /// <summary>
    /// Shows the filter panel in configuration mode inside a dialog; OK reloads the data, and the
    /// panel is hidden and leaves configuration mode afterwards.
    /// </summary>
    public virtual void ConfigureControl() {
      FilterPanel.ConfigureControl = true;
      FilterPanel.Visible = true;
      if (FilterPanel.Container != null && this.Dialog.Show(FilterPanel.Container, ShowDialogStyle.InWizard) == DialogResult.OK) {
        Refrescar();
      }
      FilterPanel.Visible = false;
      FilterPanel.ConfigureControl = false;
    }

    private bool isDisposing;

    /// <summary>
    /// The isDisposing flag stops nested calls. The dispose script runs, running workers are
    /// aborted, handlers on the form, UI manager, grid and binding source are detached, and owned
    /// components are disposed. Instance events are cleared so that subscribers are not kept alive.
    /// A root view with no parent forces two collections.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (isDisposing)
        return;//Prevent circular calls  
      isDisposing = true;
      if (disposing) {

        // Evento del fichero js de la vista
        AltrixApp.Services.Get<IScriptsService>().Execute(string.Format(formDisposeEventFormatString, Id ?? GetType().FullName), this);

        if (ParentForm != null) {
          ParentForm.FormClosing -= OnFormClosing;
        }
        if (backWorker != null) {
          if (backWorker.IsBusy) backWorker.Abort();
          backWorker.Dispose();
          backWorker = null;
        }
        if (securityWorker != null) {
          if (securityWorker.IsBusy) securityWorker.Abort();
          securityWorker.Dispose();
          securityWorker = null;
        }

        if (UIManager != null) {
          UIManager.ToolClicked -= this.OnToolClick;

          UIManager.Dispose();
          uiManager = null;
        }
        if (grid != null) {
          // Esto es un grandísimo PARCHE
          var sop = this as QueryView;
          if (sop != null) {
            sop.RemoveGridEvents();
          }

          if (Entity != null)
            grid.BeforeRowDeactivate -= EntityView_BeforeRowDeactivate;
          grid = null;
        }

        if (bsList != null) {
          bsList.DataSourceChanged -= bsList_DataSourceChanged;
          bsList.CurrentChanged -= bsList_CurrentChanged;
          bsList.CurrentItemChanged -= bsList_CurrentItemChanged;
          bsList.ListChanged -= bsList_ListChanged;
          bsList.PositionChanged -= bsList_PositionChanged;
          bsList.PropertyChanged -= bsList_PropertyChanged;
          bsList.Dispose();
          bsList = null;
        }

        if (errorProvider != null) {
          errorProvider.ContainerControl = null;
          errorProvider.DataSource = null;
          errorProvider.Dispose();
          errorProvider = null;
        }

        if (toolTipProvider != null) {
          toolTipProvider.Popup -= toolTipProvider_Popup;
          toolTipProvider.Dispose();
          toolTipProvider = null;
        }

        CloseEntityMask();
        if (childViews != null) {
          childViews.Dispose(disposing);
          childViews = null;
        }

        if (navigator != null) {
          navigator.EntityView = null;
          navigator.Dispose(disposing);
          navigator = null;
        }

        if (Model != null)
          Model = null;

        firstControl = null;

        BeforeMoving = null;
        BeforeSave = null;
        AfterAddNew = null;
        AfterSave = null;
        BeforeDelete = null;
        AfterDelete = null;
        ListChanged = null;
        CurrentChanged = null;
        BeforeCancel = null;
        UpdatingChildViews = null;
        UIToolClick = null;
        AfterUpdateUI = null;
        DataSourceChanged = null;
        GettingReportLanguage = null;
        OnSelectedObjectChanged = null;
        TitleChanged = null;
        PropertyChanged = null;

      }
      base.Dispose(disposing);

      if (parentView == null) {
        // No GC.WaitForFullGCComplete: it waits only on a registered full-GC notification (none
        // is registered) and Mono does not implement it.
        GC.Collect();
        GC.Collect();
      }

      isDisposing = false;
    }

    /// <summary>
    /// Safe to call repeatedly; the mask is disposed and the field cleared.
    /// </summary>
    protected void CloseEntityMask() {
      if (EntityMask != null) {
        EntityMask.Dispose();
        EntityMask = null;
      }
    }

    /// <summary>
    /// Loading mask shown over the view during a fetch; InternalGetData replaces it and
    /// CloseEntityMask disposes it.
    /// </summary>
    public LoadingMask EntityMask;

    public CustomBindingSource BSList {
      get { return bsList; }
    }

    #region IWizardHeaderInfo Members
    [Browsable(false)]
    public string Subtitle {
      get { return TitleRight; }
    }

    [DefaultValue(null)]
    public Image HeaderImage {
      get { return imageHeader; }
      set { imageHeader = value; }
    }
    #endregion

    #region ISerializable Members
    public void GetObjectData(SerializationInfo info, StreamingContext context) {
      OnSerialize(info);
    }

    /// <summary>
    /// Null values are skipped, and names are matched exactly. Entity goes through its setter, so
    /// the full table and security setup runs; the grid layout is loaded only when a grid is
    /// assigned at that time.
    /// </summary>
    protected virtual void OnDeserialize(SerializationInfo info) {
      SerializationInfoEnumerator enumerator = info.GetEnumerator();
      while (enumerator.MoveNext()) {
        if (enumerator.Value != null) {
          switch (enumerator.Name) {
          case "Id":
            Id = enumerator.Value.ToString();
            break;
          case "Filter":
            Filter = enumerator.Value.ToString();
            break;
          case "Entity":
            Entity = enumerator.Value as System.Type;
            break;
          case "FilterFields":
            FilterPanel.Fields = enumerator.Value.ToString();
            break;
          case "_EntityView_GridLayout":
            if (Grid != null) {
              byte[] array = enumerator.Value as Byte[];
              using (MemoryStream ms = new MemoryStream(array)) {
                Grid.DisplayLayout.Load(ms);
              }
            }
            break;
          }
        }
      }
    }

    /// <summary>
    /// The grid layout is stored as the bytes written by its Save method, under the same key
    /// OnDeserialize reads.
    /// </summary>
    protected virtual void OnSerialize(SerializationInfo info) {
      info.AddValue("Id", Id);
      info.AddValue("Filter", Filter);
      info.AddValue("Entity", Entity);
      info.AddValue("FilterFields", FilterPanel.Fields);
      if (Grid != null) {
        using (MemoryStream ms = new MemoryStream()) {
          Grid.DisplayLayout.Save(ms);
          info.AddValue("_EntityView_GridLayout", ms.ToArray());
        }
      }
    }
    #endregion

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.bsList = new Obvobex.Altrix.Common.Controls.CustomBindingSource();
      this.errorProvider = new System.Windows.Forms.ErrorProvider();
      this.toolTipProvider = new System.Windows.Forms.ToolTip();
      ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // bsList
      // 
      this.bsList.CurrentChanged += new System.EventHandler(this.bsList_CurrentChanged);
      this.bsList.CurrentItemChanged += new System.EventHandler(this.bsList_CurrentItemChanged);
      this.bsList.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsList_ListChanged);
      this.bsList.PositionChanged += new System.EventHandler(this.bsList_PositionChanged);
      this.bsList.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.bsList_PropertyChanged);
      // 
      // errorProvider
      // 
      this.errorProvider.ContainerControl = this;
      this.errorProvider.DataSource = this.bsList;
      // 
      // toolTipProvider
      // 
      this.toolTipProvider.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTipProvider_Popup);
      this.toolTipProvider.IsBalloon = true;
      this.toolTipProvider.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
      // 
      // EntityView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.BackColor = System.Drawing.Color.White;
      this.Name = "EntityView";
      this.Padding = new System.Windows.Forms.Padding(5);
      ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Set by InitializeComponent and set to null by Dispose; almost every member reads it.
    /// </summary>
    protected CustomBindingSource bsList;
    protected System.Windows.Forms.ErrorProvider errorProvider;
    private System.Windows.Forms.ToolTip toolTipProvider;

    #region Event Handling
    private System.Collections.IList securityList;

    /// <summary>
    /// Uses the text of the control the tooltip belongs to as the balloon's title.
    /// </summary>
    private void toolTipProvider_Popup(object sender, PopupEventArgs e) {
      toolTipProvider.ToolTipTitle = e.AssociatedControl.Text;
    }

    #endregion


  }
  #region Tipos
  /// <summary>
  /// None adds nothing; OnLoad adds a new record when the view loads; CloseWizard adds one record
  /// and closes the modal form on save or cancel.
  /// </summary>
  public enum AutoAddNewOptions {
    None,
    OnLoad,
    CloseWizard
  }
  #endregion
}
