#pragma warning disable 1591

using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		This class represent the properties and methods that are used
	///		to work with a 'Fichaje'.
	/// </summary>
	/// <remarks>
	///		The <see cref="Fichaje"/> class inherits from this class.
	/// </remarks>
	[Serializable, CLSCompliant(true)]
	public abstract class FichajeBase : EntityBase, IFichaje, IEntityId<FichajeKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		///	Hold the value for all the properties in this entity.
		/// </summary>
		private FichajeEntityData entityData;

		/// <summary>
		///		Hold a copy the original values currently stored in the database.
		/// </summary>
		private FichajeEntityData _originalData;

		/// <summary>
		///		This variable is used to track the data in this entity so that
		///		we can cancel any changes.
		/// </summary>
		private FichajeEntityData backupData;

		/// <summary>
		///		Track whether or not this entity is currently in a transaction.
		/// </summary>
		private bool inTxn = false;


		/// <summary>
		/// 	Track the tracking key for this individual entity.
		/// </summary>
		private string entityTrackingKey;


		/// <summary>
		///		Track the parent collection that this object is a member of.
		/// </summary>
		[NonSerialized]
		private TList<Fichaje> parentCollection;


		/// <summary>
		/// Holds the key that identifies this entity.
		/// </summary>
		private FichajeKey _entityId;
		#endregion 

		#region Events
		
		/// <summary>
		/// Fires after <see cref="AddValidationRules"/> is called.
		/// Use this event to ensure that custom rules are added to the entity's ValidationRules collection.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
        /// <summary>
        ///	Occurs when the value of any property is changing.
        ///	This event works with the columns and not the properties.
        ///	For instance, in the 'Employee' entity, there is a property called 
        ///	'FirstName' and there is also a column named 'FirstName'.  This 
        ///	event tells you which column is changing and does not provide any 
        ///	information about the property that is changing.
        /// </summary>
		[field: NonSerialized]
		public event FichajeEventHandler ColumnChanging;
		
		[field: NonSerialized]
		public event FichajeEventHandler ColumnChanged;
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		///		Initializes a new instance of the <see cref="FichajeBase"/> class.
		/// </summary>
		public FichajeBase()
		{
			// A fresh data record starts in the Added state with default column values.
			entityData = new FichajeEntityData();
			backupData = null;
		}

	
		/// <summary>
		/// Initializes a new instance of the <see cref="FichajeBase"/> class.
		/// </summary>
		public FichajeBase(System.String _idEmpleado, System.DateTime _fechaFichaje, System.Int64 _idFichaje, System.Int32 _tipoFichaje, System.Int64? _idCalendario, System.Int32? _idJornada, System.Int32? _idTipoFestivo, System.Int32 _orden, System.Boolean _idSysInternal, System.Int32 _origenFichaje)
		{
			this.entityData = new FichajeEntityData();
			this.backupData = null;

			// The values are assigned through the setters while the state is still Added, so the
			// state stays Added. Any events raised here have no subscribers yet.
			this.IdEmpleado = _idEmpleado;
			this.FechaFichaje = _fechaFichaje;
			this.IdFichaje = _idFichaje;
			this.TipoFichaje = _tipoFichaje;
			this.IdCalendario = _idCalendario;
			this.IdJornada = _idJornada;
			this.IdTipoFestivo = _idTipoFestivo;
			this.Orden = _orden;
			this.IdSysInternal = _idSysInternal;
			this.OrigenFichaje = _origenFichaje;
		}
		#endregion

		#region Factory Methods

		/// <summary>
		/// 	Creates a new <see cref="Fichaje"/> object.
		/// </summary>
		/// <returns>A new <see cref="Fichaje"/> object.</returns>
		public static Fichaje CreateFichaje(System.String _idEmpleado, System.DateTime _fechaFichaje, System.Int64 _idFichaje, System.Int32 _tipoFichaje, System.Int64? _idCalendario, System.Int32? _idJornada, System.Int32? _idTipoFestivo, System.Int32 _orden, System.Boolean _idSysInternal, System.Int32 _origenFichaje)
		{
			// Values go through the property setters. The new instance is still Added, so its
			// state does not change, and IdSysFichaje keeps its default of 0.
			Fichaje newInstance = new Fichaje();
			newInstance.IdEmpleado = _idEmpleado;
			newInstance.FechaFichaje = _fechaFichaje;
			newInstance.IdFichaje = _idFichaje;
			newInstance.TipoFichaje = _tipoFichaje;
			newInstance.IdCalendario = _idCalendario;
			newInstance.IdJornada = _idJornada;
			newInstance.IdTipoFestivo = _idTipoFestivo;
			newInstance.Orden = _orden;
			newInstance.IdSysInternal = _idSysInternal;
			newInstance.OrigenFichaje = _origenFichaje;
			
			return newInstance;
		}

		#endregion Factory Methods

		#region Properties
		
		/// <summary>
		///		Idsysfichaje.
		///		
		///		
		/// </summary>
		[DescriptionAttribute(""), ReadOnly(false), BindableAttribute(true)]
		public virtual System.Int64 IdSysFichaje
		{
			get { return entityData.IdSysFichaje; }

			set
			{
				// Setting a value equal to the current one returns early, so no events fire and
				// the entity state is not touched.
				if (entityData.IdSysFichaje == value)
					return;
					
				// The ColumnChanging handlers receive the old value and the ColumnChanged handlers
				// receive the new one. Handlers that compare the two depend on this order.
				OnColumnChanging(FichajeColumn.IdSysFichaje, entityData.IdSysFichaje);
				entityData.IdSysFichaje = value;
				
				// The cached key object is kept in step with the identity column here. Reading
				// EntityId first creates the key from this entity if none exists yet, so the key
				// always carries the current IdSysFichaje rather than the value it held when the
				// key was built.
				EntityId.IdSysFichaje = value;
				
				
				// Only Unchanged moves to Changed. An Added or Deleted entity keeps its state, so
				// editing a new row never turns it into an update.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(FichajeColumn.IdSysFichaje, entityData.IdSysFichaje);
				OnPropertyChanged("IdSysFichaje");
				
				
			}
		}
		
		/// <summary>
		///		Idempleado.
		///		
		///		
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual System.String IdEmpleado
		{
			get { return entityData.IdEmpleado; }

			set
			{
				if (entityData.IdEmpleado == value)
					return;
					
				OnColumnChanging(FichajeColumn.IdEmpleado, entityData.IdEmpleado);
				entityData.IdEmpleado = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(FichajeColumn.IdEmpleado, entityData.IdEmpleado);
				OnPropertyChanged("IdEmpleado");
				
				
			}
		}
		
		/// <summary>
		///		Fechafichaje.
		///		
		///		
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual System.DateTime FechaFichaje
		{
			get { return entityData.FechaFichaje; }

			set
			{
				if (entityData.FechaFichaje == value)
					return;
					
				OnColumnChanging(FichajeColumn.FechaFichaje, entityData.FechaFichaje);
				entityData.FechaFichaje = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(FichajeColumn.FechaFichaje, entityData.FechaFichaje);
				OnPropertyChanged("FechaFichaje");
				
				
			}
		}
		
		/// <summary>
		///		Idfichaje.
		///		
		///		
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual System.Int64 IdFichaje
		{
			get { return entityData.IdFichaje; }

			set
			{
				if (entityData.IdFichaje == value)
					return;
					
				OnColumnChanging(FichajeColumn.IdFichaje, entityData.IdFichaje);
				entityData.IdFichaje = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(FichajeColumn.IdFichaje, entityData.IdFichaje);
				OnPropertyChanged("IdFichaje");
				
				
			}
		}
		
		/// <summary>
		///		Tipofichaje.
		///		
		///		
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual System.Int32 TipoFichaje
		{
			get { return entityData.TipoFichaje; }

			set
			{
				if (entityData.TipoFichaje == value)
					return;
					
				OnColumnChanging(FichajeColumn.TipoFichaje, entityData.TipoFichaje);
				entityData.TipoFichaje = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(FichajeColumn.TipoFichaje, entityData.TipoFichaje);
				OnPropertyChanged("TipoFichaje");
				
				
			}
		}
		
		/// <summary>
		///		Idcalendario.
		///		
		///		
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual System.Int64? IdCalendario
		{
			get { return entityData.IdCalendario; }

			set
			{
				if (entityData.IdCalendario == value)
					return;
					
				OnColumnChanging(FichajeColumn.IdCalendario, entityData.IdCalendario);
				entityData.IdCalendario = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(FichajeColumn.IdCalendario, entityData.IdCalendario);
				OnPropertyChanged("IdCalendario");
				
				
			}
		}
		
		/// <summary>
		///		IdJornada.
		///		
		///		
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual System.Int32? IdJornada
		{
			get { return entityData.IdJornada; }

			set
			{
				if (entityData.IdJornada == value)
					return;
					
				OnColumnChanging(FichajeColumn.IdJornada, entityData.IdJornada);
				entityData.IdJornada = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(FichajeColumn.IdJornada, entityData.IdJornada);
				OnPropertyChanged("IdJornada");
				
				
			}
		}
		
		/// <summary>
		///		Idtipofestivo.
		///		
		///		
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual System.Int32? IdTipoFestivo
		{
			get { return entityData.IdTipoFestivo; }

			set
			{
				if (entityData.IdTipoFestivo == value)
					return;
					
				OnColumnChanging(FichajeColumn.IdTipoFestivo, entityData.IdTipoFestivo);
				entityData.IdTipoFestivo = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(FichajeColumn.IdTipoFestivo, entityData.IdTipoFestivo);
				OnPropertyChanged("IdTipoFestivo");
				
				
			}
		}
		
		/// <summary>
		///		Orden.
		///		
		///		
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual System.Int32 Orden
		{
			get { return entityData.Orden; }

			set
			{
				if (entityData.Orden == value)
					return;
					
				OnColumnChanging(FichajeColumn.Orden, entityData.Orden);
				entityData.Orden = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(FichajeColumn.Orden, entityData.Orden);
				OnPropertyChanged("Orden");
				
				
			}
		}
		
		/// <summary>
		///		Idsysinternal.
		///		
		///		
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual System.Boolean IdSysInternal
		{
			get { return entityData.IdSysInternal; }

			set
			{
				if (entityData.IdSysInternal == value)
					return;
					
				OnColumnChanging(FichajeColumn.IdSysInternal, entityData.IdSysInternal);
				entityData.IdSysInternal = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(FichajeColumn.IdSysInternal, entityData.IdSysInternal);
				OnPropertyChanged("IdSysInternal");
				
				
			}
		}
		
		/// <summary>
		///		Origenfichaje.
		///		
		///		
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(true)]
		public virtual System.Int32 OrigenFichaje
		{
			get { return entityData.OrigenFichaje; }

			set
			{
				if (entityData.OrigenFichaje == value)
					return;
					
				OnColumnChanging(FichajeColumn.OrigenFichaje, entityData.OrigenFichaje);
				entityData.OrigenFichaje = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(FichajeColumn.OrigenFichaje, entityData.OrigenFichaje);
				OnPropertyChanged("OrigenFichaje");
				
				
			}
		}
		
		
		#endregion

		#region Source Properties

		/// <summary>
		/// 	Gets or sets the <see cref="Null"/> property to the related 
		/// 	<see cref="Calendario"/> Entity.
		/// </summary>
		/// <value></value>
		/// <remarks></remarks>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Calendario IdCalendarioSource
		{
			get { return entityData.IdCalendarioSource; }
			set { entityData.IdCalendarioSource = value; }
		}

		/// <summary>
		/// 	Gets or sets the <see cref="Null"/> property to the related 
		/// 	<see cref="Empleados"/> Entity.
		/// </summary>
		/// <value></value>
		/// <remarks></remarks>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Empleados IdEmpleadoSource
		{
			get { return entityData.IdEmpleadoSource; }
			set { entityData.IdEmpleadoSource = value; }
		}

		/// <summary>
		/// 	Gets or sets the <see cref="Null"/> property to the related 
		/// 	<see cref="Jornada"/> Entity.
		/// </summary>
		/// <value></value>
		/// <remarks></remarks>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Jornada IdJornadaSource
		{
			get { return entityData.IdJornadaSource; }
			set { entityData.IdJornadaSource = value; }
		}

		/// <summary>
		/// 	Gets or sets the <see cref="Null"/> property to the related 
		/// 	<see cref="TipoFestivo"/> Entity.
		/// </summary>
		/// <value></value>
		/// <remarks></remarks>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual TipoFestivo IdTipoFestivoSource
		{
			get { return entityData.IdTipoFestivoSource; }
			set { entityData.IdTipoFestivoSource = value; }
		}

		#endregion	
		
		#region Source Update Methods


		#endregion

		#region Validation Methods

		/// <summary>
        ///  Validates the object's property values and populates the ValidationRule.
		/// </summary>
		/// <remarks>
		///		The rule information is available in the <see cref="BusinessRules"/> property.
		///		This method is automatically called when the object is retrieved from the database
		///		or when you call the <see cref="ValidateProperties"/> method.
		///		
		///		Any rules that that you want to add to this entity should be added in the
		///		<see cref="AddValidationRules()"/> method.
		/// </remarks>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdEmpleado", "Id Empleado"));
			// IdEmpleado may hold at most 20 characters and must not be null.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));
			
			// The event is static, so a handler runs for every Fichaje instance that builds its
			// rules.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		/// <summary>
		/// 	Gets the name of the table that this entity maps to.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get { return "Fichaje"; }
		}
		
		/// <summary>
		///		Gets the names of the columns that are contained in this Entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// The order of these names follows the order of the columns in the class.
				return new string[]
				{
					"IdSysFichaje", "IdEmpleado", "FechaFichaje", "IdFichaje", "TipoFichaje", "IdCalendario", "IdJornada", "IdTipoFestivo", "Orden", "IdSysInternal", "OrigenFichaje"
				};
			}
		}
		#endregion

		#region Misc Methods

		#region CancelAddNew
		
		/// <summary>
		/// Occurs when data in a record is changed and <see cref="IEditableObject.CancelEdit()" /> 
		/// or <see cref="ICancelAddNew.CancelNew(int)" /> is called.
		/// </summary>
		/// <remarks>
		/// The row needs to be able to call this event when you want to remove an 
		/// row from the <see cref="TList{Fichaje}" /> if the user decides that they 
		/// don't want to add it.  
		/// </remarks>
		[field: NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Notify any subscribers when the this entity wants to be removed.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When events are suppressed, the request to be removed is not raised.
			if (!this.SuppressEntityEvents)
			{
				// The delegate is read into a local once, so a handler removed between the null
				// check and the call cannot cause a null invoke.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion		
		
		#region Transaction Methods

		/// <summary>Begins an transaction</summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The snapshot is taken only on the first BeginEdit. Nested or repeated calls keep
				// the first snapshot, so CancelEdit goes back to the state from before the whole
				// edit.
				backupData = entityData.Clone() as FichajeEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		///		Cancels a transaction
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The snapshot is put back in place of the edited data. Because EntityState lives
				// inside the data object, the state is rolled back together with the values.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// If this is a new row that is being cancelled
				// then we should remove it from the parent table
				if (bindingIsNew)
				{
					// A row that binding added and then cancelled is taken out of its owning
					// TList. A row with no parent collection is only reverted.
					if(parentCollection != null)
						parentCollection.Remove((Fichaje) this);
				}
			}
		}

		/// <summary>
		///		Submit a transation
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;

				// Holds the changes to this object
				if (IsDirty)
				{
					// If this is a new row, then we need to make the Entity Added instead of Modified
					if (bindingIsNew)
					{
						// A row created through binding becomes Added when its first edit ends,
						// whatever its state was before. The flag is then cleared so later edits
						// follow the normal Unchanged to Changed rule.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// The flag is cleared even when nothing was changed, so the row is no longer
				// treated as new after its first edit ends.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion
		
		/// <summary>
		///		When implemented in a derived class,
		///		gets a reference to the collection
		///		that this entity is a member of.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get {return this.parentCollection;}
			// Any object that is not a TList<Fichaje> is stored as null.
			set {this.parentCollection = value as TList<Fichaje>;}
		}

		/// <summary>
		///		Fires the EntityChanged event when called.
		/// </summary>
		private void OnEntityChanged()
		{
			// Notifications to the parent collection are held back while an IEditableObject edit
			// is open. EndEdit does not raise one, so the collection only hears about changes made
			// outside an edit.
			if (this.SuppressEntityEvents == false
				&& this.inTxn == false
				&& this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as Fichaje);			
			}
		}

		#region ICloneable Members

		/// <summary>
		///		Returns a strong typed copy of this entity.  All properties
		///		are deep copied except for entity sources.
		/// </summary>
		/// <returns>A strong typed copy of this entity.</returns>
		protected virtual Fichaje Copy(IDictionary existingCopies)
		{
			// A null map starts a new copy operation with its own Hashtable. Callers that copy a
			// graph pass one shared map so each object is copied once.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			Fichaje copy = new Fichaje();
			// The copy is registered before the related sources are copied. If a source points
			// back to this entity, it then resolves to this copy instead of cloning it again and
			// looping.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled, so ColumnChanging, ColumnChanged and
			// parent-collection notifications never fire for values that are only being copied.
			copy.SuppressEntityEvents = true;
			copy.IdSysFichaje = this.IdSysFichaje;
			copy.IdEmpleado = this.IdEmpleado;
			copy.FechaFichaje = this.FechaFichaje;
			copy.IdFichaje = this.IdFichaje;
			copy.TipoFichaje = this.TipoFichaje;
			copy.IdCalendario = this.IdCalendario;
			copy.IdJornada = this.IdJornada;
			copy.IdTipoFestivo = this.IdTipoFestivo;
			copy.Orden = this.Orden;
			copy.IdSysInternal = this.IdSysInternal;
			copy.OrigenFichaje = this.OrigenFichaje;
			// A related entity that has already been copied in this operation is reused from the
			// map, so two references to one source still share one copy. Any other source is
			// cloned through MakeCopyOf, and a null source stays null.
			if (this.IdCalendarioSource != null && existingCopies.Contains(this.IdCalendarioSource))
				copy.IdCalendarioSource = existingCopies[this.IdCalendarioSource] as Calendario;
			else
			{
				copy.IdCalendarioSource = MakeCopyOf(this.IdCalendarioSource, existingCopies) as Calendario;
			}
			if (this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource))
				copy.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
			else
			{
				copy.IdEmpleadoSource = MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
			}
			if (this.IdJornadaSource != null && existingCopies.Contains(this.IdJornadaSource))
				copy.IdJornadaSource = existingCopies[this.IdJornadaSource] as Jornada;
			else
			{
				copy.IdJornadaSource = MakeCopyOf(this.IdJornadaSource, existingCopies) as Jornada;
			}
			if (this.IdTipoFestivoSource != null && existingCopies.Contains(this.IdTipoFestivoSource))
				copy.IdTipoFestivoSource = existingCopies[this.IdTipoFestivoSource] as TipoFestivo;
			else
			{
				copy.IdTipoFestivoSource = MakeCopyOf(this.IdTipoFestivoSource, existingCopies) as TipoFestivo;
			}
			// Custom fields are copied by name through SetPropertyValue after the typed columns.
			foreach (DictionaryEntry de in CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// The state is copied after all the property setters have run. The copy starts as
			// Added, so the setters leave it as Added, and this line then gives it the source's
			// real state, for example Unchanged or Changed.
			copy.EntityState = EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		///		Returns a strong typed copy of this entity.  All properties
		///		are deep copied except for entity sources.
		/// </summary>
		/// <returns>A strong typed copy of this entity.</returns>
		public virtual Fichaje Copy()
		{
			return Copy((IDictionary)null);
		}

		/// <summary>
		///		Returns a copy of this object.  All properties
		///		are deep copy except for entity sources.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			return this.Copy((IDictionary)null);
		}
		
		/// <summary>
		///		Returns a copy of this object, reusing any previously copied items.
		/// </summary>
		/// <param name="existingCopies">The dictionary of any previously copied items.</param>
		/// <returns></returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// The static version of the object.
		/// </summary>
		/// <param name="x">The object to copy from.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			// Null is passed through. An object that cannot be cloned raises
			// NotSupportedException.
			if (x == null)
				return null;

			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// The static version of the object.
		/// </summary>
		/// <param name="x">The object to copy from.</param>
		/// <param name="existingCopies">The dictionary of any previously copied items.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried before ICloneable so that the shared copy map reaches nested
			// copies. A plain ICloneable object is copied without the map. A null input gives
			// null, and any other type throws NotSupportedException.
			if (x == null) return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone(); //make copy if not exist
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		
		/// <summary>
		///		Returns a deep copy of this Fichaje.  All properties
		///		are deep copy with the exception of the entity sources.
		/// </summary>
		/// <returns></returns>
		public virtual Fichaje DeepCopy()
		{
			// EntityHelper.Clone does this copy, not the Copy method above.
			return EntityHelper.Clone<Fichaje>(this as Fichaje);
		}

		#endregion

		/// <summary>
		///		Cancels all changes to this object.  All changes need
		///		to have been submitted to track any changes.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// Any open edit is cancelled first, then the working data is rebuilt. It becomes a
			// clone of the original data when there is some, and a fresh default record (state
			// Added) when AcceptChanges was never called.
			entityData = null;
			if (_originalData != null)
			{
				// Copy original data to the entitydata
				entityData = _originalData.Clone() as FichajeEntityData;						
			}
			else
			{
				// Create the new object
				entityData = new FichajeEntityData();
			}
		}

		/// <summary>
		///		Accepts all changes and resets the state of this object.
		/// </summary>
		public override void AcceptChanges()
		{
			// After the base reset, a fresh snapshot of the current data becomes the baseline.
			// IsPropertyChanged and HasDataChanged compare against this snapshot.
			base.AcceptChanges();
			this._originalData = null;

			//Now copy current entity.
			_originalData = entityData.Clone() as FichajeEntityData;
		}
		
		/// <summary>
		///		Checks to see if a property value has been changed since the last update.
		/// </summary>
		/// <param name="column"></param>
		/// <returns></returns>
		public bool IsPropertyChanged(FichajeColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case FichajeColumn.IdSysFichaje:
					// Until AcceptChanges has set _originalData, the entity counts as changed.
					return this.entityData.IdSysFichaje != this._originalData.IdSysFichaje;
				case FichajeColumn.IdEmpleado:
					return this.entityData.IdEmpleado != this._originalData.IdEmpleado;
				case FichajeColumn.FechaFichaje:
					return this.entityData.FechaFichaje != this._originalData.FechaFichaje;
				case FichajeColumn.IdFichaje:
					return this.entityData.IdFichaje != this._originalData.IdFichaje;
				case FichajeColumn.TipoFichaje:
					return this.entityData.TipoFichaje != this._originalData.TipoFichaje;
				case FichajeColumn.IdCalendario:
					return this.entityData.IdCalendario != this._originalData.IdCalendario;
				case FichajeColumn.IdJornada:
					return this.entityData.IdJornada != this._originalData.IdJornada;
				case FichajeColumn.IdTipoFestivo:
					return this.entityData.IdTipoFestivo != this._originalData.IdTipoFestivo;
				case FichajeColumn.Orden:
					return this.entityData.Orden != this._originalData.Orden;
				case FichajeColumn.IdSysInternal:
					return this.entityData.IdSysInternal != this._originalData.IdSysInternal;
				case FichajeColumn.OrigenFichaje:
					return this.entityData.OrigenFichaje != this._originalData.OrigenFichaje;
				default:
					return false;
			}
		}
		
		/// <summary>
		///		Determines whether the data in this 
		///		entity has changed from the original
		///		copy or not.
		/// </summary>
		/// <returns>
		///		<c>True</c> if the data in this
		///		class is different than the underlying database.
		///		<c>False</c> if there are no changes.
		/// </returns>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (this._originalData == null)
				return true;

			// The short-circuit OR stops comparing at the first column that differs. This method
			// also counts the entity as changed while _originalData is null.
			retVal = retVal || this.entityData.IdSysFichaje != this._originalData.IdSysFichaje;
			retVal = retVal || this.entityData.IdEmpleado != this._originalData.IdEmpleado;
			retVal = retVal || this.entityData.FechaFichaje != this._originalData.FechaFichaje;
			retVal = retVal || this.entityData.IdFichaje != this._originalData.IdFichaje;
			retVal = retVal || this.entityData.TipoFichaje != this._originalData.TipoFichaje;
			retVal = retVal || this.entityData.IdCalendario != this._originalData.IdCalendario;
			retVal = retVal || this.entityData.IdJornada != this._originalData.IdJornada;
			retVal = retVal || this.entityData.IdTipoFestivo != this._originalData.IdTipoFestivo;
			retVal = retVal || this.entityData.Orden != this._originalData.Orden;
			retVal = retVal || this.entityData.IdSysInternal != this._originalData.IdSysInternal;
			retVal = retVal || this.entityData.OrigenFichaje != this._originalData.OrigenFichaje;
			return retVal;
		}
	
		/// <summary>
		///		Returns the original version of this entity.
		/// </summary>
		/// <returns></returns>
		public Fichaje GetOriginalEntity()
		{
			// The factory does not set IdSysFichaje, so the rebuilt original keeps the default of
			// 0 for that column. Without a baseline, a copy of the current values is returned
			// instead.
			if (_originalData != null)
				return CreateFichaje(_originalData.IdEmpleado, _originalData.FechaFichaje, _originalData.IdFichaje, _originalData.TipoFichaje, _originalData.IdCalendario, _originalData.IdJornada, _originalData.IdTipoFestivo, _originalData.Orden, _originalData.IdSysInternal, _originalData.OrigenFichaje);

			// This copy includes IdSysFichaje and the current entity state.
			return (Fichaje)Clone();
		}



        #region IEquatable<Fichaje> Members

		/// <summary>
		/// Method to compare two instances of <see cref="FichajeBase"/>.
		/// </summary>
		/// <param name="Object1">An instance of <see cref="FichajeBase"/>.</param>
		/// <returns>
		/// <c>true</c> if the two objects are equal.
		/// <c>false</c> if the two objects are not equal.
		/// </returns>
		/// <remarks>
		/// Some of the things that are compared are:
		/// Object value, Entity State, Entity Tracking Key, Type. 
		/// </remarks>
		public override bool Equals(object Object1)
		{
			// A DBNull or any non-FichajeBase object is never equal to this entity.
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is FichajeBase))
				return false;
			return ValueEquals(this,  (FichajeBase) Object1);
		}
		
		/// <summary>
		/// Gets the hash code for this instance.
		/// </summary>
		/// <returns>Integer value to be used as a hash code.</returns>
		public override int GetHashCode()
		{
			// The hash XORs the hash of every column. Nullable columns are hashed through their
			// string form, with null as the empty string. It covers the same columns that
			// ValueEquals compares, so entities that are value-equal hash the same.
			return this.IdSysFichaje.GetHashCode()  ^ (this.IdEmpleado == null ? string.Empty : this.IdEmpleado.ToString()).GetHashCode()  ^ this.FechaFichaje.GetHashCode()  ^ this.IdFichaje.GetHashCode()  ^ this.TipoFichaje.GetHashCode()  ^ (this.IdCalendario == null ? string.Empty : this.IdCalendario.ToString()).GetHashCode()  ^ (this.IdJornada == null ? string.Empty : this.IdJornada.ToString()).GetHashCode()  ^ (this.IdTipoFestivo == null ? string.Empty : this.IdTipoFestivo.ToString()).GetHashCode()  ^ this.Orden.GetHashCode()  ^ this.IdSysInternal.GetHashCode()  ^ this.OrigenFichaje.GetHashCode();
		}
		
		/// <summary>
		/// Determines if this instance and another specified <see cref="FichajeBase"/> object have the same value.
		/// </summary>
		/// <param name="toObject">A <see cref="FichajeBase"/> object.</param>
		/// <returns><c>true</c> if the value of the <c>value</c> parameter is the same as this instance; otherwise, <c>false</c>.</returns>
		public virtual bool Equals(FichajeBase toObject)
		{
			if (toObject == null)
				return false;
			//Value Equals.  If other is == null, returns false.
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares the current values with another object of the same type and returns a value that indicates
		/// whether both instance are equal.
		/// </summary>
		/// <param name="Object1">An instance of Object.</param>
		/// <param name="Object2">An instance of Object to compare with Object1.</param>
		/// <returns>Boolean</returns>
		public static bool ValueEquals(FichajeBase Object1, FichajeBase Object2)
		{
			// Two nulls count as equal, and exactly one null counts as unequal. The later member
			// accesses run only when both are non-null.
			if (Object1 == null && Object2 == null)
				return true;
			else if (((Object1 == null) ^ (Object2 == null)))
				return false;

			// Every column is checked, with no early exit. The result is false when any one column
			// differs.
			bool equal = true;
			if (Object1.IdSysFichaje != Object2.IdSysFichaje)
				equal = false;
			if (Object1.IdEmpleado != Object2.IdEmpleado)
				equal = false;
			if (Object1.FechaFichaje != Object2.FechaFichaje)
				equal = false;
			if (Object1.IdFichaje != Object2.IdFichaje)
				equal = false;
			if (Object1.TipoFichaje != Object2.TipoFichaje)
				equal = false;
			// For each nullable column, two nulls are equal, null against a value is unequal, and
			// two values are compared directly.
			if (Object1.IdCalendario != null && Object2.IdCalendario != null)
			{
				if (Object1.IdCalendario != Object2.IdCalendario)
					equal = false;
			}
			else if (!(Object1.IdCalendario == null && Object2.IdCalendario == null))
			{
				equal = false;
			}
			if (Object1.IdJornada != null && Object2.IdJornada != null)
			{
				if (Object1.IdJornada != Object2.IdJornada)
					equal = false;
			}
			else if (!(Object1.IdJornada == null && Object2.IdJornada == null))
			{
				equal = false;
			}
			if (Object1.IdTipoFestivo != null && Object2.IdTipoFestivo != null)
			{
				if (Object1.IdTipoFestivo != Object2.IdTipoFestivo)
					equal = false;
			}
			else if (!(Object1.IdTipoFestivo == null && Object2.IdTipoFestivo == null))
			{
				equal = false;
			}
			if (Object1.Orden != Object2.Orden)
				equal = false;
			if (Object1.IdSysInternal != Object2.IdSysInternal)
				equal = false;
			if (Object1.OrigenFichaje != Object2.OrigenFichaje)
				equal = false;

			return equal;
		}
		
		#endregion
		
		#region IComparable Members
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>Less than zero if this object is less than the other, zero if they are equal, and greater than zero if this instance is greater than the other object.</returns>
		/// <exception cref="System.NotImplementedException">Used on <see cref="TList{Fichaje}.Sort"/> methods.</exception>
		public virtual int CompareTo(object obj)
		{
			// The actual comparison is done by the TList<Fichaje> class
			throw (new NotImplementedException());
        }
        #endregion

		#region IDisposable Members

		/// <summary>A reference to the <see cref="System.ComponentModel.ISite" /> associated with the <see cref="System.ComponentModel.IComponent" />.</summary>
		private ISite _site = null;

		/// <summary>
		///	Gets or sets the site of the <see cref="IComponent" />.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

        /// <summary>
        /// Occurs when the component is disposed by a call to the <see cref="EntityBase.Dispose()" /> method. 
        /// The  <see cref="EntityBase.Dispose()" /> method is called when entity is done being used. 
        /// It allows the entity to be accessible when being cleaned up by the garbage collector. 
        /// Following <see cref="EntityBase.Dispose()" />, the entity will useless.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler Disposed;
        
		/// <summary>
		///		Releases resource used by the <see cref="EntityBase"/> class.
		/// </summary>
		/// <remarks>
        ///		Calling this method will raise the <see cref="EntityBase.Disposed" />
        ///		event and any objects listening for the event, will stop listening.
		/// <para>
		/// The <b>Dispose</b> method leaves the <see cref="EntityBase"/> in an unusable
		/// state. After calling <b>Dispose</b>, you must release all references to the
		/// <see cref="EntityBase"/> so the memory it was occupying can be reclaimed by the
		/// garbage collector.
		/// </para>
		/// </remarks>
		public virtual void Dispose()
		{
			// The entity is detached from its collection before the Disposed handlers run.
			this.ParentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		///	Releases resource used by the <see cref="FichajeBase"/> class.
		/// </summary>
		/// <param name="disposing"><c>True</c> to release both managed and unmanaged resources;
        /// <c>False</c> to release only unmanaged resources.</param>
		/// <remarks>
		///		Passing <b>true</b> in the <i>disposing</i> parameter, will cause
		///		all objects contained in the <see cref="IDisposable"/> collection to be
		///		disposed. Passing <b>false</b> is not the same as <see cref="DisposeAll"/>
		///		because it will not affect objects contained in the <see cref="IDisposable"/>
		///		collection. Passing <b>false</b> will leave the object in an unusable state,
		///		without deterministically disposing those resources held by the
		///		<see cref="IDisposable"/> collection.
		///	</remarks>
		protected virtual void Dispose(bool disposing)
		{
			// Handlers are notified only on the managed path, when disposing is true.
			if (disposing)
			{
				// Release managed resources
				EventHandler handler = Disposed;
				if(handler != null)
					handler(this, System.EventArgs.Empty);
			}
		}
		#endregion

		#region EntityId
		/// <summary>
		/// The data structure representation of this entity that will identify this
		/// specific entity instance.
		/// </summary>
		[XmlIgnore()]
		public virtual FichajeKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity the first time it is read.
				if(this._entityId == null) 
				{
					this._entityId = new FichajeKey(this);
				}
		
				return this._entityId;
			}
			set
			{
				if(value != null) 
				{
					// An assigned key is rebound to this entity, so it reads its values from here.
					value.Entity = this;
				}
				this._entityId = value; 
			}
		}
		#endregion
		
		#region EntityId data structure
		
		#endregion
		
		#region EntityState
		/// <summary>
		///		An EntityState indicates if this entity is added,
		///		modified, or unchanged.  An Unchanged entity will never
		///		be saved back into the database.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			// The state is stored in the data record rather than on the entity, so swapping
			// entityData in CancelEdit or CancelChanges also swaps the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey
		/// <summary>
		///		Getting this key will cause the EntityTrackingKey to be re-evaluated.
		///		The value returned from the property is the stored key for 
		///		tracking this entity through the Entity Tracking Service.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once, on first read, and then cached. For IdSysFichaje 42 it is
				// "Fichaje|42". Later changes to IdSysFichaje do not rebuild it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("Fichaje").Append("|").Append( this.IdSysFichaje.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the key cannot be cleared through this setter.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		
		#region ToString Methods

		public override string ToString()
		{
			// Placeholder {11} is the newline and {12} is the runtime type name. Null nullable
			// columns are printed as empty strings.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{12}{11}- IdSysFichaje: {0}{11}- IdEmpleado: {1}{11}- FechaFichaje: {2}{11}- IdFichaje: {3}{11}- TipoFichaje: {4}{11}- IdCalendario: {5}{11}- IdJornada: {6}{11}- IdTipoFestivo: {7}{11}- Orden: {8}{11}- IdSysInternal: {9}{11}- OrigenFichaje: {10}{11}", this.IdSysFichaje, this.IdEmpleado, this.FechaFichaje, this.IdFichaje, this.TipoFichaje, (this.IdCalendario == null ? string.Empty : this.IdCalendario.ToString()), (this.IdJornada == null ? string.Empty : this.IdJornada.ToString()), (this.IdTipoFestivo == null ? string.Empty : this.IdTipoFestivo.ToString()), this.Orden, this.IdSysInternal, this.OrigenFichaje, Environment.NewLine, this.GetType());
		}
		#endregion
		
		#endregion

		#region Property Changed/Changing Methods
		/// <summary>
		///		Raises the <see cref="ColumnChanging"/> event.
		///		This method is called every time a property
		///		in the class is going to be changed.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		public virtual void OnColumnChanging(FichajeColumn column)
		{
            // The column events carry a null value when only the column is known.
            OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that is changed.</param>
		public virtual void OnColumnChanged(FichajeColumn column)
		{
            OnColumnChanged(column, null);
		}

		/// <summary>
		///		Raises the <see cref="ColumnChanging"/> event.  
		///		This method is called every time a property
		///		in the class is going to be changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(FichajeColumn column, object value)
		{
			if ((!this.SuppressEntityEvents))
			{
				FichajeEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new FichajeEventArgs(column, value));
				}
			}
		}

        /// <summary>
        /// Raises the <see cref="ColumnChanged"/> event.
        /// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(FichajeColumn column, object value)
		{
			if ((!this.SuppressEntityEvents))
			{
				FichajeEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new FichajeEventArgs(column, value));
				}
				// The parent collection is told about the change only after the ColumnChanged
				// handlers have run, and only when events are not suppressed.
				this.OnEntityChanged();
			}
		}
		
		#endregion
		
		#region IEntity members

		/// <summary>
		/// Returns the read only data that is considered the original version
		/// (i.e. The data tht is currently stored in the database).
		/// </summary>
		/// <value></value>
		/// <remarks>
		/// 	This property is <c>null</c> if this entity has not been stored into
		/// 	the database or the default query is not one that retrieves all the 
		/// 	fields.
		/// </remarks>
		[Browsable(false)]
		public FichajeEntityData OriginalData { get { return this._originalData; } }

        #endregion

        #region IInternalEntity members

        /// <summary>
        /// The property that describes whether the object is Internal or not.
        /// </summary>
        [Browsable(false)] 
        public override bool IsInternal
        { 
            get 
            { 
                // Whether the entity is internal is read straight from the IdSysInternal column.
                return this.IdSysInternal; 
            } 
        }

		#endregion
		
		#region CLSCompliant Data Structures

		#region FichajeEntityData Struct
		
		/// <summary>
		///		This structure holds all of the data for the <see cref="Fichaje"/> object.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class FichajeEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			
			
			/// <summary>
			///		Provides access to the current EntityState for a single column.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			

			/// <summary>
			///		IdSysFichaje.
			///		
			///		
			/// </summary>
			public System.Int64 IdSysFichaje = 0;
			
			/// <summary>
			///		IdEmpleado.
			///		
			///		
			/// </summary>
			public System.String IdEmpleado = string.Empty;
			
			/// <summary>
			///		FechaFichaje.
			///		
			///		
			/// </summary>
			public System.DateTime FechaFichaje = System.DateTime.MinValue;
			
			/// <summary>
			///		IdFichaje.
			///		
			///		
			/// </summary>
			public System.Int64 IdFichaje = 0;
			
			/// <summary>
			///		TipoFichaje.
			///		
			///		
			/// </summary>
			public System.Int32 TipoFichaje = 0;
						
			/// <summary>
			///		IdCalendario.
			///		
			///		
			/// </summary>
			public System.Int64? IdCalendario = null;
			
			/// <summary>
			///		IdJornada.
			///		
			///		
			/// </summary>
			public System.Int32? IdJornada = null;
			
			/// <summary>
			///		IdTipoFestivo.
			///		
			///		
			/// </summary>
			public System.Int32? IdTipoFestivo = null;
			
			/// <summary>
			///		Orden.
			///		
			///		
			/// </summary>
			public System.Int32 Orden = 0;
			
			/// <summary>
			///		IdSysInternal.
			///		
			///		
			/// </summary>
			public System.Boolean IdSysInternal = false;
			
			/// <summary>
			///		OrigenFichaje.
			///		
			///		
			/// </summary>
			public System.Int32 OrigenFichaje = 0;
			/// <summary>
			/// The related entities are held only in memory. They are excluded from XML
			/// serialization and are not compared in equality checks.
			/// </summary>
			private Calendario _idCalendarioSource = null;
			private Empleados _idEmpleadoSource = null;
			private Jornada _idJornadaSource = null;
			private TipoFestivo _idTipoFestivoSource = null;
			#endregion

			#region Source Properties


			/// <summary>
			/// 	Gets or sets the <see cref="Null"/> property to the related 
			/// 	<see cref="Calendario"/> Entity.
			/// </summary>
			/// <value></value>
			/// <remarks></remarks>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Calendario IdCalendarioSource
			{
				get { return this._idCalendarioSource; }
				set { this._idCalendarioSource = value; }
			}

			/// <summary>
			/// 	Gets or sets the <see cref="Null"/> property to the related 
			/// 	<see cref="Empleados"/> Entity.
			/// </summary>
			/// <value></value>
			/// <remarks></remarks>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Empleados IdEmpleadoSource
			{
				get { return this._idEmpleadoSource; }
				set { this._idEmpleadoSource = value; }
			}

			/// <summary>
			/// 	Gets or sets the <see cref="Null"/> property to the related 
			/// 	<see cref="Jornada"/> Entity.
			/// </summary>
			/// <value></value>
			/// <remarks></remarks>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Jornada IdJornadaSource
			{
				get { return this._idJornadaSource; }
				set { this._idJornadaSource = value; }
			}

			/// <summary>
			/// 	Gets or sets the <see cref="Null"/> property to the related 
			/// 	<see cref="TipoFestivo"/> Entity.
			/// </summary>
			/// <value></value>
			/// <remarks></remarks>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual TipoFestivo IdTipoFestivoSource
			{
				get { return this._idTipoFestivoSource; }
				set { this._idTipoFestivoSource = value; }
			}
			#endregion

			#region ICloneable members

			/// <summary>
			///		Creates a copy of this structure to another structure.
			/// </summary>
			/// <returns>A cloned structure.</returns>
			public object Clone()
			{
                // This overload copies the related sources with the map-less MakeCopyOf. Two
                // references to one source therefore give two separate copies here.
                FichajeEntityData fichajeEntityData = new FichajeEntityData();
				fichajeEntityData.IdSysFichaje = this.IdSysFichaje;
				fichajeEntityData.IdEmpleado = this.IdEmpleado;
				fichajeEntityData.FechaFichaje = this.FechaFichaje;
				fichajeEntityData.IdFichaje = this.IdFichaje;
				fichajeEntityData.TipoFichaje = this.TipoFichaje;
				fichajeEntityData.IdCalendario = this.IdCalendario;
				fichajeEntityData.IdJornada = this.IdJornada;
				fichajeEntityData.IdTipoFestivo = this.IdTipoFestivo;
				fichajeEntityData.Orden = this.Orden;
				fichajeEntityData.IdSysInternal = this.IdSysInternal;
				fichajeEntityData.OrigenFichaje = this.OrigenFichaje;
				if (this.IdCalendarioSource != null) fichajeEntityData.IdCalendarioSource = FichajeBase.MakeCopyOf(this.IdCalendarioSource) as Calendario;
				if (this.IdEmpleadoSource != null) fichajeEntityData.IdEmpleadoSource = FichajeBase.MakeCopyOf(this.IdEmpleadoSource) as Empleados;
				if (this.IdJornadaSource != null) fichajeEntityData.IdJornadaSource = FichajeBase.MakeCopyOf(this.IdJornadaSource) as Jornada;
				if (this.IdTipoFestivoSource != null) fichajeEntityData.IdTipoFestivoSource = FichajeBase.MakeCopyOf(this.IdTipoFestivoSource) as TipoFestivo;
				// The state is copied last. The new record starts as Added, so without this line a
				// clone would always report Added.
				fichajeEntityData.EntityState = this.EntityState;
				return fichajeEntityData;
			}

			/// <summary>
			/// Creates a copy of this structure to another structure.
			/// </summary>
			/// <param name="existingCopies">The dictionary of any previous copies.</param>
			/// <returns>A cloned structure.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// A null map starts a new copy operation.
				if (existingCopies == null)
					existingCopies = new Hashtable();
                FichajeEntityData fichajeEntityData = new FichajeEntityData();
				fichajeEntityData.IdSysFichaje = this.IdSysFichaje;
				fichajeEntityData.IdEmpleado = this.IdEmpleado;
				fichajeEntityData.FechaFichaje = this.FechaFichaje;
				fichajeEntityData.IdFichaje = this.IdFichaje;
				fichajeEntityData.TipoFichaje = this.TipoFichaje;
				fichajeEntityData.IdCalendario = this.IdCalendario;
				fichajeEntityData.IdJornada = this.IdJornada;
				fichajeEntityData.IdTipoFestivo = this.IdTipoFestivo;
				fichajeEntityData.Orden = this.Orden;
				fichajeEntityData.IdSysInternal = this.IdSysInternal;
				fichajeEntityData.OrigenFichaje = this.OrigenFichaje;
				// A source already copied in this operation is reused from the map. Otherwise it
				// is cloned with the map, so nested references stay shared.
				if (this.IdCalendarioSource != null && existingCopies.Contains(this.IdCalendarioSource))
					fichajeEntityData.IdCalendarioSource = existingCopies[this.IdCalendarioSource] as Calendario;
				else
				{
					fichajeEntityData.IdCalendarioSource = FichajeBase.MakeCopyOf(this.IdCalendarioSource, existingCopies) as Calendario;
				}
				if (this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource))
					fichajeEntityData.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados;
				else
				{
					fichajeEntityData.IdEmpleadoSource = FichajeBase.MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados;
				}
				if (this.IdJornadaSource != null && existingCopies.Contains(this.IdJornadaSource))
					fichajeEntityData.IdJornadaSource = existingCopies[this.IdJornadaSource] as Jornada;
				else
				{
					fichajeEntityData.IdJornadaSource = FichajeBase.MakeCopyOf(this.IdJornadaSource, existingCopies) as Jornada;
				}
				if (this.IdTipoFestivoSource != null && existingCopies.Contains(this.IdTipoFestivoSource))
					fichajeEntityData.IdTipoFestivoSource = existingCopies[this.IdTipoFestivoSource] as TipoFestivo;
				else
				{
					fichajeEntityData.IdTipoFestivoSource = FichajeBase.MakeCopyOf(this.IdTipoFestivoSource, existingCopies) as TipoFestivo;
				}
				fichajeEntityData.EntityState = this.EntityState;
				return fichajeEntityData;
			}
			#endregion
			
			#region IEntity

			/// <summary>
			///		An EntityState indicates if this entity is added,
			///		modified, or unchanged.  An Unchanged entity will never
			///		be saved back into the database.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
		
			#endregion

		}
		#endregion
		#endregion

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}

#pragma warning restore 1591
