#region Using Directives
using System;
using System.Xml.Serialization;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion Using Directives

namespace Obvobex.Altrix.Model {
		/// <summary>
	/// This class is the base class for the Apunte Entity. It exposes all properties and collections related to this class.
	/// </summary>
	/// <remarks>
	/// This class cannot be instantiated outside its own scope (SourceGen). If you need functionality related to this class,
	/// you can inherit from it. Your domain business rules and operations should be exposed through the Apunte class, which
	/// inherits from this class. This class is marked as abstract because we do not want consumers of the object that don't 
	/// have specifi business rules to be able to instantiate it.
	/// </remarks>
	[Serializable, DataObject, CLSCompliant(true)]
	abstract public class ApunteBase : EntityBase, IApunte, IEntityId<ApunteKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region ApunteEntityData class
		/// <summary>
		/// This class is meant for internal use only, as the container for the objects entity data when the implementing object
		/// is marked as prototype.
		///</summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ApunteEntityData : ICloneable, ICloneableEx
		{
			public Int64 IdApunte = (Int64)0;
			public Int64 OriginalIdApunte = (Int64)0;
			public Int64 IdCalendario = (Int64)0;
			public String Apunte  = null;
			public String DescripcionApunte  = null;
			public Decimal Duracion = 0.0m;
			public Int32 IdTipoApunte = (Int32)0;
			public DateTime FechaInicio = DateTime.MinValue;
			public DateTime FechaFin = DateTime.MinValue;
			public Int64? IdRecurrencia = default(Int64?);
			public Boolean DiaCompleto = (Boolean)false;
			public Int64 IdData = (Int64)0;
			public Byte[] Recurrencia  = null;
			private Calendario _idCalendarioSource = null;
			private Recurrencia _idRecurrenciaSource = null;
			private TList<Recurrencia> _recurrenciaIdApunte;
			public ApunteEntityData()
			{
			}

			/// <summary>
			/// Source of IdCalendario
			/// </summary>
			[XmlIgnore, Browsable(false)] 
			public virtual Calendario IdCalendarioSource
			{
				get
				{
					return _idCalendarioSource;
				}
				set
				{
					_idCalendarioSource = value;
				}
			}
			
			/// <summary>
			/// Source of IdRecurrencia
			/// </summary>
			[XmlIgnore, Browsable(false)] 
			public virtual Recurrencia IdRecurrenciaSource
			{
				get
				{
					return _idRecurrenciaSource;
				}
				set
				{
					_idRecurrenciaSource = value;
				}
			}
			public TList<Recurrencia> RecurrenciaCollection
			{
				get
				{
					// The list is created on first read, so callers never get null from the
					// getter. The setter does accept null.
					if ( _recurrenciaIdApunte == null )
					{
						_recurrenciaIdApunte = new TList<Recurrencia>();
					}
					return _recurrenciaIdApunte;
				}
				
				set { _recurrenciaIdApunte = value; }
			}

			public Object Clone()
			{
				ApunteEntityData _tmp = new ApunteEntityData();
				_tmp.IdApunte = this.IdApunte;
				_tmp.OriginalIdApunte = this.OriginalIdApunte;
				_tmp.IdCalendario = this.IdCalendario;
				_tmp.Apunte = this.Apunte;
				_tmp.DescripcionApunte = this.DescripcionApunte;
				_tmp.Duracion = this.Duracion;
				_tmp.IdTipoApunte = this.IdTipoApunte;
				_tmp.FechaInicio = this.FechaInicio;
				_tmp.FechaFin = this.FechaFin;
				_tmp.IdRecurrencia = this.IdRecurrencia;
				_tmp.DiaCompleto = this.DiaCompleto;
				_tmp.IdData = this.IdData;
				_tmp.Recurrencia = this.Recurrencia;
				if (this.IdCalendarioSource != null)
					_tmp.IdCalendarioSource = ApunteBase.MakeCopyOf(this.IdCalendarioSource) as Calendario;
				if (this.IdRecurrenciaSource != null)
					_tmp.IdRecurrenciaSource = ApunteBase.MakeCopyOf(this.IdRecurrenciaSource) as Recurrencia;
				// The collection is copied only if it was ever created, so cloning does not create
				// an empty list on the original.
				if (this._recurrenciaIdApunte != null)
					_tmp.RecurrenciaCollection = (TList<Recurrencia>)ApunteBase.MakeCopyOf(this.RecurrenciaCollection);
				// State travels with the data, so swapping entityData in CancelEdit also restores
				// the state.
				_tmp.EntityState = this.EntityState;
				return _tmp;	
			}
			
			public Object Clone(IDictionary existingCopies)
			{
				// Without a map, a fresh one is used, so shared objects are deduplicated only
				// within this call.
				if( existingCopies == null )
					existingCopies = new Hashtable();
					
				ApunteEntityData _tmp = new ApunteEntityData();
				_tmp.IdApunte = this.IdApunte;
				_tmp.OriginalIdApunte = this.OriginalIdApunte;
				_tmp.IdCalendario = this.IdCalendario;
				_tmp.Apunte = this.Apunte;
				_tmp.DescripcionApunte = this.DescripcionApunte;
				_tmp.Duracion = this.Duracion;
				_tmp.IdTipoApunte = this.IdTipoApunte;
				_tmp.FechaInicio = this.FechaInicio;
				_tmp.FechaFin = this.FechaFin;
				_tmp.IdRecurrencia = this.IdRecurrencia;
				_tmp.DiaCompleto = this.DiaCompleto;
				_tmp.IdData = this.IdData;
				_tmp.Recurrencia = this.Recurrencia;
				if (this.IdCalendarioSource != null)
				{
					if (existingCopies.Contains(this.IdCalendarioSource))
						_tmp.IdCalendarioSource = existingCopies[this.IdCalendarioSource] as Calendario;
					else
						_tmp.IdCalendarioSource = ApunteBase.MakeCopyOf(this.IdCalendarioSource, existingCopies) as Calendario;
				}
				if (this.IdRecurrenciaSource != null)
				{
					if (existingCopies.Contains(this.IdRecurrenciaSource))
						_tmp.IdRecurrenciaSource = existingCopies[this.IdRecurrenciaSource] as Recurrencia;
					else
						_tmp.IdRecurrenciaSource = ApunteBase.MakeCopyOf(this.IdRecurrenciaSource, existingCopies) as Recurrencia;
				}
				// This reads through the lazy getter, so both source and copy end up with a list
				// even if none existed.
				_tmp.RecurrenciaCollection = (TList<Recurrencia>)ApunteBase.MakeCopyOf(this.RecurrenciaCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// New data starts as Added, so a freshly constructed entity is treated as new until
			/// its state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get
				{
					return currentEntityState;
				}
				set
				{
					currentEntityState = value;
				}
			}
		}
		#endregion
		
		private ApunteEntityData entityData;
		private ApunteEntityData _originalData;
		private ApunteEntityData backupData;
		private string entityTrackingKey;	
		[NonSerialized] private TList<Apunte> parentCollection;
		private ApunteKey _entityId;
		private bool inTxn = false;
		#region Event Hooks
		[field: NonSerialized]
		public event ApunteEventHandler ColumnChanging;
    	[field: NonSerialized]
		public event ApunteEventHandler ColumnChanged;
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="ApunteBase"/> class.
		/// </summary>
		public ApunteBase()
		{
			// Backup data is null, meaning no edit transaction is open.
			entityData = new ApunteEntityData();
			backupData = null;
		}

		public ApunteBase(Int64 _idApunte, Int64 _idCalendario, String _apunte, String _descripcionApunte, Decimal _duracion, Int32 _idTipoApunte, DateTime _fechaInicio, DateTime _fechaFin, Int64? _idRecurrencia, Boolean _diaCompleto, Int64 _idData, Byte[] _recurrencia)
		{
			entityData = new ApunteEntityData();
			backupData = null;

			// Assigning through the properties raises column events and property changes for each
			// non-default value. The state is not moved, because it starts as Added.
			this.IdApunte = _idApunte;
			this.IdCalendario = _idCalendario;
			this.Apunte = _apunte;
			this.DescripcionApunte = _descripcionApunte;
			this.Duracion = _duracion;
			this.IdTipoApunte = _idTipoApunte;
			this.FechaInicio = _fechaInicio;
			this.FechaFin = _fechaFin;
			this.IdRecurrencia = _idRecurrencia;
			this.DiaCompleto = _diaCompleto;
			this.IdData = _idData;
			this.Recurrencia = _recurrencia;
		}	

		/// <summary>
		/// Create A Apunte object with all the required parameters.
		/// </summary>
		/// <param name="_idApunte">A Int64 value for the IdApunte property.</param>
		/// <param name="_idCalendario">A Int64 value for the IdCalendario property.</param>
		/// <param name="_apunte">A String value for the Apunte property.</param>
		/// <param name="_descripcionApunte">A String value for the DescripcionApunte property.</param>
		/// <param name="_duracion">A Decimal value for the Duracion property.</param>
		/// <param name="_idTipoApunte">A Int32 value for the IdTipoApunte property.</param>
		/// <param name="_fechaInicio">A DateTime value for the FechaInicio property.</param>
		/// <param name="_fechaFin">A DateTime value for the FechaFin property.</param>
		/// <param name="_idRecurrencia">A Int64? value for the IdRecurrencia property.</param>
		/// <param name="_diaCompleto">A Boolean value for the DiaCompleto property.</param>
		/// <param name="_idData">A Int64 value for the IdData property.</param>
		/// <param name="_recurrencia">A Byte[] value for the Recurrencia property.</param>
		public static Apunte CreateApunte(Int64 _idApunte, Int64 _idCalendario, String _apunte, String _descripcionApunte, Decimal _duracion, Int32 _idTipoApunte, DateTime _fechaInicio, DateTime _fechaFin, Int64? _idRecurrencia, Boolean _diaCompleto, Int64 _idData, Byte[] _recurrencia)
		{
			// The same property path as the constructor is used, so change events fire on the new
			// instance before it is returned.
			Apunte newApunte = new Apunte();

			newApunte.IdApunte = _idApunte;
			newApunte.IdCalendario = _idCalendario;
			newApunte.Apunte = _apunte;
			newApunte.DescripcionApunte = _descripcionApunte;
			newApunte.Duracion = _duracion;
			newApunte.IdTipoApunte = _idTipoApunte;
			newApunte.FechaInicio = _fechaInicio;
			newApunte.FechaFin = _fechaFin;
			newApunte.IdRecurrencia = _idRecurrencia;
			newApunte.DiaCompleto = _diaCompleto;
			newApunte.IdData = _idData;
			newApunte.Recurrencia = _recurrencia;
			return newApunte;
		}	

		#region Source Based Properties




		#region IdApunte
		///<summary>
		/// Apunte ID 
		///<para>Source Table: Apunte</para>
		///<para>Column Name: IdApunte</para>
		///<para>Data Type: BigInt</para>
		/// <para>Column Description: Identificador del apunte</para>
		/// <para>Column Default Value: </para>
		///<para>Primary Key, Not Null</para>
		///</summary>
		[DataObjectField(true, false, false), Description(""), Bindable(BindableSupport.Yes)]
		virtual public Int64 IdApunte
		{
			get
			{
				return entityData.IdApunte;
			}
			set
			{
				// If the value is equal, nothing happens: no events, no state change. Assigning
				// the current value never marks the entity dirty.
				if ( entityData.IdApunte == value	)
				{
					return;
				}
			
				OnColumnChanging(ApunteColumn.IdApunte, entityData.IdApunte);
				entityData.IdApunte = value;
				// The key object is kept in step with the primary key. Reading EntityId here
				// creates the key on first use.
				EntityId.IdApunte = value;
				// Only Unchanged moves to Changed. Added and Deleted entities keep their state
				// when a column is set.
				if(EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(ApunteColumn.IdApunte, entityData.IdApunte);
				OnPropertyChanged("IdApunte");
			}
		}
		
		[Browsable(false)] 
		virtual public Int64 OriginalIdApunte
		{
			get
			{
				return entityData.OriginalIdApunte;
			}
			set
			{
				entityData.OriginalIdApunte = value;
			}
		}
		#endregion

		#region IdCalendario
		///<summary>
		/// Calendario ID 
		///<para>Source Table: Apunte</para>
		///<para>Column Name: IdCalendario</para>
		///<para>Data Type: BigInt</para>
		/// <para>Column Description: Identificador del calendario</para>
		/// <para>Column Default Value: </para>
		///<para>Not Null</para>
		///</summary>
		[DataObjectField(false, false, false), Description(""), Bindable(BindableSupport.Yes)]
		virtual public Int64 IdCalendario
		{
			get
			{
				return entityData.IdCalendario;
			}
			set
			{
				if ( entityData.IdCalendario == value	)
				{
					return;
				}
			
				OnColumnChanging(ApunteColumn.IdCalendario, entityData.IdCalendario);
				entityData.IdCalendario = value;
				if(EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(ApunteColumn.IdCalendario, entityData.IdCalendario);
				OnPropertyChanged("IdCalendario");
			}
		}
		#endregion

		#region Apunte
		///<summary>
		/// Apunte Field 
		///<para>Source Table: Apunte</para>
		///<para>Column Name: Apunte</para>
		///<para>Data Type: NVarChar</para>
		/// <para>Column Description: Apunte</para>
		/// <para>Column Default Value: </para>
		///<para>Nullable, 255 char max</para>
		///</summary>
		[DataObjectField(false, false, true, 255), Description(""), Bindable(BindableSupport.Yes)]
		virtual public String Apunte
		{
			get
			{
				return entityData.Apunte;
			}
			set
			{
				if ( entityData.Apunte == value	)
				{
					return;
				}
			
				OnColumnChanging(ApunteColumn.Apunte, entityData.Apunte);
				entityData.Apunte = value;
				if(EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(ApunteColumn.Apunte, entityData.Apunte);
				OnPropertyChanged("Apunte");
			}
		}
		#endregion

		#region DescripcionApunte
		///<summary>
		/// DescripcionApunte Field 
		///<para>Source Table: Apunte</para>
		///<para>Column Name: DescripcionApunte</para>
		///<para>Data Type: NVarChar</para>
		/// <para>Column Description: Descripcion del apunte</para>
		/// <para>Column Default Value: </para>
		///<para>Nullable, 255 char max</para>
		///</summary>
		[DataObjectField(false, false, true, 255), Description(""), Bindable(BindableSupport.Yes)]
		virtual public String DescripcionApunte
		{
			get
			{
				return entityData.DescripcionApunte;
			}
			set
			{
				if ( entityData.DescripcionApunte == value	)
				{
					return;
				}
			
				OnColumnChanging(ApunteColumn.DescripcionApunte, entityData.DescripcionApunte);
				entityData.DescripcionApunte = value;
				if(EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(ApunteColumn.DescripcionApunte, entityData.DescripcionApunte);
				OnPropertyChanged("DescripcionApunte");
			}
		}
		#endregion

		#region Duracion
		///<summary>
		/// Duración 
		///<para>Source Table: Apunte</para>
		///<para>Column Name: Duracion</para>
		///<para>Data Type: Decimal</para>
		/// <para>Column Description: Duración en horas</para>
		/// <para>Column Default Value: </para>
		///<para>Not Null, Size: 0.1</para>
		///</summary>
		[DataObjectField(false, false, false), Description(""), Bindable(BindableSupport.Yes)]
		virtual public Decimal Duracion
		{
			get
			{
				return entityData.Duracion;
			}
			set
			{
				if ( entityData.Duracion == value	)
				{
					return;
				}
			
				OnColumnChanging(ApunteColumn.Duracion, entityData.Duracion);
				entityData.Duracion = value;
				if(EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(ApunteColumn.Duracion, entityData.Duracion);
				OnPropertyChanged("Duracion");
			}
		}
		#endregion

		#region IdTipoApunte
		///<summary>
		/// TipoApunte 
		///<para>Source Table: Apunte</para>
		///<para>Column Name: IdTipoApunte</para>
		///<para>Data Type: Int</para>
		/// <para>Column Description: Identificador del tipo de apunte</para>
		/// <para>Column Default Value: </para>
		///<para>Not Null</para>
		///</summary>
		[DataObjectField(false, false, false), Description(""), Bindable(BindableSupport.Yes)]
		virtual public Int32 IdTipoApunte
		{
			get
			{
				return entityData.IdTipoApunte;
			}
			set
			{
				if ( entityData.IdTipoApunte == value	)
				{
					return;
				}
			
				OnColumnChanging(ApunteColumn.IdTipoApunte, entityData.IdTipoApunte);
				entityData.IdTipoApunte = value;
				if(EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(ApunteColumn.IdTipoApunte, entityData.IdTipoApunte);
				OnPropertyChanged("IdTipoApunte");
			}
		}
		#endregion

		#region FechaInicio
		///<summary>
		/// Fecha Inicio 
		///<para>Source Table: Apunte</para>
		///<para>Column Name: FechaInicio</para>
		///<para>Data Type: DateTime</para>
		/// <para>Column Description: Fecha de inicio del apunte</para>
		/// <para>Column Default Value: </para>
		///<para>Not Null, Size: 0,0</para>
		///</summary>
		[DataObjectField(false, false, false), Description(""), Bindable(BindableSupport.Yes)]
		virtual public DateTime FechaInicio
		{
			get
			{
				return entityData.FechaInicio;
			}
			set
			{
				if ( entityData.FechaInicio == value	)
				{
					return;
				}
			
				OnColumnChanging(ApunteColumn.FechaInicio, entityData.FechaInicio);
				entityData.FechaInicio = value;
				if(EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(ApunteColumn.FechaInicio, entityData.FechaInicio);
				OnPropertyChanged("FechaInicio");
			}
		}
		#endregion

		#region FechaFin
		///<summary>
		/// Fecha Fin 
		///<para>Source Table: Apunte</para>
		///<para>Column Name: FechaFin</para>
		///<para>Data Type: DateTime</para>
		/// <para>Column Description: Fecha fin del apunte</para>
		/// <para>Column Default Value: </para>
		///<para>Not Null, Size: 0,0</para>
		///</summary>
		[DataObjectField(false, false, false), Description(""), Bindable(BindableSupport.Yes)]
		virtual public DateTime FechaFin
		{
			get
			{
				return entityData.FechaFin;
			}
			set
			{
				if ( entityData.FechaFin == value	)
				{
					return;
				}
			
				OnColumnChanging(ApunteColumn.FechaFin, entityData.FechaFin);
				entityData.FechaFin = value;
				if(EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(ApunteColumn.FechaFin, entityData.FechaFin);
				OnPropertyChanged("FechaFin");
			}
		}
		#endregion

		#region IdRecurrencia
		///<summary>
		/// IdRecurrencia 
		///<para>Source Table: Apunte</para>
		///<para>Column Name: IdRecurrencia</para>
		///<para>Data Type: BigInt</para>
		/// <para>Column Description: Identificador de la recurrencia</para>
		/// <para>Column Default Value: </para>
		///<para>foreign_key Their Current Table(s): Recurrencia, Nullable</para>
		///</summary>
		[DataObjectField(false, false, true), Description(""), Bindable(BindableSupport.Yes)]
		virtual public Int64? IdRecurrencia
		{
			get
			{
				return entityData.IdRecurrencia;
			}
			set
			{
				if ( entityData.IdRecurrencia == value	)
				{
					return;
				}
			
				OnColumnChanging(ApunteColumn.IdRecurrencia, entityData.IdRecurrencia);
				entityData.IdRecurrencia = value;
				if(EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(ApunteColumn.IdRecurrencia, entityData.IdRecurrencia);
				OnPropertyChanged("IdRecurrencia");
			}
		}
		#endregion

		#region DiaCompleto
		///<summary>
		/// Dia completo 
		///<para>Source Table: Apunte</para>
		///<para>Column Name: DiaCompleto</para>
		///<para>Data Type: Bit</para>
		/// <para>Column Description: Indica si coge todo el día o no</para>
		/// <para>Column Default Value: ((0))</para>
		///<para>Not Null</para>
		///</summary>
		[DataObjectField(false, false, false), Description(""), Bindable(BindableSupport.Yes)]
		virtual public Boolean DiaCompleto
		{
			get
			{
				return entityData.DiaCompleto;
			}
			set
			{
				if ( entityData.DiaCompleto == value	)
				{
					return;
				}
			
				OnColumnChanging(ApunteColumn.DiaCompleto, entityData.DiaCompleto);
				entityData.DiaCompleto = value;
				if(EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(ApunteColumn.DiaCompleto, entityData.DiaCompleto);
				OnPropertyChanged("DiaCompleto");
			}
		}
		#endregion

		#region IdData
		///<summary>
		/// Identificación 
		///<para>Source Table: Apunte</para>
		///<para>Column Name: IdData</para>
		///<para>Data Type: BigInt</para>
		/// <para>Column Description: Identificador del usuario</para>
		/// <para>Column Default Value: </para>
		///<para>Not Null</para>
		///</summary>
		[DataObjectField(false, false, false), Description(""), Bindable(BindableSupport.Yes)]
		virtual public Int64 IdData
		{
			get
			{
				return entityData.IdData;
			}
			set
			{
				if ( entityData.IdData == value	)
				{
					return;
				}
			
				OnColumnChanging(ApunteColumn.IdData, entityData.IdData);
				entityData.IdData = value;
				if(EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(ApunteColumn.IdData, entityData.IdData);
				OnPropertyChanged("IdData");
			}
		}
		#endregion

		#region Recurrencia
		///<summary>
		/// Recurrencia 
		///<para>Source Table: Apunte</para>
		///<para>Column Name: Recurrencia</para>
		///<para>Data Type: Image</para>
		/// <para>Column Description: Regla de recurrencia</para>
		/// <para>Column Default Value: </para>
		///<para>Nullable</para>
		///</summary>
		[DataObjectField(false, false, true), Description(""), Bindable(BindableSupport.Yes)]
		virtual public Byte[] Recurrencia
		{
			get
			{
				return entityData.Recurrencia;
			}
			set
			{
				// Byte arrays compare by reference here. Assigning a new array with the same bytes
				// counts as a change, and mutating the held array in place does not.
				if ( entityData.Recurrencia == value	)
				{
					return;
				}
			
				OnColumnChanging(ApunteColumn.Recurrencia, entityData.Recurrencia);
				entityData.Recurrencia = value;
				if(EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(ApunteColumn.Recurrencia, entityData.Recurrencia);
				OnPropertyChanged("Recurrencia");
			}
		}
		#endregion


		#region Source Foreign Key Property
			
		/// <summary>
		/// Navigate to IdCalendarioSource (PK_Calendario)
		///<para></para>
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		virtual public Calendario IdCalendarioSource
		{
			get
			{
				return entityData.IdCalendarioSource;
			}
			set
			{
				entityData.IdCalendarioSource = value;
			}
		}		
		/// <summary>
		/// Navigate to IdRecurrenciaSource (PK_Recurrencia)
		///<para></para>
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		virtual public Recurrencia IdRecurrenciaSource
		{
			get
			{
				return entityData.IdRecurrenciaSource;
			}
			set
			{
				entityData.IdRecurrenciaSource = value;
			}
		}		
		#endregion
		#endregion
		
		#region Target Based Properties
		
		/// <summary>
		/// Holds a collection of Recurrencia objects related to this Apunte.
		/// </summary>
		[Bindable(BindableSupport.No)]
		virtual public TList<Recurrencia> RecurrenciaCollection
		{
			get
			{
				return entityData.RecurrenciaCollection;
			}
			set
			{
				entityData.RecurrenciaCollection = value;
			}
		}
		
		#endregion

		#region Validation

		/// <summary>
		/// Validation Rules any additions here will be added to OnValidate 
		/// </summary>
		protected override void AddValidationRules()
		{
			
			// The limit of 255 matches the column size in the DataObjectField attribute. Both must
			// change together.
			ValidationRules.AddRule(CommonRules.StringMaxLength,
                                new CommonRules.MaxLengthRuleArgs("Apunte",
                                "Apunte", 255));
			
			ValidationRules.AddRule(CommonRules.StringMaxLength,
                                new CommonRules.MaxLengthRuleArgs("DescripcionApunte",
                                "Descripcion Apunte", 255));
			
		}

		#endregion

		#region Source Based Helper Methods
		
		
		#endregion

		#region Properties			

		/// <summary>
		/// This attribute will be used by the caching architecture. 
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get{ return "Apunte";}
		}

		/// <summary>
		/// This attribute will be used by the caching architecture. 
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{ 
				// The order matches ApunteColumn and the arguments of the full constructor.
				return new string[] 
				{
					"IdApunte", "IdCalendario", "Apunte", "DescripcionApunte", "Duracion", "IdTipoApunte", "FechaInicio", "FechaFin", "IdRecurrencia", "DiaCompleto", "IdData", "Recurrencia"
				};
			}			
		}


		#endregion

		/// <summary>
		/// Delegate for the CancelAddNew Event
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
	    /// Event signature for CancelAddNew Event
		/// </summary>
	    [field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew; 

		/// <summary>
		/// Dispatch Event
		/// </summary>		
		public void OnCancelAddNew()
		{
			// Handlers are read into a local first, so a handler removed on another thread between
			// the check and the call is not invoked as null.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null )
				{
					handler(this, EventArgs.Empty);
				}
		    }
	    }

		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first snapshot. Only the outermost edit can be
			// cancelled back to.
			if (!inTxn)
			{
				// The snapshot is the ApunteEntityData clone. The related Calendario, Recurrencia
				// and collection are copied too, so the backup does not share them with the live
				// data.
				backupData = entityData.Clone() as ApunteEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if( inTxn )
			{
				// This restores the snapshot taken by BeginEdit by swapping the object, not by
				// copying fields back. Column events are not raised for the reverted values.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added through binding and then cancelled is removed from its list. This
				// only happens when ParentCollection was set to a TList of Apunte; otherwise the
				// entity stays where it is.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as Apunte);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				if (this.IsDirty)
				{
					// A binding-created row that was edited becomes Added, not Changed. This
					// applies even though the setters may already have marked it.
					if (this.bindingIsNew)
					{
						EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				}
				// This is cleared whether or not anything changed, so a later CancelEdit will not
				// remove the row from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		[XmlIgnore, Browsable(false)]
		override public Object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// Anything that is not a TList of Apunte is stored as null.
				this.parentCollection = value as TList<Apunte>;
			}
		}

		private void OnEntityChanged()
		{
			// The parent collection is not told about changes during an edit transaction. Values
			// written between BeginEdit and EndEdit do not raise EntityChanged on the list.
			if (!this.SuppressEntityEvents && !this.inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as Apunte);
			}			
		}
		#endregion

		#region ICloneable Members
		/// <summary>
		/// Reproduces the current instance of the entity as a new Apunte object. 
		/// Make sure to save your tables and satisfy all keys constraints before calling this method.
		///<para>WARNING: All source and target </para>
		///<para></para>
		/// </summary>
		/// <returns>Copy of the current Apunte instance</returns>
		virtual protected Apunte Copy(IDictionary existingCopies)
		{
			if( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}
			
			Apunte newApunte = new Apunte();
			// Registered before the related objects are copied, so a cycle that leads back to this
			// entity reuses this copy instead of recursing forever.
			existingCopies.Add(this, newApunte);
			
			// Events are off while fields are copied, so no handler or parent collection sees the
			// partly built copy.
			newApunte.SuppressEntityEvents = true;
			
			newApunte.IdApunte = this.IdApunte;
			newApunte.OriginalIdApunte = this.OriginalIdApunte;
			newApunte.IdCalendario = this.IdCalendario;
			newApunte.Apunte = this.Apunte;
			newApunte.DescripcionApunte = this.DescripcionApunte;
			newApunte.Duracion = this.Duracion;
			newApunte.IdTipoApunte = this.IdTipoApunte;
			newApunte.FechaInicio = this.FechaInicio;
			newApunte.FechaFin = this.FechaFin;
			newApunte.IdRecurrencia = this.IdRecurrencia;
			newApunte.DiaCompleto = this.DiaCompleto;
			newApunte.IdData = this.IdData;
			newApunte.Recurrencia = this.Recurrencia;
			// A related object already copied in this pass is reused, so shared references stay
			// shared in the copied graph.
			if (this.IdCalendarioSource != null)
			{
				if (existingCopies.Contains(this.IdCalendarioSource))
					newApunte.IdCalendarioSource = existingCopies[this.IdCalendarioSource] as Calendario;
				else
					newApunte.IdCalendarioSource = MakeCopyOf(this.IdCalendarioSource, existingCopies) as Calendario;
			}
			if (this.IdRecurrenciaSource != null)
			{
				if (existingCopies.Contains(this.IdRecurrenciaSource))
					newApunte.IdRecurrenciaSource = existingCopies[this.IdRecurrenciaSource] as Recurrencia;
				else
					newApunte.IdRecurrenciaSource = MakeCopyOf(this.IdRecurrenciaSource, existingCopies) as Recurrencia;
			}
			// The collection is always created when read, so the copy gets a copied list even when
			// the source never had one.
			newApunte.RecurrenciaCollection = (TList<Recurrencia>)MakeCopyOf(this.RecurrenciaCollection, existingCopies);
			// The state is set last because the setters above can move it to Changed. This
			// restores the source's state exactly.
			newApunte.EntityState = this.EntityState;
			// Events are re-enabled even if the source had them suppressed.
			newApunte.SuppressEntityEvents = false;
			return newApunte;
		}
		
		/// <summary>
		/// Reproduces the current instance of the entity as a new Apunte object. 
		/// Make sure to save your tables and satisfy all keys constraints before calling this method.
		///<para>WARNING: All source Tables and target Tables are NOT copied.</para>
		///<para>WARNING: The resulting object must be inserted into the database manually.</para>
		///<para>WARNING: The IsDirty property is set to true by default to enforce this behavior.</para>
		/// </summary>
		/// <returns>Copy of the current Apunte instance</returns>
		virtual public Apunte Copy()
		{
			return Copy(null);
		}

		public object Clone()
		{
			return Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			// Throws for a non-null object that cannot be cloned. Null passes through as null.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			// ICloneableEx is preferred so the shared copy map travels down the graph. Plain
			// ICloneable starts a fresh copy with no map.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		
		/// <summary>
		/// Method called to Cancel any changes 
		/// </summary>
		override public void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// After this, entityData is null if AcceptChanges was never called. Property access
			// then fails until the data is set again.
			entityData = null;
			if( _originalData != null )
			{
				// The original data is cloned rather than assigned, so later edits do not alter
				// the accepted snapshot and a second cancel still works.
				entityData = _originalData.Clone() as ApunteEntityData;
			}
		}

		/// <summary>
		/// Method called to AcceptChanges 
		/// </summary>
		override public void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is taken after the base class has accepted the changes, so the
			// EntityState it holds is the accepted one.
			_originalData = entityData.Clone() as ApunteEntityData;
		}

		/// <summary> 
		/// Deep Copy of this Apunte object.
		///<para>WARNING: Insert operation must be manually executed against the database, or it will be added to all data is persited.</para>
		///<para>WARNING: Source and target members are applied recursivley when not null. If member is a List, all child list members are copied.</para> 
		/// </summary>
		/// <returns>Copy of the current Apunte instance</returns>
		public virtual Apunte DeepCopy()
		{ 
			return EntityHelper.Clone<Apunte>(this as Apunte);
		} 
		
		/// <summary>
		/// Method called to check if the data has changed.
		/// </summary>
		/// <returns>bool, true/flase</returns>
		public bool IsPropertyChanged(ApunteColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
			    case ApunteColumn.IdApunte:
				    return entityData.IdApunte != _originalData.IdApunte;			
			    case ApunteColumn.IdCalendario:
				    return entityData.IdCalendario != _originalData.IdCalendario;			
			    case ApunteColumn.Apunte:
				    return entityData.Apunte != _originalData.Apunte;			
			    case ApunteColumn.DescripcionApunte:
				    return entityData.DescripcionApunte != _originalData.DescripcionApunte;			
			    case ApunteColumn.Duracion:
				    return entityData.Duracion != _originalData.Duracion;			
			    case ApunteColumn.IdTipoApunte:
				    return entityData.IdTipoApunte != _originalData.IdTipoApunte;			
			    case ApunteColumn.FechaInicio:
				    return entityData.FechaInicio != _originalData.FechaInicio;			
			    case ApunteColumn.FechaFin:
				    return entityData.FechaFin != _originalData.FechaFin;			
			    case ApunteColumn.IdRecurrencia:
				    return entityData.IdRecurrencia != _originalData.IdRecurrencia;			
			    case ApunteColumn.DiaCompleto:
				    return entityData.DiaCompleto != _originalData.DiaCompleto;			
			    case ApunteColumn.IdData:
				    return entityData.IdData != _originalData.IdData;			
			    case ApunteColumn.Recurrencia:
				    // This is a reference comparison of the arrays, as in the setter.
				    return entityData.Recurrencia != _originalData.Recurrencia;			
				default:
					return false;
			}	
		}
		
		/// <summary>
		/// Method called to check if the data has changed.
		/// </summary>
		/// <returns>bool, true/flase</returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			result = result || entityData.IdApunte != _originalData.IdApunte;
			result = result || entityData.IdCalendario != _originalData.IdCalendario;
            result = result || entityData.Apunte != _originalData.Apunte;
            result = result || entityData.DescripcionApunte != _originalData.DescripcionApunte;
			result = result || entityData.Duracion != _originalData.Duracion;
			result = result || entityData.IdTipoApunte != _originalData.IdTipoApunte;
			result = result || entityData.FechaInicio != _originalData.FechaInicio;
			result = result || entityData.FechaFin != _originalData.FechaFin;
			result = result || entityData.IdRecurrencia != _originalData.IdRecurrencia;
			result = result || entityData.DiaCompleto != _originalData.DiaCompleto;
			result = result || entityData.IdData != _originalData.IdData;
            result = result || entityData.Recurrencia != _originalData.Recurrencia;
			return result;
		}
				
		/// <summary>
		/// Reproduces the current instance of the entity as a new Apunte object starting from 
		/// the value it had when last retrieved from the database. This method is mainly used
		/// for advanced disconnected scenarios and for tracking locking in a concurrent environment.
		/// </summary>
		public Apunte GetOriginalEntity()
		{ 
			// Without accepted data there is no original to rebuild, so a copy of the current
			// values is returned instead.
			if( _originalData != null )
					return CreateApunte(_originalData.IdApunte, _originalData.IdCalendario, _originalData.Apunte, _originalData.DescripcionApunte, _originalData.Duracion, _originalData.IdTipoApunte, _originalData.FechaInicio, _originalData.FechaFin, _originalData.IdRecurrencia, _originalData.DiaCompleto, _originalData.IdData, _originalData.Recurrencia);
			else
				return (Apunte)Clone();
		}

		/// <summary>
		/// Hidden DataRow in DataRow mode when doing SyncSchemaWithData
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get{ return false;}
		}
		#region Object-based Methods
		/// <summary>
		/// Compare to the current instance.
		/// </summary>
		/// <returns>true if equal.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly. Any ApunteBase subclass is compared by value.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is ApunteBase)
			{
				return ValueEquals(this,(ApunteBase)Object1);
			}
			else
			{
				return false;
			}																					
		}
		
		/// <summary>
		/// Gets a hash code.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// Nulls hash as the empty string, and IdRecurrencia and Recurrencia hash through
			// ToString. For a byte array that yields the type name, so its contents do not affect
			// the hash.
			return this.IdApunte.GetHashCode()^this.IdCalendario.GetHashCode()^(this.Apunte==null?String.Empty:this.Apunte.ToString()).GetHashCode()^(this.DescripcionApunte==null?String.Empty:this.DescripcionApunte.ToString()).GetHashCode()^this.Duracion.GetHashCode()^this.IdTipoApunte.GetHashCode()^this.FechaInicio.GetHashCode()^this.FechaFin.GetHashCode()^(this.IdRecurrencia==null?String.Empty:this.IdRecurrencia.ToString()).GetHashCode()^this.DiaCompleto.GetHashCode()^this.IdData.GetHashCode()^(this.Recurrencia==null?String.Empty:this.Recurrencia.ToString()).GetHashCode(); 
		}
		
		/// <summary>
		/// Compare to an object of the same type.
		/// </summary>
		/// <returns>true if equal.</returns>
		public virtual bool Equals(ApunteBase toObject)
		{
			if( toObject == null )
			{
				return false;
			}
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compare two objects of the same type.
		/// </summary>
		/// <returns>true if equal.</returns>
		public static bool ValueEquals(ApunteBase Object1, ApunteBase Object2)
		{
			if( Object1 == null && Object2 == null )
			{ 
				return true; 
			}
			
			// XOR is true when exactly one side is null.
			if( Object1 == null ^ Object2 == null )
			{
				return false; 
			}
			// Every field is checked without stopping early. The result is false if any field
			// differs.
			bool bEquals = true;
			if(!(Object1.IdApunte == Object2.IdApunte))
				bEquals = false;
			if(!(Object1.IdCalendario == Object2.IdCalendario))
				bEquals = false;
			if(Object1.Apunte != null && Object2.Apunte != null)
			{
				if(!(Object1.Apunte == Object2.Apunte))
					bEquals = false;
			}
			else if(Object1.Apunte == null ^ Object2.Apunte == null)
			{
				bEquals = false;
			}
			if(Object1.DescripcionApunte != null && Object2.DescripcionApunte != null)
			{
				if(!(Object1.DescripcionApunte == Object2.DescripcionApunte))
					bEquals = false;
			}
			else if(Object1.DescripcionApunte == null ^ Object2.DescripcionApunte == null)
			{
				bEquals = false;
			}
			if(!(Object1.Duracion == Object2.Duracion))
				bEquals = false;
			if(!(Object1.IdTipoApunte == Object2.IdTipoApunte))
				bEquals = false;
			if(!(Object1.FechaInicio == Object2.FechaInicio))
				bEquals = false;
			if(!(Object1.FechaFin == Object2.FechaFin))
				bEquals = false;
			if(Object1.IdRecurrencia != null && Object2.IdRecurrencia != null)
			{
				if(!(Object1.IdRecurrencia == Object2.IdRecurrencia))
					bEquals = false;
			}
			else if(Object1.IdRecurrencia == null ^ Object2.IdRecurrencia == null)
			{
				bEquals = false;
			}
			if(!(Object1.DiaCompleto == Object2.DiaCompleto))
				bEquals = false;
			if(!(Object1.IdData == Object2.IdData))
				bEquals = false;
			if(Object1.Recurrencia != null && Object2.Recurrencia != null)
			{
				// Recurrencia is compared by array reference, so two entities holding equal but
				// separate arrays are not equal.
				if (!(Object1.Recurrencia == Object2.Recurrencia))
					bEquals = false;
			}
			else if(Object1.Recurrencia == null ^ Object2.Recurrencia == null)
			{
				bEquals = false;
			}
			return bEquals;
		}
				
		ISite _site = null;
		/// <summary>
		/// Provides methods and IDictionary objects to be used at design time in Visual Studio.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]	
		[Browsable(false)]
		public ISite Site
		{
			get
			{
				return _site;
			}
			set
			{
				_site = value;
			}
		}
		[field: NonSerialized]
		public event EventHandler Disposed;

		public virtual void Dispose()
		{
			// The link to the parent collection is dropped before Disposed is raised, so handlers
			// see the entity already detached.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on explicit disposal, not from a finalizer path.
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion

		#region IApunte Members

		#region EntityId
		[XmlIgnore()]
		virtual public ApunteKey EntityId
		{
			get
			{
					// The key is created lazily from this entity.
					if (this._entityId == null)
					{
						this._entityId = new ApunteKey(this);
					}
					return this._entityId;
			}
			set
			{
				// The entity is attached to the key so the key can refer back to the entity that
				// owns it.
				if (value != null)
				{
					value.Entity = this;
				}

				this._entityId = value;
			}
		}
		#endregion

		#region EntityState
		[Browsable(false), XmlIgnore()]
		override public EntityState EntityState
		{
			get
			{
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;
			}
		}
		#endregion

		#region EntityTrackingKey
		[XmlIgnore()]
		override public string EntityTrackingKey
		{
			get
			{
				// The key is built once from the IdApunte value at first read, for example
				// "Apunte|42". Changing IdApunte later does not rebuild it.
				if (entityTrackingKey == null)
					entityTrackingKey = ("Apunte")
						+ "|" + IdApunte.ToString()
							;
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so once a key exists it cannot be cleared through this setter.
				if (value != null)
					entityTrackingKey = value;	
			}
		}
		#endregion

		#endregion

		/// <summary>
		/// ToString
		/// </summary>
		/// <returns></returns>
		override public System.String ToString()
		{
			// Arguments 12 and 13 are the newline and the runtime type. The type heads the text,
			// and each field is printed on its own line.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{13}{12}- IdApunte: {0}{12}- IdCalendario: {1}{12}- Apunte: {2}{12}- DescripcionApunte: {3}{12}- Duracion: {4}{12}- IdTipoApunte: {5}{12}- FechaInicio: {6}{12}- FechaFin: {7}{12}- IdRecurrencia: {8}{12}- DiaCompleto: {9}{12}- IdData: {10}{12}- Recurrencia: {11}{12}",
				this.IdApunte,
				this.IdCalendario,
				(this.Apunte==null?String.Empty:this.Apunte.ToString()),
				(this.DescripcionApunte==null?String.Empty:this.DescripcionApunte.ToString()),
				this.Duracion,
				this.IdTipoApunte,
				this.FechaInicio,
				this.FechaFin,
				(this.IdRecurrencia==null?String.Empty:this.IdRecurrencia.ToString()),
				this.DiaCompleto,
				this.IdData,
				(this.Recurrencia==null?String.Empty:this.Recurrencia.ToString()),
				Environment.NewLine,
				this.GetType());
		}
		
		/// <summary>
		/// Called when a specific colum is being changed.
		/// </summary>
		/// <param name="column"></param>
		virtual public void OnColumnChanging(ApunteColumn column)
		{
			// A null value is passed, so handlers get no value for this column.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Called when a specific colum has changed.
		/// </summary>
		/// <param name="column"></param>
		virtual public void OnColumnChanged(ApunteColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Called when a specific colum is being changed.
		/// </summary>
		/// <param name="column"></param>
		virtual public void OnColumnChanging(ApunteColumn column, object value)
		{
			// When the entity is tracked, is not newly added, and the manager is not set to track
			// changed entities, the first edit stops tracking under the cached key. This runs
			// before the change events, so handlers already see the entity untracked.
			if(IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
			// Suppression silences only the event. The tracking check above runs regardless of
			// SuppressEntityEvents.
			if (!this.SuppressEntityEvents)
			{
				ApunteEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					// The value passed is the old one, since the setters call this before
					// assigning.
					handler(this, new ApunteEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Called when a specific colum has changed.
		/// </summary>
		/// <param name="column"></param>
		virtual public void OnColumnChanged(ApunteColumn column, object value)
		{
			// OnEntityChanged runs inside this check, so a suppressed change never reaches the
			// parent collection either.
			if (!this.SuppressEntityEvents)
			{
				ApunteEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					// The value passed is the new one, read after assignment.
					handler(this, new ApunteEventArgs(column, value));
				}
				
				OnEntityChanged();
			}
		}


		/// <summary>
		/// This attribute will be used by the caching architecture. 
		/// </summary>
		[Browsable(false)]
		public ApunteEntityData OriginalData
		{
			// The snapshot itself is exposed, not a copy, so changes made through it alter what
			// IsPropertyChanged and CancelChanges compare against.
			get{ return _originalData;}
		}
		
	}
		#region ApunteColumn Enum
		#endregion
		/// <summary>
		///  Enum ApunteColumn
		/// </summary>
		[CLSCompliant(true)]
		public enum ApunteColumn
		{
			///<summary>
			/// IdApunte : 
			///</summary>
			IdApunte,
			///<summary>
			/// IdCalendario : 
			///</summary>
			IdCalendario,
			///<summary>
			/// Apunte : 
			///</summary>
			Apunte,
			///<summary>
			/// DescripcionApunte : 
			///</summary>
			DescripcionApunte,
			///<summary>
			/// Duracion : 
			///</summary>
			Duracion,
			///<summary>
			/// IdTipoApunte : 
			///</summary>
			IdTipoApunte,
			///<summary>
			/// FechaInicio : 
			///</summary>
			FechaInicio,
			///<summary>
			/// FechaFin : 
			///</summary>
			FechaFin,
			///<summary>
			/// IdRecurrencia : 
			///</summary>
			IdRecurrencia,
			///<summary>
			/// DiaCompleto : 
			///</summary>
			DiaCompleto,
			///<summary>
			/// IdData : 
			///</summary>
			IdData,
			///<summary>
			/// Recurrencia : 
			///</summary>
			Recurrencia
		}//End enum
	#region EntityEvent
	/// <summary>
	/// Event signature for ColumnChanging and ColumnChanged events.
	/// </summary>
	#endregion
	#region EventArgs class
	/// <summary>
	/// Event Arguments passed when a column is being changed or has been changed.
	/// </summary>
	[CLSCompliant(true)]
	public class ApunteEventArgs : System.EventArgs
	{
		/// <summary>
		/// Gets the Data Source Column that was changed.
		/// </summary>
		public ApunteColumn Column
		{
			get
			{
				return _column;
			}
		}
		
		/// <summary>
		/// Gets the Value the Data Source column is beeing changed to or has changed to.
		/// </summary>
		public object Value
		{
			get
			{
				return _value;
			}
		}
		
		#region Private Members
		private ApunteColumn _column;
		private object _value;
		#endregion
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public ApunteEventArgs(ApunteColumn column, object value)
		{
			// The value is stored as given; boxed values are not copied.
			_column = column;
			_value = value;
		}
	}//End class
	#endregion
} // end namespace
