/*
 * Represents one row of the SAT table as a bindable entity whose twelve column values and related
 * objects live in a nested SATEntityData instance that every property reads and writes. Each
 * column setter raises ColumnChanging and ColumnChanged events, moves the entity state from
 * Unchanged to Changed and notifies the owning TList<SAT>. Two extra SATEntityData snapshots back
 * the undo paths: backupData holds the state saved by IEditableObject.BeginEdit for CancelEdit,
 * and _originalData holds the values saved by AcceptChanges for CancelChanges, IsPropertyChanged,
 * HasDataChanged and GetOriginalEntity. Copying walks related entities through a shared dictionary
 * so each object in a graph is cloned once.
 */
using System;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.ComponentModel;
using System.Security;
using System.Security.Permissions;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{		
	/// <summary>
	///		Encapsulates the 'SAT' table
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class SATBase : EntityBase, ISAT, IEntityId<Obvobex.Altrix.Model.SATKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{ 
		/// <summary>
		/// Current values of all columns, related sources, the AccionesSAT collection and the
		/// entity state; every property getter and setter goes through this object, so replacing it
		/// swaps every value at once.
		/// </summary>
		private SATEntityData entityData;
        /// <summary>
        /// Snapshot taken by AcceptChanges; null until then, in which case the change checks report
        /// every column as changed.
        /// </summary>
        private SATEntityData _originalData;
        /// <summary>
        /// Copy of entityData saved by BeginEdit and restored by CancelEdit; null whenever no edit
        /// transaction is open.
        /// </summary>
        private SATEntityData backupData;
        /// <summary>
        /// Cached tracking key, built on first read of EntityTrackingKey.
        /// </summary>
        private string entityTrackingKey;
		/// <summary>
		/// Owning list, told about changes through OnEntityChanged; not serialized, so a
		/// deserialized entity starts without a parent.
		/// </summary>
		[NonSerialized] private TList<SAT> parentCollection;
		/// <summary>
		/// Key object, created lazily by the EntityId getter and kept in step with IdSAT by its
		/// setter.
		/// </summary>
		private SATKey _entityId;
		
		#region Construtors
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="SATBase"></see> class.
		/// </summary>
		public SATBase()
		{
			// A fresh SATEntityData starts in the Added state with default column values, so a new
			// entity counts as not yet stored.
			this.entityData = new SATEntityData();
			this.backupData = null;
		}

		public SATBase(System.Int32 _idSAT, System.Nullable<System.Int64> _idContacto, System.DateTime _fechaIncidencia, System.String _idEstadoSAT, System.String _idAreaSAT, System.String _recibidaPor, System.Decimal _tiempoTotal, System.String _tituloSAT, System.String _descripcionSAT, System.Nullable<System.DateTime> _fechaFinIncidencia, System.Int32 _estadoIncidencia, System.Nullable<System.Int64> _idSysEmpresa)
		{
			// The values below go through the public setters, which raise column events; because
			// the state starts as Added, not Unchanged, these assignments leave the entity in the
			// Added state.
			this.entityData = new SATEntityData();
			this.backupData = null;

			this.IdSAT = _idSAT;
			this.IdContacto = _idContacto;
			this.FechaIncidencia = _fechaIncidencia;
			this.IdEstadoSAT = _idEstadoSAT;
			this.IdAreaSAT = _idAreaSAT;
			this.RecibidaPor = _recibidaPor;
			this.TiempoTotal = _tiempoTotal;
			this.TituloSAT = _tituloSAT;
			this.DescripcionSAT = _descripcionSAT;
			this.FechaFinIncidencia = _fechaFinIncidencia;
			this.EstadoIncidencia = _estadoIncidencia;
			this.IdSysEmpresa = _idSysEmpresa;
		}

		public static Obvobex.Altrix.Model.SAT CreateSAT(System.Int32 _idSAT, System.Nullable<System.Int64> _idContacto, System.DateTime _fechaIncidencia, System.String _idEstadoSAT, System.String _idAreaSAT, System.String _recibidaPor, System.Decimal _tiempoTotal, System.String _tituloSAT, System.String _descripcionSAT, System.Nullable<System.DateTime> _fechaFinIncidencia, System.Int32 _estadoIncidencia, System.Nullable<System.Int64> _idSysEmpresa)
		{
			// Builds the concrete SAT type through its parameterless constructor and the setters,
			// so the result starts in the Added state; GetOriginalEntity uses this to rebuild an
			// entity from saved values.
			Obvobex.Altrix.Model.SAT newSAT = new Obvobex.Altrix.Model.SAT();
			newSAT.IdSAT = _idSAT;
			newSAT.IdContacto = _idContacto;
			newSAT.FechaIncidencia = _fechaIncidencia;
			newSAT.IdEstadoSAT = _idEstadoSAT;
			newSAT.IdAreaSAT = _idAreaSAT;
			newSAT.RecibidaPor = _recibidaPor;
			newSAT.TiempoTotal = _tiempoTotal;
			newSAT.TituloSAT = _tituloSAT;
			newSAT.DescripcionSAT = _descripcionSAT;
			newSAT.FechaFinIncidencia = _fechaFinIncidencia;
			newSAT.EstadoIncidencia = _estadoIncidencia;
			newSAT.IdSysEmpresa = _idSysEmpresa;
			return newSAT;
		}		
		#endregion Constructors

		#region String and Length Properties

		#region IdSAT
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.Int32 IdSAT
		{
			get { return this.entityData.IdSAT; }
			set
			{	
				// Assigning the value already held returns at once, so no events fire and the
				// state is not marked Changed.
				if (this.entityData.IdSAT == value) return;
				// The changing event receives the old value, before the assignment below.
				OnColumnChanging(SATColumn.IdSAT, this.entityData.IdSAT );
				this.entityData.IdSAT = value;
				// Keeps the key object's IdSAT equal to the column; reading EntityId here creates
				// the key if it did not exist yet.
				EntityId.IdSAT = value;
				// Only Unchanged moves to Changed; an Added or Changed entity keeps its state, so
				// a new row stays marked for insert after edits.
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				// The changed event receives the new value and, through OnColumnChanged, also
				// notifies the parent collection.
				OnColumnChanged(SATColumn.IdSAT, this.entityData.IdSAT);
				OnPropertyChanged("IdSAT");
			}
		}

		/// <summary>
		/// This property provides a simplified way to get the original property value without having to cast a BaseEntity to a 
		/// SAT.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdSAT 
		{
		    // Stored beside the current IdSAT in entityData and set without raising events or
		    // touching the state.
		    get { return this.entityData.OriginalIdSAT; }
		    set { this.entityData.OriginalIdSAT = value; }
        }
		#endregion


		#region MaxLength Properties

		#region IdContacto
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.Nullable<System.Int64> IdContacto
		{
			get { return this.entityData.IdContacto; }
			set
			{
				// Comparison of nullable values: two nulls count as equal, and null against a
				// number counts as different, so assigning null to a null IdContacto returns
				// early.
				if (this.entityData.IdContacto == value) return;
				OnColumnChanging(SATColumn.IdContacto, this.entityData.IdContacto );
				this.entityData.IdContacto = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SATColumn.IdContacto,this.entityData.IdContacto);
				OnPropertyChanged("IdContacto");
			}
		}
		#endregion

		#region FechaIncidencia
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.DateTime FechaIncidencia
		{
			get { return this.entityData.FechaIncidencia; }
			set
			{	
				if (this.entityData.FechaIncidencia == value) return;
				OnColumnChanging(SATColumn.FechaIncidencia, this.entityData.FechaIncidencia );
				this.entityData.FechaIncidencia = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SATColumn.FechaIncidencia, this.entityData.FechaIncidencia);
				OnPropertyChanged("FechaIncidencia");
			}
		}
		#endregion
		
		#region IdEstadoSAT
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.String IdEstadoSAT
		{
			get { return this.entityData.IdEstadoSAT; }
			set
			{
				// String == compares by content, so assigning an equal string held in another
				// instance returns early; null versus an empty string counts as a change.
				if (this.entityData.IdEstadoSAT == value) return;
				OnColumnChanging(SATColumn.IdEstadoSAT, this.entityData.IdEstadoSAT );
				this.entityData.IdEstadoSAT = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SATColumn.IdEstadoSAT,this.entityData.IdEstadoSAT);
				OnPropertyChanged("IdEstadoSAT");
			}
		}
		#endregion

		#region IdAreaSAT
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.String IdAreaSAT
		{
			get { return this.entityData.IdAreaSAT; }
			set
			{
				if (this.entityData.IdAreaSAT == value) return;
				OnColumnChanging(SATColumn.IdAreaSAT, this.entityData.IdAreaSAT );
				this.entityData.IdAreaSAT = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SATColumn.IdAreaSAT,this.entityData.IdAreaSAT);
				OnPropertyChanged("IdAreaSAT");
			}
		}
		#endregion

		#region RecibidaPor
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.String RecibidaPor
		{
			get { return this.entityData.RecibidaPor; }
			set
			{
				if (this.entityData.RecibidaPor == value) return;
				OnColumnChanging(SATColumn.RecibidaPor, this.entityData.RecibidaPor );
				this.entityData.RecibidaPor = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SATColumn.RecibidaPor,this.entityData.RecibidaPor);
				OnPropertyChanged("RecibidaPor");
			}
		}
		#endregion

		#region TiempoTotal
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.Decimal TiempoTotal
		{
			get { return this.entityData.TiempoTotal; }
			set
			{	
				// Decimal equality ignores trailing zeros, so setting 1.00m when 1.0m is stored
				// returns early and raises nothing.
				if (this.entityData.TiempoTotal == value) return;
				OnColumnChanging(SATColumn.TiempoTotal, this.entityData.TiempoTotal );
				this.entityData.TiempoTotal = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SATColumn.TiempoTotal, this.entityData.TiempoTotal);
				OnPropertyChanged("TiempoTotal");
			}
		}
		#endregion

		#region TituloSAT
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.String TituloSAT
		{
			get { return this.entityData.TituloSAT; }
			set
			{
				if (this.entityData.TituloSAT == value) return;
				OnColumnChanging(SATColumn.TituloSAT, this.entityData.TituloSAT );
				this.entityData.TituloSAT = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SATColumn.TituloSAT,this.entityData.TituloSAT);
				OnPropertyChanged("TituloSAT");
			}
		}
		#endregion

		#region DescripcionSAT
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.String DescripcionSAT
		{
			get { return this.entityData.DescripcionSAT; }
			set
			{
				if (this.entityData.DescripcionSAT == value) return;
				OnColumnChanging(SATColumn.DescripcionSAT, this.entityData.DescripcionSAT );
				this.entityData.DescripcionSAT = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SATColumn.DescripcionSAT,this.entityData.DescripcionSAT);
				OnPropertyChanged("DescripcionSAT");
			}
		}
		#endregion

		#region FechaFinIncidencia
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.Nullable<System.DateTime> FechaFinIncidencia
		{
			get { return this.entityData.FechaFinIncidencia; }
			set
			{
				// Nullable comparison: null to null returns early, while setting a date when the
				// field is null proceeds as a change.
				if (this.entityData.FechaFinIncidencia == value) return;
				OnColumnChanging(SATColumn.FechaFinIncidencia, this.entityData.FechaFinIncidencia );
				this.entityData.FechaFinIncidencia = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SATColumn.FechaFinIncidencia,this.entityData.FechaFinIncidencia);
				OnPropertyChanged("FechaFinIncidencia");
			}
		}
		#endregion

		#region EstadoIncidencia
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.Int32 EstadoIncidencia
		{
			get { return this.entityData.EstadoIncidencia; }
			set
			{	
				if (this.entityData.EstadoIncidencia == value) return;
				OnColumnChanging(SATColumn.EstadoIncidencia, this.entityData.EstadoIncidencia );
				this.entityData.EstadoIncidencia = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SATColumn.EstadoIncidencia, this.entityData.EstadoIncidencia);
				OnPropertyChanged("EstadoIncidencia");
			}
		}
		#endregion

		#region IdSysEmpresa
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual System.Nullable<System.Int64> IdSysEmpresa
		{
			get { return this.entityData.IdSysEmpresa; }
			set
			{
				if (this.entityData.IdSysEmpresa == value) return;
				OnColumnChanging(SATColumn.IdSysEmpresa, this.entityData.IdSysEmpresa );
				this.entityData.IdSysEmpresa = value;
				if(EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(SATColumn.IdSysEmpresa,this.entityData.IdSysEmpresa);
				OnPropertyChanged("IdSysEmpresa");
			}
		}
		#endregion
		
		#endregion	
		
		#endregion
		#region Source Properties
		#region IdAreaSATSource		

		[XmlIgnore]
		[Browsable(false)]		
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.AreasSAT IdAreaSATSource
		{
			// Related objects are stored in entityData but set without events or state changes, so
			// assigning one does not mark the entity dirty; the XmlIgnore attribute keeps them out
			// of XML serialization.
			get{ return this.entityData.IdAreaSATSource; }
			set{ this.entityData.IdAreaSATSource = value; }
		}
		#endregion

		#region IdContactoSource		

		[XmlIgnore]
		[Browsable(false)]		
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Contactos IdContactoSource
		{
			get{ return this.entityData.IdContactoSource; }
			set{ this.entityData.IdContactoSource = value; }
		}
		#endregion

		#region IdSysEmpresaSource		

		[XmlIgnore]
		[Browsable(false)]		
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Empresas IdSysEmpresaSource
		{
			get{ return this.entityData.IdSysEmpresaSource; }
			set{ this.entityData.IdSysEmpresaSource = value; }
		}
		#endregion

		#region IdEstadoSATSource		

		[XmlIgnore]
		[Browsable(false)]		
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.EstadosSAT IdEstadoSATSource
		{
			get{ return this.entityData.IdEstadoSATSource; }
			set{ this.entityData.IdEstadoSATSource = value; }
		}
		#endregion

		#region RecibidaPorSource		

		[XmlIgnore]
		[Browsable(false)]		
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Usuarios RecibidaPorSource
		{
			get{ return this.entityData.RecibidaPorSource; }
			set{ this.entityData.RecibidaPorSource = value; }
		}
		#endregion

		#region AccionesSATCollection
		[Bindable(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.AccionesSAT> AccionesSATCollection
		{
			// The getter in SATEntityData creates an empty list on first read, so this property
			// does not return null unless null was assigned.
			get{ return this.entityData.AccionesSATCollection; }
			set{ this.entityData.AccionesSATCollection = value; }
		}
		#endregion
		#endregion	

		#region Validation
		/// <summary>
		/// Raised after the validation rules of this entity have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Adds the maximum length rules of the text columns.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Length limits apply to four of the text columns: 10 for IdEstadoSAT and IdAreaSAT,
			// 50 for RecibidaPor and 150 for TituloSAT; a longer value breaks the rule, and no
			// other column gets a rule here.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEstadoSAT", "Id Estado SAT", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdAreaSAT", "Id Area SAT", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("RecibidaPor", "Recibida Por", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TituloSAT", "Titulo SAT", 150));
			// The static event is read into a local before the null check so a handler removed
			// between the check and the call cannot cause a null call; it fires for every instance
			// whose rules are added.
			EntityEventHandler handler = AfterAddValidationRules;
			if (handler != null)
			{
				handler(this, new EntityEventArgs(this));
			}
		}
		#endregion

		#region Table Meta Data
		/// <summary>
		/// Name of the underlying table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			// Fixed table name, also used as the prefix of EntityTrackingKey.
			get { return "SAT"; }
		}

		/// <summary>
		/// Names of the columns of the underlying table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each read, in the same order as the constructor
				// parameters; callers may change the array they get without affecting later reads.
				return new string[] {"IdSAT", "IdContacto", "FechaIncidencia", "IdEstadoSAT", "IdAreaSAT", "RecibidaPor", "TiempoTotal", "TituloSAT", "DescripcionSAT", "FechaFinIncidencia", "EstadoIncidencia", "IdSysEmpresa"};
			}
		}
		#endregion

		#region Custom Methods
		/// <summary>
		/// Called by AddNew so you can create a child and then add it to a collection.
		/// </summary>
		[field: NonSerialized]
		public event SATBase.CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises CancelAddNew with empty arguments unless entity events are suppressed; nothing
		/// here calls it.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				SATBase.CancelAddNewEventHandler h = CancelAddNew;
				if (h != null)
				{
					h(this, System.EventArgs.Empty);
				}
			}
		}

		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		#region IEditableObject Members

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while true, repeated BeginEdit calls
		/// keep the first backup and OnEntityChanged does not notify the parent.
		/// </summary>
		private bool inTxn = false;

		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a backup, so nested begin calls cannot overwrite the
			// snapshot taken at the start of the transaction.
			if (!this.inTxn)
			{
				this.backupData = this.entityData.Clone() as SATEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restoring the backup replaces all values at once, including the entity state and
				// related objects, without raising column events.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				// An entity created through binding and cancelled before EndEdit is taken out of
				// its parent collection, so an abandoned new row does not remain in the list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((SAT)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				// Dropping the backup commits the edits made since BeginEdit.
				this.backupData = null;
				if (this.IsDirty)
				{
                    // A binding-created entity with changes becomes Added; an existing Unchanged
                    // one with changes becomes Changed; entities without changes keep their state.
                    if (this.bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
	    			else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
                        this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				// The new-by-binding flag is cleared even when nothing changed, so a later
				// CancelEdit no longer removes the entity from its list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		
		#endregion

		#region Parent
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// The as cast stores null for any value that is not a TList<SAT>, which silently
			// detaches the entity from change notification.
			set { this.parentCollection = value as TList<SAT>; }
		}

		private void OnEntityChanged()
		{			
			// Notification is skipped while events are suppressed or an edit transaction is open,
			// so the parent is not told about changes inside BeginEdit and EndEdit.
			if(!SuppressEntityEvents && !inTxn)
			{
				if(this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as Obvobex.Altrix.Model.SAT);
				}
			}
		}
		#endregion Parent
		#endregion Custom Methods
		
		#region Data Properties
		
		#region EntityState
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			// State lives in entityData, so CancelEdit and CancelChanges restore it along with the
			// values.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		#endregion EntityState
		#region EntityTrackingKey
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once from the table name and the IdSAT at first read, e.g. IdSAT 42 gives
				// "SAT|42"; later changes to IdSAT do not rebuild a key already cached.
				if (this.entityTrackingKey == null)	
					this.entityTrackingKey = new StringBuilder("SAT").Append("|").Append( this.IdSAT.ToString()).ToString();
				return this.entityTrackingKey; 
			}
			set
			{
				// A null assignment is ignored, so the key can be replaced but never cleared.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion EntityTrackingKey
		
		#endregion
		
		#region Copy Methods
		/// <summary>
		/// 	Called by the overloaded Copy, CreateCopy &amp; Clone methods in the Entity Base
		/// </summary>
		protected virtual SAT Copy(IDictionary existingCopies)
		{
			// existingCopies maps each original object to its copy for one copy run; a null map
			// starts a new run.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			SAT copy = new SAT();
			// This entity is registered against its copy before related objects are copied, so any
			// lookup of this entity in existingCopies later in the same run finds this copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
				// Events are suppressed while the values are written so the copy raises no column
				// events and notifies no parent; they are turned back on at the end.
				copy.SuppressEntityEvents = true;
				copy.IdSAT = this.IdSAT;
				copy.OriginalIdSAT = this.OriginalIdSAT;
				copy.IdContacto = this.IdContacto;
				copy.FechaIncidencia = this.FechaIncidencia;
				copy.IdEstadoSAT = this.IdEstadoSAT;
				copy.IdAreaSAT = this.IdAreaSAT;
				copy.RecibidaPor = this.RecibidaPor;
				copy.TiempoTotal = this.TiempoTotal;
				copy.TituloSAT = this.TituloSAT;
				copy.DescripcionSAT = this.DescripcionSAT;
				copy.FechaFinIncidencia = this.FechaFinIncidencia;
				copy.EstadoIncidencia = this.EstadoIncidencia;
				copy.IdSysEmpresa = this.IdSysEmpresa;
				// A related object already copied in this run is reused, so entities shared within
				// the graph stay shared in the copy; otherwise it is copied through MakeCopyOf
				// with the same map.
				if (this.IdAreaSATSource != null && existingCopies.Contains(this.IdAreaSATSource))
					copy.IdAreaSATSource = existingCopies[this.IdAreaSATSource] as Obvobex.Altrix.Model.AreasSAT;
				else
					copy.IdAreaSATSource = MakeCopyOf(this.IdAreaSATSource, existingCopies) as Obvobex.Altrix.Model.AreasSAT;
				if (this.IdContactoSource != null && existingCopies.Contains(this.IdContactoSource))
					copy.IdContactoSource = existingCopies[this.IdContactoSource] as Obvobex.Altrix.Model.Contactos;
				else
					copy.IdContactoSource = MakeCopyOf(this.IdContactoSource, existingCopies) as Obvobex.Altrix.Model.Contactos;
				if (this.IdSysEmpresaSource != null && existingCopies.Contains(this.IdSysEmpresaSource))
					copy.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Obvobex.Altrix.Model.Empresas;
				else
					copy.IdSysEmpresaSource = MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Obvobex.Altrix.Model.Empresas;
				if (this.IdEstadoSATSource != null && existingCopies.Contains(this.IdEstadoSATSource))
					copy.IdEstadoSATSource = existingCopies[this.IdEstadoSATSource] as Obvobex.Altrix.Model.EstadosSAT;
				else
					copy.IdEstadoSATSource = MakeCopyOf(this.IdEstadoSATSource, existingCopies) as Obvobex.Altrix.Model.EstadosSAT;
				if (this.RecibidaPorSource != null && existingCopies.Contains(this.RecibidaPorSource))
					copy.RecibidaPorSource = existingCopies[this.RecibidaPorSource] as Obvobex.Altrix.Model.Usuarios;
				else
					copy.RecibidaPorSource = MakeCopyOf(this.RecibidaPorSource, existingCopies) as Obvobex.Altrix.Model.Usuarios;
				// Custom fields are carried over by name through SetPropertyValue.
				foreach(DictionaryEntry entry in CustomFields)
					copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
				// Reading AccionesSATCollection creates an empty list on the source if none
				// existed, so the copy always gets a list.
				copy.AccionesSATCollection = (TList<Obvobex.Altrix.Model.AccionesSAT>) MakeCopyOf(this.AccionesSATCollection, existingCopies);
				// The state is copied last so it matches the source exactly, whatever the setters
				// above did.
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new <see cref="SAT"/> instance copying all the properties.
		/// </summary>
		public virtual SAT Copy()
		{
			// Starts a new copy run with an empty map.
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a new <see cref="SAT"/> instance copying all the properties.
		/// </summary>
		public object Clone()
		{ 
			// ICloneable entry point; starts a new copy run, like Copy().
			return Copy(null); 
		}
		
		/// <summary>
		/// Creates a new <see cref="SAT"/> instance copying all the properties.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{ 
			return Copy(existingCopies); 
		}
		
		/// <summary>
		/// Creates a copy of the given object through its <see cref="ICloneable"/> implementation.
		/// </summary>	
		public static object MakeCopyOf(object x)
		{
			// Returns null for null and throws NotSupportedException for an object that does not
			// implement ICloneable.
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// Creates a copy of the given object, reusing the copies already made.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is tried first so the shared map is passed on; a plain ICloneable
			// object is cloned without it.
			if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else 
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		/// <summary>
		/// Returns a Typed SAT Entity which is a deep copy of the current entity.
		/// </summary>
		public virtual SAT DeepCopy()
		{
			// Copying is handed to EntityHelper.Clone rather than the Copy methods above.
			return EntityHelper.Clone<SAT>(this as SAT);
		}
		#endregion
		
		#region Methods	
			
		public override void CancelChanges()
		{
			// Any open edit transaction is cancelled first, which may remove a binding-created
			// entity from its parent collection.
			IEditableObject obj = this;
			obj.CancelEdit();
			// The values are then reset to a clone of the accepted snapshot, so later edits cannot
			// change the snapshot itself; without a snapshot the entity falls back to defaults,
			// such as IdSAT 0, FechaIncidencia DateTime.MinValue and state Added.
			this.entityData = null;
            if (this._originalData != null)
            {
                this.entityData = this._originalData.Clone() as SATEntityData;
            }
            else
            {
                this.entityData = new SATEntityData();
            }
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();
            _originalData = null;
            // The snapshot is a clone taken after the base AcceptChanges runs, so it holds the
            // data as that call leaves it and stays independent of later edits.
            _originalData = this.entityData.Clone() as SATEntityData;
		}

		/// <summary>
		/// Returns true if the passed in value is different than the 'original' value
		/// </summary>
		public bool IsPropertyChanged(SATColumn column)
		{
			// Without a snapshot every column counts as changed.
			if (this._originalData == null) return true;
			switch (column)
			{
				case SATColumn.IdSAT:
					return this.entityData.IdSAT != this._originalData.IdSAT;
				case SATColumn.IdContacto:
					// For nullable columns, null against a value counts as a change and two nulls
					// do not; e.g. current null and original 5 gives true, both null gives false.
					return this.entityData.IdContacto == null || this._originalData.IdContacto == null ? !(this.entityData.IdContacto == null && this._originalData.IdContacto == null) : this.entityData.IdContacto.Value != this._originalData.IdContacto.Value;
				case SATColumn.FechaIncidencia:
					return this.entityData.FechaIncidencia != this._originalData.FechaIncidencia;
				case SATColumn.IdEstadoSAT:
					return this.entityData.IdEstadoSAT != this._originalData.IdEstadoSAT;
				case SATColumn.IdAreaSAT:
					return this.entityData.IdAreaSAT != this._originalData.IdAreaSAT;
				case SATColumn.RecibidaPor:
					return this.entityData.RecibidaPor != this._originalData.RecibidaPor;
				case SATColumn.TiempoTotal:
					return this.entityData.TiempoTotal != this._originalData.TiempoTotal;
				case SATColumn.TituloSAT:
					return this.entityData.TituloSAT != this._originalData.TituloSAT;
				case SATColumn.DescripcionSAT:
					return this.entityData.DescripcionSAT != this._originalData.DescripcionSAT;
				case SATColumn.FechaFinIncidencia:
					return this.entityData.FechaFinIncidencia == null || this._originalData.FechaFinIncidencia == null ? !(this.entityData.FechaFinIncidencia == null && this._originalData.FechaFinIncidencia == null) : this.entityData.FechaFinIncidencia.Value != this._originalData.FechaFinIncidencia.Value;
				case SATColumn.EstadoIncidencia:
					return this.entityData.EstadoIncidencia != this._originalData.EstadoIncidencia;
				case SATColumn.IdSysEmpresa:
					return this.entityData.IdSysEmpresa == null || this._originalData.IdSysEmpresa == null ? !(this.entityData.IdSysEmpresa == null && this._originalData.IdSysEmpresa == null) : this.entityData.IdSysEmpresa.Value != this._originalData.IdSysEmpresa.Value;
				default:
					// An unknown column value reports no change.
					return false;
			}
		} 
			
		/// <summary>
		/// Returns true if ANY of the properties have changed
		/// </summary>
		public bool HasDataChanged()
		{
			// Checks the same columns as IsPropertyChanged; once one differs, the || chain skips
			// the remaining comparisons and the result stays true.
			bool retVal = false;
			if (this._originalData == null) return true;
			retVal = retVal || this.entityData.IdSAT != this._originalData.IdSAT;
			retVal = retVal || (this.entityData.IdContacto == null || this._originalData.IdContacto == null ? !(this.entityData.IdContacto == null && this._originalData.IdContacto == null) : this.entityData.IdContacto.Value != this._originalData.IdContacto.Value);
			retVal = retVal || this.entityData.FechaIncidencia != this._originalData.FechaIncidencia;
			retVal = retVal || this.entityData.IdEstadoSAT != this._originalData.IdEstadoSAT;
			retVal = retVal || this.entityData.IdAreaSAT != this._originalData.IdAreaSAT;
			retVal = retVal || this.entityData.RecibidaPor != this._originalData.RecibidaPor;
			retVal = retVal || this.entityData.TiempoTotal != this._originalData.TiempoTotal;
			retVal = retVal || this.entityData.TituloSAT != this._originalData.TituloSAT;
			retVal = retVal || this.entityData.DescripcionSAT != this._originalData.DescripcionSAT;
			retVal = retVal || (this.entityData.FechaFinIncidencia == null || this._originalData.FechaFinIncidencia == null ? !(this.entityData.FechaFinIncidencia == null && this._originalData.FechaFinIncidencia == null) : this.entityData.FechaFinIncidencia.Value != this._originalData.FechaFinIncidencia.Value);
			retVal = retVal || this.entityData.EstadoIncidencia != this._originalData.EstadoIncidencia;
			retVal = retVal || (this.entityData.IdSysEmpresa == null || this._originalData.IdSysEmpresa == null ? !(this.entityData.IdSysEmpresa == null && this._originalData.IdSysEmpresa == null) : this.entityData.IdSysEmpresa.Value != this._originalData.IdSysEmpresa.Value);
			return retVal;	
		} 			
		
		/// <summary>
		/// Return a SAT object using the original values (as in when it
		/// was retrieved from the database)
		/// </summary>
		public SAT GetOriginalEntity()
		{
			// With no snapshot the current entity is cloned instead; otherwise a new entity is
			// built from the twelve saved column values, starting in the Added state with no
			// related objects copied from the snapshot.
			return this.OriginalData == null ? (SAT)this.Clone() : SATBase.CreateSAT(this._originalData.IdSAT, this._originalData.IdContacto, this._originalData.FechaIncidencia, this._originalData.IdEstadoSAT, this._originalData.IdAreaSAT, this._originalData.RecibidaPor, this._originalData.TiempoTotal, this._originalData.TituloSAT, this._originalData.DescripcionSAT, this._originalData.FechaFinIncidencia, this._originalData.EstadoIncidencia, this._originalData.IdSysEmpresa);
		}
		
		#endregion
		
		#region Comparison code
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are unequal; any SATBase is compared by column
			// values only, not by related objects or state.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is SATBase)
			{
				return SATBase.ValueEquals(this, (SATBase) Object1);
			}
			else
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			// Combines the hash of every column with XOR; null strings and empty nullables hash as
			// string.Empty, so a null and an empty string give the same hash. The hash follows the
			// current values, so it changes when a column changes.
			return 
				this.IdSAT.GetHashCode() ^ 
				(!this.IdContacto.HasValue ? string.Empty : this.IdContacto.ToString()).GetHashCode() ^ 
				this.FechaIncidencia.GetHashCode() ^ 
				(this.IdEstadoSAT == null ? string.Empty : this.IdEstadoSAT.ToString()).GetHashCode() ^ 
				(this.IdAreaSAT == null ? string.Empty : this.IdAreaSAT.ToString()).GetHashCode() ^ 
				(this.RecibidaPor == null ? string.Empty : this.RecibidaPor.ToString()).GetHashCode() ^ 
				this.TiempoTotal.GetHashCode() ^ 
				(this.TituloSAT == null ? string.Empty : this.TituloSAT.ToString()).GetHashCode() ^ 
				(this.DescripcionSAT == null ? string.Empty : this.DescripcionSAT.ToString()).GetHashCode() ^ 
				(!this.FechaFinIncidencia.HasValue ? string.Empty : this.FechaFinIncidencia.ToString()).GetHashCode() ^ 
				this.EstadoIncidencia.GetHashCode() ^ 
				(!this.IdSysEmpresa.HasValue ? string.Empty : this.IdSysEmpresa.ToString()).GetHashCode();
		}

		public virtual bool Equals(SATBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}
			return SATBase.ValueEquals(this, toObject);
		}

		public static bool ValueEquals(SATBase Object1, SATBase Object2)
		{	
			
			// Two null references are equal, and exactly one null is unequal.
			if (Object1 == null && Object2 == null){ return true; }
			else if (Object1 == null ^ Object2 == null){ return false; }
			bool retVal = true;


			if (Object1.IdSAT != Object2.IdSAT)
			{
				retVal = false;
			}
			
			// Each comparison only clears retVal, so all twelve columns are still checked after a
			// mismatch, and the result is true only if every column matches.
			if (Object1.IdContacto != null && Object2.IdContacto != null)
			{
				if (Object1.IdContacto.Value != Object2.IdContacto.Value)
				{
					retVal = false;
				}
			}
			else if (!(Object1.IdContacto == null && Object2.IdContacto == null))
			{
				retVal = false;
			}
			if (Object1.FechaIncidencia != Object2.FechaIncidencia)
			{
				retVal = false;
			}
			
			// Both strings non-null are compared by content; otherwise they match only when both
			// are null.
			if (Object1.IdEstadoSAT != null && Object2.IdEstadoSAT != null)
			{
				if (Object1.IdEstadoSAT != Object2.IdEstadoSAT)
				{
					retVal = false;
				}
			}
			else if (!(Object1.IdEstadoSAT == null && Object2.IdEstadoSAT == null))
			{
				retVal = false;
			}
			if (Object1.IdAreaSAT != null && Object2.IdAreaSAT != null)
			{
				if (Object1.IdAreaSAT != Object2.IdAreaSAT)
				{
					retVal = false;
				}
			}
			else if (!(Object1.IdAreaSAT == null && Object2.IdAreaSAT == null))
			{
				retVal = false;
			}
			if (Object1.RecibidaPor != null && Object2.RecibidaPor != null)
			{
				if (Object1.RecibidaPor != Object2.RecibidaPor)
				{
					retVal = false;
				}
			}
			else if (!(Object1.RecibidaPor == null && Object2.RecibidaPor == null))
			{
				retVal = false;
			}
			if (Object1.TiempoTotal != Object2.TiempoTotal)
			{
				retVal = false;
			}
			
			if (Object1.TituloSAT != null && Object2.TituloSAT != null)
			{
				if (Object1.TituloSAT != Object2.TituloSAT)
				{
					retVal = false;
				}
			}
			else if (!(Object1.TituloSAT == null && Object2.TituloSAT == null))
			{
				retVal = false;
			}
			if (Object1.DescripcionSAT != null && Object2.DescripcionSAT != null)
			{
				if (Object1.DescripcionSAT != Object2.DescripcionSAT)
				{
					retVal = false;
				}
			}
			else if (!(Object1.DescripcionSAT == null && Object2.DescripcionSAT == null))
			{
				retVal = false;
			}
			if (Object1.FechaFinIncidencia != null && Object2.FechaFinIncidencia != null)
			{
				if (Object1.FechaFinIncidencia.Value != Object2.FechaFinIncidencia.Value)
				{
					retVal = false;
				}
			}
			else if (!(Object1.FechaFinIncidencia == null && Object2.FechaFinIncidencia == null))
			{
				retVal = false;
			}
			if (Object1.EstadoIncidencia != Object2.EstadoIncidencia)
			{
				retVal = false;
			}
			
			if (Object1.IdSysEmpresa != null && Object2.IdSysEmpresa != null)
			{
				if (Object1.IdSysEmpresa.Value != Object2.IdSysEmpresa.Value)
				{
					retVal = false;
				}
			}
			else if (!(Object1.IdSysEmpresa == null && Object2.IdSysEmpresa == null))
			{
				retVal = false;
			}	
			return retVal;
		}		
		#endregion Comparison code
		
		#region IComparable Members

		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}

		#endregion

		#region IComponent Members
		/// <summary>
		/// Plain storage for the IComponent site; nothing else here reads it.
		/// </summary>
		ISite _site = null;

		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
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

        #region IDisposable Members
        [field: NonSerialized]
		public event EventHandler Disposed;
		public virtual void Dispose()
		{
			// The parent link is dropped first so a disposed entity no longer notifies its former
			// list.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{	
				EventHandler eh;
				// The Disposed event is raised only on the disposing path, with empty arguments.
				eh = this.Disposed;
				if (eh != null)
					eh(this, System.EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId<SATKey> Members
		[XmlIgnore]
		public virtual SATKey EntityId
		{
			get 
			{
				// Created on first read from this entity, so it starts with the current column
				// values.
				if(this._entityId == null)
				{
					this._entityId = new SATKey(this);
				}
				return this._entityId; 
			}
			set 
			{
				if(value != null)
				{
					// A key assigned from outside is pointed back at this entity; null clears the
					// key, and the next read builds a new one.
					value.Entity = this;
				}
				this._entityId = value; 
			}
		}		
		#endregion

		#region ToString Method
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// Placeholder 13 is the runtime type and 12 is the newline, so the output starts with
			// the type name and puts each column on its own line as "- Name: value"; an empty
			// nullable or null string prints nothing after the colon.
			return string.Format(CultureInfo.InvariantCulture, @"{13}{12}- IdSAT: {0}{12}- IdContacto: {1}{12}- FechaIncidencia: {2}{12}- IdEstadoSAT: {3}{12}- IdAreaSAT: {4}{12}- RecibidaPor: {5}{12}- TiempoTotal: {6}{12}- TituloSAT: {7}{12}- DescripcionSAT: {8}{12}- FechaFinIncidencia: {9}{12}- EstadoIncidencia: {10}{12}- IdSysEmpresa: {11}{12}", this.IdSAT, !this.IdContacto.HasValue ? string.Empty : this.IdContacto.ToString(), this.FechaIncidencia, this.IdEstadoSAT == null ? string.Empty : this.IdEstadoSAT.ToString(), this.IdAreaSAT == null ? string.Empty : this.IdAreaSAT.ToString(), this.RecibidaPor == null ? string.Empty : this.RecibidaPor.ToString(), this.TiempoTotal, this.TituloSAT == null ? string.Empty : this.TituloSAT.ToString(), this.DescripcionSAT == null ? string.Empty : this.DescripcionSAT.ToString(), !this.FechaFinIncidencia.HasValue ? string.Empty : this.FechaFinIncidencia.ToString(), this.EstadoIncidencia, !this.IdSysEmpresa.HasValue ? string.Empty : this.IdSysEmpresa.ToString(), System.Environment.NewLine, this.GetType());
		}
		#endregion ToString Method
		
		#region Events
		public virtual void OnColumnChanging(SATColumn column)
		{
			// These overloads raise the events with a null value.
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(SATColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(SATColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				SATEventHandler h = ColumnChanging;
				if (h != null)
				{
					h(this, new SATEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(SATColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				SATEventHandler h = ColumnChanged;
				if (h != null)
				{
					h(this, new SATEventArgs(column, value));
				}
				// The parent is notified after the handlers, and only when events are not
				// suppressed.
				this.OnEntityChanged();
			}
		}

		///<summary>
		/// Occurs when a change is made to the value of the specified column.
		///</summary>
		[field: NonSerialized]
		public event SATEventHandler ColumnChanging;
        ///<summary>
        /// Occurs when a change has been made to the value of the specified column.
        ///</summary>
		[field: NonSerialized]
		public event SATEventHandler ColumnChanged;
		#endregion	
		
		#region EntityData
		/// <summary>
		/// Gets the values as they were when the changes were last accepted, so they are available 
		/// in your property changing and property changed events.
		/// </summary>
		[Browsable(false)]
		public SATEntityData OriginalData
		{
			// Read-only view of the AcceptChanges snapshot; null until AcceptChanges first runs.
			get { return this._originalData; }
		}
		#endregion	
		
		#region SATEntityData class
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class SATEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Public fields with database-like defaults: zero numbers, null strings and nullables,
			/// and DateTime.MinValue for the required date.
			/// </summary>
			public System.Int32 IdSAT = (int) 0;
			public System.Nullable<System.Int64> IdContacto = null;
			public System.DateTime FechaIncidencia = DateTime.MinValue;
			public System.String IdEstadoSAT = (string) null;
			public System.String IdAreaSAT = (string) null;
			public System.String RecibidaPor = (string) null;
			public System.Decimal TiempoTotal = 0.0m;
			public System.String TituloSAT = (string) null;
			public System.String DescripcionSAT = (string) null;
			public System.Nullable<System.DateTime> FechaFinIncidencia = null;
			public System.Int32 EstadoIncidencia = (int) 0;
			public System.Nullable<System.Int64> IdSysEmpresa = null;
			/// <summary>
			/// New data starts as Added, which is why fresh entities and those rebuilt by CreateSAT
			/// count as not yet stored.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
            /// <summary>
            /// Kept beside IdSAT so both survive cloning and the edit and cancel paths.
            /// </summary>
            public System.Int32 OriginalIdSAT = (int) 0;

			/// <summary>
			/// Related entities, each null until assigned.
			/// </summary>
			private AreasSAT _idAreaSATSource = null;
			private Contactos _idContactoSource = null;
			private Empresas _idSysEmpresaSource = null;
			private EstadosSAT _idEstadoSATSource = null;
			private Usuarios _recibidaPorSource = null;

			[XmlIgnore]
			[Browsable(false)]
			public virtual AreasSAT IdAreaSATSource
			{
				get { return this._idAreaSATSource; }
				set { this._idAreaSATSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Contactos IdContactoSource
			{
				get { return this._idContactoSource; }
				set { this._idContactoSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Empresas IdSysEmpresaSource
			{
				get { return this._idSysEmpresaSource; }
				set { this._idSysEmpresaSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual EstadosSAT IdEstadoSATSource
			{
				get { return this._idEstadoSATSource; }
				set { this._idEstadoSATSource = value; }
			}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Usuarios RecibidaPorSource
			{
				get { return this._recibidaPorSource; }
				set { this._recibidaPorSource = value; }
			}
			
			/// <summary>
			/// Created lazily by the getter, so reading AccionesSATCollection never gives null
			/// unless null was assigned.
			/// </summary>
			private TList<AccionesSAT> _accionesSATIdSAT;
			public TList<AccionesSAT> AccionesSATCollection
			{
				get
				{
					if (_accionesSATIdSAT == null)
					{
						_accionesSATIdSAT = new TList<AccionesSAT>();
					}
					return _accionesSATIdSAT;
				}
				set { this._accionesSATIdSAT = value; }
			}
			
			#region ICloneable Implementation
			/// <summary>
			/// Deep copy for edit backups and snapshots: related objects are cloned through
			/// ICloneable without a shared map, so an object shared within the graph gets a
			/// separate copy each time it is reached.
			/// </summary>
			public object Clone()
			{
				SATEntityData copy = new SATEntityData();
					copy.IdSAT = this.IdSAT;
					copy.OriginalIdSAT = this.OriginalIdSAT;
					copy.IdContacto = this.IdContacto;
					copy.FechaIncidencia = this.FechaIncidencia;
					copy.IdEstadoSAT = this.IdEstadoSAT;
					copy.IdAreaSAT = this.IdAreaSAT;
					copy.RecibidaPor = this.RecibidaPor;
					copy.TiempoTotal = this.TiempoTotal;
					copy.TituloSAT = this.TituloSAT;
					copy.DescripcionSAT = this.DescripcionSAT;
					copy.FechaFinIncidencia = this.FechaFinIncidencia;
					copy.EstadoIncidencia = this.EstadoIncidencia;
					copy.IdSysEmpresa = this.IdSysEmpresa;
					if (this.IdAreaSATSource != null)
						copy.IdAreaSATSource = SATBase.MakeCopyOf(this.IdAreaSATSource) as Obvobex.Altrix.Model.AreasSAT;
					if (this.IdContactoSource != null)
						copy.IdContactoSource = SATBase.MakeCopyOf(this.IdContactoSource) as Obvobex.Altrix.Model.Contactos;
					if (this.IdSysEmpresaSource != null)
						copy.IdSysEmpresaSource = SATBase.MakeCopyOf(this.IdSysEmpresaSource) as Obvobex.Altrix.Model.Empresas;
					if (this.IdEstadoSATSource != null)
						copy.IdEstadoSATSource = SATBase.MakeCopyOf(this.IdEstadoSATSource) as Obvobex.Altrix.Model.EstadosSAT;
					if (this.RecibidaPorSource != null)
						copy.RecibidaPorSource = SATBase.MakeCopyOf(this.RecibidaPorSource) as Obvobex.Altrix.Model.Usuarios;
					// The backing field is checked rather than the property so that cloning does
					// not create an empty list on the source.
					if (this._accionesSATIdSAT != null)
					copy.AccionesSATCollection = (TList<Obvobex.Altrix.Model.AccionesSAT>) SATBase.MakeCopyOf(this.AccionesSATCollection);
                    copy.EntityState = this.EntityState;
				return copy;	
			}
			#endregion
			
			#region ICloneableEx Implementation
			public object Clone(IDictionary existingCopies)
			{
				// Map-aware copy: a related object already in existingCopies is reused, and
				// everything else is cloned with the same map.
				if (existingCopies == null) existingCopies = new Hashtable();
				SATEntityData copy = new SATEntityData();
				copy.IdSAT = this.IdSAT;
				copy.OriginalIdSAT = this.OriginalIdSAT;
				copy.IdContacto = this.IdContacto;
				copy.FechaIncidencia = this.FechaIncidencia;
				copy.IdEstadoSAT = this.IdEstadoSAT;
				copy.IdAreaSAT = this.IdAreaSAT;
				copy.RecibidaPor = this.RecibidaPor;
				copy.TiempoTotal = this.TiempoTotal;
				copy.TituloSAT = this.TituloSAT;
				copy.DescripcionSAT = this.DescripcionSAT;
				copy.FechaFinIncidencia = this.FechaFinIncidencia;
				copy.EstadoIncidencia = this.EstadoIncidencia;
				copy.IdSysEmpresa = this.IdSysEmpresa;
				if (this.IdAreaSATSource != null && existingCopies.Contains(this.IdAreaSATSource))
					copy.IdAreaSATSource = existingCopies[this.IdAreaSATSource] as Obvobex.Altrix.Model.AreasSAT;
				else
					copy.IdAreaSATSource = SATBase.MakeCopyOf(this.IdAreaSATSource, existingCopies) as Obvobex.Altrix.Model.AreasSAT;
				if (this.IdContactoSource != null && existingCopies.Contains(this.IdContactoSource))
					copy.IdContactoSource = existingCopies[this.IdContactoSource] as Obvobex.Altrix.Model.Contactos;
				else
					copy.IdContactoSource = SATBase.MakeCopyOf(this.IdContactoSource, existingCopies) as Obvobex.Altrix.Model.Contactos;
				if (this.IdSysEmpresaSource != null && existingCopies.Contains(this.IdSysEmpresaSource))
					copy.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Obvobex.Altrix.Model.Empresas;
				else
					copy.IdSysEmpresaSource = SATBase.MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Obvobex.Altrix.Model.Empresas;
				if (this.IdEstadoSATSource != null && existingCopies.Contains(this.IdEstadoSATSource))
					copy.IdEstadoSATSource = existingCopies[this.IdEstadoSATSource] as Obvobex.Altrix.Model.EstadosSAT;
				else
					copy.IdEstadoSATSource = SATBase.MakeCopyOf(this.IdEstadoSATSource, existingCopies) as Obvobex.Altrix.Model.EstadosSAT;
				if (this.RecibidaPorSource != null && existingCopies.Contains(this.RecibidaPorSource))
					copy.RecibidaPorSource = existingCopies[this.RecibidaPorSource] as Obvobex.Altrix.Model.Usuarios;
				else
					copy.RecibidaPorSource = SATBase.MakeCopyOf(this.RecibidaPorSource, existingCopies) as Obvobex.Altrix.Model.Usuarios;
				// The property getter is used here, so the source gets an empty list if it had
				// none and the copy always gets a list.
				copy.AccionesSATCollection = (TList<Obvobex.Altrix.Model.AccionesSAT>) SATBase.MakeCopyOf(this.AccionesSATCollection, existingCopies);
                copy.EntityState = this.EntityState;
				return copy;	
			}
			#endregion
			
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				// Plain storage; the entity's EntityState property reads and writes this value.
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
		}
		#endregion
		
		#region IEntity OriginalData Implementation
		/// <summary>
		///		Gets a value indicating whether this object is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this entity.
			get { return false; }
		}	
		#endregion
	}
}
