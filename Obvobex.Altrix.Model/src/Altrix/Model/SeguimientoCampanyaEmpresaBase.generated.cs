/*
 * Defines the abstract base of a tracked record with ten columns whose current values live in a
 * nested data holder, alongside a snapshot taken at the last AcceptChanges and a backup taken
 * during an IEditableObject edit. Column setters skip equal values, raise ColumnChanging with the
 * old value, store the new one, move an Unchanged entity to Changed, raise ColumnChanged with the
 * new value and then, outside an edit, notify the parent collection. Because the entity state is
 * stored inside the data holder, swapping that holder in CancelEdit or CancelChanges also swaps
 * the state. Copy walks related objects through a shared map so an object reached twice gets one
 * copy, and equality compares the ten column values only.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	
	/// <summary>
	/// This class is the base class for any <see cref="SeguimientoCampanyaEmpresa"/> implementation. It exists
	/// to make it easier to make wholesale changes in the generated code. The class is a partial class, so if you would
	/// like to add additional implementation you should do so in the <see cref="SeguimientoCampanyaEmpresa"/> class.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public abstract class SeguimientoCampanyaEmpresaBase : EntityBase, ISeguimientoCampanyaEmpresa, IEntityId<SeguimientoCampanyaEmpresaKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{

		#region Variable Declarations

		/// <summary>
		/// Hold the values for this instance.
		/// </summary>		
		private SeguimientoCampanyaEmpresaEntityData entityData;
		
		/// <summary>
		/// Snapshot of the values taken by AcceptChanges and cloned back by CancelChanges; while it
		/// is null, CancelChanges falls back to a fresh default holder and GetOriginalEntity falls
		/// back to a copy of the current entity.
		/// </summary>
		private SeguimientoCampanyaEmpresaEntityData _originalData;
		
		/// <summary>
		/// Holds a copy of the values while an edit is in progress.
		/// </summary>
		private SeguimientoCampanyaEmpresaEntityData backupData = null;

		/// <summary>
		/// Hold the tracking key of this entity.
		/// </summary>
		private string entityTrackingKey;

		#endregion

		#region Constructors

		/// <summary>
		/// 	Initializes a new instance of the <see cref="SeguimientoCampanyaEmpresaBase"/> class.
		/// </summary>
		public SeguimientoCampanyaEmpresaBase()
		{
			// A fresh data holder starts in EntityState.Added with IdCampanyaComercial as an empty
			// string and the nullable columns null; setters only promote Unchanged, so a new
			// entity stays Added until something else sets its state.
			entityData = new SeguimientoCampanyaEmpresaEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SeguimientoCampanyaEmpresaBase"/> class.
		/// </summary>
		/// <param name="_idSeguimientoCampanyaEmpresa"></param>
		/// <param name="_idCampanyaComercial"></param>
		/// <param name="_idSysEmpresa"></param>
		/// <param name="_proximaAccion"></param>
		/// <param name="_proximaAccionFecha"></param>
		/// <param name="_observacionesDescarte"></param>
		/// <param name="_descartado"></param>
		/// <param name="_idEstadoCampanyaEmpresa"></param>
		/// <param name="_idMotivoDescarte"></param>
		/// <param name="_idResponsableEmpresaCampanya"></param>
		public SeguimientoCampanyaEmpresaBase(long _idSeguimientoCampanyaEmpresa, string _idCampanyaComercial, long _idSysEmpresa, string _proximaAccion, System.Nullable<System.DateTime> _proximaAccionFecha, string _observacionesDescarte, bool _descartado, System.Nullable<long> _idEstadoCampanyaEmpresa, System.Nullable<int> _idMotivoDescarte, string _idResponsableEmpresaCampanya)
		{
			entityData = new SeguimientoCampanyaEmpresaEntityData();
			backupData = null;

			// Values go through the property setters rather than straight into entityData, so each
			// is compared, raises the column events and, for the key, updates EntityId; a value
			// equal to the holder's default, such as 0 for IdSysEmpresa or an empty
			// IdCampanyaComercial, is skipped by the equality check and raises nothing.
			this.IdSeguimientoCampanyaEmpresa = _idSeguimientoCampanyaEmpresa;
			this.IdCampanyaComercial = _idCampanyaComercial;
			this.IdSysEmpresa = _idSysEmpresa;
			this.ProximaAccion = _proximaAccion;
			this.ProximaAccionFecha = _proximaAccionFecha;
			this.ObservacionesDescarte = _observacionesDescarte;
			this.Descartado = _descartado;
			this.IdEstadoCampanyaEmpresa = _idEstadoCampanyaEmpresa;
			this.IdMotivoDescarte = _idMotivoDescarte;
			this.IdResponsableEmpresaCampanya = _idResponsableEmpresaCampanya;
		}

		/// <summary>
		/// Creates a new <see cref="SeguimientoCampanyaEmpresa"/> object initialized with the given values.
		/// </summary>
		public static SeguimientoCampanyaEmpresa CreateSeguimientoCampanyaEmpresa(long _idSeguimientoCampanyaEmpresa, string _idCampanyaComercial, long _idSysEmpresa, string _proximaAccion, System.Nullable<System.DateTime> _proximaAccionFecha, string _observacionesDescarte, bool _descartado, System.Nullable<long> _idEstadoCampanyaEmpresa, System.Nullable<int> _idMotivoDescarte, string _idResponsableEmpresaCampanya)
		{
			// Builds the concrete SeguimientoCampanyaEmpresa through its parameterless constructor
			// and the same setters, so the result is in EntityState.Added, has no snapshot and no
			// related objects; GetOriginalEntity uses this to turn the snapshot back into an
			// entity.
			var newSeguimientoCampanyaEmpresa = new SeguimientoCampanyaEmpresa();
			newSeguimientoCampanyaEmpresa.IdSeguimientoCampanyaEmpresa = _idSeguimientoCampanyaEmpresa;
			newSeguimientoCampanyaEmpresa.IdCampanyaComercial = _idCampanyaComercial;
			newSeguimientoCampanyaEmpresa.IdSysEmpresa = _idSysEmpresa;
			newSeguimientoCampanyaEmpresa.ProximaAccion = _proximaAccion;
			newSeguimientoCampanyaEmpresa.ProximaAccionFecha = _proximaAccionFecha;
			newSeguimientoCampanyaEmpresa.ObservacionesDescarte = _observacionesDescarte;
			newSeguimientoCampanyaEmpresa.Descartado = _descartado;
			newSeguimientoCampanyaEmpresa.IdEstadoCampanyaEmpresa = _idEstadoCampanyaEmpresa;
			newSeguimientoCampanyaEmpresa.IdMotivoDescarte = _idMotivoDescarte;
			newSeguimientoCampanyaEmpresa.IdResponsableEmpresaCampanya = _idResponsableEmpresaCampanya;
			return newSeguimientoCampanyaEmpresa;
		}

		#endregion

		#region Properties	
	
		/// <summary>
		/// Initialization event.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#region IdSeguimientoCampanyaEmpresa

		/// <value>This type is bigint.</value>
		/// <remarks>	        
		///  This type is bigint
		/// </remarks>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]		
		public virtual long IdSeguimientoCampanyaEmpresa
		{
			get
			{
				return entityData.IdSeguimientoCampanyaEmpresa;
			}

			set
			{
				// Setters return early on an equal value, so assigning the same value raises no
				// events and leaves EntityState alone; the same sequence repeats for every column
				// below.
				if (entityData.IdSeguimientoCampanyaEmpresa == value)
					return;

				// ColumnChanging receives the value being replaced, while ColumnChanged below
				// receives the value just stored.
				OnColumnChanging(SeguimientoCampanyaEmpresaColumn.IdSeguimientoCampanyaEmpresa, entityData.IdSeguimientoCampanyaEmpresa);
				entityData.IdSeguimientoCampanyaEmpresa = value;
				// Only the key column is mirrored into EntityId; reading EntityId here creates the
				// key object on first use, bound to this entity.
				EntityId.IdSeguimientoCampanyaEmpresa = value;
				// Only Unchanged becomes Changed; any other state is left as it is, so an entity
				// that is still Added stays Added after edits.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoCampanyaEmpresaColumn.IdSeguimientoCampanyaEmpresa, entityData.IdSeguimientoCampanyaEmpresa);
				OnPropertyChanged("IdSeguimientoCampanyaEmpresa");
			}
		}
		
		/// <summary>
		/// Gets the original value for IdSeguimientoCampanyaEmpresa
		/// </summary>
		/// <value>This type is bigint.</value>
		[Browsable(false)]
		public virtual long OriginalIdSeguimientoCampanyaEmpresa
		{
			get
			{
				return entityData.OriginalIdSeguimientoCampanyaEmpresa;
			}
			// Plain storage with no equality check, events or state change; Copy and the data
			// holder's Clone both carry this value across explicitly.
			set
			{
				entityData.OriginalIdSeguimientoCampanyaEmpresa = value;
			}
		}
		#endregion
		#region IdCampanyaComercial

		/// <value>This type is varchar.</value>
		/// <remarks>	        
		///  This type is varchar
		/// </remarks>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]		
		public virtual string IdCampanyaComercial
		{
			get
			{
				return entityData.IdCampanyaComercial;
			}

			set
			{
				// String comparison with == is by value and handles null, so switching between
				// null and an empty string counts as a change; the holder starts this column at
				// string.Empty, unlike the other string columns, which start at null.
				if (entityData.IdCampanyaComercial == value)
					return;

				OnColumnChanging(SeguimientoCampanyaEmpresaColumn.IdCampanyaComercial, entityData.IdCampanyaComercial);
				entityData.IdCampanyaComercial = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoCampanyaEmpresaColumn.IdCampanyaComercial, entityData.IdCampanyaComercial);
				OnPropertyChanged("IdCampanyaComercial");
			}
		}
		#endregion
		#region IdSysEmpresa

		/// <value>This type is bigint.</value>
		/// <remarks>	        
		///  This type is bigint
		/// </remarks>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]		
		public virtual long IdSysEmpresa
		{
			get
			{
				return entityData.IdSysEmpresa;
			}

			set
			{
				if (entityData.IdSysEmpresa == value)
					return;

				OnColumnChanging(SeguimientoCampanyaEmpresaColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				entityData.IdSysEmpresa = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoCampanyaEmpresaColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				OnPropertyChanged("IdSysEmpresa");
			}
		}
		#endregion
		#region ProximaAccion

		/// <value>This type is nvarchar.</value>
		/// <remarks>	        
		///  This type is nvarchar
		/// </remarks>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]		
		public virtual string ProximaAccion
		{
			get
			{
				return entityData.ProximaAccion;
			}

			set
			{
				if (entityData.ProximaAccion == value)
					return;

				OnColumnChanging(SeguimientoCampanyaEmpresaColumn.ProximaAccion, entityData.ProximaAccion);
				entityData.ProximaAccion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoCampanyaEmpresaColumn.ProximaAccion, entityData.ProximaAccion);
				OnPropertyChanged("ProximaAccion");
			}
		}
		#endregion
		#region ProximaAccionFecha

		/// <value>This type is datetime.</value>
		/// <remarks>	        
		///  This type is datetime
		/// </remarks>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]		
		public virtual System.Nullable<System.DateTime> ProximaAccionFecha
		{
			get
			{
				return entityData.ProximaAccionFecha;
			}

			set
			{
				// Nullable comparison treats null as equal to null and unequal to any date, so
				// clearing a set date raises the change events, while clearing an already empty
				// one does not.
				if (entityData.ProximaAccionFecha == value)
					return;

				OnColumnChanging(SeguimientoCampanyaEmpresaColumn.ProximaAccionFecha, entityData.ProximaAccionFecha);
				entityData.ProximaAccionFecha = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoCampanyaEmpresaColumn.ProximaAccionFecha, entityData.ProximaAccionFecha);
				OnPropertyChanged("ProximaAccionFecha");
			}
		}
		#endregion
		#region ObservacionesDescarte

		/// <value>This type is nvarchar.</value>
		/// <remarks>	        
		///  This type is nvarchar
		/// </remarks>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]		
		public virtual string ObservacionesDescarte
		{
			get
			{
				return entityData.ObservacionesDescarte;
			}

			set
			{
				if (entityData.ObservacionesDescarte == value)
					return;

				OnColumnChanging(SeguimientoCampanyaEmpresaColumn.ObservacionesDescarte, entityData.ObservacionesDescarte);
				entityData.ObservacionesDescarte = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoCampanyaEmpresaColumn.ObservacionesDescarte, entityData.ObservacionesDescarte);
				OnPropertyChanged("ObservacionesDescarte");
			}
		}
		#endregion
		#region Descartado

		/// <value>This type is bit.</value>
		/// <remarks>	        
		///  This type is bit
		/// </remarks>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]		
		public virtual bool Descartado
		{
			get
			{
				return entityData.Descartado;
			}

			set
			{
				if (entityData.Descartado == value)
					return;

				OnColumnChanging(SeguimientoCampanyaEmpresaColumn.Descartado, entityData.Descartado);
				entityData.Descartado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoCampanyaEmpresaColumn.Descartado, entityData.Descartado);
				OnPropertyChanged("Descartado");
			}
		}
		#endregion
		#region IdEstadoCampanyaEmpresa

		/// <value>This type is bigint.</value>
		/// <remarks>	        
		///  This type is bigint
		/// </remarks>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]		
		public virtual System.Nullable<long> IdEstadoCampanyaEmpresa
		{
			get
			{
				return entityData.IdEstadoCampanyaEmpresa;
			}

			set
			{
				if (entityData.IdEstadoCampanyaEmpresa == value)
					return;

				OnColumnChanging(SeguimientoCampanyaEmpresaColumn.IdEstadoCampanyaEmpresa, entityData.IdEstadoCampanyaEmpresa);
				entityData.IdEstadoCampanyaEmpresa = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoCampanyaEmpresaColumn.IdEstadoCampanyaEmpresa, entityData.IdEstadoCampanyaEmpresa);
				OnPropertyChanged("IdEstadoCampanyaEmpresa");
			}
		}
		#endregion
		#region IdMotivoDescarte

		/// <value>This type is int.</value>
		/// <remarks>	        
		///  This type is int
		/// </remarks>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]		
		public virtual System.Nullable<int> IdMotivoDescarte
		{
			get
			{
				return entityData.IdMotivoDescarte;
			}

			set
			{
				// Same nullable rule as the date: null to 3 or 3 to null is a change, null to null
				// is not.
				if (entityData.IdMotivoDescarte == value)
					return;

				OnColumnChanging(SeguimientoCampanyaEmpresaColumn.IdMotivoDescarte, entityData.IdMotivoDescarte);
				entityData.IdMotivoDescarte = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoCampanyaEmpresaColumn.IdMotivoDescarte, entityData.IdMotivoDescarte);
				OnPropertyChanged("IdMotivoDescarte");
			}
		}
		#endregion
		#region IdResponsableEmpresaCampanya

		/// <value>This type is varchar.</value>
		/// <remarks>	        
		///  This type is varchar
		/// </remarks>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]		
		public virtual string IdResponsableEmpresaCampanya
		{
			get
			{
				return entityData.IdResponsableEmpresaCampanya;
			}

			set
			{
				if (entityData.IdResponsableEmpresaCampanya == value)
					return;

				OnColumnChanging(SeguimientoCampanyaEmpresaColumn.IdResponsableEmpresaCampanya, entityData.IdResponsableEmpresaCampanya);
				entityData.IdResponsableEmpresaCampanya = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoCampanyaEmpresaColumn.IdResponsableEmpresaCampanya, entityData.IdResponsableEmpresaCampanya);
				OnPropertyChanged("IdResponsableEmpresaCampanya");
			}
		}
		#endregion

		#region Source Properties

		/// <value>This type is varchar.</value>
		[XmlIgnore]		
		[Browsable(false)]
		[BindableAttribute(BindableSupport.No)]
		public virtual CampanyaComercial IdCampanyaComercialSource
		{
			// Related objects sit in the data holder beside the column values but are set without
			// events or state change; they are left out of XML serialization, equality, hashing
			// and HasDataChanged, yet BeginEdit, AcceptChanges and Copy pass them through
			// MakeCopyOf along with the columns.
			get
			{
				return entityData.IdCampanyaComercialSource;
			}
			// Assigning the related object does not change IdCampanyaComercial, nor the reverse;
			// keeping the column and the object consistent is left to the caller.
			set { entityData.IdCampanyaComercialSource = value; }
		}
		
		/// <value>This type is varchar.</value>
		[XmlIgnore]		
		[Browsable(false)]
		[BindableAttribute(BindableSupport.No)]
		public virtual Empleados IdResponsableEmpresaCampanyaSource
		{
			get
			{
				return entityData.IdResponsableEmpresaCampanyaSource;
			}
			set { entityData.IdResponsableEmpresaCampanyaSource = value; }
		}
		
		/// <value>This type is bigint.</value>
		[XmlIgnore]		
		[Browsable(false)]
		[BindableAttribute(BindableSupport.No)]
		public virtual Empresas IdSysEmpresaSource
		{
			get
			{
				return entityData.IdSysEmpresaSource;
			}
			set { entityData.IdSysEmpresaSource = value; }
		}
		
		/// <value>This type is bigint.</value>
		[XmlIgnore]		
		[Browsable(false)]
		[BindableAttribute(BindableSupport.No)]
		public virtual EstadoCampanyaEmpresa IdEstadoCampanyaEmpresaSource
		{
			get
			{
				return entityData.IdEstadoCampanyaEmpresaSource;
			}
			set { entityData.IdEstadoCampanyaEmpresaSource = value; }
		}
		
		/// <value>This type is int.</value>
		[XmlIgnore]		
		[Browsable(false)]
		[BindableAttribute(BindableSupport.No)]
		public virtual MotivoDescarte IdMotivoDescarteSource
		{
			get
			{
				return entityData.IdMotivoDescarteSource;
			}
			set { entityData.IdMotivoDescarteSource = value; }
		}
		
		#endregion
		
		/// <summary>
		/// Registers the built-in column rules and then lets outside code add more through
		/// AfterAddValidationRules; because that event is static, one subscription is raised for
		/// every instance whose rules are built.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdCampanyaComercial is the only column with a required rule; the others listed below
			// carry length limits only, and non-string columns get no rule here.
			this.ValidationRules.AddRule(CommonRules.NotNull, 
										new ValidationRuleArgs("IdCampanyaComercial", "Id Campanya Comercial"));
					
			// Limits are 10 characters for IdCampanyaComercial, 255 for ProximaAccion and
			// ObservacionesDescarte, and 20 for IdResponsableEmpresaCampanya.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
										new CommonRules.MaxLengthRuleArgs("IdCampanyaComercial", "Id Campanya Comercial",10));
		
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
										new CommonRules.MaxLengthRuleArgs("ProximaAccion", "Proxima Accion",255));
		
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
										new CommonRules.MaxLengthRuleArgs("ObservacionesDescarte", "Observaciones Descarte",255));
		
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
										new CommonRules.MaxLengthRuleArgs("IdResponsableEmpresaCampanya", "Id Responsable Empresa Campanya",20));

			// Raised after the built-in rules are registered, so a handler receives the entity
			// with the full built-in set already in place and can add to it.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get
			{
				// Returns a fixed name rather than one taken from the runtime type, so every
				// subclass reports this table unless it overrides the property.
				return "SeguimientoCampanyaEmpresa";
			}
		}

		[Browsable(false)]	
		[XmlIgnore]	
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each call, so a caller may change the one it gets
				// without affecting others; its order matches the constructor and
				// CreateSeguimientoCampanyaEmpresa parameter order.
				return new string[]{"IdSeguimientoCampanyaEmpresa","IdCampanyaComercial","IdSysEmpresa","ProximaAccion","ProximaAccionFecha","ObservacionesDescarte","Descartado","IdEstadoCampanyaEmpresa","IdMotivoDescarte","IdResponsableEmpresaCampanya"};
			}
		}
		
		#endregion
		
		#region Events
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
	
		[field:NonSerialized]
		public event SeguimientoCampanyaEmpresaEventHandler ColumnChanging;
		[field:NonSerialized]
		public event SeguimientoCampanyaEmpresaEventHandler ColumnChanged;
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Nothing is raised while entity events are suppressed; copying the delegate to a local
		/// means the null check and the call see the same handler list.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion Events
		
		#region Editable object Methods
		///<summary>
		///Returns true if we are in an editable transaction
		///</summary>
		private bool inTxn = false;	
		/// <summary>
		/// Starts an edit by cloning the current data into backupData; a second BeginEdit during
		/// the same edit is ignored, so the backup keeps the values from the first call. While
		/// inTxn is set, OnEntityChanged does not notify the parent collection.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Clone copies the columns, the original key and EntityState and passes each
				// related object through MakeCopyOf, so the backup does not hold the live related
				// objects.
				this.backupData = entityData.Clone() as SeguimientoCampanyaEmpresaEntityData;
				inTxn = true;
			}
		}
		
		
		/// <summary>
		/// Undoes the edit by making the backup the live data, which restores EntityState as well
		/// because the state is stored in the holder; without an open edit the call does nothing.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
		
				// An entity still marked bindingIsNew is taken out of its collection on cancel, so
				// an abandoned new row does not stay in the list; with no parent collection it
				// simply remains detached.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((SeguimientoCampanyaEmpresa)this);
				} 				
			}
		}
		
		/// <summary>
		/// Commits the edit by dropping the backup. When IsDirty holds, a binding-new entity
		/// becomes Added and an Unchanged one becomes Changed; otherwise the state is left as it
		/// was.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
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
				// Cleared whether or not the entity was dirty, so a later CancelEdit will no
				// longer remove it from the collection.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion

		#region Parent Container

		/// <summary>
		/// The collection that holds this entity.
		/// </summary>
		[NonSerialized]
		private TList<SeguimientoCampanyaEmpresa> parentCollection;

		/// <summary>
		/// Gets or sets the collection that holds this entity.
		/// </summary>
		[XmlIgnore(), Browsable(false)] 
		public override object ParentCollection
		{
			get { return parentCollection; }
			// The as cast turns a value of any other type into null, which detaches the entity
			// instead of throwing.
			set { parentCollection = value as TList<SeguimientoCampanyaEmpresa>; }
		}

		#endregion

		/// <summary>
		/// Tells the parent collection about a column change except while events are suppressed,
		/// during an edit transaction, or when the entity belongs to no collection; changes made
		/// between BeginEdit and EndEdit therefore produce no collection notification of their own.
		/// </summary>
		private void OnEntityChanged()
		{
			if(!SuppressEntityEvents && !this.inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as SeguimientoCampanyaEmpresa);
			}
		}

		#region Cloning Implementation
		
		/// <summary>
		/// Method to be overidden in child class, this allows child to use it's own
		/// custom copy methodology. 
		/// </summary>
		/// <returns>SeguimientoCampanyaEmpresa</returns>
		protected virtual SeguimientoCampanyaEmpresa Copy(System.Collections.IDictionary existingCopies)
		{
			// existingCopies maps each original object to its copy for the length of one copy
			// operation; a null map starts a new operation.
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			var copy = new SeguimientoCampanyaEmpresa();			
			// This entity is registered before its related objects are copied, so a related object
			// that leads back here through the same map receives this copy instead of starting
			// another; if this entity is already in the map, a new copy is still made but the map
			// keeps the earlier one.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events are suppressed while the copy is filled in, so its setters raise no column
			// events and notify no collection.
			copy.SuppressEntityEvents = true;
			copy.IdSeguimientoCampanyaEmpresa = this.IdSeguimientoCampanyaEmpresa;
			// The original key is copied explicitly because no column setter writes it.
			copy.OriginalIdSeguimientoCampanyaEmpresa = this.OriginalIdSeguimientoCampanyaEmpresa;
			copy.IdCampanyaComercial = this.IdCampanyaComercial;
			copy.IdSysEmpresa = this.IdSysEmpresa;
			copy.ProximaAccion = this.ProximaAccion;
			copy.ProximaAccionFecha = this.ProximaAccionFecha;
			copy.ObservacionesDescarte = this.ObservacionesDescarte;
			copy.Descartado = this.Descartado;
			copy.IdEstadoCampanyaEmpresa = this.IdEstadoCampanyaEmpresa;
			copy.IdMotivoDescarte = this.IdMotivoDescarte;
			copy.IdResponsableEmpresaCampanya = this.IdResponsableEmpresaCampanya;
			// Each related object reuses a copy already in the map, so an object shared by several
			// entities is copied once per operation; otherwise MakeCopyOf clones it, passing the
			// map along when the object supports ICloneableEx.
			if (this.IdCampanyaComercialSource != null)
				copy.IdCampanyaComercialSource = (existingCopies.Contains(this.IdCampanyaComercialSource))
					? existingCopies[this.IdCampanyaComercialSource] as CampanyaComercial
					: MakeCopyOf(this.IdCampanyaComercialSource, existingCopies) as CampanyaComercial;
			if (this.IdResponsableEmpresaCampanyaSource != null)
				copy.IdResponsableEmpresaCampanyaSource = (existingCopies.Contains(this.IdResponsableEmpresaCampanyaSource))
					? existingCopies[this.IdResponsableEmpresaCampanyaSource] as Empleados
					: MakeCopyOf(this.IdResponsableEmpresaCampanyaSource, existingCopies) as Empleados;
			if (this.IdSysEmpresaSource != null)
				copy.IdSysEmpresaSource = (existingCopies.Contains(this.IdSysEmpresaSource))
					? existingCopies[this.IdSysEmpresaSource] as Empresas
					: MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;
			if (this.IdEstadoCampanyaEmpresaSource != null)
				copy.IdEstadoCampanyaEmpresaSource = (existingCopies.Contains(this.IdEstadoCampanyaEmpresaSource))
					? existingCopies[this.IdEstadoCampanyaEmpresaSource] as EstadoCampanyaEmpresa
					: MakeCopyOf(this.IdEstadoCampanyaEmpresaSource, existingCopies) as EstadoCampanyaEmpresa;
			if (this.IdMotivoDescarteSource != null)
				copy.IdMotivoDescarteSource = (existingCopies.Contains(this.IdMotivoDescarteSource))
					? existingCopies[this.IdMotivoDescarteSource] as MotivoDescarte
					: MakeCopyOf(this.IdMotivoDescarteSource, existingCopies) as MotivoDescarte;
			// Custom fields are set on the copy by key through SetPropertyValue, without passing
			// their values through MakeCopyOf.
			foreach (System.Collections.DictionaryEntry de in this.CustomFields) 
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			
			// EntityState is set last because the copy starts as Added and the setters above never
			// change that; _originalData is not copied, so the copy has no snapshot of its own.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a clone of this object.
		/// </summary>
		/// <returns>SeguimientoCampanyaEmpresa</returns>
		public virtual SeguimientoCampanyaEmpresa Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Returns a clone of this object.
		/// </summary>
		/// <returns>SeguimientoCampanyaEmpresa</returns>
		public object Clone()
		{ 
			// Both Clone overloads return the same result as Copy; this one passes no map and so
			// starts a new copy operation.
			return Copy(null);
		}

		/// <summary>
		/// Returns a clone of this object.
		/// </summary>
		/// <returns>SeguimientoCampanyaEmpresa</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{ 
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a clone of the object passed in via x.
		/// </summary>
		/// <param name="x"></param>
		/// <returns>object</returns>
		public static object MakeCopyOf(object x)
		{
			// Null passes through; any other object must implement ICloneable or a
			// NotSupportedException is thrown, so every related type the data holder's Clone
			// reaches needs it.
			if(x == null)return null;
			if(x is System.ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// Returns a clone of the object passed in via x.
		/// </summary>
		/// <param name="x"></param>
		/// <returns>object</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if(x == null)return null;
			// ICloneableEx is tried first so the map is handed on and shared references stay
			// shared; plain ICloneable objects are cloned without the map, so references inside
			// them are not matched against it.
			if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is System.ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		
		/// <summary>
		/// Deep Clone.
		/// </summary>
		/// <returns>SeguimientoCampanyaEmpresa</returns>
		public virtual SeguimientoCampanyaEmpresa DeepCopy()
		{
			return EntityHelper.Clone<SeguimientoCampanyaEmpresa>(this as SeguimientoCampanyaEmpresa);		
		}
		#endregion
		
		#region Changed Properties Methodology
		
		/// <summary>
		/// CancelEdit runs first so an open edit is closed, backupData dropped and a binding-new
		/// entity removed from its collection; the data it restores is then replaced by a clone of
		/// the snapshot, or by a fresh default holder in state Added when AcceptChanges has never
		/// run.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			this.entityData = null;
			if (_originalData != null)
			{
				this.entityData = _originalData.Clone() as SeguimientoCampanyaEmpresaEntityData;
			}
			else
			{
				this.entityData = new SeguimientoCampanyaEmpresaEntityData();
			}
		}
		
		/// <summary>
		/// The snapshot is taken after base.AcceptChanges has run, so it carries whatever
		/// EntityState the base leaves; CancelChanges later restores that state along with the
		/// values.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Cloning keeps the snapshot independent of later changes to entityData, including its
			// related objects.
			this._originalData = entityData.Clone() as SeguimientoCampanyaEmpresaEntityData;
		}
	
		/// <summary>
		/// Compares one column's current value with the snapshot; the original key and related
		/// objects have no case here, and a column value not listed returns false.
		/// </summary>
		public bool IsPropertyChanged(SeguimientoCampanyaEmpresaColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case SeguimientoCampanyaEmpresaColumn.IdSeguimientoCampanyaEmpresa:
					// On a freshly constructed entity _originalData is still null, so until
					// AcceptChanges has run at least once IsPropertyChanged and HasDataChanged
					// count it as changed.
					return this.entityData.IdSeguimientoCampanyaEmpresa != _originalData.IdSeguimientoCampanyaEmpresa;
				case SeguimientoCampanyaEmpresaColumn.IdCampanyaComercial:
					return this.entityData.IdCampanyaComercial != _originalData.IdCampanyaComercial;
				case SeguimientoCampanyaEmpresaColumn.IdSysEmpresa:
					return this.entityData.IdSysEmpresa != _originalData.IdSysEmpresa;
				case SeguimientoCampanyaEmpresaColumn.ProximaAccion:
					return this.entityData.ProximaAccion != _originalData.ProximaAccion;
				case SeguimientoCampanyaEmpresaColumn.ProximaAccionFecha:
					return this.entityData.ProximaAccionFecha != _originalData.ProximaAccionFecha;
				case SeguimientoCampanyaEmpresaColumn.ObservacionesDescarte:
					return this.entityData.ObservacionesDescarte != _originalData.ObservacionesDescarte;
				case SeguimientoCampanyaEmpresaColumn.Descartado:
					return this.entityData.Descartado != _originalData.Descartado;
				case SeguimientoCampanyaEmpresaColumn.IdEstadoCampanyaEmpresa:
					return this.entityData.IdEstadoCampanyaEmpresa != _originalData.IdEstadoCampanyaEmpresa;
				case SeguimientoCampanyaEmpresaColumn.IdMotivoDescarte:
					return this.entityData.IdMotivoDescarte != _originalData.IdMotivoDescarte;
				case SeguimientoCampanyaEmpresaColumn.IdResponsableEmpresaCampanya:
					return this.entityData.IdResponsableEmpresaCampanya != _originalData.IdResponsableEmpresaCampanya;
				default:
					return false; 
			}	
		}
		
		/// <summary>
		/// Only the ten columns count, not related objects, the original key or EntityState; once
		/// one differs, the remaining comparisons are skipped by the short-circuit, so a changed
		/// IdSysEmpresa means ProximaAccion onwards are never compared.
		/// </summary>
		public bool HasDataChanged()
		{
            bool hasDataChanged = false;
            if (_originalData == null)
                return true;
            hasDataChanged = hasDataChanged || this.entityData.IdSeguimientoCampanyaEmpresa != _originalData.IdSeguimientoCampanyaEmpresa;
            hasDataChanged = hasDataChanged || this.entityData.IdCampanyaComercial != _originalData.IdCampanyaComercial;
            hasDataChanged = hasDataChanged || this.entityData.IdSysEmpresa != _originalData.IdSysEmpresa;
            hasDataChanged = hasDataChanged || this.entityData.ProximaAccion != _originalData.ProximaAccion;
            hasDataChanged = hasDataChanged || this.entityData.ProximaAccionFecha != _originalData.ProximaAccionFecha;
            hasDataChanged = hasDataChanged || this.entityData.ObservacionesDescarte != _originalData.ObservacionesDescarte;
            hasDataChanged = hasDataChanged || this.entityData.Descartado != _originalData.Descartado;
            hasDataChanged = hasDataChanged || this.entityData.IdEstadoCampanyaEmpresa != _originalData.IdEstadoCampanyaEmpresa;
            hasDataChanged = hasDataChanged || this.entityData.IdMotivoDescarte != _originalData.IdMotivoDescarte;
            hasDataChanged = hasDataChanged || this.entityData.IdResponsableEmpresaCampanya != _originalData.IdResponsableEmpresaCampanya;
			return hasDataChanged;
		}

		#endregion
		
		#region Helper Functions
		
		/// <summary>
		/// Rebuilds the snapshot as a new entity, which is in EntityState.Added and carries no
		/// related objects; with no snapshot it returns a copy of the current entity, with its
		/// current values and state.
		/// </summary>
		public SeguimientoCampanyaEmpresa GetOriginalEntity()
		{
		    if (_originalData != null)
		    {   
		        return CreateSeguimientoCampanyaEmpresa(_originalData.IdSeguimientoCampanyaEmpresa,
												_originalData.IdCampanyaComercial,
												_originalData.IdSysEmpresa,
												_originalData.ProximaAccion,
												_originalData.ProximaAccionFecha,
												_originalData.ObservacionesDescarte,
												_originalData.Descartado,
												_originalData.IdEstadoCampanyaEmpresa,
												_originalData.IdMotivoDescarte,
												_originalData.IdResponsableEmpresaCampanya);
		   }
		    else 
		    {   
		        return (SeguimientoCampanyaEmpresa)this.Clone();                            
		    }
		}
		
		#endregion

        #region Operators

		/// <summary>
		/// DBNull and objects of other types compare unequal; any SeguimientoCampanyaEmpresaBase,
		/// including another subclass, is compared by column values alone.
		/// </summary>
		public override bool Equals(object Object1)
		{
            if(Object1 != null && !(Object1 is DBNull) && Object1 is SeguimientoCampanyaEmpresaBase)
                return SeguimientoCampanyaEmpresaBase.ValueEquals(this, (SeguimientoCampanyaEmpresaBase)Object1);
            else return false;
		}

        public override int GetHashCode()
        {
            // Every field is XOR-combined, so the hash changes whenever any value changes; an
            // entity used as a dictionary or hashtable key is lost if it is edited afterwards.
            // A null IdCampanyaComercial hashes like an empty string.
            return this.IdSeguimientoCampanyaEmpresa.GetHashCode() ^ ((IdCampanyaComercial == null)?string.Empty:IdCampanyaComercial.ToString()).GetHashCode() ^ this.IdSysEmpresa.GetHashCode() ^ ((ProximaAccion == null)?string.Empty:ProximaAccion.ToString()).GetHashCode() ^ ((ProximaAccionFecha == null)?string.Empty:ProximaAccionFecha.ToString()).GetHashCode() ^ ((ObservacionesDescarte == null)?string.Empty:ObservacionesDescarte.ToString()).GetHashCode() ^ this.Descartado.GetHashCode() ^ ((IdEstadoCampanyaEmpresa == null)?string.Empty:IdEstadoCampanyaEmpresa.ToString()).GetHashCode() ^ ((IdMotivoDescarte == null)?string.Empty:IdMotivoDescarte.ToString()).GetHashCode() ^ ((IdResponsableEmpresaCampanya == null)?string.Empty:IdResponsableEmpresaCampanya.ToString()).GetHashCode();
        }

        /// <summary>
        /// Gives the same result as Equals(object) for entities; a null argument yields false.
        /// </summary>
        public virtual bool Equals(SeguimientoCampanyaEmpresaBase toObject)
        {
            if (toObject == null) 
				return false;
            return SeguimientoCampanyaEmpresaBase.ValueEquals(this, toObject);
        }

        /// <summary>
        /// Two nulls are equal and one null against an entity is not. Only the ten column values
        /// are compared, so two entities with the same columns but different EntityState, original
        /// key, related objects or custom fields are equal, for example an Added copy and the
        /// Unchanged row it came from.
        /// </summary>
        public static bool ValueEquals(SeguimientoCampanyaEmpresaBase Object1, SeguimientoCampanyaEmpresaBase Object2)
        {
            if (Object1 == null && Object2 == null)
				return true;
            else if (Object1 == null ^ Object2 == null)
				return false;
            
            // Every column is checked even after a mismatch; the flag is only read at the end.
            bool equal = true;	
	        if(!(Object1.IdSeguimientoCampanyaEmpresa == Object2.IdSeguimientoCampanyaEmpresa)) equal = false;
	        if(Object1.IdCampanyaComercial != Object2.IdCampanyaComercial) equal = false;
	        if(!(Object1.IdSysEmpresa == Object2.IdSysEmpresa)) equal = false;
			// For these columns, both set compares the values, exactly one null makes them
			// unequal, and both null leaves equal as it was.
			if (Object1.ProximaAccion != null && Object2.ProximaAccion != null)
			{
				if (Object1.ProximaAccion != Object2.ProximaAccion) equal = false;
			}
			else if (Object1.ProximaAccion == null ^ Object2.ProximaAccion == null)
			{
				equal = false;
			}
			if (Object1.ProximaAccionFecha != null && Object2.ProximaAccionFecha != null)
			{
				if (Object1.ProximaAccionFecha != Object2.ProximaAccionFecha) equal = false;
			}
			else if (Object1.ProximaAccionFecha == null ^ Object2.ProximaAccionFecha == null)
			{
				equal = false;
			}
			if (Object1.ObservacionesDescarte != null && Object2.ObservacionesDescarte != null)
			{
				if (Object1.ObservacionesDescarte != Object2.ObservacionesDescarte) equal = false;
			}
			else if (Object1.ObservacionesDescarte == null ^ Object2.ObservacionesDescarte == null)
			{
				equal = false;
			}
	        if(!(Object1.Descartado == Object2.Descartado)) equal = false;
			if (Object1.IdEstadoCampanyaEmpresa != null && Object2.IdEstadoCampanyaEmpresa != null)
			{
				if (Object1.IdEstadoCampanyaEmpresa != Object2.IdEstadoCampanyaEmpresa) equal = false;
			}
			else if (Object1.IdEstadoCampanyaEmpresa == null ^ Object2.IdEstadoCampanyaEmpresa == null)
			{
				equal = false;
			}
			if (Object1.IdMotivoDescarte != null && Object2.IdMotivoDescarte != null)
			{
				if (Object1.IdMotivoDescarte != Object2.IdMotivoDescarte) equal = false;
			}
			else if (Object1.IdMotivoDescarte == null ^ Object2.IdMotivoDescarte == null)
			{
				equal = false;
			}
			if (Object1.IdResponsableEmpresaCampanya != null && Object2.IdResponsableEmpresaCampanya != null)
			{
				if (Object1.IdResponsableEmpresaCampanya != Object2.IdResponsableEmpresaCampanya) equal = false;
			}
			else if (Object1.IdResponsableEmpresaCampanya == null ^ Object2.IdResponsableEmpresaCampanya == null)
			{
				equal = false;
			}
			return equal;
        }
		
		#endregion Operators

		#region IComponent Members
		
		/// <summary>
		/// Held only to satisfy IComponent; nothing in this class reads it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;

		[XmlIgnore]
        [SoapIgnore]
        [Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		[field:NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Detaches from the parent collection before raising Disposed, so handlers see an entity
		/// with no collection; the data is kept and no disposed flag is set.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Disposed is raised only on the disposing path; a call with false does nothing here.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null) Disposed(this, EventArgs.Empty);
			}
		}
	
		#endregion
		
		#region Entity Members
		
		[XmlIgnore]
		public virtual SeguimientoCampanyaEmpresaKey EntityId
		{
			get
			{
				// The key is created on first read and bound to this entity; because the
				// key-column setter writes into it, the key also gets created the first time
				// IdSeguimientoCampanyaEmpresa changes.
				if (_entityId == null)
				{
					_entityId = new SeguimientoCampanyaEmpresaKey(this);
				}

				return _entityId;
			}
			set
			{
				// A key assigned from outside is pointed back at this entity; assigning null makes
				// the next read build a fresh key.
				if (value != null)
				{
					value.Entity = this;
				}

				_entityId = value;
			}
		}
    
	[Browsable(false)]
	[XmlIgnore]
	public override EntityState EntityState
	{
		// State lives in entityData, not in this object, so code that replaces entityData, as
		// CancelEdit and CancelChanges do, replaces the state too.
		get
		{
			return entityData.EntityState;
		}
		set
		{
			entityData.EntityState = value;
		}
	}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built on first read from the table name and key, for example
				// SeguimientoCampanyaEmpresa|42 when IdSeguimientoCampanyaEmpresa is 42, then
				// cached, so a later key change leaves the cached text as it was.
				if(entityTrackingKey == null) 
					entityTrackingKey = new StringBuilder("SeguimientoCampanyaEmpresa")
							.Append("|").Append( IdSeguimientoCampanyaEmpresa.ToString()).ToString();
				return entityTrackingKey; 
			}
			// Null is ignored, so the cached key cannot be cleared to force a rebuild.
			set { if(value != null) entityTrackingKey = value; }
		}
		
		private SeguimientoCampanyaEmpresaKey _entityId;
		
		#endregion Entity Members

		public override string ToString()
		{
			// Argument 11 is the runtime type and 10 the newline, so the text starts with the type
			// name followed by one line per column, such as "- IdSysEmpresa: 7"; null columns
			// print as empty text, and the date and nullable columns are turned into text
			// beforehand with the current culture rather than the invariant one.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{11}{10}- IdSeguimientoCampanyaEmpresa: {0}{10}- IdCampanyaComercial: {1}{10}- IdSysEmpresa: {2}{10}- ProximaAccion: {3}{10}- ProximaAccionFecha: {4}{10}- ObservacionesDescarte: {5}{10}- Descartado: {6}{10}- IdEstadoCampanyaEmpresa: {7}{10}- IdMotivoDescarte: {8}{10}- IdResponsableEmpresaCampanya: {9}{10}", IdSeguimientoCampanyaEmpresa, IdCampanyaComercial, IdSysEmpresa, (ProximaAccion == null)?string.Empty:ProximaAccion.ToString(), (ProximaAccionFecha == null)?string.Empty:ProximaAccionFecha.ToString(), (ObservacionesDescarte == null)?string.Empty:ObservacionesDescarte.ToString(), Descartado, (IdEstadoCampanyaEmpresa == null)?string.Empty:IdEstadoCampanyaEmpresa.ToString(), (IdMotivoDescarte == null)?string.Empty:IdMotivoDescarte.ToString(), (IdResponsableEmpresaCampanya == null)?string.Empty:IdResponsableEmpresaCampanya.ToString(), System.Environment.NewLine, this.GetType());
		}

		#region Abstract Methods
		
		/// <summary>
		/// These overloads pass null as the value, so a handler cannot tell them apart from a
		/// column whose value is null.
		/// </summary>
		public virtual void OnColumnChanging(SeguimientoCampanyaEmpresaColumn column)
		{
			OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(SeguimientoCampanyaEmpresaColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// When called from a setter the value is the one being replaced; nothing is raised while
		/// entity events are suppressed.
		/// </summary>
		public virtual void OnColumnChanging(SeguimientoCampanyaEmpresaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				SeguimientoCampanyaEmpresaEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new SeguimientoCampanyaEmpresaEventArgs(column, value));
				}
			}
		}

		public virtual void OnColumnChanged(SeguimientoCampanyaEmpresaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				SeguimientoCampanyaEmpresaEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new SeguimientoCampanyaEmpresaEventArgs(column, value));
				}
				// The parent collection is told after ColumnChanged handlers have run, and only
				// when events are not suppressed.
				OnEntityChanged();
			}
		}
		
		#endregion Methods

	
		#region SeguimientoCampanyaEmpresaEntityData class

		/// <summary>
		/// This class is a container of the underlying data of the <see cref="SeguimientoCampanyaEmpresaBase"/> class.
		/// The use of this internal class is to facilitate the transport of derived entities and their
		/// underlying data from one tier to the next.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class SeguimientoCampanyaEmpresaEntityData : System.ICloneable, ICloneableEx
		{

			#region Variable Declarations
			/// <summary>
			/// Public fields, so code holding the data object can change values directly with no
			/// equality check, events or state change.
			/// </summary>
			public long IdSeguimientoCampanyaEmpresa;
            public long OriginalIdSeguimientoCampanyaEmpresa;
            /// <summary>
            /// IdCampanyaComercial starts as an empty string while the other strings start as null,
            /// which is why setting it to an empty string is a no-op on a new entity.
            /// </summary>
            public string IdCampanyaComercial = string.Empty;
            public long IdSysEmpresa = (long)0;
            public string ProximaAccion = null;
            public System.Nullable<System.DateTime> ProximaAccionFecha = (System.Nullable<System.DateTime>)null;
            public string ObservacionesDescarte = null;
            public bool Descartado = false;
            public System.Nullable<long> IdEstadoCampanyaEmpresa = null;
            public System.Nullable<int> IdMotivoDescarte = null;
            public string IdResponsableEmpresaCampanya = null;
			[XmlIgnore, Browsable(false)]
			public virtual CampanyaComercial IdCampanyaComercialSource
			{
				get { return _idCampanyaComercialSource; }
				set { _idCampanyaComercialSource = value; }
			}

			[XmlIgnore, Browsable(false)]
			public virtual Empleados IdResponsableEmpresaCampanyaSource
			{
				get { return _idResponsableEmpresaCampanyaSource; }
				set { _idResponsableEmpresaCampanyaSource = value; }
			}

			[XmlIgnore, Browsable(false)]
			public virtual Empresas IdSysEmpresaSource
			{
				get { return _idSysEmpresaSource; }
				set { _idSysEmpresaSource = value; }
			}

			[XmlIgnore, Browsable(false)]
			public virtual EstadoCampanyaEmpresa IdEstadoCampanyaEmpresaSource
			{
				get { return _idEstadoCampanyaEmpresaSource; }
				set { _idEstadoCampanyaEmpresaSource = value; }
			}

			[XmlIgnore, Browsable(false)]
			public virtual MotivoDescarte IdMotivoDescarteSource
			{
				get { return _idMotivoDescarteSource; }
				set { _idMotivoDescarteSource = value; }
			}
			private CampanyaComercial _idCampanyaComercialSource = null;
			private Empleados _idResponsableEmpresaCampanyaSource = null;
			private Empresas _idSysEmpresaSource = null;
			private EstadoCampanyaEmpresa _idEstadoCampanyaEmpresaSource = null;
			private MotivoDescarte _idMotivoDescarteSource = null;
			#endregion Variable Declarations
			

			///<summary>
			/// Clone
			///</summary>
			public object Clone() 
			{
				// Copies the columns, original key and EntityState; each related object goes
				// through MakeCopyOf without a map, so two related objects that share a reference
				// end up with separate copies.
				SeguimientoCampanyaEmpresaEntityData _tmp = new SeguimientoCampanyaEmpresaEntityData();

				_tmp.IdSeguimientoCampanyaEmpresa = this.IdSeguimientoCampanyaEmpresa;
                _tmp.OriginalIdSeguimientoCampanyaEmpresa = this.OriginalIdSeguimientoCampanyaEmpresa;
                _tmp.IdCampanyaComercial = this.IdCampanyaComercial;
                _tmp.IdSysEmpresa = this.IdSysEmpresa;
                _tmp.ProximaAccion = this.ProximaAccion;
                _tmp.ProximaAccionFecha = this.ProximaAccionFecha;
                _tmp.ObservacionesDescarte = this.ObservacionesDescarte;
                _tmp.Descartado = this.Descartado;
                _tmp.IdEstadoCampanyaEmpresa = this.IdEstadoCampanyaEmpresa;
                _tmp.IdMotivoDescarte = this.IdMotivoDescarte;
                _tmp.IdResponsableEmpresaCampanya = this.IdResponsableEmpresaCampanya;
				if(this.IdCampanyaComercialSource != null)
					_tmp.IdCampanyaComercialSource = SeguimientoCampanyaEmpresaBase.MakeCopyOf(this.IdCampanyaComercialSource) as CampanyaComercial;
				if(this.IdResponsableEmpresaCampanyaSource != null)
					_tmp.IdResponsableEmpresaCampanyaSource = SeguimientoCampanyaEmpresaBase.MakeCopyOf(this.IdResponsableEmpresaCampanyaSource) as Empleados;
				if(this.IdSysEmpresaSource != null)
					_tmp.IdSysEmpresaSource = SeguimientoCampanyaEmpresaBase.MakeCopyOf(this.IdSysEmpresaSource) as Empresas;
				if(this.IdEstadoCampanyaEmpresaSource != null)
					_tmp.IdEstadoCampanyaEmpresaSource = SeguimientoCampanyaEmpresaBase.MakeCopyOf(this.IdEstadoCampanyaEmpresaSource) as EstadoCampanyaEmpresa;
				if(this.IdMotivoDescarteSource != null)
					_tmp.IdMotivoDescarteSource = SeguimientoCampanyaEmpresaBase.MakeCopyOf(this.IdMotivoDescarteSource) as MotivoDescarte;
				// The state travels with the values, which is how a backup or snapshot restores
				// the state as well.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			///<summary>
			/// Clone
			///</summary>
			public object Clone(System.Collections.IDictionary existingCopies) 
			{
				// Unlike the entity's Copy, this holder does not add itself to the map; only its
				// related objects are looked up in the map and copied through it.
				if (existingCopies == null)
				{
					existingCopies = new System.Collections.Hashtable();
				}
				SeguimientoCampanyaEmpresaEntityData _tmp = new SeguimientoCampanyaEmpresaEntityData();

				_tmp.IdSeguimientoCampanyaEmpresa = this.IdSeguimientoCampanyaEmpresa;
                _tmp.OriginalIdSeguimientoCampanyaEmpresa = this.OriginalIdSeguimientoCampanyaEmpresa;
                _tmp.IdCampanyaComercial = this.IdCampanyaComercial;
                _tmp.IdSysEmpresa = this.IdSysEmpresa;
                _tmp.ProximaAccion = this.ProximaAccion;
                _tmp.ProximaAccionFecha = this.ProximaAccionFecha;
                _tmp.ObservacionesDescarte = this.ObservacionesDescarte;
                _tmp.Descartado = this.Descartado;
                _tmp.IdEstadoCampanyaEmpresa = this.IdEstadoCampanyaEmpresa;
                _tmp.IdMotivoDescarte = this.IdMotivoDescarte;
                _tmp.IdResponsableEmpresaCampanya = this.IdResponsableEmpresaCampanya;
				if(this.IdCampanyaComercialSource != null)
					_tmp.IdCampanyaComercialSource = (existingCopies.Contains(this.IdCampanyaComercialSource))
						? existingCopies[this.IdCampanyaComercialSource] as CampanyaComercial
						: SeguimientoCampanyaEmpresaBase.MakeCopyOf(this.IdCampanyaComercialSource, existingCopies) as CampanyaComercial;
				if(this.IdResponsableEmpresaCampanyaSource != null)
					_tmp.IdResponsableEmpresaCampanyaSource = (existingCopies.Contains(this.IdResponsableEmpresaCampanyaSource))
						? existingCopies[this.IdResponsableEmpresaCampanyaSource] as Empleados
						: SeguimientoCampanyaEmpresaBase.MakeCopyOf(this.IdResponsableEmpresaCampanyaSource, existingCopies) as Empleados;
				if(this.IdSysEmpresaSource != null)
					_tmp.IdSysEmpresaSource = (existingCopies.Contains(this.IdSysEmpresaSource))
						? existingCopies[this.IdSysEmpresaSource] as Empresas
						: SeguimientoCampanyaEmpresaBase.MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;
				if(this.IdEstadoCampanyaEmpresaSource != null)
					_tmp.IdEstadoCampanyaEmpresaSource = (existingCopies.Contains(this.IdEstadoCampanyaEmpresaSource))
						? existingCopies[this.IdEstadoCampanyaEmpresaSource] as EstadoCampanyaEmpresa
						: SeguimientoCampanyaEmpresaBase.MakeCopyOf(this.IdEstadoCampanyaEmpresaSource, existingCopies) as EstadoCampanyaEmpresa;
				if(this.IdMotivoDescarteSource != null)
					_tmp.IdMotivoDescarteSource = (existingCopies.Contains(this.IdMotivoDescarteSource))
						? existingCopies[this.IdMotivoDescarteSource] as MotivoDescarte
						: SeguimientoCampanyaEmpresaBase.MakeCopyOf(this.IdMotivoDescarteSource, existingCopies) as MotivoDescarte;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			

			/// <summary>
			/// Provides access to the current <see cref="Obvobex.Altrix.Model.EntityState"/> for the object.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// Every new holder starts as Added, which is why a freshly constructed entity and
			/// CancelChanges without a snapshot both end in Added.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
		}
		#endregion


		#region SeguimientoCampanyaEmpresaEntityData

		/// <summary>
		/// Exposes the snapshot object itself rather than a copy, so changing its fields alters
		/// what CancelChanges restores, what IsPropertyChanged compares against and what
		/// GetOriginalEntity builds; null before the first AcceptChanges.
		/// </summary>
		[Browsable(false)]
		public SeguimientoCampanyaEmpresaEntityData OriginalData { get { return _originalData; } }
		#endregion
		
		#region EntityData override and abstract Methods
		
		[Browsable(false)]
		public override bool IsInternal { get { return false; } }

		#endregion
	}
}
#pragma warning restore 1591
