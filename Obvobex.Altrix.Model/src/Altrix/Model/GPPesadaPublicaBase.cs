using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using System.Collections;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// This class is the base class for the implmentation of the <see cref="IGPPesadaPublica"/> interface.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class GPPesadaPublicaBase:EntityBase, IGPPesadaPublica, IEntityId<GPPesadaPublicaKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		private GPPesadaPublicaKey _entityId;

		#region Variable Declarations
		private GPPesadaPublicaEntityData entityData;
		private GPPesadaPublicaEntityData _originalData;
		private GPPesadaPublicaEntityData backupData;
		private string entityTrackingKey;
		
		/// <summary>
		/// 	Static event that fires when a new instance of a GPPesadaPublica class is instantiated.
		/// </summary>
		public new static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Subscribers are kept out of serialization, so a deserialized entity starts with no
		/// handlers.
		/// </summary>
		[field:NonSerialized]
		public new event GPPesadaPublicaEventHandler ColumnChanging;
		
		[field:NonSerialized]
		public new event GPPesadaPublicaEventHandler ColumnChanged;
		
		/// <summary>
		/// The collection is not serialized and is null after deserialization until it is set
		/// again.
		/// </summary>
		[NonSerialized]
		private TList<GPPesadaPublica> parentCollection;

		private bool inTxn = false;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPPesadaPublica"/> class.
		/// </summary>
		public GPPesadaPublicaBase()
		{
			if ( entityData == null )
			{
				entityData = new GPPesadaPublicaEntityData();
			}

			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPPesadaPublica"/> class.
		/// </summary>
		/// <param name="_idSysPesada"></param>
		/// <param name="_matriculaVehiculo"></param>
		/// <param name="_primeraPesada"></param>
		/// <param name="_segundaPesada"></param>
		/// <param name="_pesoNeto"></param>
		/// <param name="_pesadaCompleta"></param>
		/// <param name="_fechaHoraEntrada"></param>
		/// <param name="_fechaHoraSalida"></param>
		/// <param name="_idSysCliente"></param>
		/// <param name="_idSysConductor"></param>
		/// <param name="_matriculaRemolque"></param>
		public GPPesadaPublicaBase(long _idSysPesada, System.String _matriculaVehiculo, System.Nullable< System.Int64 > _primeraPesada, System.Nullable< System.Int64 > _segundaPesada, System.Nullable< System.Decimal > _pesoNeto, System.Boolean _pesadaCompleta, System.DateTime _fechaHoraEntrada, System.Nullable< System.DateTime > _fechaHoraSalida, System.Nullable< System.Int64 > _idSysCliente, System.Int64 _idSysConductor, System.String _matriculaRemolque)
		{
			if ( entityData == null )
			{
				entityData = new GPPesadaPublicaEntityData();
			}
			
			this.backupData = null;

			// Values are set through the properties, so change events fire and the key object
			// follows IdSysPesada.
			this.IdSysPesada = _idSysPesada;
			this.MatriculaVehiculo = _matriculaVehiculo;
			this.PrimeraPesada = _primeraPesada;
			this.SegundaPesada = _segundaPesada;
			this.PesoNeto = _pesoNeto;
			this.PesadaCompleta = _pesadaCompleta;
			this.FechaHoraEntrada = _fechaHoraEntrada;
			this.FechaHoraSalida = _fechaHoraSalida;
			this.IdSysCliente = _idSysCliente;
			this.IdSysConductor = _idSysConductor;
			this.MatriculaRemolque = _matriculaRemolque;
		}
		
		/// <summary>
		/// Creates a <see cref="GPPesadaPublica"/> instance for the specified property values.
		/// </summary>
		public static GPPesadaPublica CreateGPPesadaPublica
		(
			System.Int64 _idSysPesada
			, System.String _matriculaVehiculo
			, System.Nullable< System.Int64 > _primeraPesada
			, System.Nullable< System.Int64 > _segundaPesada
			, System.Nullable< System.Decimal > _pesoNeto
			, System.Boolean _pesadaCompleta
			, System.DateTime _fechaHoraEntrada
			, System.Nullable< System.DateTime > _fechaHoraSalida
			, System.Nullable< System.Int64 > _idSysCliente
			, System.Int64 _idSysConductor
			, System.String _matriculaRemolque
		)
		{
			// The concrete subclass is built here so callers receive the derived type.
			GPPesadaPublica Entity = new GPPesadaPublica();
			Entity.IdSysPesada = _idSysPesada;
			Entity.MatriculaVehiculo = _matriculaVehiculo;
			Entity.PrimeraPesada = _primeraPesada;
			Entity.SegundaPesada = _segundaPesada;
			Entity.PesoNeto = _pesoNeto;
			Entity.PesadaCompleta = _pesadaCompleta;
			Entity.FechaHoraEntrada = _fechaHoraEntrada;
			Entity.FechaHoraSalida = _fechaHoraSalida;
			Entity.IdSysCliente = _idSysCliente;
			Entity.IdSysConductor = _idSysConductor;
			Entity.MatriculaRemolque = _matriculaRemolque;
			return Entity;
		}


		#endregion Constructors

		#region Clone Method

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns></returns>
		protected virtual GPPesadaPublica Copy(IDictionary existingCopies)
		{
			if(existingCopies == null) {existingCopies = new System.Collections.Hashtable();}
			GPPesadaPublica copy = new GPPesadaPublica();
			// The copy is registered before the source entities are copied. If a source refers
			// back to this entity, it then resolves to this same copy and does not recurse without
			// end. When this entity is already in the map, the existing entry is kept and the new
			// copy is still returned.
			if(!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Events stay off while the copy is filled, so the setters below raise no
			// ColumnChanging, ColumnChanged or PropertyChanged events, and the parent collection
			// is not notified.
			copy.SuppressEntityEvents = true;
			copy.IdSysPesada = this.IdSysPesada;
			// This is set on its own because the IdSysPesada setter never touches
			// OriginalIdSysPesada.
			copy.OriginalIdSysPesada = this.OriginalIdSysPesada;
			copy.MatriculaVehiculo = this.MatriculaVehiculo;
			copy.PrimeraPesada = this.PrimeraPesada;
			copy.SegundaPesada = this.SegundaPesada;
			copy.PesoNeto = this.PesoNeto;
			copy.PesadaCompleta = this.PesadaCompleta;
			copy.FechaHoraEntrada = this.FechaHoraEntrada;
			copy.FechaHoraSalida = this.FechaHoraSalida;
			copy.IdSysCliente = this.IdSysCliente;
			copy.IdSysConductor = this.IdSysConductor;
			copy.MatriculaRemolque = this.MatriculaRemolque;
			// A source already copied in this pass is reused, so two references to the same
			// Clientes stay one shared object in the copy. Otherwise it is copied with the same
			// map, and a null source stays null.
			if(this.IdSysClienteSource != null && existingCopies.Contains(this.IdSysClienteSource))
				copy.IdSysClienteSource = existingCopies[this.IdSysClienteSource] as Clientes;
			else
				copy.IdSysClienteSource = MakeCopyOf(this.IdSysClienteSource, existingCopies) as Clientes;
			if(this.IdSysConductorSource != null && existingCopies.Contains(this.IdSysConductorSource))
				copy.IdSysConductorSource = existingCopies[this.IdSysConductorSource] as GPConductor;
			else
				copy.IdSysConductorSource = MakeCopyOf(this.IdSysConductorSource, existingCopies) as GPConductor;
			// Custom fields are carried over by name through SetPropertyValue, after the typed
			// columns.
			foreach(System.Collections.DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// The state is copied after all setters have run, so it is whatever the source had,
			// not what the setters left behind.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new <see cref="GPPesadaPublica"/> instance that is a copy of the current instance.
		/// </summary>
		public virtual GPPesadaPublica Copy()
		{
			return this.Copy(null);
		}
		
		#region ICloneable Members
		
		public object Clone()
		{
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Without a map, each call makes an independent copy. The same source reached twice gives
		/// two distinct copies.
		/// </summary>
		static public object MakeCopyOf(object x)
		{
			if( x == null )
				return null;
			else if( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// ICloneableEx is tried first so the shared map of copies flows into nested objects. A
		/// plain ICloneable clone cannot see that map, and any other type throws
		/// NotSupportedException.
		/// </summary>
		static public object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if( x == null )
				return null;
			else if( x is ICloneableEx )
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		#endregion

		#region DeepCopy Method

		/// <summary>
		/// The Copy Method does not fully copy any properties of the derived class that are derived from EntityBase.
		/// This method does leverage the Copy Method for primitive properties of the derived class instance, but this
		/// method will call the DeepCopy and Copy methods of any properties that are derived from EntityBase and add
		/// them to the new instance passed to the this method (which was instantiated by the subclasses DeepCopy Method.
		/// </summary>
		/// <returns>A new instance of the derived class that is a deep copy of the current instance of the derived class, allowing the developer to make a complete copy of a complete object instance.</returns>
		public virtual GPPesadaPublica DeepCopy()
		{
			// The deep copy is left to EntityHelper, unlike Copy, which walks the properties by
			// hand.
			return EntityHelper.Clone<GPPesadaPublica>((GPPesadaPublica)this);
		}
		#endregion

		#endregion Clone Method

		#region Source Members

		/// <summary>
		/// Provides a strong type of <see cref="IdSysClienteSource"/>
		/// </summary>
		[XmlIgnore]
		[Browsable( false )]
		[Bindable(BindableSupport.No)]
		public virtual Clientes IdSysClienteSource
		{
			get { return entityData.IdSysClienteSource; }
			set { entityData.IdSysClienteSource = value; }
		}

		/// <summary>
		/// Provides a strong type of <see cref="IdSysConductorSource"/>
		/// </summary>
		[XmlIgnore]
		[Browsable( false )]
		[Bindable(BindableSupport.No)]
		public virtual GPConductor IdSysConductorSource
		{
			get { return entityData.IdSysConductorSource; }
			set { entityData.IdSysConductorSource = value; }
		}

		#endregion Source Members


		#region Properties


		/// <summary>
		///  
		/// </summary>
		/// <value>This type is int8.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Int64 IdSysPesada
		{
			get { return entityData.IdSysPesada; }
			set
			{
				if ( entityData.IdSysPesada == value )
					return;

				// ColumnChanging receives the old value before the store, and ColumnChanged
				// receives the new one after it. Handlers depend on that order.
				OnColumnChanging(GPPesadaPublicaColumn.IdSysPesada, entityData.IdSysPesada);
				
				entityData.IdSysPesada = value;
				// The key object mirrors the primary key, so it must be updated together with the
				// field.
				EntityId.IdSysPesada = value;
				
				// Only Unchanged moves to Changed. Added and other states keep their value, so a
				// new record stays Added however often it is edited.
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(GPPesadaPublicaColumn.IdSysPesada, entityData.IdSysPesada);
				OnPropertyChanged("IdSysPesada");
			}
		}

		/// <summary>
		/// This is a plain field with no events and no state change. It holds the key as it was
		/// loaded.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdSysPesada
		{
			get { return entityData.OriginalIdSysPesada; }
			set { entityData.OriginalIdSysPesada = value; }
		}

		/// <summary>
		///  
		/// </summary>
		/// <value>This type is varchar.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.String MatriculaVehiculo
		{
			get { return entityData.MatriculaVehiculo; }
			set
			{
				if ( entityData.MatriculaVehiculo == value )
					return;

				OnColumnChanging(GPPesadaPublicaColumn.MatriculaVehiculo, entityData.MatriculaVehiculo);
				
				entityData.MatriculaVehiculo = value;
				
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(GPPesadaPublicaColumn.MatriculaVehiculo, entityData.MatriculaVehiculo);
				OnPropertyChanged("MatriculaVehiculo");
			}
		}

		/// <summary>
		///  
		/// </summary>
		/// <value>This type is int8.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Nullable< System.Int64 > PrimeraPesada
		{
			get { return entityData.PrimeraPesada; }
			set
			{
				// A nullable column counts as unchanged only when both the value and HasValue
				// match. For example, null against 0 gives GetValueOrDefault 0 on both sides, but
				// HasValue differs, so the change goes through.
				if ( entityData.PrimeraPesada.GetValueOrDefault() == value.GetValueOrDefault() )
				{
					if( entityData.PrimeraPesada.HasValue == value.HasValue )
                    {
						return;
                    }
                }

				OnColumnChanging(GPPesadaPublicaColumn.PrimeraPesada, entityData.PrimeraPesada);
				
				entityData.PrimeraPesada = value;
				
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(GPPesadaPublicaColumn.PrimeraPesada, entityData.PrimeraPesada);
				OnPropertyChanged("PrimeraPesada");
			}
		}

		/// <summary>
		///  
		/// </summary>
		/// <value>This type is int8.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Nullable< System.Int64 > SegundaPesada
		{
			get { return entityData.SegundaPesada; }
			set
			{
				if ( entityData.SegundaPesada.GetValueOrDefault() == value.GetValueOrDefault() )
				{
					if( entityData.SegundaPesada.HasValue == value.HasValue )
                    {
						return;
                    }
                }

				OnColumnChanging(GPPesadaPublicaColumn.SegundaPesada, entityData.SegundaPesada);
				
				entityData.SegundaPesada = value;
				
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(GPPesadaPublicaColumn.SegundaPesada, entityData.SegundaPesada);
				OnPropertyChanged("SegundaPesada");
			}
		}

		/// <summary>
		///  
		/// </summary>
		/// <value>This type is kilogram.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Nullable< System.Decimal > PesoNeto
		{
			get { return entityData.PesoNeto; }
			set
			{
				if ( entityData.PesoNeto.GetValueOrDefault() == value.GetValueOrDefault() )
				{
					if( entityData.PesoNeto.HasValue == value.HasValue )
                    {
						return;
                    }
                }

				OnColumnChanging(GPPesadaPublicaColumn.PesoNeto, entityData.PesoNeto);
				
				entityData.PesoNeto = value;
				
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(GPPesadaPublicaColumn.PesoNeto, entityData.PesoNeto);
				OnPropertyChanged("PesoNeto");
			}
		}

		/// <summary>
		///  
		/// </summary>
		/// <value>This type is bit.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Boolean PesadaCompleta
		{
			get { return entityData.PesadaCompleta; }
			set
			{
				if ( entityData.PesadaCompleta == value )
					return;

				OnColumnChanging(GPPesadaPublicaColumn.PesadaCompleta, entityData.PesadaCompleta);
				
				entityData.PesadaCompleta = value;
				
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(GPPesadaPublicaColumn.PesadaCompleta, entityData.PesadaCompleta);
				OnPropertyChanged("PesadaCompleta");
			}
		}

		/// <summary>
		///  
		/// </summary>
		/// <value>This type is datetime.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.DateTime FechaHoraEntrada
		{
			get { return entityData.FechaHoraEntrada; }
			set
			{
				if ( entityData.FechaHoraEntrada == value )
					return;

				OnColumnChanging(GPPesadaPublicaColumn.FechaHoraEntrada, entityData.FechaHoraEntrada);
				
				entityData.FechaHoraEntrada = value;
				
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(GPPesadaPublicaColumn.FechaHoraEntrada, entityData.FechaHoraEntrada);
				OnPropertyChanged("FechaHoraEntrada");
			}
		}

		/// <summary>
		///  
		/// </summary>
		/// <value>This type is datetime.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Nullable< System.DateTime > FechaHoraSalida
		{
			get { return entityData.FechaHoraSalida; }
			set
			{
				if ( entityData.FechaHoraSalida.GetValueOrDefault() == value.GetValueOrDefault() )
				{
					if( entityData.FechaHoraSalida.HasValue == value.HasValue )
                    {
						return;
                    }
                }

				OnColumnChanging(GPPesadaPublicaColumn.FechaHoraSalida, entityData.FechaHoraSalida);
				
				entityData.FechaHoraSalida = value;
				
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(GPPesadaPublicaColumn.FechaHoraSalida, entityData.FechaHoraSalida);
				OnPropertyChanged("FechaHoraSalida");
			}
		}

		/// <summary>
		///  
		/// </summary>
		/// <value>This type is int8.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Nullable< System.Int64 > IdSysCliente
		{
			get { return entityData.IdSysCliente; }
			set
			{
				if ( entityData.IdSysCliente.GetValueOrDefault() == value.GetValueOrDefault() )
				{
					if( entityData.IdSysCliente.HasValue == value.HasValue )
                    {
						return;
                    }
                }

				OnColumnChanging(GPPesadaPublicaColumn.IdSysCliente, entityData.IdSysCliente);
				
				entityData.IdSysCliente = value;
				
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(GPPesadaPublicaColumn.IdSysCliente, entityData.IdSysCliente);
				OnPropertyChanged("IdSysCliente");
			}
		}

		/// <summary>
		///  
		/// </summary>
		/// <value>This type is int8.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Int64 IdSysConductor
		{
			get { return entityData.IdSysConductor; }
			set
			{
				if ( entityData.IdSysConductor == value )
					return;

				OnColumnChanging(GPPesadaPublicaColumn.IdSysConductor, entityData.IdSysConductor);
				
				entityData.IdSysConductor = value;
				
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(GPPesadaPublicaColumn.IdSysConductor, entityData.IdSysConductor);
				OnPropertyChanged("IdSysConductor");
			}
		}

		/// <summary>
		///  
		/// </summary>
		/// <value>This type is varchar.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.String MatriculaRemolque
		{
			get { return entityData.MatriculaRemolque; }
			set
			{
				if ( entityData.MatriculaRemolque == value )
					return;

				OnColumnChanging(GPPesadaPublicaColumn.MatriculaRemolque, entityData.MatriculaRemolque);
				
				entityData.MatriculaRemolque = value;
				
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(GPPesadaPublicaColumn.MatriculaRemolque, entityData.MatriculaRemolque);
				OnPropertyChanged("MatriculaRemolque");
			}
		}

		#endregion Properties

		#region ValidationRules
	
		/// <summary>
		/// 	Add rules for validation. This method is called in the constructor of the entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The vehicle plate is required and holds at most 25 characters. The trailer plate may
			// be null but is held to the same limit.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("MatriculaVehiculo", "Matricula Vehiculo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MatriculaVehiculo", "Matricula Vehiculo", 25));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MatriculaRemolque", "Matricula Remolque", 25));
			//Calls methods that implement custom or overriden rules.
			if(AfterAddValidationRules!=null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Name

		/// <summary>
		/// 	Gets the name of the underlying database table this entity 
		/// 	represents. 
		/// </summary>
		/// <value>
		/// 	The name of the underlying database table this entity 
		/// 	represents. 
		/// </value>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "GPPesadaPublica"; }
		}

		#endregion

		#region Table Columns

		/// <summary>
		/// 	Gets the table columns for the 
		/// 	underlying database table this entity represents. 
		/// </summary>
		/// <value>
		/// 	The name of the table columns for the underlying database 
		///		 table this entity represents. 
		/// </value>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on every call, so callers may change it freely. It holds
				// the 11 columns in declaration order.
				string[] columns = new string[11];
				columns[0] = "IdSysPesada";
				columns[1] = "MatriculaVehiculo";
				columns[2] = "PrimeraPesada";
				columns[3] = "SegundaPesada";
				columns[4] = "PesoNeto";
				columns[5] = "PesadaCompleta";
				columns[6] = "FechaHoraEntrada";
				columns[7] = "FechaHoraSalida";
				columns[8] = "IdSysCliente";
				columns[9] = "IdSysConductor";
				columns[10] = "MatriculaRemolque";
				return columns;
			}
		}

		#endregion

		#region CancelAddNew
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#region Event CancelAddNew

		[field:NonSerialized]
		public event GPPesadaPublicaBase.CancelAddNewEventHandler CancelAddNew;


		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// A suppressed entity raises no CancelAddNew.
			if( !SuppressEntityEvents )
			{
				GPPesadaPublicaBase.CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null )
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion

		#endregion

		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the backup keeps the snapshot taken at the first
			// BeginEdit.
			if ( !inTxn )
			{
				// The backup is a clone, so edits made to entityData during the edit do not reach
				// it.
				this.backupData = this.entityData.Clone() as GPPesadaPublicaEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				// The backup instance itself becomes the live data. It is not cloned again,
				// because nothing else holds it.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

				// A row added through binding and then cancelled is taken out of its collection,
				// so no empty row is left behind.
				if(bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((GPPesadaPublica)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if ( inTxn )
			{
				this.backupData = null;
					
				// A new binding row becomes Added only if something was edited. An untouched new
				// row keeps its state.
				if ( this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged )
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				// The new-row flag is cleared whether or not anything was dirty, so a later
				// CancelEdit will not remove the row.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		#region ParentCollection Members

		/// <summary>
		/// Returns the <see cref="GPPesadaPublica"/> Collection that this entity is a member of.
		/// </summary>
		/// <returns>The <see cref="GPPesadaPublica"/> Collection that this entity is a member of.</returns>
		[XmlIgnore] 
		[Browsable(false)]
		public override object ParentCollection
		{
			get {return parentCollection;}
			// A value that is not a TList of this entity type is stored as null.
			set {parentCollection = value as TList<GPPesadaPublica>;}
		}

		private void OnEntityChanged()
		{
			// Collection notification is held back during a binding edit, and also while events
			// are suppressed.
			if( !SuppressEntityEvents && !inTxn && this.parentCollection!=null)
			{
				this.parentCollection.EntityChanged(this as GPPesadaPublica);
			}
		}


		#endregion

		#region GPPesadaPublicaEntityData Struct

	    [Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class GPPesadaPublicaEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public System.Int64 IdSysPesada;
			public System.Int64 OriginalIdSysPesada;
			/// <summary>
			/// Defaults for a new record: the vehicle plate is empty rather than null, the entry
			/// time is DateTime.MinValue, the driver id is 0, and the state is Added.
			/// </summary>
			public System.String MatriculaVehiculo = string.Empty;
			public System.Nullable< System.Int64 > PrimeraPesada = null;
			public System.Nullable< System.Int64 > SegundaPesada = null;
			public System.Nullable< System.Decimal > PesoNeto = null;
			public System.Boolean PesadaCompleta = false;
			public System.DateTime FechaHoraEntrada = DateTime.MinValue;
			public System.Nullable< System.DateTime > FechaHoraSalida = null;
			public System.Nullable< System.Int64 > IdSysCliente = null;
			public System.Int64 IdSysConductor = 0;
			public System.String MatriculaRemolque = null;
            // Source variables
			private Clientes _idSysClienteSource = null;
			private GPConductor _idSysConductorSource = null;

			/// <summary>
			/// A fresh data block starts as Added, so an entity built without loading counts as
			/// new.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			#endregion Variable Declarations

			#region Source Properties

			[XmlIgnore]
			[Browsable( false )]
			public virtual Clientes IdSysClienteSource
			{
				get { return _idSysClienteSource; }
				set { _idSysClienteSource = value; }
            }

			[XmlIgnore]
			[Browsable( false )]
			public virtual GPConductor IdSysConductorSource
			{
				get { return _idSysConductorSource; }
				set { _idSysConductorSource = value; }
            }

			#endregion Source Properties

			#region ICloneable Members

			public object Clone()
			{
				GPPesadaPublicaEntityData _tmp = new GPPesadaPublicaEntityData();
				_tmp.IdSysPesada = this.IdSysPesada;
				_tmp.OriginalIdSysPesada = this.OriginalIdSysPesada;
				_tmp.MatriculaVehiculo = this.MatriculaVehiculo;
				_tmp.PrimeraPesada = this.PrimeraPesada;
				_tmp.SegundaPesada = this.SegundaPesada;
				_tmp.PesoNeto = this.PesoNeto;
				_tmp.PesadaCompleta = this.PesadaCompleta;
				_tmp.FechaHoraEntrada = this.FechaHoraEntrada;
				_tmp.FechaHoraSalida = this.FechaHoraSalida;
				_tmp.IdSysCliente = this.IdSysCliente;
				_tmp.IdSysConductor = this.IdSysConductor;
				_tmp.MatriculaRemolque = this.MatriculaRemolque;
				// This overload copies the source entities without a shared map, so each clone
				// gets independent copies of them.
				if(this.IdSysClienteSource != null)
					_tmp.IdSysClienteSource = GPPesadaPublicaBase.MakeCopyOf(this.IdSysClienteSource) as Clientes;
				if(this.IdSysConductorSource != null)
					_tmp.IdSysConductorSource = GPPesadaPublicaBase.MakeCopyOf(this.IdSysConductorSource) as GPConductor;
				// The state travels with the data, so restoring a backup also restores the state
				// held at BeginEdit.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				if( existingCopies == null )
					existingCopies = new System.Collections.Hashtable();
                
				GPPesadaPublicaEntityData _tmp = new GPPesadaPublicaEntityData();
				_tmp.IdSysPesada = this.IdSysPesada;
				_tmp.OriginalIdSysPesada = this.OriginalIdSysPesada;
				_tmp.MatriculaVehiculo = this.MatriculaVehiculo;
				_tmp.PrimeraPesada = this.PrimeraPesada;
				_tmp.SegundaPesada = this.SegundaPesada;
				_tmp.PesoNeto = this.PesoNeto;
				_tmp.PesadaCompleta = this.PesadaCompleta;
				_tmp.FechaHoraEntrada = this.FechaHoraEntrada;
				_tmp.FechaHoraSalida = this.FechaHoraSalida;
				_tmp.IdSysCliente = this.IdSysCliente;
				_tmp.IdSysConductor = this.IdSysConductor;
				_tmp.MatriculaRemolque = this.MatriculaRemolque;
				// This overload uses the shared map to reuse source entities already copied, the
				// same way Copy does.
				if(this.IdSysClienteSource != null && existingCopies.Contains(this.IdSysClienteSource))
					_tmp.IdSysClienteSource = existingCopies[this.IdSysClienteSource] as Clientes;
				else
					_tmp.IdSysClienteSource = GPPesadaPublicaBase.MakeCopyOf(this.IdSysClienteSource, existingCopies) as Clientes;
				if(this.IdSysConductorSource != null && existingCopies.Contains(this.IdSysConductorSource))
					_tmp.IdSysConductorSource = existingCopies[this.IdSysConductorSource] as GPConductor;
				else
					_tmp.IdSysConductorSource = GPPesadaPublicaBase.MakeCopyOf(this.IdSysConductorSource, existingCopies) as GPConductor;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Gets/Sets current entity state of this instance.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			#endregion
		}
		
		#endregion

		#region Value Equality Methods

		/// <summary>
		/// Determines if this instance is equal to the object specified.
		/// </summary>
		/// <remarks>
		/// If both <see cref="System.Object"/> instances reference the same instance,
		/// trivially they must be the same value so true is returned.
		/// </remarks>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to this entity.
			if ( Object1 == null || Object1 == System.DBNull.Value || !( Object1 is GPPesadaPublicaBase ) )
			{
				return false;
			}

			return ValueEquals(this, (GPPesadaPublicaBase) Object1 );// here we make use of the static Equals
		}


		/// <summary>
		/// Returns the hashcode for this instance.
		/// </summary>
		/// <returns>A System.Int32 containing the unique hashcode for this instance.</returns>
		/// <remarks>
		/// Hashtables require an override of at least one of Equals() and GetHashCode. 
		/// </remarks>
		public override int GetHashCode()
		{
			// The hash mixes the same columns that ValueEquals compares, so equal entities hash
			// alike. Null nullable columns hash as the empty string. Because the hash depends on
			// mutable columns, it changes whenever any of them is edited.
			return this.IdSysPesada.GetHashCode()^(this.MatriculaVehiculo == null ? string.Empty : this.MatriculaVehiculo.ToString()).GetHashCode()^(this.PrimeraPesada == null ? string.Empty : this.PrimeraPesada.ToString()).GetHashCode()^(this.SegundaPesada == null ? string.Empty : this.SegundaPesada.ToString()).GetHashCode()^(this.PesoNeto == null ? string.Empty : this.PesoNeto.ToString()).GetHashCode()^this.PesadaCompleta.GetHashCode()^this.FechaHoraEntrada.GetHashCode()^(this.FechaHoraSalida == null ? string.Empty : this.FechaHoraSalida.ToString()).GetHashCode()^(this.IdSysCliente == null ? string.Empty : this.IdSysCliente.ToString()).GetHashCode()^this.IdSysConductor.GetHashCode()^(this.MatriculaRemolque == null ? string.Empty : this.MatriculaRemolque.ToString()).GetHashCode();
		}

		
		/// <summary>
		/// Returns a value indicating equality of two <see cref="GPPesadaPublicaBase"/> instances.
		/// </summary>
		public virtual bool Equals(GPPesadaPublicaBase toObject)
		{
			if(toObject == null)
			{
			    return false;
			}
			return GPPesadaPublicaBase.ValueEquals(this, toObject);
		}


		/// <summary>
		///  Determines if the property values of one GPPesadaPublica instance are equal to another.
		/// </summary>
		/// <param name="Object1">An instance of the object that will be compared to Object2</param>
		/// <param name="Object2">An instance of the object that will be compared to Object1</param>
		/// <returns>True if Object1 has the values as Object2, false if they aren't equal</returns>
		public static bool ValueEquals(GPPesadaPublicaBase Object1, GPPesadaPublicaBase Object2)
		{
			// Two nulls count as equal, and one null against a non-null counts as unequal.
			if(Object1 == null && Object2 == null)
			{
				return true;
			}
			if((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
			{
				return false;

			}
			// Every column is checked even after a mismatch, and the result is returned only at
			// the end.
			bool Result = true;

			if(Object1.IdSysPesada != Object2.IdSysPesada) Result = false;
			// Strings are compared by value, so null and empty are different plates.
			if(Object1.MatriculaVehiculo != Object2.MatriculaVehiculo) Result = false;
			// Nullable columns match when both are null or both hold the same value. A value
			// against null is a mismatch.
			if(Object1.PrimeraPesada != null && Object2.PrimeraPesada != null)
			{
				if(Object1.PrimeraPesada != Object2.PrimeraPesada) Result = false;
			}
			else if(Object1.PrimeraPesada == null ^ Object2.PrimeraPesada == null)
			{
				Result = false;
			}
			
			if(Object1.SegundaPesada != null && Object2.SegundaPesada != null)
			{
				if(Object1.SegundaPesada != Object2.SegundaPesada) Result = false;
			}
			else if(Object1.SegundaPesada == null ^ Object2.SegundaPesada == null)
			{
				Result = false;
			}
			
			if(Object1.PesoNeto != null && Object2.PesoNeto != null)
			{
				if(Object1.PesoNeto != Object2.PesoNeto) Result = false;
			}
			else if(Object1.PesoNeto == null ^ Object2.PesoNeto == null)
			{
				Result = false;
			}
			
			if(Object1.PesadaCompleta != Object2.PesadaCompleta) Result = false;
			if(Object1.FechaHoraEntrada != Object2.FechaHoraEntrada) Result = false;
			if(Object1.FechaHoraSalida != null && Object2.FechaHoraSalida != null)
			{
				if(Object1.FechaHoraSalida != Object2.FechaHoraSalida) Result = false;
			}
			else if (Object1.FechaHoraSalida == null ^ Object2.FechaHoraSalida == null)
			{
				Result = false;
			}
			
			if(Object1.IdSysCliente != null && Object2.IdSysCliente != null)
			{
				if(Object1.IdSysCliente != Object2.IdSysCliente) Result = false;
			}
			else if(Object1.IdSysCliente == null ^ Object2.IdSysCliente == null)
			{
				Result = false;
			}
			
			if(Object1.IdSysConductor != Object2.IdSysConductor) Result = false;
			if(Object1.MatriculaRemolque != null && Object2.MatriculaRemolque != null)
			{
				if(Object1.MatriculaRemolque != Object2.MatriculaRemolque) Result = false;
			}
			else if(Object1.MatriculaRemolque == null ^ Object2.MatriculaRemolque == null)
			{
				Result = false;
			}

			return Result;
		}
	

		
		#endregion

		#region IDispoable stuff

		private ISite _site = null;

		/// <summary>
		/// Gets/Sets the component's container.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get{ return _site; }
			set { _site = value; }
		}
		
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// 	Releases all resources used by the entity. Release database connection used by the entity and/or it's composites - immediately.
		/// </summary>
		public virtual void Dispose()
		{
			// The entity is detached from its collection before Disposed fires, so handlers no
			// longer see it as a member.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// 	Releases all immediate resources used by this instance.
		/// </summary>
		/// <param name="disposing">If disposing = true, immediate resources are released, otherwise no resources will be released.</param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(this.Disposed!=null)
					this.Disposed(this, EventArgs.Empty);
			}
		}

		#endregion

		#region EntityId
		/// <summary>
		/// Provides a strong-typed unique identifier, without actually loading an instance of the <see cref="GPPesadaPublica"/> class.
		/// </summary>
		[XmlIgnore]
		public virtual GPPesadaPublicaKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity on first access.
				if(_entityId == null)
				{
					_entityId = new GPPesadaPublicaKey(this);
				}

				return _entityId;
			}
			set
			{
				// Assigning a key points it back at this entity, so both sides refer to each
				// other.
				if( value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		#endregion EntityId
		
		#region EntityState
		/// <summary>
		/// Gets/Sets EntityState
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives inside entityData, so swapping entityData on cancel or restore also
			// swaps the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
		
		/// <summary>
		/// Gets the entity tracking key containing TablenameTracking-Key.  This is used in relation to the EntityLocator and the EntityManager classes. 
		/// </summary>
		/// <returns>Current string value of the <by see>EntityTrackingKey</by> property.</returns>
		/// <value>
		/// <code>IGPPesadaPublica;Obvobex.Altrix.Model.IGPPesadaPublica;3f7b902a-f7ab-44c0-9c5e-c618b485350b</code>
		/// <p><strong>This is handled automatically by insuring your business entities derive from EntityBase.  It is up to the developer to insure unique instances of entities are created prior to calling the EntityManager.TrackEntity() method.</strong></p>
		/// </value>
		/// <remarks>This implementation uses the table name, "GPPesadaPublica" which is suffixed with a '|' as well as the unique identifier for this instance.</remarks>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached, for example "GPPesadaPublica|42" for
				// IdSysPesada 42. Later changes to IdSysPesada do not alter the cached value.
				if ( this.entityTrackingKey == null )
				   this.entityTrackingKey = new System.Text.StringBuilder("GPPesadaPublica").Append("|").Append( this.IdSysPesada.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the cached key cannot be cleared through this setter.
				if( value != null ) this.entityTrackingKey = value;
			}
		}
		#region ToString Method
		/// <summary>
		/// Returns a string that represents the current instance.
		/// </summary>
		public override string ToString()
		{
			// Placeholder 11 is the newline and 12 is the runtime type name, which leads the text.
			// Null nullable columns print as empty.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{12}{11}- IdSysPesada: {0}{11}- MatriculaVehiculo: {1}{11}- PrimeraPesada: {2}{11}- SegundaPesada: {3}{11}- PesoNeto: {4}{11}- PesadaCompleta: {5}{11}- FechaHoraEntrada: {6}{11}- FechaHoraSalida: {7}{11}- IdSysCliente: {8}{11}- IdSysConductor: {9}{11}- MatriculaRemolque: {10}{11}", this.IdSysPesada, this.MatriculaVehiculo, this.PrimeraPesada == null ? string.Empty: this.PrimeraPesada.ToString(), this.SegundaPesada == null ? string.Empty: this.SegundaPesada.ToString(), this.PesoNeto == null ? string.Empty: this.PesoNeto.ToString(), this.PesadaCompleta, this.FechaHoraEntrada, this.FechaHoraSalida == null ? string.Empty: this.FechaHoraSalida.ToString(), this.IdSysCliente == null ? string.Empty: this.IdSysCliente.ToString(), this.IdSysConductor, this.MatriculaRemolque == null ? string.Empty: this.MatriculaRemolque.ToString(), Environment.NewLine, this.GetType());
		}
		#endregion
	
		#region Entity Events
	
		/// <summary>
		/// Method being called when a propery of the entity object has changed.		
		/// </summary>
		/// <param name="column">Column that should be updated.</param>
		/// <remarks>Use this method to update properties of the entity object that are dependent on it.</remarks>
		public virtual void OnColumnChanging(GPPesadaPublicaColumn column)
		{
			// These overloads pass null as the value to handlers.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Notifies that an entity property has changed.
		/// </summary>
		/// <param name="column">Column that has been updated.</param>
		public virtual void OnColumnChanged(GPPesadaPublicaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Method being called when a propery of the entity object has changed.		
		/// </summary>
		/// <param name="column">Column that should be updated.</param>
		/// <param name="value">Value of the column that has been updated.</param>
		/// <remarks>Use this method to update properties of the entity object that are dependent on it.</remarks>
		public virtual void OnColumnChanging(GPPesadaPublicaColumn column, object value)
		{
			if( !SuppressEntityEvents )
			{
				// The delegate is copied to a local before the null check, so a handler removed
				// between the check and the call cannot cause a null invocation.
				GPPesadaPublicaEventHandler handler = ColumnChanging;
				
				if( handler != null )
				{
					handler(this, new GPPesadaPublicaEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Notifies that an entity property has changed.
		/// </summary>
		/// <param name="column">Column that has been updated.</param>
		/// <param name="value">Value of the column that has been updated.</param>
		public virtual void OnColumnChanged(GPPesadaPublicaColumn column, object value)
		{
			if( !SuppressEntityEvents )
			{
				GPPesadaPublicaEventHandler handler = ColumnChanged;
				
				if( handler != null )
				{
					handler(this, new GPPesadaPublicaEventArgs(column, value));
				}
				// The collection is told about the change only after ColumnChanged handlers have
				// run.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region Data Properties
	
		/// <summary>
		/// Provides access to the entities property data for the instance of this Entity object.
		/// </summary>
		/// <value>The entity manager.</value>
		[Browsable(false)]
		public GPPesadaPublicaEntityData OriginalData
		{
			// This stays null until AcceptChanges runs for the first time.
			get { return this._originalData; }
		}

		#endregion


		#region IsPropertyChanged Method
		
		/// <summary>
		/// Returns whether a given property was updated or not
		/// </summary>
		/// <returns>False not updated true updated</returns>
		public bool IsPropertyChanged(GPPesadaPublicaColumn column)
		{
			if(_originalData == null)
				return true;
			switch(column)
			{
				case GPPesadaPublicaColumn.IdSysPesada:
					// This compares against the snapshot taken by the last AcceptChanges.
					return !(this.entityData.IdSysPesada == _originalData.IdSysPesada);
				case GPPesadaPublicaColumn.MatriculaVehiculo:
					return this.entityData.MatriculaVehiculo != _originalData.MatriculaVehiculo;
				case GPPesadaPublicaColumn.PrimeraPesada:
					return this.entityData.PrimeraPesada.GetValueOrDefault() != _originalData.PrimeraPesada.GetValueOrDefault() || this.entityData.PrimeraPesada.HasValue != _originalData.PrimeraPesada.HasValue;
				case GPPesadaPublicaColumn.SegundaPesada:
					return this.entityData.SegundaPesada.GetValueOrDefault() != _originalData.SegundaPesada.GetValueOrDefault() || this.entityData.SegundaPesada.HasValue != _originalData.SegundaPesada.HasValue;
				case GPPesadaPublicaColumn.PesoNeto:
					return this.entityData.PesoNeto.GetValueOrDefault() != _originalData.PesoNeto.GetValueOrDefault() || this.entityData.PesoNeto.HasValue != _originalData.PesoNeto.HasValue;
				case GPPesadaPublicaColumn.PesadaCompleta:
					return !(this.entityData.PesadaCompleta == _originalData.PesadaCompleta);
				case GPPesadaPublicaColumn.FechaHoraEntrada:
					return this.entityData.FechaHoraEntrada != _originalData.FechaHoraEntrada;
				case GPPesadaPublicaColumn.FechaHoraSalida:
					return this.entityData.FechaHoraSalida.GetValueOrDefault() != _originalData.FechaHoraSalida.GetValueOrDefault() || this.entityData.FechaHoraSalida.HasValue != _originalData.FechaHoraSalida.HasValue;
				case GPPesadaPublicaColumn.IdSysCliente:
					return this.entityData.IdSysCliente.GetValueOrDefault() != _originalData.IdSysCliente.GetValueOrDefault() || this.entityData.IdSysCliente.HasValue != _originalData.IdSysCliente.HasValue;
				case GPPesadaPublicaColumn.IdSysConductor:
					return !(this.entityData.IdSysConductor == _originalData.IdSysConductor);
				case GPPesadaPublicaColumn.MatriculaRemolque:
					return this.entityData.MatriculaRemolque != _originalData.MatriculaRemolque;

				default:
					return false;
			}
		}
		#endregion
		
		#region HasDataChanged
		
		/// <summary>
		/// Finds whether any of the data properties of the entity object have changed.
		/// </summary>
		/// <returns>True if any of the properties of the entity object have changed, else false.</returns>
		public bool HasDataChanged()
		{
			bool isEntityChanged=false;
			if(_originalData == null)
				return true;
					
			// Each step ORs into the running result, so one changed column is enough.
			isEntityChanged = isEntityChanged||!(this.entityData.IdSysPesada == _originalData.IdSysPesada);
			isEntityChanged = isEntityChanged||this.entityData.MatriculaVehiculo != _originalData.MatriculaVehiculo;
			isEntityChanged = isEntityChanged||this.entityData.PrimeraPesada.GetValueOrDefault() != _originalData.PrimeraPesada.GetValueOrDefault() || this.entityData.PrimeraPesada.HasValue != _originalData.PrimeraPesada.HasValue;
			isEntityChanged = isEntityChanged||this.entityData.SegundaPesada.GetValueOrDefault() != _originalData.SegundaPesada.GetValueOrDefault() || this.entityData.SegundaPesada.HasValue != _originalData.SegundaPesada.HasValue;
			isEntityChanged = isEntityChanged||this.entityData.PesoNeto.GetValueOrDefault() != _originalData.PesoNeto.GetValueOrDefault() || this.entityData.PesoNeto.HasValue != _originalData.PesoNeto.HasValue;
			isEntityChanged = isEntityChanged||!(this.entityData.PesadaCompleta == _originalData.PesadaCompleta);
			isEntityChanged = isEntityChanged||this.entityData.FechaHoraEntrada != _originalData.FechaHoraEntrada;
			isEntityChanged = isEntityChanged||this.entityData.FechaHoraSalida.GetValueOrDefault() != _originalData.FechaHoraSalida.GetValueOrDefault() || this.entityData.FechaHoraSalida.HasValue != _originalData.FechaHoraSalida.HasValue;
			isEntityChanged = isEntityChanged||this.entityData.IdSysCliente.GetValueOrDefault() != _originalData.IdSysCliente.GetValueOrDefault() || this.entityData.IdSysCliente.HasValue != _originalData.IdSysCliente.HasValue;
			isEntityChanged = isEntityChanged||!(this.entityData.IdSysConductor == _originalData.IdSysConductor);
			isEntityChanged = isEntityChanged||this.entityData.MatriculaRemolque != _originalData.MatriculaRemolque;


			return isEntityChanged;
		}
		#endregion
		
		#region Get Original Entity
		/// <summary>
		/// Get the original Entity of the object with the original values.
		/// </summary>
		/// <returns>Original <see cref="GPPesadaPublica"/> object.</returns>
		public GPPesadaPublica GetOriginalEntity()
		{
			if(this._originalData != null)
			{
				// The original values are rebuilt through the factory, so the result is a new
				// entity with its own state and no source objects. With no snapshot yet, a copy of
				// the current values is returned instead.
				return GPPesadaPublicaBase.CreateGPPesadaPublica(this._originalData.IdSysPesada, this._originalData.MatriculaVehiculo, this._originalData.PrimeraPesada, this._originalData.SegundaPesada, this._originalData.PesoNeto, this._originalData.PesadaCompleta, this._originalData.FechaHoraEntrada, this._originalData.FechaHoraSalida, this._originalData.IdSysCliente, this._originalData.IdSysConductor, this._originalData.MatriculaRemolque);
			}
			else
				return (GPPesadaPublica) this.Clone();
		}
		#endregion

		#region AcceptChanges
		/// <summary>
		/// Commits all the changes made to this entity since it was loaded or the last
		/// time <see cref="AcceptChanges"/> was called.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class commits first. The snapshot is then taken as a clone, so later edits
			// to entityData leave the original values untouched.
			base.AcceptChanges();
			this._originalData = null;
             //Copy new entity data 
            this._originalData = this.entityData.Clone() as GPPesadaPublicaEntityData;
		}
		#endregion

		#region CancelChanges
		/// <summary>
		/// Cancels the changes made to this entity since it was loaded or the last
		/// time <see cref="AcceptChanges"/> was called.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this;
			// Any pending binding edit is rolled back first. Otherwise a later EndEdit or
			// CancelEdit would act on stale backup data.
			obj.CancelEdit();
			this.entityData = null;
			if(_originalData != null)
			{
				// A clone is restored, not the snapshot itself, so the original values survive
				// further edits. With no snapshot taken, all fields go back to their defaults.
				this.entityData = this._originalData.Clone() as GPPesadaPublicaEntityData;
			}
			else{
				this.entityData = new GPPesadaPublicaEntityData();
			}
		}
		#endregion
		
		#region IsInternal - declare as hidden
		/// <summary>
		/// Gets or sets whether or not this entity is internal or public.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// This always reports the entity as public.
			get{return false;}
		}
		#endregion
	}
}
