/*
 * Holds one row of the Campo table as an editable entity that tracks its own changes. Every column
 * value lives in a nested CampoEntityData object. The property setters write into that object,
 * raise ColumnChanging and ColumnChanged, and move the state from Unchanged to Changed.
 * AcceptChanges stores a cloned snapshot of the data, which IsPropertyChanged, HasDataChanged,
 * GetOriginalEntity and CancelChanges later compare against or restore. The IEditableObject
 * methods keep a separate, temporary backup between BeginEdit and EndEdit or CancelEdit, and the
 * parent list is not notified while that edit is open. Copy and the Clone overloads pass a map of
 * already-copied objects down to the child collections.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="CampoBase"/> style class. 
	/// Encapsulates access to a row in the Campo table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class CampoBase : EntityBase, ICampo, System.ComponentModel.IEditableObject,  IEntityId<CampoKey>, System.ICloneable, ICloneableEx, System.ComponentModel.IComponent, System.IDisposable
	{

		#region CampoEntityData struct

		/// <summary>
		/// Holds every column value, the entity state and the child collections. The outer class
		/// swaps whole instances of it to back up, restore or snapshot the entity. A new column
		/// therefore has to be added here, to both Clone overloads, and to the comparison and copy
		/// methods of the outer class.
		/// </summary>
		[Serializable()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public class CampoEntityData : ICloneable, ICloneableEx
		{
			#region Private Members
			/// <summary>
			/// New data starts as Added. The outer EntityState property reads and writes this
			/// field, so a freshly built entity counts as Added until something sets another state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			#endregion

			#region Public Data Members
			// property values
			public int IdCampo = 0;

			/// <summary>
			/// No setter in this code changes this when IdCampo changes. Only direct assignment,
			/// the Clone overloads and Copy set it.
			/// </summary>
			public int OriginalIdCampo = 0;

			public string Campo = string.Empty;

			public int TipoDato = 0;

			public string Descripcion = null;

			public int Longitud = 0;

			public int Decimales = 0;

			public string ValorPorDefecto = null;

			public string Sinonimo = null;

			public int? IdModulo = null;

			public string Version = string.Empty;

			public byte[] IdSysStamp = new byte[]{};

			public int TipoCampo = 0;

			public bool EsPersonalizado = false;

			#endregion

			#region Entity Collections

			/// <summary>
			/// Each child collection is created on first read, so the getter never returns null.
			/// Assigning null only makes the next read create a fresh empty list.
			/// </summary>
			private TList<ValorCampo> _valorCampoIdCampo;
			public TList<ValorCampo> ValorCampoCollection
			{
				get
				{
					if(_valorCampoIdCampo == null)
					{
						_valorCampoIdCampo = new TList<ValorCampo>();
					}
					return _valorCampoIdCampo; 
				}				
				set { _valorCampoIdCampo = value; }
			}

			private TList<Campos> _camposIdCampo;
			public TList<Campos> CamposCollection
			{
				get
				{
					if(_camposIdCampo == null)
					{
						_camposIdCampo = new TList<Campos>();
					}
					return _camposIdCampo; 
				}				
				set { _camposIdCampo = value; }
			}

			private TList<LineaGrupoCampo> _lineaGrupoCampoIdCampo;
			public TList<LineaGrupoCampo> LineaGrupoCampoCollection
			{
				get
				{
					if(_lineaGrupoCampoIdCampo == null)
					{
						_lineaGrupoCampoIdCampo = new TList<LineaGrupoCampo>();
					}
					return _lineaGrupoCampoIdCampo; 
				}				
				set { _lineaGrupoCampoIdCampo = value; }
			}

			private TList<LineaTabla> _lineaTablaIdCampo;
			public TList<LineaTabla> LineaTablaCollection
			{
				get
				{
					if(_lineaTablaIdCampo == null)
					{
						_lineaTablaIdCampo = new TList<LineaTabla>();
					}
					return _lineaTablaIdCampo; 
				}				
				set { _lineaTablaIdCampo = value; }
			}

			#endregion
				
			#region ICloneable

			/// <summary>
			/// Creates a copy of this instance
			/// </summary>
			public object Clone()
			{
				// A child collection is copied only when its backing field is already set, so this
				// overload creates no empty lists on either object. Collections go through
				// MakeCopyOf without a copy map.
				CampoEntityData d = new CampoEntityData();
				d.IdCampo = IdCampo;
				d.OriginalIdCampo = OriginalIdCampo;
				d.Campo = this.Campo;
				d.TipoDato = this.TipoDato;
				d.Descripcion = Descripcion;
				d.Longitud = Longitud;
				d.Decimales = Decimales;
				d.ValorPorDefecto = ValorPorDefecto;
				d.Sinonimo = Sinonimo;
				d.IdModulo = IdModulo;
				d.Version = Version;
				d.IdSysStamp = IdSysStamp;
				d.TipoCampo = TipoCampo;
				d.EsPersonalizado = EsPersonalizado;
				if (_valorCampoIdCampo != null) d.ValorCampoCollection = (TList<ValorCampo>)MakeCopyOf(ValorCampoCollection);
				if (_camposIdCampo != null) d.CamposCollection = (TList<Campos>)MakeCopyOf(CamposCollection);
				if (_lineaGrupoCampoIdCampo != null) d.LineaGrupoCampoCollection = (TList<LineaGrupoCampo>)MakeCopyOf(LineaGrupoCampoCollection);
				if (_lineaTablaIdCampo != null) d.LineaTablaCollection = (TList<LineaTabla>)MakeCopyOf(LineaTablaCollection);
				// The state is copied last, so the clone reports the same state as the source.
				d.EntityState = this.EntityState;
				return d;
			}
                
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced with an empty Hashtable, so the MakeCopyOf calls below
				// always have a map to record and look up copies.
				if (existingCopies == null) existingCopies = new Hashtable();
				CampoEntityData d = new CampoEntityData();
				d.IdCampo = IdCampo;
				d.OriginalIdCampo = OriginalIdCampo;
				d.Campo = this.Campo;
				d.TipoDato = this.TipoDato;
				d.Descripcion = Descripcion;
				d.Longitud = Longitud;
				d.Decimales = Decimales;
				d.ValorPorDefecto = ValorPorDefecto;
				d.Sinonimo = Sinonimo;
				d.IdModulo = IdModulo;
				d.Version = Version;
				d.IdSysStamp = IdSysStamp;
				d.TipoCampo = TipoCampo;
				d.EsPersonalizado = EsPersonalizado;
				// Unlike the parameterless Clone, this overload reads the collection properties.
				// Any list that was still unset on the source is created there as an empty list,
				// and the copy gets its own list for it.
				d.ValorCampoCollection = (TList<ValorCampo>)MakeCopyOf(ValorCampoCollection, existingCopies);
				d.CamposCollection = (TList<Campos>)MakeCopyOf(CamposCollection, existingCopies);
				d.LineaGrupoCampoCollection = (TList<LineaGrupoCampo>)MakeCopyOf(LineaGrupoCampoCollection, existingCopies);
				d.LineaTablaCollection = (TList<LineaTabla>)MakeCopyOf(LineaTablaCollection, existingCopies);
				d.EntityState = this.EntityState;
				return d;
			}

			#endregion
			
			#region Properties

			/// <summary>
			/// This property stores the current state of the corresponding
			/// entity.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			#endregion
		}
		#endregion

		#region Variable Declarations
		/// <summary>
		/// These are the current column values that every property reads and writes. CancelEdit and
		/// CancelChanges replace the whole object rather than individual fields.
		/// </summary>
		private CampoEntityData entityData;		
		/// <summary>
		/// AcceptChanges takes this snapshot. It stays null until then, and while it is null the
		/// change checks report true.
		/// </summary>
		private CampoEntityData _originalData;
		/// <summary>
		/// The first BeginEdit takes this copy. It is kept only while inTxn is true.
		/// </summary>
		private CampoEntityData backupData;
		/// <summary>
		/// Cached on the first read of EntityTrackingKey.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent list until ParentCollection is
		/// set again.
		/// </summary>
		[NonSerialized]
		private TList<Campo> parentCollection;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. It blocks repeated backups and
		/// notifications to the parent list.
		/// </summary>
		private bool inTxn = false;
		private ISite _site = null;
		#endregion

		#region Event Handlers	
		/// <summary>
		/// The event is static, so one handler runs for every instance's AddValidationRules call,
		/// after the built-in rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		[field:NonSerialized]
		public event CampoEventHandler ColumnChanging;
		[field:NonSerialized]
		public event CampoEventHandler ColumnChanged;
		#endregion	
		
		#region Constructors
		public CampoBase()
		{
			entityData = new CampoEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Values go through the property setters, so a value equal to the data default is skipped
		/// by the setter's equality check. For example, an id of 0 never touches EntityId. The
		/// state stays Added, because setters only move Unchanged to Changed.
		/// </summary>
		public CampoBase(int _idCampo, string _campo, int _tipoDato, string _descripcion, int _longitud, int _decimales, string _valorPorDefecto, string _sinonimo, int? _idModulo, string _version, int _tipoCampo, bool _esPersonalizado)
		{
			entityData = new CampoEntityData();
			backupData = null;

			this.IdCampo = _idCampo;
			this.Campo = _campo;
			this.TipoDato = _tipoDato;
			this.Descripcion = _descripcion;
			this.Longitud = _longitud;
			this.Decimales = _decimales;
			this.ValorPorDefecto = _valorPorDefecto;
			this.Sinonimo = _sinonimo;
			this.IdModulo = _idModulo;
			this.Version = _version;
			this.TipoCampo = _tipoCampo;
			this.EsPersonalizado = _esPersonalizado;
		}
		
		/// <summary>
		/// Builds a Campo through its public setters. OriginalIdCampo and IdSysStamp are not
		/// parameters, so they keep whatever the new instance starts with.
		/// </summary>
		public static Campo CreateCampo(int _idCampo, string _campo, int _tipoDato, string _descripcion, int _longitud, int _decimales, string _valorPorDefecto, string _sinonimo, int? _idModulo, string _version, int _tipoCampo, bool _esPersonalizado)
		{
			Campo newCampo = new Campo();
			newCampo.IdCampo = _idCampo;
			newCampo.Campo = _campo;
			newCampo.TipoDato = _tipoDato;
			newCampo.Descripcion = _descripcion;
			newCampo.Longitud = _longitud;
			newCampo.Decimales = _decimales;
			newCampo.ValorPorDefecto = _valorPorDefecto;
			newCampo.Sinonimo = _sinonimo;
			newCampo.IdModulo = _idModulo;
			newCampo.Version = _version;
			newCampo.TipoCampo = _tipoCampo;
			newCampo.EsPersonalizado = _esPersonalizado;
			return newCampo;
		}
		#endregion

		#region Public Properties 
		
		[Description("")]
		[Bindable(true)]
		public virtual int IdCampo
		{
			get { return entityData.IdCampo; }
			
			set
			{
				// An equal value returns before any event or state change, so assigning the same
				// id never marks the entity Changed.
				if (entityData.IdCampo == value)
					return;

				// The changing event carries the old value and the changed event carries the new
				// one, so handlers can see both.
				OnColumnChanging(CampoColumn.IdCampo, entityData.IdCampo);
				entityData.IdCampo = value;
                 // Keeps the key object's IdCampo in step with the column. Reading EntityId here
                 // creates the key if it did not exist yet.
                 EntityId.IdCampo = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, and an entity in
				// any other state keeps that state.
				if (this.EntityState == EntityState.Unchanged)
					 this.EntityState = EntityState.Changed;
				OnColumnChanged(CampoColumn.IdCampo, entityData.IdCampo);
				OnPropertyChanged("IdCampo");
			}
		}
		
		/// <summary>
		///  
		///	Allows to access the orginal IdCampo value as it is stored in the database.
		/// </summary>			
		[Browsable(false)]
		public virtual int OriginalIdCampo
		{
			get { return entityData.OriginalIdCampo; } 
				
			set { entityData.OriginalIdCampo = value; }
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual string Campo
		{
			get { return entityData.Campo; }
			
			set
			{
				// Same pattern as IdCampo. String == compares text and handles null, so setting
				// equal text does nothing.
				if (entityData.Campo == value)
					return;

				OnColumnChanging(CampoColumn.Campo, entityData.Campo);
				entityData.Campo = value;
				if (this.EntityState == EntityState.Unchanged)
					 this.EntityState = EntityState.Changed;
				OnColumnChanged(CampoColumn.Campo, entityData.Campo);
				OnPropertyChanged("Campo");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual int TipoDato
		{
			get { return entityData.TipoDato; }
			
			set
			{
				if (entityData.TipoDato == value)
					return;

				OnColumnChanging(CampoColumn.TipoDato, entityData.TipoDato);
				entityData.TipoDato = value;
				if (this.EntityState == EntityState.Unchanged)
					 this.EntityState = EntityState.Changed;
				OnColumnChanged(CampoColumn.TipoDato, entityData.TipoDato);
				OnPropertyChanged("TipoDato");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual string Descripcion
		{
			get { return entityData.Descripcion; }
			
			set
			{
				if (entityData.Descripcion == value)
					return;

				OnColumnChanging(CampoColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;
				if (this.EntityState == EntityState.Unchanged)
					 this.EntityState = EntityState.Changed;
				OnColumnChanged(CampoColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual int Longitud
		{
			get { return entityData.Longitud; }
			
			set
			{
				if (entityData.Longitud == value)
					return;

				OnColumnChanging(CampoColumn.Longitud, entityData.Longitud);
				entityData.Longitud = value;
				if (this.EntityState == EntityState.Unchanged)
					 this.EntityState = EntityState.Changed;
				OnColumnChanged(CampoColumn.Longitud, entityData.Longitud);
				OnPropertyChanged("Longitud");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual int Decimales
		{
			get { return entityData.Decimales; }
			
			set
			{
				if (entityData.Decimales == value)
					return;

				OnColumnChanging(CampoColumn.Decimales, entityData.Decimales);
				entityData.Decimales = value;
				if (this.EntityState == EntityState.Unchanged)
					 this.EntityState = EntityState.Changed;
				OnColumnChanged(CampoColumn.Decimales, entityData.Decimales);
				OnPropertyChanged("Decimales");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual string ValorPorDefecto
		{
			get { return entityData.ValorPorDefecto; }
			
			set
			{
				if (entityData.ValorPorDefecto == value)
					return;

				OnColumnChanging(CampoColumn.ValorPorDefecto, entityData.ValorPorDefecto);
				entityData.ValorPorDefecto = value;
				if (this.EntityState == EntityState.Unchanged)
					 this.EntityState = EntityState.Changed;
				OnColumnChanged(CampoColumn.ValorPorDefecto, entityData.ValorPorDefecto);
				OnPropertyChanged("ValorPorDefecto");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual string Sinonimo
		{
			get { return entityData.Sinonimo; }
			
			set
			{
				if (entityData.Sinonimo == value)
					return;

				OnColumnChanging(CampoColumn.Sinonimo, entityData.Sinonimo);
				entityData.Sinonimo = value;
				if (this.EntityState == EntityState.Unchanged)
					 this.EntityState = EntityState.Changed;
				OnColumnChanged(CampoColumn.Sinonimo, entityData.Sinonimo);
				OnPropertyChanged("Sinonimo");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual int? IdModulo
		{
			get { return entityData.IdModulo; }
			
			set
			{
				// The nullable comparison treats two nulls as equal and null as unequal to any
				// number. Moving between null and a value therefore raises events and marks the
				// entity Changed.
				if (entityData.IdModulo == value)
					return;

				OnColumnChanging(CampoColumn.IdModulo, entityData.IdModulo);
				entityData.IdModulo = value;
				if (this.EntityState == EntityState.Unchanged)
					 this.EntityState = EntityState.Changed;
				OnColumnChanged(CampoColumn.IdModulo, entityData.IdModulo);
				OnPropertyChanged("IdModulo");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual string Version
		{
			get { return entityData.Version; }
			
			set
			{
				if (entityData.Version == value)
					return;

				OnColumnChanging(CampoColumn.Version, entityData.Version);
				entityData.Version = value;
				if (this.EntityState == EntityState.Unchanged)
					 this.EntityState = EntityState.Changed;
				OnColumnChanged(CampoColumn.Version, entityData.Version);
				OnPropertyChanged("Version");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual byte[] IdSysStamp
		{
			get { return entityData.IdSysStamp; }
			
			set
			{
				if (entityData.IdSysStamp == value)
					return;

				OnColumnChanging(CampoColumn.IdSysStamp, entityData.IdSysStamp);
				entityData.IdSysStamp = value;
				if (this.EntityState == EntityState.Unchanged)
					 this.EntityState = EntityState.Changed;
				OnColumnChanged(CampoColumn.IdSysStamp, entityData.IdSysStamp);
				OnPropertyChanged("IdSysStamp");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual int TipoCampo
		{
			get { return entityData.TipoCampo; }
			
			set
			{
				if (entityData.TipoCampo == value)
					return;

				OnColumnChanging(CampoColumn.TipoCampo, entityData.TipoCampo);
				entityData.TipoCampo = value;
				if (this.EntityState == EntityState.Unchanged)
					 this.EntityState = EntityState.Changed;
				OnColumnChanged(CampoColumn.TipoCampo, entityData.TipoCampo);
				OnPropertyChanged("TipoCampo");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual bool EsPersonalizado
		{
			get { return entityData.EsPersonalizado; }
			
			set
			{
				if (entityData.EsPersonalizado == value)
					return;

				OnColumnChanging(CampoColumn.EsPersonalizado, entityData.EsPersonalizado);
				entityData.EsPersonalizado = value;
				if (this.EntityState == EntityState.Unchanged)
					 this.EntityState = EntityState.Changed;
				OnColumnChanged(CampoColumn.EsPersonalizado, entityData.EsPersonalizado);
				OnPropertyChanged("EsPersonalizado");
			}
		}

		/// <summary>
		/// The collection properties bypass the change events and state tracking, so replacing a
		/// list does not mark the entity Changed or notify the parent.
		/// </summary>
		[Bindable(false)]
		public virtual TList<ValorCampo> ValorCampoCollection
		{
			get { return entityData.ValorCampoCollection; }
            
			set { entityData.ValorCampoCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<Campos> CamposCollection
		{
			get { return entityData.CamposCollection; }
            
			set { entityData.CamposCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<LineaGrupoCampo> LineaGrupoCampoCollection
		{
			get { return entityData.LineaGrupoCampoCollection; }
            
			set { entityData.LineaGrupoCampoCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<LineaTabla> LineaTablaCollection
		{
			get { return entityData.LineaTablaCollection; }
            
			set { entityData.LineaTablaCollection = value; }
		}

		#endregion		

		#region Validation

		/// <summary>
		/// Campo, Version and IdSysStamp must be non-null. The length limits are 75 for Campo and
		/// Sinonimo, 255 for Descripcion, 1024 for ValorPorDefecto and 15 for Version. The numeric
		/// columns get no rules here.
		/// </summary>
		protected override void AddValidationRules()
		{
			
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Campo", "Campo"));				
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Campo", "Campo", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("ValorPorDefecto", "Valor Por Defecto", 1024));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Sinonimo", "Sinonimo", 75));
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Version", "Version"));				
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Version", "Version", 15));
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("IdSysStamp", "Id Sys Stamp"));				
			// Raised after the built-in rules, so subscribers can add more. The null check skips
			// the call when no one has subscribed.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion

		#region Properties

		/// <summary>
		/// Returns the name of the table the entity represents.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get { return "Campo";}
		}

		/// <summary>
		/// Returns the name of the columns of the table the entity represents.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get 
			{ 
				// A new array is built on each read, so a caller may change the returned array
				// without affecting later reads. The order matches the order of the column
				// properties and the constructor parameters, with IdSysStamp inserted at index 10.
				string[] columns = new string[13];
				columns[0] = "IdCampo";
				columns[1] = "Campo";
				columns[2] = "TipoDato";
				columns[3] = "Descripcion";
				columns[4] = "Longitud";
				columns[5] = "Decimales";
				columns[6] = "ValorPorDefecto";
				columns[7] = "Sinonimo";
				columns[8] = "IdModulo";
				columns[9] = "Version";
				columns[10] = "IdSysStamp";
				columns[11] = "TipoCampo";
				columns[12] = "EsPersonalizado";
				return columns;
			}
		}

		#endregion

		#region Methods

		#region Cancel

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field:NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;
			
		/// <summary>
		/// Nothing is raised while SuppressEntityEvents is set. The handler is copied to a local
		/// first, so an unsubscribe between the check and the call cannot leave it null.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null )
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion		
		#region Change Tracking

		 
		#region IEditableObject

		/// <summary>
		/// Only the first call takes a backup. Nested BeginEdit calls during an open edit keep the
		/// earlier snapshot, so CancelEdit returns to the values from before the first call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if ( !inTxn )
			{
				this.backupData = entityData.Clone() as CampoEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Does nothing unless an edit is open. Restoring swaps the whole data object back, which
		/// also brings back the EntityState and the child collections held by the backup clone.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// An entity that binding marked as new is taken out of its parent list on cancel,
				// so an abandoned new row leaves the list.
				if ( this.bindingIsNew )
				{
					if ( this.parentCollection != null)
						 this.parentCollection.Remove((Campo) this);
				}
			}
		}
		
		/// <summary>
		/// Drops the backup, then settles the state. A dirty entity that binding marked as new
		/// becomes Added, and a dirty Unchanged entity becomes Changed.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if ( inTxn ) 
			{
				this.backupData = null;
				if ( this.IsDirty ) 
				{
					if ( this.bindingIsNew ) 
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else  if ( this.EntityState == EntityState.Unchanged ) 
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing was dirty, so a later CancelEdit will not remove this
				// entity from its parent list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		 
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Because of the as cast, any value that is not a TList<Campo> is stored as null.
			set { parentCollection = value as TList<Campo>; }
		}		

		#endregion
		

		#endregion
		
		#region EntityId Implementation

		/// <summary>
		/// The EntityId getter creates this key lazily from this entity.
		/// </summary>
		private CampoKey _entityId; 
		
		/// <summary>
		/// Gets or sets the current <see cref="Key" /> representing the value for the Key
		/// </summary>	
		[XmlIgnore()]
		public virtual CampoKey EntityId {
			get
			{
				if (_entityId == null)
				{
					_entityId = new CampoKey(this);
				}
				return _entityId;
			}
			set
			{
				// A non-null key is pointed back at this entity before it is stored. Null clears
				// the key, and the next read builds a new one.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		#endregion
		#region Copy Methods

		/// <summary>
		/// The copy is registered in the map before any child collection is copied, so the map
		/// already holds this entity's copy while the children are copied. The Contains check
		/// guards Hashtable.Add, which throws on a duplicate key.
		/// </summary>
		protected virtual Campo Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			Campo copy = new Campo();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while the fields are filled, so the copy raises no column
			// events. The state is set explicitly at the end rather than left to the setters.
			copy.SuppressEntityEvents = true;
			copy.IdCampo = IdCampo;
			copy.OriginalIdCampo = OriginalIdCampo;
			copy.Campo = this.Campo;
			copy.TipoDato = this.TipoDato;
			copy.Descripcion = Descripcion;
			copy.Longitud = Longitud;
			copy.Decimales = Decimales;
			copy.ValorPorDefecto = ValorPorDefecto;
			copy.Sinonimo = Sinonimo;
			copy.IdModulo = IdModulo;
			copy.Version = Version;
			copy.IdSysStamp = IdSysStamp;
			copy.TipoCampo = TipoCampo;
			copy.EsPersonalizado = EsPersonalizado;
			// Custom field values are copied by key name through SetPropertyValue.
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			copy.ValorCampoCollection = (TList<ValorCampo>)MakeCopyOf(ValorCampoCollection, existingCopies);
			copy.CamposCollection = (TList<Campos>)MakeCopyOf(CamposCollection, existingCopies);
			copy.LineaGrupoCampoCollection = (TList<LineaGrupoCampo>)MakeCopyOf(LineaGrupoCampoCollection, existingCopies);
			copy.LineaTablaCollection = (TList<LineaTabla>)MakeCopyOf(LineaTablaCollection, existingCopies);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual Campo Copy()
		{
			// Starts a fresh copy map, as the parameterless Clone below also does.
			return this.Copy(null);
		}

		///<summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Null gives null. Anything that does not implement ICloneable throws
		/// NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;

			if (x is ICloneable)
				return ((ICloneable) x).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// ICloneableEx is tried first, so the copy map travels down into nested objects. Plain
		/// ICloneable is the fallback and receives no map.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
		
			if (x is ICloneableEx)
				return ((ICloneableEx) x).Clone(existingCopies);
				
			if (x is ICloneable)
				return ((ICloneable) x).Clone();
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		public virtual Campo DeepCopy()
		{
			return EntityHelper.Clone<Campo>(this as Campo);
		}

		#endregion
		
		#region ICancelable

		public override void CancelChanges()
		{
			// First closes any open edit through CancelEdit, which can remove a binding-new entity
			// from its parent list.
			IEditableObject editable = this;
			editable.CancelEdit();
			entityData = null;
			// Restores a clone of the AcceptChanges snapshot, so later edits do not alter that
			// snapshot. With no snapshot, the data resets to a new object: every value goes back
			// to its default and the state becomes Added.
			if (this._originalData != null)
			{
				entityData = this._originalData.Clone() as CampoEntityData;
			}
			else
			{
				entityData = new CampoEntityData();	
			}
		}

		#endregion
		
		#region IRevertableChangeTracking
		
		public override void AcceptChanges()
		{
			// The base runs first. The current data is then cloned, so later writes to entityData
			// leave the snapshot as it is.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = entityData.Clone() as Obvobex.Altrix.Model.CampoBase.CampoEntityData;
		}
		
		/// <summary>
		///	Indicates the a column has changed value
		/// </summary>
		public bool IsPropertyChanged(CampoColumn column)
		{
            // With no snapshot, every column reports changed, including one the switch does not
            // list. The default branch returning false is reached only once a snapshot exists.
            if (_originalData == null)
                return true;
            switch(column)
            {
				case CampoColumn.IdCampo:
				    // Object.Equals compares the boxed values. For example, IdCampo 5 against a
				    // snapshot of 5 gives false, and 5 against 6 gives true.
				    return !Object.Equals(entityData.IdCampo, _originalData.IdCampo);
				case CampoColumn.Campo:
				    return !Object.Equals(entityData.Campo, _originalData.Campo);
				case CampoColumn.TipoDato:
				    return !Object.Equals(entityData.TipoDato, _originalData.TipoDato);
				case CampoColumn.Descripcion:
				    return !Object.Equals(entityData.Descripcion, _originalData.Descripcion);
				case CampoColumn.Longitud:
				    return !Object.Equals(entityData.Longitud, _originalData.Longitud);
				case CampoColumn.Decimales:
				    return !Object.Equals(entityData.Decimales, _originalData.Decimales);
				case CampoColumn.ValorPorDefecto:
				    return !Object.Equals(entityData.ValorPorDefecto, _originalData.ValorPorDefecto);
				case CampoColumn.Sinonimo:
				    return !Object.Equals(entityData.Sinonimo, _originalData.Sinonimo);
				case CampoColumn.IdModulo:
				    return !Object.Equals(entityData.IdModulo, _originalData.IdModulo);
				case CampoColumn.Version:
				    return !Object.Equals(entityData.Version, _originalData.Version);
				case CampoColumn.IdSysStamp:
				    return !Object.Equals(entityData.IdSysStamp, _originalData.IdSysStamp);
				case CampoColumn.TipoCampo:
				    return !Object.Equals(entityData.TipoCampo, _originalData.TipoCampo);
				case CampoColumn.EsPersonalizado:
				    return !Object.Equals(entityData.EsPersonalizado, _originalData.EsPersonalizado);
				default:
					return false;
			}
		}

		/// <summary>
		/// Indicates if data of the object has changed
		/// </summary>
		/// <remarks>
		/// if any columns has changed, this returns True.
		/// </remarks>		
		public bool HasDataChanged()
		{
			// The || chain stops calling Object.Equals after the first difference. For example, if
			// only Campo differs, the result turns true on the second comparison and the eleven
			// comparisons after it are skipped.
			bool retVal = false;
			if (_originalData == null)
				return true;
			
			retVal = retVal || !Object.Equals(entityData.IdCampo, _originalData.IdCampo);
			retVal = retVal || !Object.Equals(entityData.Campo, _originalData.Campo);
			retVal = retVal || !Object.Equals(entityData.TipoDato, _originalData.TipoDato);
			retVal = retVal || !Object.Equals(entityData.Descripcion, _originalData.Descripcion);
			retVal = retVal || !Object.Equals(entityData.Longitud, _originalData.Longitud);
			retVal = retVal || !Object.Equals(entityData.Decimales, _originalData.Decimales);
			retVal = retVal || !Object.Equals(entityData.ValorPorDefecto, _originalData.ValorPorDefecto);
			retVal = retVal || !Object.Equals(entityData.Sinonimo, _originalData.Sinonimo);
			retVal = retVal || !Object.Equals(entityData.IdModulo, _originalData.IdModulo);
			retVal = retVal || !Object.Equals(entityData.Version, _originalData.Version);
			retVal = retVal || !Object.Equals(entityData.IdSysStamp, _originalData.IdSysStamp);
			retVal = retVal || !Object.Equals(entityData.TipoCampo, _originalData.TipoCampo);
			retVal = retVal || !Object.Equals(entityData.EsPersonalizado, _originalData.EsPersonalizado);
			return retVal;
		}
		
		
		/// <summary>
		/// Gets the original entity.
		/// </summary>
		public Campo GetOriginalEntity()
		{
			int o_IdCampo;
			string o_Campo;
			int o_TipoDato;
			string o_Descripcion;
			int o_Longitud;
			int o_Decimales;
			string o_ValorPorDefecto;
			string o_Sinonimo;
			int? o_IdModulo;
			string o_Version;
			byte[] o_IdSysStamp;
			int o_TipoCampo;
			bool o_EsPersonalizado;
			// With a snapshot, a new entity is built only from the values CreateCampo accepts.
			// Child collections, custom fields and OriginalIdCampo are not carried over. Without a
			// snapshot, a full Copy of the current entity is returned.
			if (_originalData != null)
			{
				o_IdCampo = _originalData.IdCampo;
				o_Campo = _originalData.Campo;
				o_TipoDato = _originalData.TipoDato;
				o_Descripcion = _originalData.Descripcion;
				o_Longitud = _originalData.Longitud;
				o_Decimales = _originalData.Decimales;
				o_ValorPorDefecto = _originalData.ValorPorDefecto;
				o_Sinonimo = _originalData.Sinonimo;
				o_IdModulo = _originalData.IdModulo;
				o_Version = _originalData.Version;
				o_IdSysStamp = _originalData.IdSysStamp;
				o_TipoCampo = _originalData.TipoCampo;
				o_EsPersonalizado = _originalData.EsPersonalizado;
				return CampoBase.CreateCampo(o_IdCampo, o_Campo, o_TipoDato, o_Descripcion, o_Longitud, o_Decimales, o_ValorPorDefecto, o_Sinonimo, o_IdModulo, o_Version, o_TipoCampo, o_EsPersonalizado);
			}
			else 
				return (Campo) this.Clone();
		}
		
		#endregion	

		///<summary>
		/// Compares an object with the current <c>CampoBase</c> instance for equality.
		/// </summary>
		/// <param name="Object1">Object to be compared.</param>
		/// <returns><c>True</c> if objects are equal, otherwise <c>false</c>.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull.Value and objects that are not CampoBase are never equal. Otherwise the
			// comparison is by column values, not identity, so two separate instances with the
			// same values are equal.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is CampoBase)
				return  ValueEquals(this, (CampoBase)Object1);
            else 
                return false;
		}

		///<summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>A hash code built from the property values.</returns>
		public override int GetHashCode()
		{
			// XORs the per-column hashes. Null strings and a null IdModulo hash like an empty
			// string, and IdModulo hashes its text, so the value 3 hashes as "3". Int hashes are
			// the values themselves, so Longitud 10 and Decimales 10 cancel out (10 ^ 10 = 0). The
			// hash changes whenever a column changes.
			return 
				IdCampo.GetHashCode() ^
				(Campo == null ? String.Empty : Campo.ToString()).GetHashCode() ^
				this.TipoDato.GetHashCode() ^
				(Descripcion == null ? String.Empty : Descripcion.ToString()).GetHashCode() ^
				Longitud.GetHashCode() ^
				Decimales.GetHashCode() ^
				(ValorPorDefecto == null ? String.Empty : ValorPorDefecto.ToString()).GetHashCode() ^
				(Sinonimo == null ? String.Empty : Sinonimo.ToString()).GetHashCode() ^
				(!IdModulo.HasValue ? String.Empty : IdModulo.ToString()).GetHashCode() ^
				(Version == null ? String.Empty : Version.ToString()).GetHashCode() ^
				(IdSysStamp == null ? 0 : IdSysStamp.GetHashCode()) ^
				TipoCampo.GetHashCode() ^
				EsPersonalizado.GetHashCode();
		}
		
		/// <summary>
		/// Compares an object with the current <c>CampoBase</c> instance for equality.
		/// </summary>
		/// <param name="toObject">Object to be compared.</param>
		/// <returns><c>True</c> if objects are equal, otherwise <c>false</c>.</returns>
		public virtual bool Equals(CampoBase toObject)
		{
			if (toObject == null)
				return false;

			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Indicates equality of <c>Campo_Base</c> objects.
		/// Used by Equals methods.
		/// </summary>
		/// <param name="Object1">First object to be compared</param>
		/// <param name="Object2">Second object to be compared</param>
		/// <returns><c>True</c> if object properties are compared, otherwise <c>False</c>.</returns>
		public static bool ValueEquals(CampoBase Object1, CampoBase Object2)
		{
			// if both  are null, they are equal
			if ( null == Object1 && null == Object2) return true;

			// if either is null, they are not equal
			if (Object1 == null ^ Object2 == null) return false;
			
			// evaluate properties for equality
			bool equal = true;
			
			// Every column is checked even after a mismatch. The flag can only move from true to
			// false.
			if (!Object1.IdCampo.Equals(Object2.IdCampo))
				equal = false;

			if (Object1.Campo != Object2.Campo)
				equal = false;
				
			if (!Object1.TipoDato.Equals(Object2.TipoDato))
				equal = false;

			// if both are non-null, check for equality
			if (Object1.Descripcion != null && Object2.Descripcion != null) 
			{
				// Reached only when both values are non-null. The else branch fails when exactly
				// one is null, and two nulls fall through as equal.
				if (Object1.Descripcion != Object2.Descripcion)
					equal = false;
            }
             
			// ok, if just one is null, they can't be the same
			else if (Object1.Descripcion == null ^ Object2.Descripcion == null)
			{
			    equal = false;
            }
			if (!Object1.Longitud.Equals(Object2.Longitud))
				equal = false;
				
			if (!Object1.Decimales.Equals(Object2.Decimales))
				equal = false;

			// if both are non-null, check for equality
			if (Object1.ValorPorDefecto != null && Object2.ValorPorDefecto != null) 
			{
				if (Object1.ValorPorDefecto != Object2.ValorPorDefecto)
					equal = false;
            }
             
			// ok, if just one is null, they can't be the same
			else if (Object1.ValorPorDefecto == null ^ Object2.ValorPorDefecto == null)
			{
			    equal = false;
            }

			// if both are non-null, check for equality
			if (Object1.Sinonimo != null && Object2.Sinonimo != null) 
			{
				if (Object1.Sinonimo != Object2.Sinonimo)
					equal = false;
            }
             
			// ok, if just one is null, they can't be the same
			else if (Object1.Sinonimo == null ^ Object2.Sinonimo == null)
			{
			    equal = false;
            }
			// Two nulls count as equal, exactly one null fails, and two values compare by Equals.
			if (Object1.IdModulo != null && Object2.IdModulo != null)
			{
				if (!Object1.IdModulo.Equals(Object2.IdModulo))
					equal = false;
			}
			else if (Object1.IdModulo == null ^ Object2.IdModulo == null)
			{
				equal = false;
			}
				
			// String != compares text and treats two nulls as equal, so Campo and Version need no
			// separate null branch.
			if (Object1.Version != Object2.Version)
				equal = false;
				
			if (!Object1.IdSysStamp.Equals(Object2.IdSysStamp))
				equal = false;
				
			if (!Object1.TipoCampo.Equals(Object2.TipoCampo))
				equal = false;
				
			if (!Object1.EsPersonalizado.Equals(Object2.EsPersonalizado))
				equal = false;
				
			return equal;
		}
		#endregion


		#region Component Model Support

		#region ISite
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site;}
			set { _site = value;}
		}
		#endregion

		#region IDisposable

		[field:NonSerialized()]
		public event EventHandler Disposed;

		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so handlers see an entity that
			// is no longer tied to a list.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if ( disposing )
			{
				// Disposed is raised only on the disposing path.
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion

		#endregion

		#region ColumnChangedEventArgs

		/// <summary>
		/// Gets or sets the entity tracking key.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the current IdCampo; for example, IdCampo 42 gives "Campo|42".
				// Later changes to IdCampo do not rebuild it, and the setter ignores null, so the
				// cached key cannot be cleared.
				if ( entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Campo").Append("|").Append(IdCampo.ToString()).ToString();
				return entityTrackingKey; 
			}
			set 
				{ if (value != null) entityTrackingKey = value; }
		}
		
		/// <summary>
		/// Gets or sets the entity state.
		/// </summary>
		/// <value>The entity state.</value>
		[XmlIgnore()]
		[Browsable(false)]
		public override EntityState EntityState
		{
			// The state lives inside the data object, so swapping entityData in CancelEdit or
			// CancelChanges also swaps the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		#endregion	
		
		
		#region IDataRecordRow

		/// <summary>
		/// Returns the string representation of this instance.
		/// </summary>
		/// <returns>The string representation of the current instance.</returns>
		public override string ToString()
		{
			// Argument 14 is the runtime type and argument 13 is the platform line break. The
			// output starts with the type name, followed by one "- Name: value" line per column.
			// Null strings and a null IdModulo print as empty text, and the byte array prints its
			// type name rather than its contents.
			return	string.Format(System.Globalization.CultureInfo.InvariantCulture, "{14}{13}- IdCampo: {0}{13}- Campo: {1}{13}- TipoDato: {2}{13}- Descripcion: {3}{13}- Longitud: {4}{13}- Decimales: {5}{13}- ValorPorDefecto: {6}{13}- Sinonimo: {7}{13}- IdModulo: {8}{13}- Version: {9}{13}- IdSysStamp: {10}{13}- TipoCampo: {11}{13}- EsPersonalizado: {12}{13}", IdCampo ,this.Campo ,this.TipoDato ,(Descripcion == null ? String.Empty : Descripcion.ToString()) ,Longitud ,Decimales ,(ValorPorDefecto == null ? String.Empty : ValorPorDefecto.ToString()) ,(Sinonimo == null ? String.Empty : Sinonimo.ToString()) ,(!IdModulo.HasValue ? String.Empty : IdModulo.ToString()) ,Version ,IdSysStamp ,TipoCampo ,EsPersonalizado, System.Environment.NewLine, this.GetType());
		}

		#endregion

		#region Events
		
		public virtual void OnColumnChanging(CampoColumn column)
		{
			// The single-argument overloads pass null as the value.
			OnColumnChanging(column, null);	
		}
		
		public virtual void OnColumnChanged(CampoColumn column)
		{
			OnColumnChanged(column, null);
		}
			
		public virtual void OnColumnChanging(CampoColumn column, object value) 
		{
			// Skipped entirely under SuppressEntityEvents. The handler is copied to a local before
			// the null check.
			if (!SuppressEntityEvents)
			{
				CampoEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this,new CampoEventArgs(column, value));
				}
			}
		}

		public virtual void OnColumnChanged(CampoColumn column, object value) 
		{
			if (!SuppressEntityEvents)
			{
				CampoEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this,new CampoEventArgs(column, value));
				}
				// After the changed handlers run, the parent list is notified, unless an edit is
				// open.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region INotifyEntityChanged

		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents)
			{
				// Notification waits while an edit is open or when there is no parent list.
				// EndEdit does not send one afterwards.
				if ((!inTxn) && (parentCollection != null)) 
				{
					parentCollection.EntityChanged(this as Campo);
                }
			}
		}		
		#endregion
			
		#region Public Properties

		/// <summary>
		/// Gets the <c>CampoEntityData</c> object associated with 
		/// the last row fetched from the database.
		/// </summary>
		[Browsable(false)]
		public CampoEntityData OriginalData
		{
			// Null until AcceptChanges runs. The returned object is the live snapshot, not a copy,
			// so changing it changes what the change checks compare against.
			get { return this._originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		
	}
}
