using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the Preferencias
	/// This is a strongly typed entity.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class PreferenciasBase
		: EntityBase, Obvobex.Altrix.Model.IPreferencias, IEntityId<PreferenciasKey>, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent
	{
		#region PreferenciasEntityData class

		/// <summary>
		/// Strongly Typed Class
		/// </summary>
		[Serializable]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public class PreferenciasEntityData : ICloneable, ICloneableEx
		{
		#region Private Data Members
			public string  IdUsuario  ; 
			public string  OriginalIdUsuario  ; 
			public int  TemaVisual   = 0;
			public int  PanelNavegacion   = 0;
			public bool  MDIShell   = false;
			public bool  PanelNavegacionSingleClick   = false;
			public bool  ShowGridGroupBox   = false;
			public bool  ShowGridFixedColumns   = false;
			public bool  AllowGridCustomStyles   = false;
			public bool  ShowGridColumnChooser   = false;
			public bool  AllowTabCustomStyles   = false;
			public bool  ShowTextFieldDecorations   = false;
			public bool  ShowIncidentToolBar   = false;
			public bool  ShowPropertiesToolbar   = false;
			public bool  ShowGridFilterRow   = false;
		#endregion
		#region Properties
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get
				{ return this.currentEntityState; }
				set
				{ this.currentEntityState = value; }
			}
			// Source Navigator property
			[XmlIgnore]
			[Browsable(false)]
			public virtual Usuarios IdUsuarioSource
			{
				get
				{ return this._idUsuarioSource; }
				set
				{ this._idUsuarioSource = value; }
			}
		#endregion

			Usuarios _idUsuarioSource = null;
		#region ICloneable Members

			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>A  clone of this instance.</returns>
			public object Clone()
			{
				PreferenciasBase.PreferenciasEntityData tmp = new PreferenciasBase.PreferenciasEntityData();
				tmp.IdUsuario = IdUsuario;
				tmp.OriginalIdUsuario = OriginalIdUsuario;
				tmp.TemaVisual = this.TemaVisual;
				tmp.PanelNavegacion = this.PanelNavegacion;
				tmp.MDIShell = this.MDIShell;
				tmp.PanelNavegacionSingleClick = this.PanelNavegacionSingleClick;
				tmp.ShowGridGroupBox = this.ShowGridGroupBox;
				tmp.ShowGridFixedColumns = this.ShowGridFixedColumns;
				tmp.AllowGridCustomStyles = this.AllowGridCustomStyles;
				tmp.ShowGridColumnChooser = this.ShowGridColumnChooser;
				tmp.AllowTabCustomStyles = this.AllowTabCustomStyles;
				tmp.ShowTextFieldDecorations = this.ShowTextFieldDecorations;
				tmp.ShowIncidentToolBar = this.ShowIncidentToolBar;
				tmp.ShowPropertiesToolbar = this.ShowPropertiesToolbar;
				tmp.ShowGridFilterRow = this.ShowGridFilterRow;
				// This overload copies the related entity without a map of earlier copies. A cycle
				// back to this record would be copied again rather than reused.
				if (IdUsuarioSource != null)
					tmp.IdUsuarioSource = PreferenciasBase.MakeCopyOf(IdUsuarioSource) as Obvobex.Altrix.Model.Usuarios;
				tmp.EntityState = this.EntityState;
				return tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
				existingCopies = new Hashtable();
				PreferenciasBase.PreferenciasEntityData tmp = new PreferenciasBase.PreferenciasEntityData();
				tmp.IdUsuario = IdUsuario;
				tmp.OriginalIdUsuario = OriginalIdUsuario;
				tmp.TemaVisual = this.TemaVisual;
				tmp.PanelNavegacion = this.PanelNavegacion;
				tmp.MDIShell = this.MDIShell;
				tmp.PanelNavegacionSingleClick = this.PanelNavegacionSingleClick;
				tmp.ShowGridGroupBox = this.ShowGridGroupBox;
				tmp.ShowGridFixedColumns = this.ShowGridFixedColumns;
				tmp.AllowGridCustomStyles = this.AllowGridCustomStyles;
				tmp.ShowGridColumnChooser = this.ShowGridColumnChooser;
				tmp.AllowTabCustomStyles = this.AllowTabCustomStyles;
				tmp.ShowTextFieldDecorations = this.ShowTextFieldDecorations;
				tmp.ShowIncidentToolBar = this.ShowIncidentToolBar;
				tmp.ShowPropertiesToolbar = this.ShowPropertiesToolbar;
				tmp.ShowGridFilterRow = this.ShowGridFilterRow;
				// If the related entity was already copied in this pass, that copy is reused,
				// which keeps shared references shared in the cloned graph.
				if (IdUsuarioSource != null && existingCopies.Contains(IdUsuarioSource))
				{
					tmp.IdUsuarioSource = existingCopies[IdUsuarioSource] as Obvobex.Altrix.Model.Usuarios;
				}
				else
				{
					 // This also runs when IdUsuarioSource is null; MakeCopyOf then returns null.
					 tmp.IdUsuarioSource = PreferenciasBase.MakeCopyOf(IdUsuarioSource, existingCopies) as Obvobex.Altrix.Model.Usuarios;
				}
				tmp.EntityState = this.EntityState;
				return tmp;
			}
		#endregion
			/// <summary>
			/// A new data container starts as Added. Loaded records must have their state set
			/// explicitly.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
		}
		#endregion

		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="Preferencias"/> instance.
		/// </summary>
		/// <returns>A new <see cref="Preferencias"/> instance.</returns>
		public static Preferencias CreatePreferencias(string _idUsuario, int _temaVisual, int _panelNavegacion, bool _mDIShell, bool _panelNavegacionSingleClick, bool _showGridGroupBox, bool _showGridFixedColumns, bool _allowGridCustomStyles, bool _showGridColumnChooser, bool _allowTabCustomStyles, bool _showTextFieldDecorations, bool _showIncidentToolBar, bool _showPropertiesToolbar, bool _showGridFilterRow)
		{
			Preferencias _preferencias = new Preferencias();
			_preferencias.IdUsuario = _idUsuario;
			_preferencias.TemaVisual = _temaVisual;
			_preferencias.PanelNavegacion = _panelNavegacion;
			_preferencias.MDIShell = _mDIShell;
			_preferencias.PanelNavegacionSingleClick = _panelNavegacionSingleClick;
			_preferencias.ShowGridGroupBox = _showGridGroupBox;
			_preferencias.ShowGridFixedColumns = _showGridFixedColumns;
			_preferencias.AllowGridCustomStyles = _allowGridCustomStyles;
			_preferencias.ShowGridColumnChooser = _showGridColumnChooser;
			_preferencias.AllowTabCustomStyles = _allowTabCustomStyles;
			_preferencias.ShowTextFieldDecorations = _showTextFieldDecorations;
			_preferencias.ShowIncidentToolBar = _showIncidentToolBar;
			_preferencias.ShowPropertiesToolbar = _showPropertiesToolbar;
			_preferencias.ShowGridFilterRow = _showGridFilterRow;

			return _preferencias;
		}
		#endregion
		
		#region Private Members
		// Strongly Typed class containing the entity data
		private PreferenciasBase.PreferenciasEntityData entityData;
		
		// Originally Fetched Data Strongly Typed class containing the entity data
		private PreferenciasBase.PreferenciasEntityData _originalData;
		
		// The entity information used for tracking changes
		private string entityTrackingKey;

		// backup data during edit
		private PreferenciasBase.PreferenciasEntityData backupData;

		// Parent collection object
		[NonSerialized]
		private TList<Preferencias> parentCollection;

		// true while an edit started by BeginEdit is pending
		private bool inTxn = false;
		#endregion

		#region Constructors

		/// <summary>
		///  Initializes a new instance of the <see cref="PreferenciasBase"/> class.
		/// </summary>
		public PreferenciasBase()
		{
			this.entityData = new PreferenciasBase.PreferenciasEntityData();
			this.backupData = null;
		}

		/// <summary>
		///  Initializes a new instance of the <see cref="PreferenciasBase"/> class.
		/// </summary>
		public PreferenciasBase(string _idUsuario, int _temaVisual, int _panelNavegacion, bool _mDIShell, bool _panelNavegacionSingleClick, bool _showGridGroupBox, bool _showGridFixedColumns, bool _allowGridCustomStyles, bool _showGridColumnChooser, bool _allowTabCustomStyles, bool _showTextFieldDecorations, bool _showIncidentToolBar, bool _showPropertiesToolbar, bool _showGridFilterRow)
		{
			this.entityData = new PreferenciasBase.PreferenciasEntityData();
			this.backupData = null;
			this.IdUsuario = _idUsuario;
			this.TemaVisual = _temaVisual;
			this.PanelNavegacion = _panelNavegacion;
			this.MDIShell = _mDIShell;
			this.PanelNavegacionSingleClick = _panelNavegacionSingleClick;
			this.ShowGridGroupBox = _showGridGroupBox;
			this.ShowGridFixedColumns = _showGridFixedColumns;
			this.AllowGridCustomStyles = _allowGridCustomStyles;
			this.ShowGridColumnChooser = _showGridColumnChooser;
			this.AllowTabCustomStyles = _allowTabCustomStyles;
			this.ShowTextFieldDecorations = _showTextFieldDecorations;
			this.ShowIncidentToolBar = _showIncidentToolBar;
			this.ShowPropertiesToolbar = _showPropertiesToolbar;
			this.ShowGridFilterRow = _showGridFilterRow;
		}
		#endregion 		

		#region Virtual Properties
		
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]	
		public virtual System.String IdUsuario
		{
			get
			{
				return this.entityData.IdUsuario; 
			}
			
			set
			{
				// Setting a value equal to the current one raises no events and leaves EntityState
				// untouched. This applies to every property below as well.
				if (this.entityData.IdUsuario == value)
					return; // no changes

				// ColumnChanging receives the old value, and ColumnChanged, further down, receives
				// the new one.
				OnColumnChanging(PreferenciasColumn.IdUsuario, this.entityData.IdUsuario);
				this.entityData.IdUsuario = value ;
				// The key object mirrors IdUsuario. Reading EntityId here creates the key on first
				// use.
				this.EntityId.IdUsuario = value ;
				
				// Only Unchanged moves to Changed. Added and Deleted states survive property
				// edits.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(PreferenciasColumn.IdUsuario, this.entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
			}
		}
	
		/// <summary>
		/// Original Value
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdUsuario
		{
			get { return this.entityData.OriginalIdUsuario; }
			set { this.entityData.OriginalIdUsuario = value; }
		}

		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]	
		public virtual System.Int32 TemaVisual
		{
			get
			{
				return this.entityData.TemaVisual; 
			}
			
			set
			{
				if (this.entityData.TemaVisual == value)
					return; // no changes

				OnColumnChanging(PreferenciasColumn.TemaVisual, this.entityData.TemaVisual);
				this.entityData.TemaVisual = value ;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(PreferenciasColumn.TemaVisual, this.entityData.TemaVisual);
				OnPropertyChanged("TemaVisual");
			}
		}
	
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]	
		public virtual System.Int32 PanelNavegacion
		{
			get
			{
				return this.entityData.PanelNavegacion; 
			}
			
			set
			{
				if (this.entityData.PanelNavegacion == value)
					return; // no changes

				OnColumnChanging(PreferenciasColumn.PanelNavegacion, this.entityData.PanelNavegacion);
				this.entityData.PanelNavegacion = value ;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(PreferenciasColumn.PanelNavegacion, this.entityData.PanelNavegacion);
				OnPropertyChanged("PanelNavegacion");
			}
		}
	
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]	
		public virtual System.Boolean MDIShell
		{
			get
			{
				return this.entityData.MDIShell; 
			}
			
			set
			{
				if (this.entityData.MDIShell == value)
					return; // no changes

				OnColumnChanging(PreferenciasColumn.MDIShell, this.entityData.MDIShell);
				this.entityData.MDIShell = value ;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(PreferenciasColumn.MDIShell, this.entityData.MDIShell);
				OnPropertyChanged("MDIShell");
			}
		}
	
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]	
		public virtual System.Boolean PanelNavegacionSingleClick
		{
			get
			{
				return this.entityData.PanelNavegacionSingleClick; 
			}
			
			set
			{
				if (this.entityData.PanelNavegacionSingleClick == value)
					return; // no changes

				OnColumnChanging(PreferenciasColumn.PanelNavegacionSingleClick, this.entityData.PanelNavegacionSingleClick);
				this.entityData.PanelNavegacionSingleClick = value ;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(PreferenciasColumn.PanelNavegacionSingleClick, this.entityData.PanelNavegacionSingleClick);
				OnPropertyChanged("PanelNavegacionSingleClick");
			}
		}
	
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]	
		public virtual System.Boolean ShowGridGroupBox
		{
			get
			{
				return this.entityData.ShowGridGroupBox; 
			}
			
			set
			{
				if (this.entityData.ShowGridGroupBox == value)
					return; // no changes

				OnColumnChanging(PreferenciasColumn.ShowGridGroupBox, this.entityData.ShowGridGroupBox);
				this.entityData.ShowGridGroupBox = value ;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(PreferenciasColumn.ShowGridGroupBox, this.entityData.ShowGridGroupBox);
				OnPropertyChanged("ShowGridGroupBox");
			}
		}
	
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]	
		public virtual System.Boolean ShowGridFixedColumns
		{
			get
			{
				return this.entityData.ShowGridFixedColumns; 
			}
			
			set
			{
				if (this.entityData.ShowGridFixedColumns == value)
					return; // no changes

				OnColumnChanging(PreferenciasColumn.ShowGridFixedColumns, this.entityData.ShowGridFixedColumns);
				this.entityData.ShowGridFixedColumns = value ;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(PreferenciasColumn.ShowGridFixedColumns, this.entityData.ShowGridFixedColumns);
				OnPropertyChanged("ShowGridFixedColumns");
			}
		}
	
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]	
		public virtual System.Boolean AllowGridCustomStyles
		{
			get
			{
				return this.entityData.AllowGridCustomStyles; 
			}
			
			set
			{
				if (this.entityData.AllowGridCustomStyles == value)
					return; // no changes

				OnColumnChanging(PreferenciasColumn.AllowGridCustomStyles, this.entityData.AllowGridCustomStyles);
				this.entityData.AllowGridCustomStyles = value ;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(PreferenciasColumn.AllowGridCustomStyles, this.entityData.AllowGridCustomStyles);
				OnPropertyChanged("AllowGridCustomStyles");
			}
		}
	
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]	
		public virtual System.Boolean ShowGridColumnChooser
		{
			get
			{
				return this.entityData.ShowGridColumnChooser; 
			}
			
			set
			{
				if (this.entityData.ShowGridColumnChooser == value)
					return; // no changes

				OnColumnChanging(PreferenciasColumn.ShowGridColumnChooser, this.entityData.ShowGridColumnChooser);
				this.entityData.ShowGridColumnChooser = value ;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(PreferenciasColumn.ShowGridColumnChooser, this.entityData.ShowGridColumnChooser);
				OnPropertyChanged("ShowGridColumnChooser");
			}
		}
	
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]	
		public virtual System.Boolean AllowTabCustomStyles
		{
			get
			{
				return this.entityData.AllowTabCustomStyles; 
			}
			
			set
			{
				if (this.entityData.AllowTabCustomStyles == value)
					return; // no changes

				OnColumnChanging(PreferenciasColumn.AllowTabCustomStyles, this.entityData.AllowTabCustomStyles);
				this.entityData.AllowTabCustomStyles = value ;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(PreferenciasColumn.AllowTabCustomStyles, this.entityData.AllowTabCustomStyles);
				OnPropertyChanged("AllowTabCustomStyles");
			}
		}
	
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]	
		public virtual System.Boolean ShowTextFieldDecorations
		{
			get
			{
				return this.entityData.ShowTextFieldDecorations; 
			}
			
			set
			{
				if (this.entityData.ShowTextFieldDecorations == value)
					return; // no changes

				OnColumnChanging(PreferenciasColumn.ShowTextFieldDecorations, this.entityData.ShowTextFieldDecorations);
				this.entityData.ShowTextFieldDecorations = value ;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(PreferenciasColumn.ShowTextFieldDecorations, this.entityData.ShowTextFieldDecorations);
				OnPropertyChanged("ShowTextFieldDecorations");
			}
		}
	
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]	
		public virtual System.Boolean ShowIncidentToolBar
		{
			get
			{
				return this.entityData.ShowIncidentToolBar; 
			}
			
			set
			{
				if (this.entityData.ShowIncidentToolBar == value)
					return; // no changes

				OnColumnChanging(PreferenciasColumn.ShowIncidentToolBar, this.entityData.ShowIncidentToolBar);
				this.entityData.ShowIncidentToolBar = value ;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(PreferenciasColumn.ShowIncidentToolBar, this.entityData.ShowIncidentToolBar);
				OnPropertyChanged("ShowIncidentToolBar");
			}
		}
	
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]	
		public virtual System.Boolean ShowPropertiesToolbar
		{
			get
			{
				return this.entityData.ShowPropertiesToolbar; 
			}
			
			set
			{
				if (this.entityData.ShowPropertiesToolbar == value)
					return; // no changes

				OnColumnChanging(PreferenciasColumn.ShowPropertiesToolbar, this.entityData.ShowPropertiesToolbar);
				this.entityData.ShowPropertiesToolbar = value ;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(PreferenciasColumn.ShowPropertiesToolbar, this.entityData.ShowPropertiesToolbar);
				OnPropertyChanged("ShowPropertiesToolbar");
			}
		}
	
		[DescriptionAttribute("")]
		[Bindable(System.ComponentModel.BindableSupport.Yes)]	
		public virtual System.Boolean ShowGridFilterRow
		{
			get
			{
				return this.entityData.ShowGridFilterRow; 
			}
			
			set
			{
				if (this.entityData.ShowGridFilterRow == value)
					return; // no changes

				OnColumnChanging(PreferenciasColumn.ShowGridFilterRow, this.entityData.ShowGridFilterRow);
				this.entityData.ShowGridFilterRow = value ;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(PreferenciasColumn.ShowGridFilterRow, this.entityData.ShowGridFilterRow);
				OnPropertyChanged("ShowGridFilterRow");
			}
		}
	
		/// <summary>
		/// Source Navigator property
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual Usuarios IdUsuarioSource
		{
			get
			{
				return this.entityData.IdUsuarioSource; 
			}
			
			set
			{
				this.entityData.IdUsuarioSource = value; 
			}
		}
		
		#endregion
		
		#region 'Column' Validation: Add/Clear Validation Rules

		/// <summary>
		///  Registers the validation rules for this object.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUsuario", "Id Usuario"));
			// IdUsuario must be non-null and at most 50 characters. Subscribers to
			// AfterAddValidationRules can add more rules for every instance, since the event is
			// static.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));
		
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		/// <summary>
		/// An EventHandler delegate to be called AddValidationRule method 
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion

		#region TableMetadata Property
		
		/// <summary>
		/// Returns a Database table name
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get
			{
				return "Preferencias";
			}
		}

		/// <summary>
		/// Gets a collection of columns of the table to which the entity is mapped.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string [] {
					"IdUsuario",
					"TemaVisual",
					"PanelNavegacion",
					"MDIShell",
					"PanelNavegacionSingleClick",
					"ShowGridGroupBox",
					"ShowGridFixedColumns",
					"AllowGridCustomStyles",
					"ShowGridColumnChooser",
					"AllowTabCustomStyles",
					"ShowTextFieldDecorations",
					"ShowIncidentToolBar",
					"ShowPropertiesToolbar",
					"ShowGridFilterRow"
				};
			}
		}
		#endregion
		#region Entity Events

		/// <summary>
		/// Occurs when [cancel add new].
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		/// <summary>
		/// CancelAddNew event, is fired when user wants to cancel a entity in edit mode.
		/// </summary>
		[field:NonSerialized]
		public new event CancelAddNewEventHandler CancelAddNew;

		#region OnCancelAddNew
		/// <summary>
		/// This fires when a user wants to cancel a new row.
		/// </summary>
		public new void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				PreferenciasBase.CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion
		#endregion Entity Events

		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The snapshot is taken only on the first BeginEdit. Nested BeginEdit calls from a
				// binding source must not overwrite the values that a later CancelEdit restores.
				this.backupData = this.entityData.Clone() as PreferenciasBase.PreferenciasEntityData;
				inTxn =  true;
			}
		}

		/// <summary>
		/// Cancel all the changes made to this object.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Swaps the whole data container back to the snapshot taken in BeginEdit.
				// EntityState lives inside entityData, so it is rolled back as well. EntityId is
				// not reset, so a cancelled IdUsuario edit leaves the key holding the edited
				// value.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn =  false;
			
				// bindingIsNew is inherited. A row that a binding list added and then cancelled is
				// removed from its parent collection, so it does not linger as an empty record.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Preferencias)this);
				}
			}
		}

		/// <summary>
		/// Commits all the changes made to this object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// IsDirty comes from the base class. A new row that was edited becomes Added. An
				// existing Unchanged row becomes Changed. Deleted or Added states are left as they
				// are.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// This is cleared even when nothing changed, so an untouched new row is no longer
				// treated as binding-new on a later CancelEdit.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Parent Property

		/// <summary>
		/// Gets the parent of this instance.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get{ return this.parentCollection; }
			// Any value that is not a TList<Preferencias> is stored as null, which disconnects the
			// entity from collection notifications.
			set{ this.parentCollection = value as TList<Preferencias>; }
		}
		
		/// <summary>
		/// Called by Parent Collection when this is changed
		/// if not in a transaction
		/// </summary>
		private void OnEntityChanged()
		{
			if (this.SuppressEntityEvents) return;
			// While an edit transaction is open, the parent collection is not notified on every
			// keystroke. Only column events fire during that time.
			if (inTxn) return;		// no events
			if (this.parentCollection == null) 
				return;
			
			parentCollection.EntityChanged(this as Preferencias);
		}
		#endregion

		#region Copy Methods

		/// <summary>
		/// Creates a copy of this entity, reusing the copies already made in existingCopies.
		/// </summary>
		/// <param name="existingCopies"></param>
		protected virtual Preferencias Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			Preferencias copy = new Preferencias();
			// The copy is registered before the related entities are copied, so a cycle that leads
			// back to this entity reuses the copy instead of recursing forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed so that filling the copy does not raise column events or
			// notify a parent collection. They are switched back on only after EntityState is set.
			copy.SuppressEntityEvents = true;
			copy.IdUsuario = IdUsuario;
			copy.OriginalIdUsuario = OriginalIdUsuario;
			copy.TemaVisual = this.TemaVisual;
			copy.PanelNavegacion = this.PanelNavegacion;
			copy.MDIShell = this.MDIShell;
			copy.PanelNavegacionSingleClick = this.PanelNavegacionSingleClick;
			copy.ShowGridGroupBox = this.ShowGridGroupBox;
			copy.ShowGridFixedColumns = this.ShowGridFixedColumns;
			copy.AllowGridCustomStyles = this.AllowGridCustomStyles;
			copy.ShowGridColumnChooser = this.ShowGridColumnChooser;
			copy.AllowTabCustomStyles = this.AllowTabCustomStyles;
			copy.ShowTextFieldDecorations = this.ShowTextFieldDecorations;
			copy.ShowIncidentToolBar = this.ShowIncidentToolBar;
			copy.ShowPropertiesToolbar = this.ShowPropertiesToolbar;
			copy.ShowGridFilterRow = this.ShowGridFilterRow;
			if (IdUsuarioSource != null)
			{
				if (existingCopies.Contains(IdUsuarioSource))
					copy.IdUsuarioSource = existingCopies[IdUsuarioSource] as Obvobex.Altrix.Model.Usuarios;
				else
					copy.IdUsuarioSource = PreferenciasBase.MakeCopyOf(IdUsuarioSource, existingCopies) as Obvobex.Altrix.Model.Usuarios;
			}
			// Custom fields are copied by key name. Their values are assigned as they are, not
			// cloned.
			foreach (System.Collections.DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// This is set last because the setters above would otherwise move an Unchanged state
			// to Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a new <see cref="Preferencias"/> instance copy of the <see cref="Preferencias"/> Instance.
		/// </summary> 
		/// <returns>A new <see cref="Preferencias"/> instance.</returns>
		public virtual Preferencias Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Create a clone of the entity
		/// </summary>  
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Create a clone of the entity and it's children
		/// </summary>  
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			// Only ICloneable objects can be copied. Anything else throws rather than being shared
			// by reference.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				// ICloneableEx is preferred so that the map of copies already made is carried
				// through the graph.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Deep copy of the <see cref="Preferencias"/> object.
		/// </summary>
		/// <returns>A new <see cref="Preferencias"/> instance.</returns>
		public virtual Preferencias DeepCopy()
		{
			return EntityHelper.Clone<Preferencias>(this as Preferencias);
		}
		#endregion

		#region Data Properties

		/// <summary>
		/// Cancel all the changes made to this object.
		/// </summary>
		/// <remarks>
		/// Restores the originally fetched values.</remarks>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// CancelEdit first ends any pending edit. Then the current data is replaced either
			// with a copy of the last accepted values, or, if none were ever accepted, with
			// defaults where EntityState is Added.
			this.entityData = null;
			
			if (this._originalData != null)
			{
				// A clone is used so that later edits do not write into _originalData.
				this.entityData = this._originalData.Clone() as PreferenciasBase.PreferenciasEntityData;
			}
			else
			{
				this.entityData = new PreferenciasBase.PreferenciasEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// After calling this method, properties<br/>
		/// EntityState and IsDirty are false. Also the OriginalValues are reset
		/// to currentValues.
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// A fresh clone becomes the new baseline for IsPropertyChanged, HasDataChanged and
			// GetOriginalEntity. base.AcceptChanges runs first so that the base class can reset
			// the state before the snapshot copies EntityState.
			this._originalData = this.entityData.Clone() as PreferenciasBase.PreferenciasEntityData;
		}
		
		/// <summary>
		/// Determines whether the value of the given column differs from
		/// the originally fetched value.
		/// </summary>
		/// <returns></returns>
		public bool IsPropertyChanged(PreferenciasColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case PreferenciasColumn.IdUsuario:
					// _originalData is set only by AcceptChanges, so before AcceptChanges the
					// entity counts as changed. IdUsuario is compared with the string !=
					// operator, which compares by value and not by reference.
					return this.entityData.IdUsuario != this._originalData.IdUsuario;

				case PreferenciasColumn.TemaVisual:
					return this.entityData.TemaVisual != this._originalData.TemaVisual;

				case PreferenciasColumn.PanelNavegacion:
					return this.entityData.PanelNavegacion != this._originalData.PanelNavegacion;

				case PreferenciasColumn.MDIShell:
					return this.entityData.MDIShell != this._originalData.MDIShell;

				case PreferenciasColumn.PanelNavegacionSingleClick:
					return this.entityData.PanelNavegacionSingleClick != this._originalData.PanelNavegacionSingleClick;

				case PreferenciasColumn.ShowGridGroupBox:
					return this.entityData.ShowGridGroupBox != this._originalData.ShowGridGroupBox;

				case PreferenciasColumn.ShowGridFixedColumns:
					return this.entityData.ShowGridFixedColumns != this._originalData.ShowGridFixedColumns;

				case PreferenciasColumn.AllowGridCustomStyles:
					return this.entityData.AllowGridCustomStyles != this._originalData.AllowGridCustomStyles;

				case PreferenciasColumn.ShowGridColumnChooser:
					return this.entityData.ShowGridColumnChooser != this._originalData.ShowGridColumnChooser;

				case PreferenciasColumn.AllowTabCustomStyles:
					return this.entityData.AllowTabCustomStyles != this._originalData.AllowTabCustomStyles;

				case PreferenciasColumn.ShowTextFieldDecorations:
					return this.entityData.ShowTextFieldDecorations != this._originalData.ShowTextFieldDecorations;

				case PreferenciasColumn.ShowIncidentToolBar:
					return this.entityData.ShowIncidentToolBar != this._originalData.ShowIncidentToolBar;

				case PreferenciasColumn.ShowPropertiesToolbar:
					return this.entityData.ShowPropertiesToolbar != this._originalData.ShowPropertiesToolbar;

				case PreferenciasColumn.ShowGridFilterRow:
					return this.entityData.ShowGridFilterRow != this._originalData.ShowGridFilterRow;
			}
			return false;
		}	
		
		/// <summary>
		/// Determines if the entity data has been changed.
		/// </summary>
		/// <value><c>true</c> if this entity has changes; otherwise, <c>false</c>.</value>
		public bool HasDataChanged()
		{
			bool _hasDataChanged = false;
			if (this._originalData == null)
				return true;
			// Like IsPropertyChanged, this counts the entity as changed before the first
			// AcceptChanges. Once one column differs, || skips the remaining comparisons.
			_hasDataChanged = _hasDataChanged || this.entityData.IdUsuario != this._originalData.IdUsuario;

			_hasDataChanged = _hasDataChanged || this.entityData.TemaVisual != this._originalData.TemaVisual;

			_hasDataChanged = _hasDataChanged || this.entityData.PanelNavegacion != this._originalData.PanelNavegacion;

			_hasDataChanged = _hasDataChanged || this.entityData.MDIShell != this._originalData.MDIShell;

			_hasDataChanged = _hasDataChanged || this.entityData.PanelNavegacionSingleClick != this._originalData.PanelNavegacionSingleClick;

			_hasDataChanged = _hasDataChanged || this.entityData.ShowGridGroupBox != this._originalData.ShowGridGroupBox;

			_hasDataChanged = _hasDataChanged || this.entityData.ShowGridFixedColumns != this._originalData.ShowGridFixedColumns;

			_hasDataChanged = _hasDataChanged || this.entityData.AllowGridCustomStyles != this._originalData.AllowGridCustomStyles;

			_hasDataChanged = _hasDataChanged || this.entityData.ShowGridColumnChooser != this._originalData.ShowGridColumnChooser;

			_hasDataChanged = _hasDataChanged || this.entityData.AllowTabCustomStyles != this._originalData.AllowTabCustomStyles;

			_hasDataChanged = _hasDataChanged || this.entityData.ShowTextFieldDecorations != this._originalData.ShowTextFieldDecorations;

			_hasDataChanged = _hasDataChanged || this.entityData.ShowIncidentToolBar != this._originalData.ShowIncidentToolBar;

			_hasDataChanged = _hasDataChanged || this.entityData.ShowPropertiesToolbar != this._originalData.ShowPropertiesToolbar;

			_hasDataChanged = _hasDataChanged || this.entityData.ShowGridFilterRow != this._originalData.ShowGridFilterRow;

			return _hasDataChanged;
		}
		
		/// <summary>
		/// Gets the original values.
		/// </summary>
		/// <value>Iproperty will return a data entity.</value>
		public Preferencias GetOriginalEntity()
		{
			// CreatePreferencias passes values through the property setters and does not copy
			// EntityState or IdUsuarioSource. The returned entity keeps the default state that a
			// new data container gets. With no baseline, the current values are copied instead.
			if (this._originalData != null)
				return CreatePreferencias( this._originalData.IdUsuario, this._originalData.TemaVisual, this._originalData.PanelNavegacion, this._originalData.MDIShell, this._originalData.PanelNavegacionSingleClick, this._originalData.ShowGridGroupBox, this._originalData.ShowGridFixedColumns, this._originalData.AllowGridCustomStyles, this._originalData.ShowGridColumnChooser, this._originalData.AllowTabCustomStyles, this._originalData.ShowTextFieldDecorations, this._originalData.ShowIncidentToolBar, this._originalData.ShowPropertiesToolbar, this._originalData.ShowGridFilterRow);
			else
				return (Preferencias) this.Clone();
		}
		
		#endregion

		#region Equals and GetHashCode
		/// <summary>
		/// Determines whether the specified object is a <see cref="PreferenciasBase"/> with the same values as this instance.
		/// </summary>
		/// <param name="Object1">The object to compare.</param>
		/// <returns>
		/// true if Object1 is not null and has the same values; otherwise, false.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly so that a database null never compares equal to an
			// entity.
			if (Object1 == null || Object1 == System.DBNull.Value || System.DBNull.Value.Equals(Object1))
				return false;
			else if (Object1 is PreferenciasBase)
				return ValueEquals(this, (PreferenciasBase)Object1);
			return false;
		}

		/// <summary>
		/// Returns the hash code of this instance.
		/// </summary> 
		/// <returns>An <see cref="System.Int32"/> containing the hash code.</returns>
		public override int GetHashCode()
		{
			// A null IdUsuario hashes like an empty string. Because XOR treats all fields alike,
			// two records whose booleans differ by a pair of swapped values can hash the same. That
			// only costs collisions, since Equals still compares every field. The trailing 0 leaves
			// the result unchanged.
			return
				((IdUsuario == null) ? string.Empty : IdUsuario).GetHashCode()^ 				TemaVisual.GetHashCode()^ 				PanelNavegacion.GetHashCode()^ 				MDIShell.GetHashCode()^ 				PanelNavegacionSingleClick.GetHashCode()^ 				ShowGridGroupBox.GetHashCode()^ 				ShowGridFixedColumns.GetHashCode()^ 				AllowGridCustomStyles.GetHashCode()^ 				ShowGridColumnChooser.GetHashCode()^ 				AllowTabCustomStyles.GetHashCode()^ 				ShowTextFieldDecorations.GetHashCode()^ 				ShowIncidentToolBar.GetHashCode()^ 				ShowPropertiesToolbar.GetHashCode()^ 				ShowGridFilterRow.GetHashCode()^ 			0;
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="PreferenciasBase"/> instance is equal to this instance.
		/// </summary>
		/// <param name="toObject">The object to compare this instance to.</param> 
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance;
		/// 	otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(PreferenciasBase toObject)
		{
			if (toObject == null) return false;
			return PreferenciasBase.ValueEquals( this, (PreferenciasBase)toObject);
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="PreferenciasBase"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="PreferenciasBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="PreferenciasBase "/> to compare.</param> 
		/// <returns>
		/// true if both are null or if both are not null and have the same values; otherwise, false.
		/// </returns>
		public static bool ValueEquals(PreferenciasBase Object1, PreferenciasBase Object2)
		{
			// both are null (using an Equals type comparison to avoid recursion)
			if (Object1 == null && Object2 == null) return true;
			// one is null and the other isn't equal
			if (Object1 == null ^ Object2 == null) return false;

			// They're both not null; compare the values contained within the objects.
			bool equal = true;
			// Every field is checked even after a mismatch. IdUsuarioSource, EntityState and
			// OriginalIdUsuario are not part of equality.
			if (Object1.IdUsuario != Object2.IdUsuario) equal = false; 
			if (Object1.TemaVisual != Object2.TemaVisual) equal = false; 
			if (Object1.PanelNavegacion != Object2.PanelNavegacion) equal = false; 
			if (Object1.MDIShell != Object2.MDIShell) equal = false; 
			if (Object1.PanelNavegacionSingleClick != Object2.PanelNavegacionSingleClick) equal = false; 
			if (Object1.ShowGridGroupBox != Object2.ShowGridGroupBox) equal = false; 
			if (Object1.ShowGridFixedColumns != Object2.ShowGridFixedColumns) equal = false; 
			if (Object1.AllowGridCustomStyles != Object2.AllowGridCustomStyles) equal = false; 
			if (Object1.ShowGridColumnChooser != Object2.ShowGridColumnChooser) equal = false; 
			if (Object1.AllowTabCustomStyles != Object2.AllowTabCustomStyles) equal = false; 
			if (Object1.ShowTextFieldDecorations != Object2.ShowTextFieldDecorations) equal = false; 
			if (Object1.ShowIncidentToolBar != Object2.ShowIncidentToolBar) equal = false; 
			if (Object1.ShowPropertiesToolbar != Object2.ShowPropertiesToolbar) equal = false; 
			if (Object1.ShowGridFilterRow != Object2.ShowGridFilterRow) equal = false; 
	
			return equal;
		}
		#endregion

		#region IComparable Members

        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// Ordering is not supported for this entity.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
		public virtual int CompareTo(object obj)
		{
			// Sorting a list of this entity through IComparable throws.
			throw new NotImplementedException();
		}
		#endregion

		#region IComponent Members

		/// <summary>
		/// Occurs when this instance is disposed.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Dispose method
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before the Disposed event fires.
			this.parentCollection = null;
			
			Dispose(true);
			
			// Take yourself off the Finalization queue 
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Member of the Component interface. Do not use.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null)
					handler(this, System.EventArgs.Empty);
			}
		}

		private System.ComponentModel.ISite _site = null;
		/// <summary>
		/// Returns the container for this instance.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get
			{
				return this._site;
			}
			set
			{
				this._site = value;
			}
		}
		#endregion

		#region Primary Key methods
		private PreferenciasKey _entityId;
		
		/// <summary>
		/// Gets or sets the entity id.
		/// </summary>
		/// <value>The entity id.</value>
		[XmlIgnore]
		public virtual PreferenciasKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					this._entityId = new PreferenciasKey(this);
				}
				return this._entityId; 
			}
			set
			{
				// The new key is pointed back at this entity. A null value is stored, and the next
				// read of EntityId rebuilds the key from the current data.
				if (value != null)
				{
					value.Entity = this;
				}

				this._entityId = value;
			}
		}
		#endregion

		#region IEntity Members
		/// <summary>
		/// Gets/Sets the Entity State
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get{ return this.entityData.EntityState; }
			set{ this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets the key used to track changes across tier boundaries/
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Preferencias").Append("|").Append( this.IdUsuario.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the key cannot be reset to be rebuilt.
				if(value != null)
					this.entityTrackingKey = value;
			}
			
		} 
		#endregion
		
		#region Convenience ToString Method
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// Index 14 is the newline and index 15 is the runtime type. The invariant culture
			// keeps number formatting the same on every machine.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{15}{14}- IdUsuario: {0}{14}- TemaVisual: {1}{14}- PanelNavegacion: {2}{14}- MDIShell: {3}{14}- PanelNavegacionSingleClick: {4}{14}- ShowGridGroupBox: {5}{14}- ShowGridFixedColumns: {6}{14}- AllowGridCustomStyles: {7}{14}- ShowGridColumnChooser: {8}{14}- AllowTabCustomStyles: {9}{14}- ShowTextFieldDecorations: {10}{14}- ShowIncidentToolBar: {11}{14}- ShowPropertiesToolbar: {12}{14}- ShowGridFilterRow: {13}{14}", IdUsuario, TemaVisual, PanelNavegacion, MDIShell, PanelNavegacionSingleClick, ShowGridGroupBox, ShowGridFixedColumns, AllowGridCustomStyles, ShowGridColumnChooser, AllowTabCustomStyles, ShowTextFieldDecorations, ShowIncidentToolBar, ShowPropertiesToolbar, ShowGridFilterRow,System.Environment.NewLine, this.GetType());
		}
		#endregion

		#region OnColumnChanging events

        /// <summary>
        /// Occurs when the <see cref="Preferencias"/> column is changing.
        /// </summary>
		[field:NonSerialized]
		public event PreferenciasEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when the <see cref="Preferencias"/> column has changed.
		/// </summary>
		[field:NonSerialized]
		public event PreferenciasEventHandler ColumnChanged;

		/// <summary>
        /// Called when [column changing].
		///</summary>
        /// <param name="column">The column.</param>
		public virtual void OnColumnChanging(PreferenciasColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(PreferenciasColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Called when [column changing].
        ///</summary>
        /// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(PreferenciasColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				PreferenciasEventHandler handler = ColumnChanging;  
				if( handler != null )
				{
					handler(this, new PreferenciasEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(PreferenciasColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				PreferenciasEventHandler handler = ColumnChanged;  
				if( handler != null )
				{
					handler(this, new PreferenciasEventArgs(column, value));
				}
				// The parent collection is notified only when events are not suppressed, and never
				// during an open edit.
				OnEntityChanged();
			}
		}
		#endregion

		#region Originally Fetched EntityData Property 
		/// <summary>
		/// Gets the orriginal data container
		/// </summary>
		/// <value>The orriginal data container</value>
		[Browsable(false)]
		public PreferenciasEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion

		#region IsInternal Property
		/// <summary>
		/// Is for internal use only
		/// </summary>
		/// <value>always false</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get{ return false; }
		}
		#endregion
	}
}
