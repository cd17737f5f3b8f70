/*
 * Binds one entity type to the CustomBindingSource bsList and runs loading, navigation, add,
 * delete, save and cancel for it inside a WinForms user control. Data is fetched on a background
 * worker: OnBackWorkerDoWork calls OnFetchData on the entity service Model, and the completion
 * handler assigns the result to List. That assignment raises the binding source's events, which in
 * turn refresh child views, the title and the toolbar state. A second worker loads the records the
 * user may modify under the per-record authorization filter, and UserCanModify waits for it before
 * matching items against that list. Parent and child views are linked through ParentView event
 * subscriptions and ChildForms, so saves, cancels and moves on a parent cascade to its children.
 * LoadView must run once, from OnLoad, before data and toolbars exist.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Data;
using System.Drawing.Design;
using System.Drawing;

using System.Runtime.Serialization;


using Obvobex.Altrix.Common.Lite.UI.Views;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Utility;
using Obvobex.Altrix.Core.Commands;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Common.Lite.Services;
using Obvobex.Altrix.Common.Lite.Collections;

using Obvobex.Altrix.Common.Lite.Utilities;
using Obvobex.Altrix.Common.Lite.Controls.Wizard;
using Obvobex.Altrix.Common.Core.Utilities;
using Obvobex.Altrix.Common.Lite.Controls.Data;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Obvobex.Altrix.Common.Lite.Controls.Buttons;
using Obvobex.Altrix.Common.Lite.Controls.Labels;
using Obvobex.Altrix.Common.Lite.Controls.TextBoxes;







namespace Obvobex.Altrix.Common.Lite.Controls
{
  /// <summary>
  /// Serialization goes through GetObjectData and the protected (SerializationInfo,
  /// StreamingContext) constructor. They store and restore Id, Filter, Entity, the filter panel
  /// fields and the grid layout.
  /// </summary>
  [Serializable()]
  public class EntityView : UserControl, IPrintView, IHelpView,
                            IWizardHeaderInfo, ISerializable, IUIManager,
                            IConfigurableControl, IParameterizableView
  {
    #region Fields and Properties

    /// <summary>
    /// Raised by BeforeMove only after the current item has passed ConditionalSave; setting Cancel
    /// stops the move.
    /// </summary>
    public event CancelEventHandler BeforeMoving;
    /// <summary>
    /// Raised inside InternalSave just before Model.SaveEntity. A child view also subscribes to its
    /// parent's BeforeSave in the ParentView setter.
    /// </summary>
    public event CancelEventHandler BeforeSave;
    public event EventHandler AfterAddNew;
    public event EventHandler AfterSave;
    public event CancelEventHandler BeforeDelete;
    /// <summary>
    /// The argument carries either the single removed item or the whole removed list, depending on
    /// AllowDeleteMultiple.
    /// </summary>
    public event EntityEventHandler AfterDelete;
    public event ListChangedEventHandler ListChanged;
    public event EntityEventHandler CurrentChanged;
    /// <summary>
    /// Raised by CancelEdit and InternalCancelEdit; setting Cancel leaves the item and its edits
    /// untouched.
    /// </summary>
    public event CancelEntityEventHandler BeforeCancel;
    /// <summary>
    /// Raised at the start of UpdateChildViewsData, even when the view has no child views or is
    /// still fetching.
    /// </summary>
    public event EntityEventHandler UpdatingChildViews;
    public event UIToolClickEventHandler UIToolClick;
    public event EntityEventHandler AfterUpdateUI;

    public event EventHandler DataSourceChanged;
    public event EventHandler GettingReportLanguage;

    /// <summary>
    /// Static, so it is shared by every view. It receives the newly selected item together with the
    /// grid, or the item again when there is no grid.
    /// </summary>
    static public event EventHandler<DataEventArgs<object[]>> OnActiveViewSelectedObjectChanged;
    public event EventHandler<DataEventArgs<object[]>> OnSelectedObjectChanged;

    /// <summary>
    /// Suppressed by OnTitleChanged while the data worker is busy.
    /// </summary>
    public event EventHandler TitleChanged;
    public event EntityChangedEventHandler PropertyChanged;


    /// <summary>
    /// Each format string receives the view's Id, or the full type name when Id is null. The result
    /// names the script IScriptsService runs before loading, after loading and during ValidateView;
    /// ValidateView formats its key with Id alone.
    /// </summary>
    public const string formBeforeLoadingEventFormatString = "_form_{0}_beforeloading";
    public const string formLoadedEventFormatString = "_form_{0}_loaded";
    public const string formValidateEventFormatString = "_form_{0}_validate";


    /// <summary>
    /// Optional. The UI refresh paths check it for null, so a card-only view works without a grid.
    /// </summary>
    protected DataGrid grid = null;
    /// <summary>
    /// Set at the end of LoadView so that later calls return at once.
    /// </summary>
    private bool loaded;
    private string id;
    private Type entityType;
    private string reportLanguage;
    private string reportGroup;
    private string reportFilter;

    /// <summary>
    /// Built on the security worker thread from currentAuthorizationFilter. UserCanModify uses it
    /// to match items against SecurityList.
    /// </summary>
    private Obvobex.Altrix.Model.Expression currentAuthorizationExpression = null;

    private IEntityServiceModel model;
    /// <summary>
    /// Holds all current item, position, list and field-binding state. It is disposed and set to
    /// null in Dispose, which Value and Current check.
    /// </summary>
    protected CustomBindingSource bsList;
    protected ErrorProvider errorProvider;
    private ToolTip toolTipProvider;

    /// <summary>
    /// When set, a child view loads its own rows by filtering on these fields of the parent's
    /// current item. When null, a child view takes its list from a collection property of the
    /// parent entity.
    /// </summary>
    private string[] relationFields = null;
    private EntityView parentView = null;
    private UIManagerMode uIManagerMode;
    protected BindingNavigator navigator = null;
    private Control firstControl;
    private bool isFiltered = false;
    private string filter = null;
    private string filterParam = null;
    /// <summary>
    /// entityAuthorizationFilter restricts every fetch, while currentAuthorizationFilter decides
    /// which loaded records the user may modify. Both are rebuilt whenever Entity is set outside
    /// the designer.
    /// </summary>
    private string entityAuthorizationFilter = null;
    private string currentAuthorizationFilter = null;
    private string title = null;
    private string titleRight = null;
    private string titlePattern = null;
    private string taskPanel = null;
    ChildForms childViews = null;
    /// <summary>
    /// When true, saving this view saves the parent view instead, deleting saves the parent, and
    /// property edits mark the parent record dirty.
    /// </summary>
    private bool upSave = false;
    private int? idGUI = null;
    /// <summary>
    /// Both workers are created lazily on first use and reused. Dispose aborts them if they are
    /// running and then disposes them.
    /// </summary>
    private AbortableBackgroundWorker backWorker;
    private AbortableBackgroundWorker securityWorker;
    private string helpTopic = null;
    /// <summary>
    /// True only while Refrescar runs. During that time UpdateChildViewsData deep-loads child
    /// collections again even if they are already filled.
    /// </summary>
    private bool refreshing = false;

    private bool allowAdd = true;
    private bool allowSave = true;
    private bool allowDelete = true;

    /// <summary>
    /// Security copies of the allow flags, taken from the authorization service when Entity is set.
    /// The public AllowAdd, AllowSave and AllowDelete getters combine them with the designer
    /// values.
    /// </summary>
    private bool allowAddSecurity = true;
    private bool allowSaveSecurity = true;
    private bool allowDeleteSecurity = true;

    /// <summary>
    /// Cached authorization answers; null means the service has not been asked yet. The Entity
    /// setter clears them so the next read queries the service for the new type.
    /// </summary>
    private bool? userCanRead = null;
    private bool? userCanAdd = null;
    private bool? userCanUpdate = null;
    private bool? userCanDelete = null;
    /// <summary>
    /// Recomputed on every current-item change and after the first save of a new item. AllowSave
    /// and AllowDelete read it.
    /// </summary>
    private bool userCanUpdateCurrent = true;

    private string selectMethod = null;
    private FilterPanelView filterPanel = null;
    private bool refreshOnParentSave = false;
    private bool autoLoad = true;
    private NavigatorButtons navigatorButtons = NavigatorButtons.All;
    private AutoAddNewOptions autoAddNew = AutoAddNewOptions.None;
    private bool isChildView = false;
    private ConditionalSaveAction dirtyAction;
    protected UIManager uiManager;
    private bool fuerzaIconoIncidencia = false;
    private bool ocultaIconoIncidencia = false;
    protected CommandParameters parameters = null;
    private string sort = null;
    private string[] parentFieldsMapping = null;
    private string subText = null;
    private ChildFormDeleteAction deleteAction;
    private EntityViewStyle entityViewStyle;
    private TabControlEx card = null;
    private bool allowDeleteMultiple = false;
    /// <summary>
    /// Used only when there is no Tabla. It is filled once from the bound DataTable's primary key,
    /// or set through the PrimaryKeyNames setter when there is no Entity.
    /// </summary>
    private string[] primaryKeyNames = null;
    /// <summary>
    /// Captured from ConnectionScope.Current when the data worker is created, so the worker thread
    /// fetches under the same connection scope.
    /// </summary>
    private ConnectionScope scope = null;
    private Image imageHeader;
    /// <summary>
    /// Records the user may modify, filled by the security worker. It stays null until the first
    /// security fetch completes.
    /// </summary>
    private IList securityList = null;
    public LoadingMask EntityMask = null;
    private bool showLoading = true;

    [DefaultValue(true)]
    public bool ShowLoading
    {
      get
      {
        return showLoading;
      }
      set
      {
        showLoading = value;
      }
    }

    [DefaultValue(false)]
    public bool FuerzaIconoIncidencia
    {
      get
      {
        // OcultaIconoIncidencia takes precedence: with both flags set to true the getter returns
        // false.
        return fuerzaIconoIncidencia && !ocultaIconoIncidencia;
      }
      set
      {
        fuerzaIconoIncidencia = value;
      }
    }

    [DefaultValue(false)]
    public bool OcultaIconoIncidencia
    {
      get
      {
        return ocultaIconoIncidencia;
      }
      set
      {
        ocultaIconoIncidencia = value;
      }
    }


    #endregion

    #region Constructors
    public EntityView()
    {
      InitializeComponent();
    }
    /// <summary>
    /// Parameters are parsed after InitializeComponent, so bsList, the error provider and the
    /// tooltip provider already exist when the setters run.
    /// </summary>
    public EntityView(CommandParameters parameters)
      : this()
    {
      ParseParameters(parameters);
    }
    /// <summary>
    /// Implemetación protegida del constructor que permite serialización/deserialización
    /// </summary>
    /// <param name="info">Objeto que ha de contener la información a serializar/deserializar</param>
    /// <param name="context">Contexto del stream binario</param>
    protected EntityView(SerializationInfo info, StreamingContext context)
      : this()
    {
      // Restores state through the public setters, so the side effects of Entity and Filter run as
      // they would on a normal assignment.
      OnDeserialize(info);
    }

    public static EntityView ActiveView
    {
      get
      {
        // Null when the shell's active view is not an EntityView.
        return AltrixUI.Shell.ActiveView as EntityView;
      }
    }

    public static EntityView GetView(Control child)
    {
      // Walks up the parent chain. It returns the control itself when it is an EntityView,
      // otherwise the nearest enclosing one, or null at the top.
      while (child != null && !(child is EntityView))
        child = child.Parent;
      return child as EntityView;
    }

    [Browsable(false)]
    protected ToolTip ToolTipProvider
    {
      get
      {
        return toolTipProvider;
      }
    }

    #endregion

    #region Design Options
    [DefaultValue(null)]
    public string Id
    {
      get
      {
        return id;
      }
      set
      {
        id = value;
        if (!this.DesignMode)
        {
          if (string.IsNullOrEmpty(this.Text))
            this.Text = ResourcesService.GetString("form://" + id);
        }
      }
    }

    [DefaultValue(false)]
    [Category("Entity Data")]
    public bool ReadOnly
    {
      get
      {
        return bsList.ReadOnly;
      }
      set
      {
        // Acts only on a real change. It also sets allowSave to the opposite value, so turning
        // read-only off re-enables saving even if AllowSave was false before. The grid, child
        // views and navigator then get the new state.
        if (bsList.ReadOnly != value)
        {
          bsList.ReadOnly = value;
          this.allowSave = !value;
          RefreshUIEditControls(value);
        }
      }
    }

    private bool CurrentIsInternal
    {
      get
      {
        // False when there is no current row, so an empty list does not block AllowDelete or
        // AllowSave.
        return (bsList.Position < 0 || Current == null) ? false : Current.IsInternal;
      }
    }


    [DefaultValue(true)]
    [Description("Automatically loads data when the view is loaded")]
    public bool AutoLoad
    {
      get { return autoLoad; }
      set { autoLoad = value; }
    }

    [DefaultValue(true)]
    [Description("Automatically adds a row when the view is loaded")]
    public AutoAddNewOptions AutoAddNew
    {
      get { return autoAddNew; }
      set
      {
        // Any option other than None forces AllowAdd on. CloseWizard turns autoLoad off and limits
        // the navigator to Save and Cancel; every other option adds the Add button to the existing
        // set.
        autoAddNew = value;
        if (autoAddNew != AutoAddNewOptions.None)
        {
          AllowAdd = true;
          if (autoAddNew == AutoAddNewOptions.CloseWizard)
          {
            autoLoad = false;
            NavigatorButtons = NavigatorButtons.Save | NavigatorButtons.Cancel;
          }
          else
            NavigatorButtons |= NavigatorButtons.Add;
        }
      }
    }

    [DefaultValue(false)]
    [Description("Allow delete multiple datagrid selected records")]
    public bool AllowDeleteMultiple
    {
      get
      {
        return allowDeleteMultiple;
      }
      set
      {
        allowDeleteMultiple = value;
      }
    }

    [DefaultValue(false)]
    public bool RefreshOnParentSave
    {
      get { return refreshOnParentSave; }
      set { refreshOnParentSave = value; }
    }

    [DefaultValue(true)]
    [Category("Entity Data")]
    public bool AllowDelete
    {
      // The designer value is combined with security. Outside design mode, delete also needs a
      // non-internal current item, delete permission on the entity and modify permission on the
      // current record.
      get { return allowDelete && (DesignMode || !CurrentIsInternal && allowDeleteSecurity && UserCanUpdateCurrent); }
      set
      {
        allowDelete = value;
        RefreshUIEditControls();
      }
    }

    [DefaultValue(true)]
    [Category("Entity Data")]
    public bool AllowSave
    {
      // Same rule as AllowDelete, but with the update permission taken when Entity was set.
      get { return allowSave && (DesignMode || !CurrentIsInternal && allowSaveSecurity && UserCanUpdateCurrent); }
      set
      {
        allowSave = value;
        RefreshUIEditControls();
      }
    }

    [DefaultValue(NavigatorButtons.All)]
    [Editor(typeof(FlagsEditor), typeof(UITypeEditor))]
    public NavigatorButtons NavigatorButtons
    {
      get { return navigatorButtons; }
      set { navigatorButtons = value; }
    }

    [DefaultValue(true)]
    [Category("Entity Data")]
    public bool AllowAdd
    {
      // Unlike save and delete, adding does not depend on the current record, only on the designer
      // value and the entity-level add permission.
      get { return allowAdd && (DesignMode || allowAddSecurity); }
      set
      {
        allowAdd = value;
        RefreshUIEditControls();
      }
    }

    protected void RefreshUIEditControls()
    {
      RefreshUIEditControls(this.AllowAdd, this.AllowDelete, this.AllowSave);
    }
    protected void RefreshUIEditControlsAdd()
    {
      // Lets the grid save whenever add is allowed, so a new row can be stored even in a view that
      // cannot update existing rows.
      RefreshUIEditControls(this.AllowAdd, this.AllowDelete, this.AllowSave || this.AllowAdd);
    }
    /// <summary>
    /// Pushes the three flags to the grid and refreshes the navigator buttons. Both may still be
    /// null before BuildToolbars runs or when the view has no grid.
    /// </summary>
    protected void RefreshUIEditControls(bool allowAdd, bool allowDelete, bool allowSave)
    {
      if (grid != null) grid.SetEditOptions(allowAdd, allowDelete, allowSave);
      if (navigator != null) navigator.RefreshItems();
    }
    protected void RefreshUIEditControls(bool readOnly)
    {
      // Used by the ReadOnly setter; it also cascades read-only to every child view.
      if (grid != null) grid.ReadOnly = readOnly;
      if (childViews != null) childViews.SetReadOnly(readOnly);
      if (navigator != null) navigator.RefreshItems();
    }
    protected bool UserCanRead
    {
      get
      {
        // Computed lazily. With no authorization service registered, every right is granted.
        if (userCanRead == null)
        {
          if (AuthorizationService == null)
            userCanRead = true;
          else
            userCanRead = AuthorizationService.CanRead(Entity);
        }
        return userCanRead.Value;
      }
    }
    protected bool UserCanAdd
    {
      get
      {
        if (userCanAdd == null)
        {
          if (AuthorizationService == null)
            userCanAdd = true;
          else
            userCanAdd = AuthorizationService.CanAdd(Entity);
        }
        return userCanAdd.Value;
      }
    }
    protected void CheckUserCanAdd()
    {
      // No check is made without an authorization service. Otherwise the cached add right is
      // handed to CheckCanAdd, which AddNew calls before creating anything.
      if (AuthorizationService == null) return;
      AuthorizationService.CheckCanAdd(UserCanAdd);
    }
    protected bool UserCanDelete
    {
      get
      {
        if (userCanDelete == null)
        {
          if (AuthorizationService == null)
            userCanDelete = true;
          else
            userCanDelete = AuthorizationService.CanDelete(Entity);
        }
        return userCanDelete.Value;
      }
    }
    protected void CheckUserCanDelete()
    {
      if (AuthorizationService == null) return;
      // Delete needs both the entity-level delete right and, for the current item (or Value when
      // the current item is not an EntityBase), membership in the modifiable records.
      AuthorizationService.CheckCanDelete(UserCanDelete && UserCanModify(Current ?? Value));
    }

    protected bool UserCanUpdate
    {
      get
      {
        if (userCanUpdate == null)
        {
          if (AuthorizationService == null)
            userCanUpdate = true;
          else
            userCanUpdate = AuthorizationService.CanUpdate(Entity);
        }
        return userCanUpdate.Value;
      }
    }

    /// <summary>
    /// Existing items need save and update rights plus record-level modify rights; new items need
    /// add rights and UserCanCreate; with no item, save and update rights are enough.
    /// </summary>
    private bool UserCanUpdateItem(EntityBase item)
    {
      if (item != null)
      {
        if (!item.IsNew && AllowSave && UserCanUpdate && UserCanModify(item)) return true;
        if (item.IsNew && AllowAdd && UserCanAdd && UserCanCreate(item)) return true;
      }
      else if (AllowSave && UserCanUpdate) return true;
      return false;
    }

    protected void CheckUserCanUpdate()
    {
      if (AuthorizationService == null) return;
      AuthorizationService.CheckCanUpdate(UserCanUpdate);
    }

    /// <summary>
    /// Passes false so that the authorization service reports a missing update right. Save calls it
    /// when UserCanUpdateItem refuses the current item.
    /// </summary>
    private void UserCannotUpdate()
    {
      if (AuthorizationService == null) return;
      AuthorizationService.CheckCanUpdate(false);
    }

    protected bool UserCanUpdateCurrent
    {
      get
      {
        return userCanUpdateCurrent;
      }
    }

    protected bool UserCanModify(object item)
    {
      // Returns true when there is no item or no record-level filter. Otherwise it waits for the
      // security worker and then checks the item against SecurityList.
      if (item == null || string.IsNullOrEmpty(currentAuthorizationFilter)) return true;
      // Pumping messages keeps the UI alive while waiting, but other events can run re-entrantly
      // during the loop.
      while (securityWorker != null && securityWorker.IsBusy)
        Application.DoEvents();
      // An empty list, which is also what SecurityList returns before the worker has ever
      // completed, means no record can be modified.
      if (SecurityList.Count == 0) return false;
      return EntityDataUtil.BelongsTo(item, SecurityList, currentAuthorizationExpression);
    }

    protected bool UserCanCreate(object item)
    {
      if (item == null || string.IsNullOrEmpty(currentAuthorizationFilter)) return true;
      return true;
    }

    /// <summary>
    /// Skipped without an authorization service or a Tabla. The result is combined into every fetch
    /// in OnBackWorkerDoWork.
    /// </summary>
    private void SetEntityAuthorizationFilter()
    {
      if (AuthorizationService == null || bsList.Table == null) return;
      this.entityAuthorizationFilter = EntityDataUtil.GetFilterExpression(null,
                                         AuthorizationService.AuthorizationFilter(bsList.Table.IdTabla));
    }

    /// <summary>
    /// Skipped under the same conditions. The result drives the security worker and UserCanModify.
    /// </summary>
    private void SetCurrentAuthorizationFilter()
    {
      if (AuthorizationService == null || bsList.Table == null) return;
      this.currentAuthorizationFilter = EntityDataUtil.GetFilterExpression(null,
                                          AuthorizationService.RegistryAuthorizationFilter(bsList.Table.IdTabla));
    }

    [DefaultValue(ConditionalSaveAction.Prompt)]
    public ConditionalSaveAction ActionOnDirty
    {
      get { return dirtyAction; }
      set { dirtyAction = value; }
    }


    [DefaultValue(null)]
    [Browsable(false)]
    public EntityView ParentView
    {
      get
      {
        return parentView;
      }
      set
      {
        parentView = value;
        // Setting a parent adds handlers for its save, move, cancel, save-completed and
        // current-changed events, which lets the parent's operations cascade into this view.
        // Assigning null adds nothing.
        if (parentView != null)
        {
          parentView.BeforeSave += new CancelEventHandler(OnParentBeforeSave);
          parentView.BeforeMoving += new CancelEventHandler(OnParentBeforeMoving);
          parentView.BeforeCancel += new CancelEntityEventHandler(OnParentBeforeCancel);
          parentView.AfterSave += new EventHandler(OnParentSave);
          parentView.CurrentChanged += new EntityEventHandler(OnParentCurrentChanged);
        }
      }
    }

    [DefaultValue(false)]
    [Browsable(false)]
    public bool IsChildView
    {
      get
      {
        return isChildView;
      }
      set
      {
        isChildView = value;
      }
    }

    [DefaultValue(null)]
    public string[] RelationFields
    {
      get
      {
        return relationFields;
      }
      set
      {
        // An empty array is stored as null, so every null test on relationFields treats empty and
        // missing alike.
        relationFields = (value == null || value.Length == 0) ? null : value;
      }
    }

    [DefaultValue(UIManagerMode.Default)]
    public UIManagerMode UIManagerMode
    {
      get
      {
        return uIManagerMode;
      }
      set
      {
        uIManagerMode = value;
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int Position
    {
      get { return bsList.Position; }
      set
      {
        // Ignores the value when it equals the current position or is at or past Count. The grid's
        // active row is cleared first so the grid re-syncs from the binding source.
        if (value != bsList.Position && value < bsList.Count)
        {
          if (grid != null) grid.ActiveRow = null;
          bsList.Position = value;
        }
      }
    }

    [DefaultValue(null)]
    [TypeConverter(typeof(ReferenceConverter))]
    public DataGrid Grid
    {
      get
      {
        return grid;
      }
      set
      {
        grid = value;
      }
    }

    [DefaultValue(null)]
    [TypeConverter(typeof(ReferenceConverter))]
    public TabControlEx Card
    {
      get
      {
        // Lazily takes the first TabControlEx among the direct children; nested tab controls are
        // not searched.
        if (card == null)
          foreach (Control c in this.Controls)
            if (c is TabControlEx)
            {
              card = c as TabControlEx;
              break;
            }
        return card;
      }
      set
      {
        card = value;
      }
    }

    [TypeConverter(typeof(EntitiesTypeConverter))]
    public Type Entity
    {
      get
      {
        return entityType;
      }
      set
      {
        entityType = value;
        // Outside the designer, the setter looks up the Tabla for the type name in the repository
        // (lookup errors are swallowed), resets the cached permissions, re-queries them and
        // rebuilds both authorization filters.
        if (!this.DesignMode)
        {
          try
          {
            if (entityType != null && AltrixApp.Repository != null && AltrixApp.Repository.Tables != null)
              bsList.Table = AltrixApp.Repository.Tables[entityType.Name] as Tabla;
          }
          catch { }
          // Cleared so that the UserCan properties ask the service again for the new type.
          userCanAdd = null;
          userCanDelete = null;
          userCanUpdate = null;

          allowAddSecurity = UserCanAdd;
          allowDeleteSecurity = UserCanDelete;
          allowSaveSecurity = UserCanUpdate;

          SetEntityAuthorizationFilter();
          SetCurrentAuthorizationFilter();
        }
        // Assigning the Type gives the binding source a schema without rows. List and LoadView
        // treat a Type data source as meaning that no data has been loaded yet.
        bsList.DataSource = entityType;
      }
    }

    [DefaultValue(null)]
    public virtual string[] PrimaryKeyNames
    {
      get
      {
        // With a Tabla, keys come from its metadata and a stored value is not used; the setter is
        // also ignored once Entity is set.
        if (Table != null)
          return Table.GetPrimaryKeyFieldsList();
        else
        {
          if (primaryKeyNames == null)
          {
            DataTable dt = List as DataTable;
            if (dt != null && dt.PrimaryKey != null && dt.PrimaryKey.Length > 0)
            {
              // Example: a DataTable keyed on columns A and B gives {"A","B"}.
              primaryKeyNames = new string[dt.PrimaryKey.Length];
              int i = 0;
              foreach (DataColumn c in dt.PrimaryKey)
                primaryKeyNames[i++] = c.ColumnName;
            }
          }
          return primaryKeyNames;
        }
      }
      set
      {
        if (Entity == null)
          primaryKeyNames = value;
      }
    }


    [Browsable(false)]
    public Tabla Table
    {
      get
      {
        return bsList.Table;
      }
    }


    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public BindingSource BindingSource
    {
      get
      {
        return bsList;
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public object List
    {
      get { return bsList.DataSource; }
      set
      {
        // Binding is suspended while the source is swapped and resumed afterwards, even after an
        // error in the swap.
        bsList.SuspendBinding();
        try
        {
          if (grid != null)
            grid.LayoutInitialized = false;
          // A single-table DataSet binds directly to that table. With several tables, the DataSet
          // is bound and the first table becomes the data member.
          if (value is DataSet)
          {
            DataSet ds = value as DataSet;
            if (ds.Tables.Count == 1)
              bsList.DataSource = ds.Tables[0];
            else
            {
              bsList.DataSource = ds;
              if (ds.Tables.Count > 0) bsList.DataMember = ds.Tables[0].TableName;
            }
          }
          else if (value != null)
          {
            bsList.DataSource = value;
          }
          else if (!(bsList.DataSource is Type))
            bsList.DataSource = value;
        }
        catch (Exception ex)
        {
          Log.Error(ex.Message, ex);
          // On failure the source is cleared unless it already holds the value.
          if (bsList.DataSource != value) bsList.DataSource = null;
        }
        bsList.ResumeBinding();
        // An empty list moves no position, so OnPositionChanged does not update the child views
        // and it is done here. Under the Moderno theme, a grid without a data source is also bound
        // here unless the view is card-only.
        if (bsList.Count == 0)
        {
          UpdateChildViewsData();
          if (ControlsManager.TemaVisual == TemaVisual.Moderno && grid != null
            && grid.DataSource == null && !(entityViewStyle == EntityViewStyle.OnlyCard))
          {
            grid.SetDataBinding(bsList, null, true);
          }
        }
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    private IList SecurityList
    {
      get
      {
        // Until the security worker delivers a list, an empty TList of the entity type is
        // returned, and UserCanModify reads that as no modifiable records.
        return securityList ?? CreateEmptyList();
      }
      set
      {
        try
        {
          securityList = value;

        }
        catch (Exception ex)
        {
          Log.Error(ex.Message, ex);
        }
      }
    }
    [Browsable(false)]
    public virtual object Value
    {
      get
      {
        // Returns the raw current item, which may be a DataRowView or any other object; Current
        // only returns EntityBase items.
        return bsList != null ? bsList.Current : null;
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public EntityBase Current
    {
      get
      {
        return (bsList != null && bsList.Position >= 0) ? bsList.Current as EntityBase : null;
      }
      set
      {
        // Null is ignored. With an empty list or a source that is not an IList, the entity becomes
        // the whole data source; otherwise the list is searched by EntityTrackingKey and the
        // position moves to the match. When nothing matches, the position is left unchanged.
        if (value == null) return;
        if (bsList.Count == 0 || !(bsList.DataSource is IList))
        {
          bsList.DataSource = value;
        }
        else
        {
          IList l = bsList.DataSource as IList;
          int pos = 0;
          foreach (EntityBase eb in l)
          {
            if (eb != null && eb.EntityTrackingKey.Equals(value.EntityTrackingKey))
            {
              Position = pos;
              return;
            }
            pos++;
          }

        }
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual IList SelectedList
    {
      get
      {
        if (List == null) return null;
        IList rs = null;
        // The result has the same type as the list, so typed lists stay typed; sources that are
        // not lists use an ArrayList. Without a grid it holds only the current item.
        if (List is IList)
          rs = Activator.CreateInstance(List.GetType()) as IList;
        else
          rs = new ArrayList();
        if (grid == null)
          rs.Add(Current);
        else
        {
          foreach (object obj in grid.SelectedList)
            rs.Add(obj);
        }
        return rs;
      }
    }

    [Browsable(false)]
    public ChildForms ChildViews
    {
      get
      {
        if (childViews == null) childViews = new Collections.ChildForms(this);
        return childViews;
      }
    }

    [DefaultValue(null)]
    public int? IdGUI
    {
      get { return idGUI; }
      set { idGUI = value; }
    }


    [DefaultValue(null)]
    public string ReportGroup
    {
      get
      {
        return reportGroup;
      }
      set
      {
        reportGroup = value;
      }
    }

    [DefaultValue(null)]
    public string ReportFilter
    {
      get
      {
        return reportFilter;
      }
      set
      {
        reportFilter = value;
      }
    }

    [DefaultValue(null)]
    public string ReportLanguage
    {
      get
      {
        return reportLanguage;
      }
      set
      {
        reportLanguage = value;
      }
    }


    [Browsable(false)]
    public bool IsFiltered
    {
      get
      {
        return isFiltered;
      }
    }

    [DefaultValue(null)]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public FilterPanelView FilterPanel
    {
      get
      {
        // The panel is created through the setter, which links it back to this view outside the
        // designer.
        if (filterPanel == null) FilterPanel = new FilterPanelView();
        return filterPanel;
      }
      set
      {
        filterPanel = value;
        if (!this.DesignMode) filterPanel.View = this;
      }
    }

    [Browsable(false)]
    public bool UpSave
    {
      get { return upSave; }
      set { upSave = value; }
    }

    [Browsable(false)]
    public ChildFormDeleteAction DeleteAction
    {
      get { return deleteAction; }
      set { deleteAction = value; }
    }

    [DefaultValue(null)]
    [Description("Specifies the business method used to fetch data")]
    public string SelectMethod
    {
      get
      {
        return selectMethod;
      }
      set
      {
        selectMethod = value;
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IEntityServiceModel Model
    {
      get
      {
        if (model == null && entityType != null)
          model = BusinessServiceLocator.GetService(entityType.Name);
        return model;
      }
      set
      {
        model = value;
      }
    }

    [DefaultValue(null)]
    public string Filter
    {
      get
      {
        return filter;
      }
      set
      {
        if (this.DesignMode)
          filter = value;
        else
        {
          // The value is expanded against the current item by InternalSetFilter. Once the handle
          // exists, the grid is unbound and the data is reloaded with the new filter.
          InternalSetFilter(value);
          if (this.Created)
          {
            if (grid != null) grid.DataSource = null;
            LoadingData();
          }
        }
      }
    }

    [DefaultValue(null)]
    public string FilterParam
    {
      get
      {
        return filterParam;
      }
      set
      {
        if (this.DesignMode)
          filter = value;
        else
        {
          InternalSetFilter(value);
          if (this.Created)
          {
            if (grid != null) grid.DataSource = null;
            LoadingData();
          }
        }
        // Stores the resolved filter rather than the raw text. LoadingData later joins it with the
        // filter panel's filter.
        filterParam = filter;
      }
    }
    [Browsable(false)]
    [DefaultValue(null)]
    protected string EntityAuthorizationFilter
    {
      get
      {
        return entityAuthorizationFilter;
      }
    }

    [DefaultValue(null)]
    public string Sort
    {
      get
      {
        return sort;
      }
      set
      {
        sort = value;
        // Applied straight to the binding source on every set.
        bsList.Sort = sort;
      }
    }

    [DefaultValue(null)]
    public string SubText
    {
      get
      {
        return subText;
      }
      set
      {
        subText = value;
        // Text before the first '(' is treated as the base title; a '(' at index 0 does not count.
        // Example: "Orders (all)" with SubText "Open" becomes "Orders (Open)", and SubText null
        // turns it into "Orders".
        int intPos = this.Text.IndexOf("(");
        if (subText != null)
          this.Text = string.Format("{0} ({1})", intPos > 0 ? this.Text.Substring(0, intPos) : this.Text, subText);
        else if (intPos > 0)
          this.Text = this.Text.Substring(0, intPos);
      }
    }

    [DefaultValue(null)]
    public string TitlePattern
    {
      get
      {
        return titlePattern;
      }
      set
      {
        titlePattern = value;
      }
    }

    [Browsable(false)]
    public string Title
    {
      get
      {
        return title;
      }
      set
      {
        // TitleChanged is raised only when the value really changes.
        if (title != value)
        {
          title = value;
          OnTitleChanged();
        }
      }
    }

    protected virtual void OnTitleChanged()
    {
      // Suppressed while the data worker is busy, so listeners only see titles of views that have
      // finished loading.
      if (TitleChanged != null && !IsBusy)
        TitleChanged.Invoke(this, EventArgs.Empty);
    }

    [DefaultValue(null)]
    [Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public string TitleRight
    {
      get
      {
        return titleRight;
      }
      set
      {
        titleRight = value;
        // Unlike Title, this raises the change notification on every set.
        OnTitleChanged();
      }
    }
    [DefaultValue(null)]
    public string TaskPanel
    {
      get
      {
        return taskPanel;
      }
      set
      {
        taskPanel = value;
      }
    }

    [DefaultValue(null)]
    public string[] ParentFieldsMapping
    {
      get
      {
        return parentFieldsMapping;
      }
      set
      {
        parentFieldsMapping = value;
      }
    }

    [DefaultValue(EntityViewStyle.Default)]
    public EntityViewStyle EntityViewStyle
    {
      get
      {
        return entityViewStyle;
      }
      set
      {
        if (entityViewStyle != value)
        {
          entityViewStyle = value;
          ConfigureEntityViewStyle();
        }
      }
    }

    protected void ConfigureEntityViewStyle()
    {
      // Does nothing without a grid, even for OnlyCard. The chosen control is docked to fill its
      // parent and every sibling in that parent is hidden.
      if (grid == null) return;
      Control c = null;
      switch (entityViewStyle)
      {
        case EntityViewStyle.OnlyCard:
          if (Card != null)
          {
            // Sizes the view to the card's bounds plus a fixed margin.
            this.Size = new Size(card.Left + card.Width + 25, card.Top + card.Height + 30);
            c = card;
          }
          break;
        case EntityViewStyle.OnlyGrid:
          c = grid;
          break;
        case EntityViewStyle.GridAsTabInCard:
          if (Card != null)
          {
            c = card;
            // Moves the grid out of its container into a new first tab of the card, docked to fill
            // and without its group box.
            grid.Parent.Controls.Remove(grid);
            grid.Dock = DockStyle.Fill;
            grid.GroupBox = Infragistics.Win.DefaultableBoolean.False;
            card.AddTab("_formitems", "Líneas", 0).Controls.Add(grid);
          }
          break;
      }
      if (c != null)
      {
        foreach (Control child in c.Parent.Controls)
        {
          if (child == c)
          {
            child.Dock = DockStyle.Fill;
            child.Visible = true;
          }
          else
            child.Visible = false;
        }
      }
    }
    #endregion

    #region Parse Parameters
    public virtual void ParseParameters(CommandParameters parameters)
    {
      // Keys are matched exactly and unknown keys are ignored. The parameters are kept for
      // GetParameter, and ParseUserParameters runs last so that subclasses see the parsed state.
      if (parameters == null) return;
      this.parameters = parameters;
      foreach (KeyValuePair<string, string> p in (Dictionary<string, string>)parameters)
      {
        switch (p.Key)
        {
          case "titleright":
            titleRight = p.Value;
            continue;
          case "filtervisible":
            // bool.Parse throws for anything other than "true" or "false", and that exception
            // leaves ParseParameters, so the remaining keys are not processed.
            FilterPanel.Visible = bool.Parse(p.Value);
            continue;
          case "filter":
            // Goes through FilterParam, which resolves the filter and reloads only if the control
            // is already created.
            FilterParam = p.Value;
            continue;
          case "text":
            this.Text = p.Value;
            continue;
          case "textfromresource":
            // Keeps the current Text when no resource lookup gives a real value.
            string text = GetTextFromResource(p.Value);
            this.Text = (string.IsNullOrEmpty(text)) ? this.Text : text;
            continue;
          case "subtext":
            SubText = p.Value;
            continue;
          case "navigatorbuttons":
            // The enum parse ignores case, and a comma-separated list combines several buttons.
            this.NavigatorButtons = (NavigatorButtons)Enum.Parse(typeof(NavigatorButtons), p.Value, true);
            continue;
          case "autoload":
            autoLoad = bool.Parse(p.Value);
            continue;
          case "select":
            SelectMethod = p.Value;
            // Reloads at once only when the handle exists; otherwise LoadView performs the load
            // later.
            if (this.Created)
              LoadingData();
            continue;
          case "exec":
            try
            {
              // Invokes a method by name on this view. Failures are logged with the view id and
              // parsing continues.
              EntityUtil.InvokeMethod(this, p.Value);
            }
            catch (Exception ex)
            {
              Log.Error("View ID: " + Id + ", Error: " + ex.Message, ex);
            }
            continue;
          case "card":
            // Clears IdGUI so no stored toolbar layout is loaded, shows only the card and sets
            // navigator buttons without Add.
            IdGUI = null;
            this.EntityViewStyle = EntityViewStyle.OnlyCard;
            this.NavigatorButtons = NavigatorButtons.First | NavigatorButtons.Previous |
                                    NavigatorButtons.Position | NavigatorButtons.Next |
                                    NavigatorButtons.Last | NavigatorButtons.Delete |
                                    NavigatorButtons.Save | NavigatorButtons.Cancel |
                                    NavigatorButtons.Refresh;
            continue;
          case "addnew":
            // Reads the value as an int; any number that is not defined in AutoAddNewOptions falls
            // back to OnLoad.
            int valor = parameters.Get<int>("addnew");
            if (!Enum.IsDefined(typeof(AutoAddNewOptions), valor))
              AutoAddNew = AutoAddNewOptions.OnLoad;
            else
              AutoAddNew = (AutoAddNewOptions)valor;
            continue;
          case "taskpanel":
            taskPanel = p.Value;
            continue;
          case "allowadd":
            // Writes the field directly, so the edit controls are not refreshed here. LoadView and
            // BuildToolbars pick up the value later.
            allowAdd = bool.Parse(p.Value);
            continue;
          case "allowdelete":
            allowDelete = bool.Parse(p.Value);
            continue;
          case "selecttab":
            if (Card != null && Card.Tabs.Exists(p.Value))
              Card.SelectedTab = Card.Tabs[p.Value];
            continue;
          case "readonly":
            bool isReadOnly;
            // A value that cannot be parsed leaves isReadOnly false, so the view becomes editable
            // and every top-level card tab is enabled.
            bool.TryParse(p.Value, out isReadOnly);
            this.ReadOnly = isReadOnly;
            if (Card != null)
              foreach (UltraTab tab in Card.Tabs)
              {
                EnableTab(tab.Key, !isReadOnly);
              }
            continue;
          case "enableTabs":
            // The value format is comma-separated tab keys, a semicolon, then true or false.
            // Example: "a,b;false" disables tabs a and b of the top-level card. Any other shape is
            // skipped, and a flag that cannot be parsed disables the tabs.
            bool enabled = true;
            string[] valores = p.Value != null ? p.Value.Split(';') : null;
            if (valores == null || valores.Length != 2)
              continue;
            string[] ids = valores[0].Split(new char[] { ',' });
            bool.TryParse(valores[1], out enabled);

            for (int i = 0; i < ids.Length; i++)
            {
              if (Card != null)
                Card.Tabs[ids[i]].Enabled = enabled;
            }
            continue;
        }
      }
      ParseUserParameters();
    }

    string GetTextFromResource(string paramValue)
    {
      string resValue = ResourcesService.GetString(paramValue);
      if (!string.IsNullOrEmpty(resValue) && !resValue.Equals(paramValue))
      {
        return resValue;
      }
      string comValue = ResourcesService.GetString("cmd://" + paramValue);
      if (!string.IsNullOrEmpty(comValue) && !comValue.Equals(paramValue))
      {
        return comValue;
      }
      string formValue = ResourcesService.GetString("form://" + paramValue);
      if (!string.IsNullOrEmpty(formValue) && !formValue.Equals(paramValue))
      {
        return formValue;
      }
      return null;
    }

    protected virtual void ParseUserParameters()
    {
    }

    public string GetParameter(string parameter)
    {
      string value = null;
      // Null when no parameters were parsed or the key is missing.
      parameters?.TryGetValue(parameter, out value);
      return value;
    }

    public T GetParameter<T>(string parameter, T def)
    {
      // Returns def when no parameters were parsed; otherwise parameters.Get supplies the value or
      // def.
      if (parameters != null)
        return parameters.Get<T>(parameter, def);
      else
        return def;
    }

    #endregion

    #region IView impl
    protected override void OnLoad(EventArgs e)
    {
      // Only at run time; the designer never loads data.
      if (!DesignMode)
        LoadView();
      base.OnLoad(e);
    }
    public virtual void LoadView()
    {
      // LoadView steps in order: before-loading script, control binding, relation data, optional
      // data load, form-closing hook, toolbars, grid hooks, read-only inheritance, then either an
      // auto-added row or focus, title and the loaded script.
      if (loaded) return;

      // Runs before any control is bound and before any data has been requested.
      AltrixApp.Services.Get<IScriptsService>().Execute(string.Format(formBeforeLoadingEventFormatString, Id ?? GetType().FullName), this);
      if (string.IsNullOrEmpty(this.Text)) this.Text = this.TitlePattern;
      // Registers every IFieldBinding control with bsList before relation data is loaded.
      InternalBindControls();

      bsList.LoadRelationsData();
      // Attached only here, so data source changes made before LoadView, such as setting Entity,
      // are not forwarded to DataSourceChanged.
      bsList.DataSourceChanged += new EventHandler(bsList_DataSourceChanged);

      if (autoLoad)
      {
        LoadingData();
        // The "waitdata" parameter makes LoadView block until the background fetch has completed.
        if (parameters != null && parameters.GetBoolValue("waitdata"))
          WaitBackroundThread();
      }

      if (this.ParentForm != null)
        this.ParentForm.FormClosing += new FormClosingEventHandler(OnFormClosing);

      BuildToolbars();

      // Defaults the help topic to the entity type name.
      if (helpTopic == null && Entity != null) helpTopic = Entity.Name;

      if (grid != null)
      {
        // Leaving a grid row runs the save check, but only for entity-typed views.
        if (Entity != null)
          grid.BeforeRowDeactivate += new CancelEventHandler(EntityView_BeforeRowDeactivate);
        if (navigator != null)
          grid.SetUIManager(id, uiManager);
      }
      if (parentView != null)
      {
        if (parentView.ReadOnly)
          ReadOnly = true;
      }

      // Adds a row when AutoAddNew is set, or when an EntityBaseMapper entity still has no data
      // (null or only the Type schema). Otherwise, if data is not being loaded, focus goes to the
      // first field.
      if (autoAddNew != AutoAddNewOptions.None ||
          (Entity != null && (bsList.DataSource == null || bsList.DataSource is Type) &&
                             Entity.IsSubclassOf(typeof(EntityBaseMapper)))
        )
        AddNew();
      else if (!autoLoad)
        SetFocusOnFirstControl();
      UpdateTitleInternal();
      // Set before the loaded script runs, so a nested call to LoadView from that script returns
      // at once.
      loaded = true;
      AltrixApp.Services.Get<IScriptsService>().Execute(string.Format(formLoadedEventFormatString, Id ?? GetType().FullName), this);
    }

    protected virtual void BuildToolbars()
    {
      UIManagerMode actbtns = this.UIManagerMode;

      // A UI manager is built when the mode is not None or a stored GUI id is set. Its host is
      // this view for Own and the parent form for Parent; by default it is the parent control for
      // child views or the MDI child form, otherwise this view.
      if (actbtns != UIManagerMode.None || idGUI != null)
      {
        Control parentForm = this;

        if (uIManagerMode == UIManagerMode.Own)
          parentForm = this;
        else if (uIManagerMode == UIManagerMode.Parent)
          parentForm = this.ParentForm;
        else
        {
          if (parentView != null)
            parentForm = this.Parent;
          else if (this.ParentForm != null && this.ParentForm.IsMdiChild)
            parentForm = this.ParentForm;
        }
        uiManager = new UIManager(parentForm);
        uiManager.ToolClicked += new UIToolClickEventHandler(OnToolClick);
        // The navigator needs both some buttons and a mode other than None. With only an IdGUI,
        // the manager exists without a navigator.
        if ((NavigatorButtons != NavigatorButtons.None) && (actbtns != UIManagerMode.None))
        {
          navigator = new BindingNavigator(uiManager);
          navigator.EntityView = this;
        }
        if (idGUI != null)
          uiManager.LoadUIElements((int)idGUI);
      }
    }

    [Browsable(false)]
    public UIManager UIManager
    {
      get
      {
        return uiManager;
      }
    }

    public virtual void OnFormClosing(object sender, FormClosingEventArgs e)
    {
      if (!this.IsDisposed)
      {
        // PromptOnlyOnClosing is turned into Prompt for the duration of the check and restored
        // afterwards. Choosing Cancel, or a failed save, keeps the form open.
        ConditionalSaveAction original = ActionOnDirty;
        if (ActionOnDirty == ConditionalSaveAction.PromptOnlyOnClosing)
          ActionOnDirty = ConditionalSaveAction.Prompt;
        e.Cancel = ConditionalSave(Current) == DialogResult.Cancel;
        ActionOnDirty = original;
      }
    }


    #endregion
    #region Bind controls

    #region Methods to State Controls
    /// <summary>
    /// Aplica un estado a los controles relacionados con un campo determinado
    /// </summary>
    /// <param name="fieldName">Campo del cual derivan los controles</param>
    /// <param name="state">Estado a aplicar (Enabled, Visible o Hidden)</param>
    public void SetFieldState(string fieldName, FieldState state)
    {
      IFieldBinding field = bsList.GetField(fieldName);
      if (field != null) field.State = state;
    }

    /// <summary>
    /// Comprueba el estado actual de un campo
    /// </summary>
    /// <param name="fieldName">Nombre del campo</param>
    /// <returns>True si está habilitado</returns>
    public bool IsEnabled(string fieldName)
    {
      IFieldBinding field = bsList.GetField(fieldName);
      // False for unknown fields and for bindings that are not controls.
      return (field is Control) ? ((Control)field).Enabled : false;
    }

    /// <summary>
    /// Habilita un campo
    /// </summary>
    /// <param name="fieldName">Campo a habilitar</param>
    public void EnableField(string fieldName)
    {
      // Unlike the two-argument overload, this one does not consult ReadOnly.
      bsList.SetFieldState(fieldName, true);
    }

    public void EnableField(string fieldName, bool enable)
    {
      // A read-only view never enables a field, whatever the argument.
      bsList.SetFieldState(fieldName, enable && !ReadOnly);
    }

    public void EnableAllFields(bool enable)
    {
      // Same rule applied to every registered field at once.
      bsList.EnableAllFields(enable && !ReadOnly);
    }

    /// <summary>
    /// Deshabilita un campo
    /// </summary>
    /// <param name="fieldName">Campo a deshabilitar</param>
    public void DisableField(string fieldName)
    {
      bsList.SetFieldState(fieldName, false);
    }

    public void ShowField(string fieldName, bool visible)
    {
      ShowField(this, fieldName, visible);
    }

    private void ShowField(Control container, string fieldName, bool visible)
    {
      // Recursively matches any control whose FieldName property equals the name, then shows or
      // hides the grid column of that name too.
      foreach (Control c in container.Controls)
      {
        string propFN = EntityUtil.GetPropertyValue<string>(c, "FieldName");
        if (fieldName == propFN)
        {
          c.Visible = visible;
        }
        if (c.Controls != null && c.Controls.Count > 0)
          ShowField(c, fieldName, visible);
      }
      ShowFieldInGrid(fieldName, visible);
    }

    public void ShowFieldInGrid(string fieldName, bool visible)
    {
      if (Grid != null && Grid.DisplayLayout.Bands[0].Columns.Exists(fieldName))
      {
        // A hidden column is also taken out of the column chooser, and showing it puts it back.
        Grid.DisplayLayout.Bands[0].Columns[fieldName].ExcludeFromColumnChooser = visible ? Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.False : Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
        Grid.DisplayLayout.Bands[0].Columns[fieldName].Hidden = !visible;
      }
    }
    /// <summary>
    /// Habilita/deshabilita una gestión
    /// </summary>
    /// <param name="key">Nombre de la gestión a deshabilitar</param>
    /// <param name="enable">True para habilitar</param>
    public void EnableTab(string key, bool enable)
    {
      EnableTab(Controls, key, enable);
    }
    public void EnableTab(Control.ControlCollection controls, string key, bool enable)
    {
      // Depth-first search through TabControlEx tabs and TabControl pages. It stops at the first
      // tab with a matching key in a collection and enables or disables the controls on its page.
      foreach (Control c in controls)
      {
        if (c is TabControlEx)
        {
          foreach (UltraTab tab in (c as TabControlEx).Tabs)
          {
            if (tab.Key == key)
            {
              EnableContainer(tab.TabPage, enable);
              return;
            }
            EnableTab(tab.TabPage.Controls, key, enable);
          }
        }
        else
          if (c is TabControl)
          {
            if ((c as TabControl).TabPages.ContainsKey(key))
            {
              EnableContainer((c as TabControl).TabPages[key], enable);
              return;
            }
            foreach (TabPage tp in (c as TabControl).TabPages)
              EnableTab(tp.Controls, key, enable);
          }
      }
    }

    public void EnableContainer(Control container, bool enable)
    {
      // Acts only on direct children. Field bindings go through EnableField, so ReadOnly still
      // wins; other controls are enabled or disabled as a whole.
      foreach (Control c in container.Controls)
      {
        IFieldBinding field = c as IFieldBinding;
        if (field != null)
          EnableField(field.FieldName, enable);
        else
          c.Enabled = enable;
      }
    }

    public void HideTab(string key, bool hidden)
    {
      HideTab(Controls, key, hidden);
    }
    public void HideTab(Control.ControlCollection controls, string key, bool hidden)
    {
      // Same search as EnableTab. On a TabControlEx only the matching tab is hidden; on a plain
      // TabControl the visibility of the whole control is set.
      foreach (Control c in controls)
      {
        if (c is TabControlEx)
        {
          foreach (UltraTab tab in (c as TabControlEx).Tabs)
          {
            if (tab.Key == key)
            {
              tab.Visible = !hidden;
              return;
            }
            HideTab(tab.TabPage.Controls, key, hidden);
          }
        }
        else
          if (c is TabControl)
          {
            if ((c as TabControl).TabPages.ContainsKey(key))
            {
              (c as TabControl).Visible = !hidden;
              return;
            }
            foreach (TabPage tp in (c as TabControl).TabPages)
              HideTab(tp.Controls, key, hidden);
          }
      }
    }

    public void SelectedTab(string keyPath)
    {
      if (Card == null) return;
      // The key path is dot-separated. Example: for "main.detail", "main" must exist in the Card,
      // the first TabControlEx on its page becomes the scope, and "detail" is selected there. A
      // page without a nested tab control keeps the same scope, and any missing key selects
      // nothing.
      string[] keyParts = keyPath.Split(new char[] { '.' });
      TabControlEx tab = Card;
      bool found = true;
      for (int i = 0; i < keyParts.Length; i++)
      {
        string keyTab = keyParts[i];
        if (tab.Tabs.Exists(keyTab))
        {
          if (i == keyParts.Length - 1)
            break;
          foreach (Control c in tab.Tabs[keyTab].TabPage.Controls) //esto es para subtabs por si acaso
            if (c is TabControlEx)
            {
              tab = c as TabControlEx;
              break;
            }
        }
        else
        {
          found = false;
          break;
        }
      }
      if (found && tab != null)
        tab.SelectedTab = tab.Tabs[keyParts[keyParts.Length - 1]];
    }

    public void SetTabOrder(string keyPath, int posicion)
    {
      var tab = GetTabControl(keyPath);
      if (tab != null)
        tab.VisibleIndex = posicion;
    }
    public Infragistics.Win.UltraWinTabControl.UltraTab GetTabControl(string keyPath)
    {
      // Walks the same path as SelectedTab but returns the tab. The result is null when there is
      // no Card or any key is missing.
      if (Card == null)
        return null;
      string[] keyParts = keyPath.Split(new char[] { '.' });
      TabControlEx tab = Card;
      bool found = true;
      for (int i = 0; i < keyParts.Length; i++)
      {
        var keyTab = keyParts[i];
        if (tab.Tabs.Exists(keyTab))
        {
          if (i == keyParts.Length - 1)
          {
            break;
          }
          foreach (Control c in tab.Tabs[keyTab].TabPage.Controls) //esto es para subtabs por si acaso
            if (c is TabControlEx)
            {
              tab = c as TabControlEx;
              break;
            }
        }
        else
        {
          found = false;
          break;
        }
      }
      if (found && tab != null)
        return tab.Tabs[keyParts[keyParts.Length - 1]];
      else
        return null;
    }
    #endregion

    public object GetRelatedFieldValue(string fieldName, string relatedFieldNameValue)
    {
      return bsList.GetRelatedFieldValue(fieldName, relatedFieldNameValue);
    }

    public IFieldBinding GetField(string fieldName)
    {
      return bsList.GetField(fieldName);
    }

    public object GetRelatedObject(string fieldName)
    {
      // Prefers a relation registered on the binding source, then the object value of an
      // ObjectTextField bound to that field.
      IFieldRelation relatedField = bsList.GetRelation(fieldName) as IFieldRelation;
      if (relatedField != null)
        return relatedField.RelatedObject;

      ObjectTextField objectField = bsList.GetField(fieldName) as ObjectTextField;
      if (objectField != null)
        return objectField.ObjectValue;

      return null;
    }

    public object GetFieldValue(string fieldName)
    {
      try
      {
        // Braces are stripped first, so "{A}" reads property A. A dotted name such as "A.B"
        // resolves A with GetRelatedObject and reads B from that object.
        if (string.IsNullOrEmpty(fieldName)) return null;
        if (fieldName.IndexOf("{") >= 0)
          fieldName = fieldName.Replace("{", "").Replace("}", "");
        if (fieldName.IndexOf(".") >= 0)
        {
          object current = bsList.Current;
          string[] fields = fieldName.Split(new char[] { '.' });
          // Every part before the last is passed to GetRelatedObject on this view; a null result
          // for any part returns null.
          for (int i = 0; i < fields.Length - 1; i++)
          {
            current = GetRelatedObject(fields[i]);
            if (current == null) return null;
          }
          return EntityUtil.GetPropertyValue(current, fields[fields.Length - 1]);
        }
        return EntityUtil.GetPropertyValue(bsList.Current, fieldName);
      }
      catch (Exception e)
      {
        // Any exception is logged as a warning and the method returns null.
        AltrixApp.Logger.WarnFormat("Exception in GetFieldValue for {0}: {1}", fieldName, e.Message);
      }
      return null;
    }
    public string GetFieldAsString(string fieldName)
    {
      // Null values become the empty string through Convert.ToString.
      return Convert.ToString(GetFieldValue(fieldName));
    }
    protected override void OnEnter(EventArgs e)
    {
      base.OnEnter(e);
      if (!DesignMode)
        Activate();
    }

    public virtual void Activate()
    {
      // Acts only in MDI child forms. A child view without its own task panel activates its parent
      // instead; otherwise the shell shows this view's task panel.
      if (this.ParentForm != null && this.ParentForm.IsMdiChild)
      {
        if (string.IsNullOrEmpty(taskPanel) && parentView != null)
          parentView.Activate();
        else
          AltrixUI.Shell.ShowContextTaskPanel(taskPanel);
      }
    }

    protected void InternalBindControls()
    {
      try
      {
        // Binding errors are logged, and controls after the failing one stay unbound.
        BindControls(this);
      }
      catch (Exception ex)
      {
        Log.Error(ex.Message, ex);
      }
    }
    protected virtual void BindControls(Control c)
    {
      foreach (Control child in c.Controls)
        BindControl(child);
    }

    public virtual void BindControl(Control child)
    {
      // Field bindings are registered with the binding source unless they opt out, and their
      // children are not walked. Labels get their tooltip, ChildForm controls join ChildViews, and
      // IBindableContent exposes an inner container to walk. Any other container is walked unless
      // it is a UserControl, so nested views bind themselves.
      IFieldBinding field = child as IFieldBinding;
      if (field != null)
      {
        if (!field.DisableAutoBind)
        {
          bsList.AddField(field);
        }
      }
      else
      {
        if (child is Label)
          toolTipProvider.SetToolTip(child, ((Label)child).Tooltip);
        else if (child is ChildForm)
          ChildViews.AddForm((ChildForm)child, child.Visible);
        else if (child is IBindableContent)
          BindControls(((IBindableContent)child).BindableContent);
        else if (!(child is UserControl)) BindControls(child);
      }
    }

    #endregion
    #region Operations methods

    public int FindInFields(string text, bool findNext)
    {
      string[] fields = null;
      // Waits for any pending load. It then searches the grid's visible columns, or the table's
      // default field when there is no grid, and returns -1 when neither is available.
      WaitBackroundThread();
      if (grid != null)
        fields = grid.GetVisibleFields().ToArray();
      else if (Table != null)
      {
        fields = new string[] { Table.CampoPorDefecto };
      }
      if (fields != null) return FindInFields(text, findNext, fields);
      return -1;
    }


    public int FindInFields(string text, bool findNext, string[] fields)
    {
      if (string.IsNullOrEmpty(text) || fields == null || fields.Length == 0)
        return -1;
      ClearSelection();

      // findNext starts after the current row, and the search does not wrap. Example: with
      // Position 3 and findNext true, rows 4 onward are checked and a match in row 1 is not found.
      int start = findNext ? Position + 1 : 0;
      for (int i = start; i < bsList.Count; i++)
      {
        foreach (string field in fields)
        {
          string fieldValue = EntityUtil.GetPropertyValue<string>(bsList[i], field);
          // Case-insensitive substring match. The first matching row becomes the current position.
          if (fieldValue != null && fieldValue.IndexOf(text, 0, StringComparison.InvariantCultureIgnoreCase) >= 0)
          {
            Position = i;
            return i;
          }
        }
      }
      return -1;
    }

    public int Find(string fieldName, object value)
    {
      ClearSelection();
      // Returns the binding source index and moves the position only on a hit.
      int value1 = bsList.Find(fieldName, value);
      if (value1 >= 0)
        bsList.Position = value1;
      return value1;
    }

    public int Find(object item)
    {
      ClearSelection();
      // The position is changed only when the item is not already the current value.
      if (this.Value != item)
        this.Position = bsList.IndexOf(item);
      return this.Position;
    }

    public void ClearSelection()
    {
      if (grid != null) grid.Selected.Rows.Clear();
    }

    public virtual object[] GetKeyValues()
    {
      return GetKeyValues(Value);
    }

    public virtual object[] GetKeyValues(object item)
    {
      // Reads each primary-key property from the item in key order. The result is null for a null
      // item or when no key names are known.
      if (item == null) return null;
      string[] names = PrimaryKeyNames;
      if (names == null || names.Length == 0)
        return null;
      object[] rv = new object[names.Length];
      int i = 0;
      foreach (string s in names)
        rv[i++] = EntityUtil.GetPropertyValue(item, s);
      return rv;
    }

    public virtual string GetHashKeyValues()
    {
      return GetHashKeyValues(GetKeyValues());
    }

    public virtual string GetHashKeyValues(object item)
    {
      return GetHashKeyValues(GetKeyValues(item));
    }

    public virtual string GetHashKeyValues(object[] values)
    {
      // Example: keys {7, null} give "7||". A null item, or no key names, gives the empty string.
      string rv = string.Empty;
      if (values != null)
      {
        foreach (object o in values)
          rv += ((o != null) ? o.ToString() : string.Empty) + "|";
      }
      return rv;
    }

    protected int FindPositionByHashKeyValue(string hash)
    {
      // Linear scan comparing each row's key hash, returning -1 when none matches. With no key
      // names every row hashes to "", so the first row matches an empty hash.
      int i = 0;
      foreach (object o in bsList)
      {
        if (GetHashKeyValues(o) == hash) return i;
        i++;
      }
      return -1;
    }

    protected int FindPositionByHashCode(int hashCode)
    {
      int i = 0;
      foreach (object o in bsList)
      {
        // Compares object hash codes, so only rows whose type gives an equal hash code after a
        // reload are found.
        if (o.GetHashCode() == hashCode) return i;
        i++;
      }
      return -1;
    }

    #endregion

    #region Operation methods

    void OnRefrescar(object sender, EventArgs e)
    {
      Refrescar();
    }

    public virtual void Refrescar()
    {
      // Remembers the position and key hash, reloads synchronously by waiting for the worker, then
      // restores the row. The index is tried first, and then the key hash if the row at that index
      // has other keys.
      int currentPosition = Position;
      string currentHash = GetHashKeyValues();

      this.Cursor = Cursors.WaitCursor;

      try
      {
        if (grid != null)
          grid.PrepareForRefresh();
        refreshing = true;
        // List change events stay on only for DataTable, DataSet or Type sources, and they are
        // always switched back on after the reload.
        bsList.RaiseListChangedEvents = (bsList.DataSource is DataTable ||
                                         bsList.DataSource is DataSet ||
                                         bsList.DataSource is Type);
        LoadingData();
        WaitBackroundThread();
        if (!bsList.RaiseListChangedEvents) bsList.RaiseListChangedEvents = true;
        Position = currentPosition;
        // Example: the row with hash "5|" was at index 2 and a new row now sits before it. Index 2
        // then holds another key, so the position moves to the row whose hash is "5|".
        if (GetHashKeyValues() != currentHash)
          Position = FindPositionByHashKeyValue(currentHash);
        if (grid != null && grid.HasGroupedColumns)
          grid.ActiveRow = grid.FindRow(Value);
        // Makes bound controls re-read the current item after the position has been restored.
        bsList.ResetCurrentItem();
      }
      catch (Exception exc)
      {
        AltrixApp.Logger.ErrorFormat(exc.Message, exc);
      }
      this.Cursor = Cursors.Default;
      // Runs even after an error, so the next child update is not treated as a refresh.
      refreshing = false;
    }

    public void Refrescar(string childFormId)
    {
      ChildViews.Refrescar(childFormId);
    }

    void EntityView_BeforeRowDeactivate(object sender, CancelEventArgs e)
    {
      // For the current item the full BeforeMove check runs; for another row only the save prompt
      // runs. Cell selection is cleared when leaving is allowed.
      EntityBase eb = ((DataGrid)sender).ActiveRow.ListObject as EntityBase;
      if (eb == null) return;
      if (eb == this.Current)
        e.Cancel = !BeforeMove();
      else
        e.Cancel = ConditionalSave(eb) == DialogResult.Cancel;
      if (!e.Cancel)
      {
        if (grid.Selected.Cells.Count > 0)
          grid.Selected.Cells.Clear();
      }
    }

    public virtual bool BeforeMove()
    {
      // Returns true when the move may go ahead: the dirty check must not end in Cancel, and no
      // BeforeMoving handler may set Cancel.
      bool rs = ConditionalSave(this.Current) == DialogResult.Cancel;
      if (!rs && BeforeMoving != null)
      {
        CancelEventArgs evt = new CancelEventArgs();
        BeforeMoving(this, evt);
        rs = evt.Cancel;
      }
      return !rs;
    }

    private void OnParentBeforeMoving(object sender, CancelEventArgs e)
    {
      // Lets the parent's move be cancelled when this child refuses to leave its row.
      e.Cancel = !BeforeMove();
    }
    protected virtual void OnParentBeforeSave(object sender, CancelEventArgs e)
    {
      // For a new parent record, copies the relation fields from the parent into every loaded
      // child and saves the dirty ones. Errors in this step are logged and do not stop the parent
      // save.
      if (parentView.Current != null && parentView.Current.IsNew &&
          relationFields != null &&
          Current != null)
      {
        try
        {
          foreach (object o in bsList)
          {
            IEntity child = o as IEntity;
            EntityUtil.CopyEntityValues(parentView.Current, child, relationFields);
            if (child.IsDirty) Model.SaveEntity(child);
          }
        }
        catch (Exception exc)
        {
          Log.Error(exc.Message, exc);
        }
      }

      // The child's own dirty current item is then saved unless it saves through the parent. A
      // failed save cancels the parent save.
      if (AllowSave && !upSave && Current != null && Current.IsDirty) e.Cancel = !Save();
    }

    private void OnParentBeforeCancel(object sender, CancelEntityEventArgs e)
    {
      // When the parent cancels a new record, children linked by relation fields are deleted
      // through the model and the list is emptied, so no child rows remain for the discarded
      // parent.
      if (bsList.Count > 0 && relationFields != null && parentView != null &&
          parentView.Current != null && parentView.Current.IsNew)
      {
        try
        {
          foreach (object o in bsList)
            Model.DeleteEntity(o);
        }
        catch (Exception exc)
        {
          Log.Error(exc.Message, exc);
        }
        bsList.Clear();
      }
    }

    protected virtual void OnParentCurrentChanged(object sender, EntityEventArgs e)
    {
    }

    protected virtual IList CreateEmptyList()
    {
      // Builds an empty TList of the entity type; Entity must be set, since MakeGenericType needs
      // the type argument.
      Type tListType = typeof(TList<>);
      Type tgList = tListType.MakeGenericType(new Type[] { Entity });
      return Activator.CreateInstance(tgList) as IList;
    }

    #endregion

    #region Childviews methods
    public EntityView GetChildView(string idForm)
    {
      return ChildViews.GetChildView(idForm);
    }
    public EntityView GetChildView(Type childModeltype)
    {
      return ChildViews.GetChildView(childModeltype);
    }
    #endregion

    #region Events


    private void bsList_CurrentItemChanged(object sender, EventArgs e)
    {
      // Also fires when a property of the current item changes, keeping the title's dirty mark and
      // the toolbar in step with edits.
      InternalUpdateUI();
    }

    private void bsList_CurrentChanged(object sender, EventArgs e)
    {
      // Record-level modify rights are recalculated for each new current item. This may wait for
      // the security worker.
      userCanUpdateCurrent = UserCanModify(Current);
      OnCurrentChanged();
    }

    private void bsList_DataSourceChanged(object sender, EventArgs e)
    {
      OnDataSourceChanged();
      if (DataSourceChanged != null)
        DataSourceChanged(this, EventArgs.Empty);
    }

    private void bsList_ListChanged(object sender, ListChangedEventArgs e)
    {
      OnListChanged(e);
    }

    private void bsList_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      bool rebind = false;
      // Views that save through the parent mark the parent record dirty, so the parent's save
      // prompt covers the change.
      if (upSave && parentView != null)
        parentView.MarkAsDirty();
      // Refreshes the error icons on the card tabs after every property change.
      if (Card != null)
        Card.ShowIconErrorsOnTabs(this);
      OnPropertyChanged(e.PropertyName, ref rebind);
      if (this.PropertyChanged != null)
      {
        EntityChangedEventArgs e2 = new EntityChangedEventArgs(bsList.Current, e.PropertyName);
        PropertyChanged(this, e2);
        rebind |= e2.Rebind;
      }
      // A rebind can be requested by the OnPropertyChanged override or by any PropertyChanged
      // handler; one reset covers both.
      if (rebind) bsList.ResetCurrentItem();
    }

    private void bsList_PositionChanged(object sender, EventArgs e)
    {
      OnPositionChanged();
    }
    protected virtual void OnCurrentChanged()
    {
      Log.Debug("OnCurrentChanged");
      // Nothing happens without a current item. While binding is suspended, such as during the
      // List swap, the card icons, the event and the UI update are skipped.
      if (bsList.Current == null) return;
      if (!bsList.IsBindingSuspended)
      {
        if (Card != null)
          Card.ShowIconErrorsOnTabs(this);
        if (CurrentChanged != null) CurrentChanged(this, new EntityEventArgs(bsList.Current));
        InternalUpdateUI();
      }
    }
    protected virtual void OnDataSourceChanged()
    {
    }
    protected virtual void OnListChanged(ListChangedEventArgs e)
    {
      if (ListChanged != null) ListChanged(this, e);
    }
    protected virtual void OnPositionChanged()
    {
      Log.Debug("OnPositionChanged");
      // Runs only for a valid position: it notifies selection listeners, reloads the child views
      // and updates the UI.
      if (bsList.Position >= 0)
      {
        SelectedObjectChanged(bsList.Current);
        UpdateChildViewsData();
        InternalUpdateUI();
      }
    }
    protected virtual void OnPropertyChanged(string propertyName, ref bool rebind)
    {
    }
    protected void SelectedObjectChanged(object item)
    {
      if (OnSelectedObjectChanged != null)
        OnSelectedObjectChanged(this, new DataEventArgs<object[]>(new object[] { item }));
      // Static listeners get the item and the grid, or the item twice without a grid. Null items
      // reach only the instance listeners.
      if (OnActiveViewSelectedObjectChanged != null && item != null)
        OnActiveViewSelectedObjectChanged(this, new DataEventArgs<object[]>(new object[] { item, grid ?? item }));
    }

    public void MarkAsDirty()
    {
      // Only an Unchanged current entity becomes Modified; new or deleted entities keep their
      // state. The title then gains its trailing "*".
      if (Current != null && Current.EntityState == EntityState.Unchanged)
      {
        Current.EntityState = EntityState.Modified;
        UpdateTitleInternal();
      }
    }


    protected virtual void OnToolClick(object sender, UIToolClickEventArgs e)
    {
      // Forwards toolbar clicks from the UI manager to subscribers of UIToolClick.
      if (this.UIToolClick != null)
        this.UIToolClick(this, e);
    }

    public virtual void UpdateUI()
    {
    }

    #endregion


    #region Background thread actions
    private void OnBackWorkerDoWork(object sender, DoWorkEventArgs e)
    {
      // Runs on the worker thread under the captured connection scope.
      ConnectionScope.NewConnectionScope(scope);
      string filter;
      // Example: with authorization filter F and argument "X=1" the filter is "(F') AND (X=1)",
      // where F' is F converted to SQL. Without an authorization filter, the argument is used as
      // given.
      if (!string.IsNullOrEmpty(EntityAuthorizationFilter))
        filter = string.Format("({0}){1}",
                               EntityDataUtil.GetSQLFilterExpression(Entity, EntityAuthorizationFilter),
                               ((e.Argument is string) ? string.Format(" AND ({0})", e.Argument as string) : string.Empty));
      else
        filter = e.Argument as string;
      e.Result = OnFetchData(filter);
      // Waits for relation data too, so the completion handler receives a fully loaded binding
      // source.
      bsList.WaitRelationsDataLoaded();
    }

    private void OnSecurityWorkerDoWork(object sender, DoWorkEventArgs e)
    {
      if (IsDisposed) return;
      if (string.IsNullOrEmpty(currentAuthorizationFilter))
        e.Result = null;
      try
      {
        ConnectionScope.NewConnectionScope(scope ?? ConnectionScope.Current);
        // Stores the SQL expression for UserCanModify. It then searches the model with that
        // expression, combined with the load filter in the same way as the data worker. Errors are
        // logged and leave the result null.
        currentAuthorizationExpression = EntityDataUtil.GetSQLExpression(Entity, currentAuthorizationFilter);

        string filter = string.Format("({0}){1}",
                                      EntityDataUtil.GetSQLFilterExpression(Entity, currentAuthorizationExpression),
                                      ((e.Argument is string) ? string.Format(" AND ({0})", e.Argument as string) : string.Empty));
        e.Result = Model.Search(filter, null);
      }
      catch (Exception exc)
      {
        Log.Error(exc.Message, exc);
      }
    }

    protected virtual object OnFetchData(string filter)
    {
      // Without a select method, it returns all entities for an empty filter and a search
      // otherwise. With one, the method text is expanded against the parent view's current value
      // and invoked on the model, and the filter is not used.
      if (Model == null) return null;
      if (string.IsNullOrEmpty(selectMethod))
      {
        if (string.IsNullOrEmpty(filter))
          return Model.Get();
        else
          return Model.Search(filter, null);
      }
      else
        return EntityUtil.ParseAndInvokeMethod(Model,
                     EntityDataUtil.ParseExpressionText(selectMethod, new object[] { ParentView != null ? ParentView.Value : null })
                  );
    }

    private void OnBackWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // The cursor, the mask and any error message are handled through Invoke on the UI thread;
      // assigning List comes afterwards.
      this.Invoke(new MethodInvoker(() =>
      {
        this.Cursor = Cursors.Default;
        EntityMask?.Close();
        if (e.Error != null)
        {
          MessageBox.Show(e.Error.Message);
        }
      }));

      if (e.Error != null)
      {
        Log.Error(e.Error.Message, e.Error);
      }
      else
      {
        if (this.IsDisposed) return;
        List = e.Result;
        // Focus is set only while no first control has been found, so later reloads do not move
        // the focus.
        if (firstControl == null)
          SetFocusOnFirstControl();
      }
    }

    private void OnSecurityWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // A null or non-list result leaves SecurityList null, which reads as an empty list.
      SecurityList = e.Result as IList;
    }

    protected void InternalGetData(string filter)
    {
      if (IsDisposed) return;
      // A new loading mask is shown for every fetch and closed on completion or on the child-view
      // paths that start no fetch.
      if (showLoading)
        EntityMask = new LoadingMask(this);
      // The worker is created once, and the connection scope current at that moment is used for
      // every later fetch. Callers such as LoadingData wait for any running fetch before starting
      // another.
      if (backWorker == null)
      {
        scope = ConnectionScope.Current;
        backWorker = new AbortableBackgroundWorker();
        backWorker.DoWork += new DoWorkEventHandler(OnBackWorkerDoWork);
        backWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnBackWorkerCompleted);
      }
      backWorker.RunWorkerAsync(filter);
      // The security fetch uses the same filter and runs only when a record-level filter exists.
      InternalGetSecurityData(filter);
    }
    protected void InternalGetSecurityData(string filter)
    {
      if (IsDisposed) return;
      if (!string.IsNullOrEmpty(currentAuthorizationFilter))
      {
        if (securityWorker == null)
        {
          securityWorker = new AbortableBackgroundWorker();
          securityWorker.DoWork += new DoWorkEventHandler(OnSecurityWorkerDoWork);
          securityWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnSecurityWorkerCompleted);
        }
        securityWorker.RunWorkerAsync(filter);
      }
    }
    [Browsable(false)]
    public bool IsBusy
    {
      // Only the data worker counts; UserCanModify waits for the security worker separately.
      get { return backWorker != null && backWorker.IsBusy; }
    }
    protected void WaitBackroundThread()
    {
      // Pumps messages until the data worker finishes, so the completion handler's Invoke can run
      // on the UI thread.
      while (IsBusy)
        Application.DoEvents();
    }

    #endregion

    #region ChildViews

    protected virtual void OnUpdatingChildViews()
    {
      if (UpdatingChildViews != null)
        UpdatingChildViews(this, new EntityEventArgs(Value));
    }

    public virtual void UpdateChildViewsData()
    {
      // Child forms are updated only while this view is not fetching. A fetch in progress replaces
      // List when it completes, and the position change that follows updates the children.
      OnUpdatingChildViews();
      if (ChildViews.Count == 0) return;
      if (IsBusy) return;
      Log.Debug("UpdateChildViewsData");
      foreach (ChildForm c in ChildViews.Loaded)
        UpdateChildViewsData(c);
    }

    public virtual void UpdateChildViewsData(EntityView view)
    {
      if (view == null) return;
      UpdateChildViewsData(ChildViews[view]);
    }

    public virtual void UpdateChildViewsData(ChildForm childForm)
    {
      // Child forms with AutoLoad off are skipped. A child marked IsChildView without relation
      // fields takes its list from the parent entity's collection property named by DataMember;
      // other children load their own data.
      if (childForm == null || childForm.View == null)
        return;
      if (!childForm.AutoLoad)
        return;
      EntityView childView = childForm.View;
      Log.DebugFormat("Updating Child View {0}", childView.Id);

      if (Entity != null && childView.relationFields == null && childView.IsChildView)
      {
        if (bsList.Position >= 0)
        {
          PropertyInfo p = Entity.GetProperty(childForm.DataMember);
          if (!Current.IsNew)
          {
            object value = p.GetValue(Current, null);
            IList list = value as IList;
            // Deep-loads the collection for saved parents when a refresh is running, when it is
            // null or when it is an empty list; new parents keep what they hold in memory.
            if ((refreshing || value == null) || (value is IList && list.Count == 0))
              Model.GetType().InvokeMember("DeepLoad",
                                           BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod,
                                           null, Model, new object[] { Current, false, DeepLoadType.IncludeChildren, p.PropertyType });
          }

          object newValue = p.GetValue(Current, null);
          // Reassigned only when it is a different object, so an unchanged collection is not
          // rebound.
          if (newValue != childView.List)
            childView.List = newValue;
        }
        else
          childView.BindingSource.Clear();

        // This path starts no fetch, so both masks are closed here.
        EntityMask?.Close();
        childView.EntityMask?.Close();
      }
      else
        childView.LoadingData();
    }

    public virtual void LoadingData()
    {
      try
      {
        if (Disposing || IsDisposed) return;

        Log.DebugFormat("Loading data view: {0}", this.Text);
        // Waits for any running fetch before starting a new one.
        WaitBackroundThread();
        if (parentView != null && isChildView)
        {
          // A parent that is busy or disposed is skipped; the parent's own completion updates its
          // children later.
          if (!parentView.IsBusy && !parentView.Disposing && !parentView.IsDisposed)
          {
            if (parentView.Current != null)
            {
              LoadingDetailData(parentView.Current);
            }
            else
            {
              // Without an EntityBase current item, the detail is keyed on the active row of a
              // multi-band grid, otherwise on the parent's raw Value.
              if (parentView.Grid != null && parentView.Grid.MultiBand && parentView.Grid.ActiveRow != null)
              {
                LoadingDetailData(parentView.Grid.ActiveRow.ListObject);
              }
              else
              {
                LoadingDetailData(parentView.Value);
              }
            }
          }
        }
        else
        {
          // Example: panel filter "A=1" with filterParam "B=2" gives "A=1 AND (B=2)". It runs when
          // the panel is visible or being configured.
          if (FilterPanel.Visible || filterPanel.ConfigureControl)
          {
            string strFilter = FilterPanel.Filter;
            if (!string.IsNullOrEmpty(filterParam))
            {
              if (!string.IsNullOrEmpty(strFilter))
              {
                strFilter = strFilter + " AND (" + filterParam + ")";
              }
              else
              {
                strFilter = filterParam;
              }
            }
            InternalSetFilter(strFilter);
          }
          // Uses the resolved filter, falling back to the raw filterParam when no filter has been
          // set.
          InternalGetData(filter ?? filterParam);
        }
      }
      catch (Exception ex)
      {
        // Errors close the mask and are shown in a message box.
        EntityMask?.Close();
        MessageBox.Show(ex);
      }
    }

    public virtual void LoadingDetailData(object parentData)
    {
      if (Disposing || IsDisposed) return;
      // With relation fields the child fetches the rows matching the parent's values; without them
      // the parent supplies the collection. A null parent empties the list, clearing rows directly
      // for DataTable sources.
      if (parentData != null)
      {
        if (relationFields != null)
        {
          InternalGetData(EntityDataUtil.GetFilterExpression(parentData, relationFields));
        }
        else
          parentView.UpdateChildViewsData(this);
      }
      else
      {
        if (bsList.DataSource is DataTable)
          (bsList.DataSource as DataTable).Rows.Clear();
        else
          bsList.Clear();
        EntityMask?.Close();
      }
    }

    public void CopyFilterValues(object target)
    {
      if (!string.IsNullOrEmpty(Filter))
      {
        // Splits Filter at the ExpressionFactory AND and OR operators, removes parentheses and
        // copies each field=value pair into the target. Example: "(X='A')" sets X to "A". Values
        // are passed as text, and only '=' is recognised.
        string[] filterValues = Filter.Replace(ExpressionFactory.AndOperator, "&")
                                      .Replace(ExpressionFactory.OrOperator, "&")
                                      .Split(new char[] { '&' });
        foreach (string value in filterValues)
        {
          string[] data = value.Replace("(", "").Replace(")", "").Split(new char[] { '=' });
          if (data.Length > 1)
          {
            string fieldValue = data[1];
            if (fieldValue.IndexOf('\'') >= 0)
              fieldValue = fieldValue.Replace("'", "");
            EntityUtil.SetPropertyValue(target, data[0].Trim(), fieldValue);
          }
        }
      }
    }

    public string GetFilterValue(string name)
    {
      if (!string.IsNullOrEmpty(Filter))
      {
        // Treats " IS " and " IN " as '=' and splits only at " AND ". Example: "X='A' AND Y IN
        // (1,2)" returns "A" for X and "(1,2)" for Y.
        string[] filterValues = Filter.Replace(" AND ", "&")
                                      .Replace(" IS ", "=")
                                      .Replace(" IN ", "=")
                                      .Split(new char[] { '&' });
        foreach (string value in filterValues)
        {
          string[] data = value.Split(new char[] { '=' });
          if (data.Length < 2)
            continue;
          string fieldValue = data[1];
          if (fieldValue.IndexOf('\'') >= 0)
            fieldValue = fieldValue.Replace("'", "");
          if (name.Equals(data[0].Trim())) return fieldValue;
        }
      }
      return null;
    }

    #endregion

    #region Add New

    public virtual void AddNew(object entity)
    {
      // Adds a ready-made entity after the add check and after waiting for any fetch, then makes
      // it current.
      CheckUserCanAdd();
      WaitBackroundThread();
      bsList.Position = bsList.Add(entity);
      SetFocusOnFirstControl();
    }


    public virtual object AddNew()
    {
      // Checks add rights, lets the grid save the new row, commits any pending edit and leaves
      // grid edit mode. It then adds the model's new entity, or lets the binding source create one
      // when CreateNew returns null. Errors are shown and null is returned.
      try
      {
        CheckUserCanAdd();
        RefreshUIEditControlsAdd();
        bsList.EndEdit();
        if (grid != null && !(EntityViewStyle == EntityViewStyle.OnlyCard))
        {
          if (grid.Selected.Cells.Count > 0) grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
          grid.ActiveCell = null;
        }
        object value = CreateNew();
        if (value == null)
          value = bsList.AddNew();
        else
          bsList.Position = bsList.Add(value);
        // On a filtered view the filter's field values are copied into the new entity.
        if (isFiltered) CopyFilterValues(value);
        OnAfterAddNew(this, EventArgs.Empty);
        SetFocusOnFirstControl();
        return value;
      }
      catch (Exception exc)
      {
        MessageBox.Show(exc);
      }
      return null;
    }

    public virtual Object CreateNew()
    {
      // Without a model the binding source creates the row itself. Under a parent view, values are
      // copied from the parent's current item using parentFieldsMapping, then relationFields.
      if (Model == null)
        return null;
      object value = Model.Add();
      if (parentView != null)
      {
        EntityUtil.CopyEntityValues(parentView.Value, value, parentFieldsMapping);
        if (relationFields != null)
          EntityUtil.CopyEntityValues(parentView.Value, value, relationFields);
      }
      return value;
    }
    #endregion

    #region Delete

    public virtual bool Delete()
    {
      return Delete(false);
    }

    public virtual bool Delete(bool throwException)
    {
      // After the delete check, multiple delete removes every selected row after one confirmation;
      // otherwise the current row is removed. With throwException true, errors propagate instead
      // of being shown.
      try
      {
        CheckUserCanDelete();
        if (Model != null)
        {
          IList items = null;
          string msg = Properties.Resources.msg_q_RemoveLine;
          if (allowDeleteMultiple)
          {
            items = SelectedList;
            // Example: three selected rows put 3 into the confirmation message.
            msg = string.Format(Obvobex.Altrix.Common.Lite.Properties.Resources.msg_q_RemoveLines_Arg1, items != null ? items.Count : 0);
            if (items == null || items.Count == 0)
              return false;
          }
          else
          {
            if (this.Value == null)
              return false;
          }

          if (MessageBox.Show(msg,
                              Obvobex.Altrix.Common.Lite.Properties.Resources.msg_t_Warning, MessageBoxButtons.YesNo) == DialogResult.Yes)
          {
            CancelEventArgs e1 = new CancelEventArgs();
            OnBeforeDelete(this, e1);
            if (!e1.Cancel)
            {
              if (allowDeleteMultiple)
              {
                foreach (object o in items)
                {
                  // RemoveFromModel also deletes through the model; otherwise rows are only
                  // removed from the list.
                  if (deleteAction == ChildFormDeleteAction.RemoveFromModel) RemoveObject(o);
                  bsList.Remove(o);
                }
                OnAfterDelete(this, new EntityEventArgs(items));
              }
              else
              {
                object o = this.Value;
                if (deleteAction == ChildFormDeleteAction.RemoveFromModel) RemoveObject(this.Value);
                bsList.RemoveCurrent();
                OnAfterDelete(this, new EntityEventArgs(o));
              }
              // Views that save through the parent persist the removal by saving the parent
              // record.
              if (upSave && parentView != null) parentView.Save();
              UpdateChildViewsData();
              return true;
            }
          }
        }
        else
        {
          // Without a model, the current row is removed without confirmation.
          if (bsList.Count > 0)
          {
            object o = this.Value;
            bsList.RemoveCurrent();
            OnAfterDelete(this, new EntityEventArgs(o));
            return true;
          }
        }
      }
      catch (Exception exc)
      {
        if (throwException) throw;
        MessageBox.Show(exc);
      }
      return false;
    }

    protected virtual void RemoveObject(object value)
    {
      Model.DeleteEntity(value);
    }

    #endregion

    #region Save, Cancel

    public virtual bool Save()
    {
      try
      {
        // When the user lacks update rights for the current item, the authorization service is
        // asked to report it before InternalSave runs.
        if (!UserCanUpdateItem(Current)) UserCannotUpdate();
        bool newCurrentAdded = (Current != null && Current.IsNew && Table != null);
        bool b = InternalSave(bsList.Current);
        if (b)
        {
          // A modal wizard opened with CloseWizard closes with OK after a successful save.
          if (autoAddNew == AutoAddNewOptions.CloseWizard && this.ParentForm != null)
          {
            if (this.ParentForm.Modal)
            {
              this.ParentForm.DialogResult = DialogResult.OK;
              this.ParentForm.Close();
            }
          }
          // The modify right of a newly stored item is recalculated now that it exists.
          if (newCurrentAdded) userCanUpdateCurrent = UserCanModify(Current);
          RefreshUIEditControls();
          return true;
        }
      }
      catch (Exception exc)
      {
        MessageBox.Show(exc);
      }
      return false;
    }
    protected DialogResult ConditionalSave(EntityBase item)
    {
      DialogResult result = DialogResult.Yes;
      // Returns Yes when there is nothing to do: no item, a clean item, a deleted item, or
      // ActionOnDirty set to Nothing.
      if (item != null && item.IsDirty && item.EntityState != EntityState.Deleted && dirtyAction != ConditionalSaveAction.Nothing)
      {
        // Skipped for a view that saves through a parent whose current record is missing or new;
        // that parent's save covers it.
        if (!(ParentView != null && UpSave) ||
            (ParentView != null && ParentView.Current != null && !ParentView.Current.IsNew)
            )
        {
          // Without update rights, the changes are discarded (No). Otherwise Prompt asks the user,
          // and other actions save directly.
          if (!UserCanUpdateItem(item))
            result = DialogResult.No;
          else if (dirtyAction == ConditionalSaveAction.Prompt)
          {
            result = PromptConditionalSave();
          }
          if (result == DialogResult.Yes)
          {
            if (item == this.Current) bsList.EndEdit();
            // A failed save turns Yes into Cancel, which stops moves and form closing.
            result = InternalSave(item) ? DialogResult.Yes : DialogResult.Cancel;
          }
          else if (result == DialogResult.No)
            InternalCancelEdit(item);
        }
      }
      return result;
    }

    protected DialogResult PromptConditionalSave()
    {
      string msg = (Current != null && Current.IsNew) ?
                    Obvobex.Altrix.Common.Lite.Properties.Resources.msg_q_WantSaveNewRegister :
                    Obvobex.Altrix.Common.Lite.Properties.Resources.msg_q_WantSaveModifiedRegister;

      // The title is the entity type name, or a generic warning when there is no entity type.
      return MessageBox.Show(msg, Entity != null ? Entity.Name : Obvobex.Altrix.Common.Lite.Properties.Resources.msg_t_Warning,
                             MessageBoxButtons.YesNoCancel);
    }

    public virtual void CancelEdit()
    {
      // An EntityBase current item goes through InternalCancelEdit. Other items raise BeforeCancel
      // and cancel the binding source edit directly.
      if (Current != null)
        InternalCancelEdit(Current);
      else
      {
        CancelEntityEventArgs evt = new CancelEntityEventArgs(this.Value);
        if (BeforeCancel != null) BeforeCancel(this, evt);
        if (evt.Cancel) return;
        bsList.CancelEdit();
      }
      RefreshUIEditControls();
      // A modal wizard opened with CloseWizard then closes with Cancel.
      if (autoAddNew == AutoAddNewOptions.CloseWizard && this.ParentForm != null)
      {
        if (this.ParentForm.Modal)
        {
          this.ParentForm.DialogResult = DialogResult.Cancel;
          this.ParentForm.Close();
        }
      }
    }

    protected void InternalCancelEdit(EntityBase item)
    {
      if (item == null) return;
      CancelEntityEventArgs evt = new CancelEntityEventArgs(item);
      if (BeforeCancel != null) BeforeCancel(this, evt);
      if (evt.Cancel) return;
      // New items are cancelled in the model and removed from the list; existing items are reset
      // to Unchanged after the binding source discards pending edits.
      if (item.IsNew) Model.Cancel(item);
      bsList.CancelEdit();
      if (item.IsNew && bsList.Contains(item))
        bsList.Remove(item);
      else item.EntityState = EntityState.Unchanged;
      UpdateTitleInternal();
    }

    #endregion

  




    private bool InternalSave(object item)
    {
      try
      {
        // Only the current item is validated, since ValidateView checks the controls bound to it.
        if (item == bsList.Current && !ValidateView())
          return false;
        bool rs = true;
        if (upSave)
          rs = ParentView.Save();
        else
        {
          if (Model != null && item != null)
          {
            CancelEventArgs evt = new CancelEventArgs();
            OnBeforeSave(this, evt);
            if (!evt.Cancel)
            {
              bool newCurrentAdded = (item == Current && Current != null && Current.IsNew && Table != null);
              // After the model save, localized texts are stored, field states are refreshed and
              // the table's relation cache entry is dropped.
              Model.SaveEntity(item);
              if (bsList.Localizable) bsList.SaveLocalizedTexts();
              bsList.UpdateControlsState();

              if (Table != null && RelationBindingSource.EsCacheable(Table.Tabla))
                RelationBindingSource.RemoveFromCache(Table.Tabla);

              if (newCurrentAdded)
              {
                try
                {
                  // Reloads the modifiable-record list with the current filter so that
                  // UserCanModify can find the new item, then may add automatic properties and
                  // show the properties tab. Errors here are only logged.
                  InternalGetSecurityData(filter);
                  if (PropiedadService.Instance.AddAutomaticEntityProperties(Table.IdTabla, Current))
                    ShowProperties();
                }
                catch (Exception exp)
                {
                  AltrixApp.Logger.ErrorFormat("Error after save", exp);
                }
              }
            }
            else
              rs = false;
          }
        }
        if (rs)
        {
          // AfterSave and the UI update follow every successful save, including one delegated to
          // the parent.
          OnAfterSave(this, EventArgs.Empty);
          InternalUpdateUI();
        }
        return rs;
      }
      catch (Exception exc)
      {
        MessageBox.Show(exc);
      }
      return false;
    }

    protected virtual void OnAfterAddNew(object sender, EventArgs e)
    {
      if (AfterAddNew != null) AfterAddNew(this, e);
    }
    protected virtual void OnBeforeSave(object sender, CancelEventArgs e)
    {
      if (BeforeSave != null) BeforeSave(this, e);
    }
    protected virtual void OnAfterSave(object sender, EventArgs e)
    {
      if (AfterSave != null) AfterSave(this, EventArgs.Empty);
    }

    protected virtual void OnParentSave(object sender, EventArgs e)
    {
      // RefreshOnParentSave reloads the child fully. Otherwise a collection-based child rebinds
      // when the parent's save replaced the collection object.
      if (refreshOnParentSave)
        Refrescar();
      else if (relationFields == null && IsChildView)
      {
        ChildForm childForm = parentView.ChildViews[this];
        PropertyInfo p = parentView.Entity.GetProperty(childForm.DataMember);
        object value = p.GetValue(parentView.Current, null);
        if (value != List)
        {
          Log.DebugFormat("Child view list collection {0} changed when parent entity was saved!", childForm.DataMember);
          List = value;
        }
      }
    }

    protected virtual void OnAfterDelete(object sender, EntityEventArgs e)
    {
      if (AfterDelete != null) AfterDelete(this, e);
    }
    protected virtual void OnBeforeDelete(object sender, CancelEventArgs e)
    {
      if (BeforeDelete != null) BeforeDelete(this, e);
    }

    private void InternalSetFilter(string value)
    {
      // Expands the filter text against the current item. An empty result clears the filtered flag
      // and the right-hand title.
      filter = EntityDataUtil.GetFilterExpression(bsList.Current, value);
      isFiltered = !string.IsNullOrEmpty(filter);
      if (!isFiltered) titleRight = string.Empty;
    }
    protected void InternalUpdateUI()
    {
      try
      {
        // The grid is bound lazily on the first update unless the view is card-only.
        if (grid != null && grid.DataSource == null && !(entityViewStyle == EntityViewStyle.OnlyCard))
        {
          grid.LayoutInitialized = false;
          grid.SetDataBinding(bsList, null, true);
        }
        if (!bsList.IsBindingSuspended)
        {
          // The view is disabled while it has no data source. Child navigators refresh, then the
          // title, the UpdateUI override and AfterUpdateUI follow. Exceptions are logged at debug
          // level only.
          this.Enabled = bsList.DataSource != null;
          foreach (ChildForm childForm in ChildViews.Loaded)
            if (childForm.View.navigator != null)
              childForm.View.navigator.RefreshItems();
          UpdateTitleInternal();
          UpdateUI();
          if (AfterUpdateUI != null) AfterUpdateUI(this, new EntityEventArgs(Current));
        }
      }
      catch (Exception exc)
      {
        Log.Debug(exc.Message);
      }
    }

    protected void UpdateTitleInternal()
    {
      string title;
      // The title comes from TitlePattern expanded against the current value, otherwise from Title
      // or Text.
      if (!string.IsNullOrEmpty(titlePattern))
        title = EntityDataUtil.ParseExpressionText(titlePattern, new object[] { Value });
      else
        title = (Title ?? this.Text);
      if (Current != null)
      {
        // Separately, a trailing "*" on Text marks a dirty current item and is removed when it is
        // clean. Example: "Orders" becomes "Orders*", then back to "Orders" after saving.
        bool isModified = this.Text.EndsWith("*");
        if (Current.IsDirty)
        {
          if (!isModified) this.Text = this.Text + "*";
        }
        else
          if (isModified) this.Text = this.Text.Substring(0, this.Text.Length - 1);
      }
      Title = title;
    }

    public string GetResource(string key)
    {
      // Without a resource service the key itself is returned.
      if (ResourcesService == null)
        return key;
      return ResourcesService.GetString(key);
    }

    public string GetResourceText(string table, string key, string idiom, string field)
    {
      // Looks up a localized text stored under "table|filter", where filter is key expanded
      // against the current item. When none is stored, it falls back to the field of the entity
      // loaded by that key through the table's service, or null when there is no service.
      string keyFilter = EntityDataUtil.GetFilterExpression(bsList.Current, key);
      string sysKey = string.Format("{0}|{1}", table, keyFilter);
      TextoLocalizado texto = TextoLocalizadoService.Instance.GetByIdSysKeyCampoIdIdioma(sysKey, field, idiom);
      if (texto == null)
      {
        IEntityServiceModel service = BusinessServiceLocator.GetService(table);
        if (service != null)
        {
          object entity = service.GetByPrimaryKey(keyFilter);
          return EntityUtil.GetPropertyValue(entity, field) as string;
        }
      }
      return texto != null ? texto.Texto : null;
    }

    [Browsable(false)]
    public Obvobex.Altrix.Common.Lite.Services.IImageService ImageService
    {
      get
      {
        return AltrixApp.Services.Get<Obvobex.Altrix.Common.Lite.Services.IImageService>();
      }
    }

    public void ExecuteCommand(string command)
    {
      AltrixUI.ExecuteCommand(command);
    }

    public virtual void ShowProperties()
    {
      // The first call adds a properties child form and tab; later calls refresh that child form.
      // The tab is selected either way.
      if (Card != null)
      {
        if (!Card.Tabs.Exists("_properties"))
        {
          ChildForm propertyForm = new ChildForm();
          propertyForm.FormID = "317";
          propertyForm.RelationFields = new string[] { "EntityTrackingKey=EntityTracking" };
          propertyForm.Dock = DockStyle.Fill;
          ChildViews.AddForm(propertyForm, true);
          Card.AddTab("_properties").Controls.Add(propertyForm);
        }
        else
          Refrescar("317");
        Card.SelectedTab = Card.Tabs["_properties"];
      }
    }

    public virtual void ShowDefaultQueryView()
    {
      // Does nothing without a Tabla. Otherwise it runs a form command for this table with this
      // view's task panel.
      if (Table == null)
        return;
      ExecuteCommand("sys://FormCommand?id=554&table=" + Table.Tabla + "&taskpanel=" + TaskPanel);
    }

    [Browsable(false)]
    public Obvobex.Altrix.Common.Lite.Services.IAppService App
    {
      get
      {
        return AltrixApp.Services.Get<Obvobex.Altrix.Common.Lite.Services.IAppService>();
      }
    }

    [Browsable(false)]
    protected IMessageBoxService MessageBox
    {
      get
      {
        // Hides the WinForms MessageBox class inside this control, so every MessageBox.Show call
        // here goes to the shell's message box service.
        return AltrixUI.Shell.MessageBox;
      }
    }

    [Browsable(false)]
    protected IModalDialogService Dialog
    {
      get
      {
        return AltrixApp.Services.Get<IModalDialogService>();
      }
    }

    [Browsable(false)]
    protected IResourcesService ResourcesService
    {
      get
      {
        return AltrixApp.Services.Get<IResourcesService>();
      }
    }

    [Browsable(false)]
    protected IAuthorizationService AuthorizationService
    {
      get
      {
        return AltrixApp.Services.Get<IAuthorizationService>();
      }
    }

    [Browsable(false)]
    public ILoggingService Log
    {
      get
      {
        return AltrixApp.Logger;
      }
    }

    public DialogResult ShowDialog(string formId)
    {
      return App.ShowDialogForm(formId, "",
                                Obvobex.Altrix.Common.Lite.Services.ShowDialogStyle.InWizard);
    }

    public EntityBase ShowEntityDialog(string formId)
    {
      return ShowEntityDialog(formId, null);
    }

    public EntityBase ShowEntityDialog(string formId, string options)
    {
      Control view = null;
      // Returns the dialog view's current entity only when the dialog ends with OK; the cast
      // throws if that view is not an EntityView.
      if (App.ShowDialogForm(formId, options,
                             Obvobex.Altrix.Common.Lite.Services.ShowDialogStyle.InWizard, out view) == DialogResult.OK)
        return ((EntityView)view).Current;
      return null;
    }

    public IListForm ShowListForm(string title, string fields, object dataSource)
    {
      return ShowListForm(title, fields, dataSource, true);
    }
    public IListForm ShowListForm(string title, string[] fields, object dataSource)
    {
      return ShowRegisteredListForm("ListForm", new object[] { title, dataSource, fields, true });
    }
    public IListForm ShowListForm(string title, string fields, object dataSource, bool displayDescriptions)
    {
      return ShowRegisteredListForm("ListForm", new object[] { title, dataSource, fields, displayDescriptions });
    }
    public object ShowTreeForm(string title, string nodeProperty, string collectionProperty, object dataSource)
    {
      return ShowTreeForm(title, nodeProperty, collectionProperty, dataSource, false);
    }
    public object ShowTreeForm(string title, string nodeProperty, string collectionProperty, object dataSource, bool showCheckBox)
    {
      // Returns the tree's selected object, or null when the registered form is not a TreeForm.
      TreeForm tree = ShowRegisteredListForm("TreeForm",
                                             new object[] { title, dataSource, nodeProperty, collectionProperty, showCheckBox }) as TreeForm;
      if (tree != null)
        return tree.GetSelectedObject();
      return null;
    }
    public IListForm ShowTreeFormMultiple(string title, object dataSource, string fields, bool showCheckBox)
    {
      return ShowRegisteredListForm("TreeForm", new object[] { title, dataSource, fields, showCheckBox });
    }
    public IListForm ShowRegisteredListForm(string name, params object[] args)
    {
      return AltrixApp.Services.Get<IListFormService>().Execute(name, args);
    }

    public IListForm ShowListForm(string tableName)
    {
      return ShowListForm(tableName, null, null);
    }
    public IListForm ShowListForm(string tableName, string fields)
    {
      return ShowListForm(tableName, fields, null);
    }
    public IListForm ShowListForm(string tableName, string fields, string filter)
    {
      return AltrixApp.Services.Get<IListFormService>().ExecuteByTable(tableName, filter, fields);
    }

    public IListForm ShowListForm(int idConsulta, string title)
    {
      return ShowListForm(idConsulta, title, null, null);
    }
    public IListForm ShowListForm(int idConsulta, string title, string fields)
    {
      return ShowListForm(idConsulta, title, fields, null);
    }
    public IListForm ShowListForm(int idConsulta, string title, string fields, string filter)
    {
      return AltrixApp.Services.Get<IListFormService>().ExecuteQuery(idConsulta, title, filter, fields);
    }
    protected override void OnEnabledChanged(EventArgs e)
    {
      // In the designer the base handler is skipped, so EnabledChanged is not raised there.
      if (!DesignMode) base.OnEnabledChanged(e);
    }
    public void SetFocusOnFirstControl()
    {
      // Reuses the cached first control while it is enabled. Otherwise it starts from the first
      // control in tab order; a grid is accepted as it is, else it advances past controls that are
      // not field bindings, or are disabled or hidden.
      if (firstControl == null || !firstControl.Enabled)
      {
        firstControl = this.GetNextControl(null, true);
        if (!(firstControl is DataGrid))
        {
          while ((!(firstControl is IFieldBinding) && firstControl != null) ||
                 (firstControl != null && !firstControl.Enabled) ||
                 (firstControl != null && !firstControl.Visible))
          {
            if (firstControl.Visible)
              firstControl = this.GetNextControl(firstControl, true);
            else
            {
              // For a hidden control it looks for a visible, enabled sibling with a higher tab
              // index and gives up when none exists.
              bool found = false;
              foreach (Control c in firstControl.Parent.Controls)
              {
                if (c.Visible && c.Enabled &&
                    c.TabIndex > firstControl.TabIndex)
                {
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
      if (firstControl != null)
      {
        {
          // The card first switches to the tab that contains the control, so the focus lands on a
          // shown page.
          if (Card != null)
            Card.SelectTabContainingChildControl(firstControl);
          this.ActiveControl = firstControl;
        }
      }
    }

    public virtual bool ValidateView()
    {
      // Runs the validate script, commits an open grid cell edit and moves focus off the active
      // control so its value is written, then reads IDataErrorInfo.Error from the current item.
      AltrixApp.Services.Get<IScriptsService>().Execute(string.Format(formValidateEventFormatString, Id), this);
      if (grid != null && grid.ActiveCell != null && grid.ActiveCell.IsInEditMode)
        grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode, false, false);
      if (this.ActiveControl != null)
        this.SelectNextControl(this.ActiveControl, true, false, false, true);
      bool rv = true;
      IDataErrorInfo idei = bsList.Current as IDataErrorInfo;
      // A non-empty error shows a message, refreshes the error provider and fails validation.
      if (idei != null && !string.IsNullOrEmpty(idei.Error))
      {
        rv = false;
        string error = idei.Error;
        MessageBox.Show(string.Format(Obvobex.Altrix.Common.Lite.Properties.Resources.msg_s_FormErrorsFound_Arg1,
                                      error),
                        Obvobex.Altrix.Common.Lite.Properties.Resources.msg_t_FieldsValidation,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
        errorProvider.UpdateBinding();
      }
      return rv;
    }

    public virtual bool CanPrint()
    {
      // Printing is offered only when a report group is set.
      return !string.IsNullOrEmpty(reportGroup);
    }

    public virtual void Print()
    {
      string parameters = GetReportParameters();
      // Text from a GetReportParameters override is parsed with CommandParameters.Create; null
      // passes no parameters.
      if (parameters == null)
        App.ShowReportGroup(GetReportGroup(), GetReportFilter(), GetReportDataSource(), GetReportLanguage(), null);
      else
        App.ShowReportGroup(GetReportGroup(), GetReportFilter(), GetReportDataSource(), GetReportLanguage(),
                            CommandParameters.Create(parameters));
    }

    public virtual string GetReportGroup()
    {
      return ReportGroup;
    }

    public virtual string GetReportFilter()
    {
      if (!string.IsNullOrEmpty(reportFilter))
      {
        // The report filter is expanded against the current item; without one the report is
        // unfiltered.
        return EntityUtil.GetFilterExpression(bsList.Current, reportFilter);
      }
      return null;
    }

    public virtual object GetReportDataSource()
    {
      return null;
    }

    public virtual string GetReportParameters()
    {
      return null;
    }
    public virtual string GetReportLanguage()
    {
      // Handlers may set ReportLanguage first. Empty means the current value's IdIdioma property,
      // a leading quote marks a literal, and anything else names a field read through
      // GetFieldValue. Example: "'en'" gives en.
      if (GettingReportLanguage != null)
        GettingReportLanguage(this, EventArgs.Empty);
      if (string.IsNullOrEmpty(reportLanguage))
        return EntityUtil.GetPropertyValue(this.Value, "IdIdioma") as string;
      else if (reportLanguage.StartsWith("'"))
        return reportLanguage.Replace("'", "");
      else
        return GetFieldValue(reportLanguage) as string;
    }
    public void SetFieldValue(string propertyName, object value)
    {
      object current = Current;
      if (current == null) return;
      // Writes the property on the current entity. When the grid is editing that same column, the
      // cell is updated too so the open edit shows the new value.
      EntityUtil.SetPropertyValue(current, propertyName, value);
      if (Grid != null && Grid.ActiveCell != null && Grid.ActiveCell.IsInEditMode
          && Grid.ActiveCell.Column.Key == propertyName)
        Grid.ActiveCell.Value = value;
    }


    #region IHelpView Members
    [DefaultValue(null)]
    public string HelpTopic
    {
      get
      {
        return helpTopic;
      }
      set
      {
        helpTopic = value;
      }
    }
    #endregion
    #region IConfigurableControl implementation
    public virtual void ConfigureControl()
    {
      // Shows the filter panel in a dialog, and OK reloads with the new filter. Afterwards the
      // panel is hidden and the configure flag cleared whatever the result.
      FilterPanel.ConfigureControl = true;
      FilterPanel.Visible = true;
      if (FilterPanel.Container != null)
        if (Dialog.Show(FilterPanel.Container,
                    Obvobex.Altrix.Common.Lite.Services.ShowDialogStyle.InWizard) == DialogResult.OK)
        {
          Refrescar();
        }
      FilterPanel.Visible = false;
      FilterPanel.ConfigureControl = false;
    }
    #endregion

    #region Release resources
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        bsList.DataSourceChanged -= new EventHandler(bsList_DataSourceChanged);
        if (backWorker != null)
        {
          // Running workers are aborted before being disposed. bsList is then set to null, which
          // Value and Current check.
          if (backWorker.IsBusy) backWorker.Abort();
          backWorker.Dispose();
        }
        if (securityWorker != null)
        {
          if (securityWorker.IsBusy) securityWorker.Abort();
          securityWorker.Dispose();
        }
        if (uiManager != null) uiManager.Dispose();
        bsList.Dispose();
        bsList = null;
      }
      base.Dispose(disposing);
    }
    #endregion

    #region IWizardHeaderInfo Members
    [Browsable(false)]
    public string Subtitle
    {
      get { return TitleRight; }
    }
    [DefaultValue(null)]
    public Image HeaderImage
    {
      get { return imageHeader; }
      set { imageHeader = value; }
    }

    #endregion

    #region ISerializable Members
    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      OnSerialize(info);
    }
    protected virtual void OnDeserialize(SerializationInfo info)
    {
      // Null entries are skipped. Values go through the property setters, so Filter may reload
      // data and Entity re-queries permissions.
      SerializationInfoEnumerator enu = info.GetEnumerator();
      while (enu.MoveNext())
      {
        if (enu.Value != null)
        {
          switch (enu.Name)
          {
            case "Id":
              Id = enu.Value.ToString();
              break;
            case "Filter":
              Filter = enu.Value.ToString();
              break;
            case "Entity":
              Entity = enu.Value as Type;
              break;
            case "FilterFields":
              FilterPanel.Fields = enu.Value.ToString();
              break;
            case "_EntityView_GridLayout":
              // The grid layout is restored only when a grid is already assigned.
              if (Grid == null) break;
              byte[] byteArrayValue = enu.Value as byte[];
              using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(byteArrayValue))
              {
                Grid.DisplayLayout.Load(memoryStream);
              }
              break;
          }
        }
      }
    }

    protected virtual void OnSerialize(SerializationInfo info)
    {
      info.AddValue("Id", Id);
      info.AddValue("Filter", Filter);
      info.AddValue("Entity", Entity);
      info.AddValue("FilterFields", FilterPanel.Fields);
      if (Grid != null)
      {
        using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
        {
          // The grid layout is stored as the byte array written by DisplayLayout.Save.
          Grid.DisplayLayout.Save(memoryStream);
          info.AddValue("_EntityView_GridLayout", memoryStream.ToArray());
        }
      }
    }
    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.bsList = new CustomBindingSource();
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
    private void toolTipProvider_Popup(object sender, PopupEventArgs e)
    {
      // The balloon tooltip takes the hovered control's Text as its title.
      toolTipProvider.ToolTipTitle = e.AssociatedControl.Text;
    }
    #endregion

  }
}
