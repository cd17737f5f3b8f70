#region Using Directives
using System;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// An entity class that represents a single row in the 'AccionFormativa' table.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract class AccionFormativaBase : EntityBase, 
		IAccionFormativa, 
        IEntityId<AccionFormativaKey>        
	{
		#region Variable Declarations

        /// <summary>
        /// This file is used for storing all entity data.
        /// </summary>
        private AccionFormativaEntityData entityData;
        private AccionFormativaEntityData _originalData;
        private AccionFormativaEntityData backupData;
        private string entityTrackingKey;

        [NonSerialized]
        private TList<AccionFormativa> parentCollection;
        
        #endregion

        #region Events
		/// <summary>
		/// This event fires after the validation rules have been added to an entity.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

        /// <summary>
        /// Fires immediately BEFORE a column value of this entity changes.
        /// </summary>
		[field:NonSerialized]
        public event AccionFormativaEventHandler ColumnChanging;
        
        /// <summary>
        /// Fires immediately AFTER a column value of this entity has changed.
        /// </summary>
		[field:NonSerialized]
		public event AccionFormativaEventHandler ColumnChanged;
		#endregion

		#region Non Persisted DataMembers
		// used for cursoring functinality
		private bool inTxn = false;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="AccionFormativaBase"/> class.
		/// </summary>
		public AccionFormativaBase()
		{
			entityData = new AccionFormativaEntityData();
			// Without a snapshot, CancelEdit and EndEdit stay no-ops until BeginEdit is called.
			backupData = null;
		}

		public AccionFormativaBase(int _idAccionFormativa, string _nombre, string _descripcionAccionFormativa, System.Nullable<int> _idTipoFormacion, System.Nullable<decimal> _duracion, bool _bonificado, System.Nullable<decimal> _costeAccionFormativa, System.Nullable<long> _unidadPeriodicidadAccionFormativa, string _idUnidadPeriodicidadAccionFormativa, string _listaNotificar)
		{
			entityData = new AccionFormativaEntityData();
			backupData = null;

			// Values go through the setters, so ColumnChanging and ColumnChanged fire during
			// construction. The state stays Added because only Unchanged moves to Changed.
			this.IdAccionFormativa = _idAccionFormativa;
			this.Nombre = _nombre;
			this.DescripcionAccionFormativa = _descripcionAccionFormativa;
			this.IdTipoFormacion = _idTipoFormacion;
			this.Duracion = _duracion;
			this.Bonificado = _bonificado;
			this.CosteAccionFormativa = _costeAccionFormativa;
			this.UnidadPeriodicidadAccionFormativa = _unidadPeriodicidadAccionFormativa;
			this.IdUnidadPeriodicidadAccionFormativa = _idUnidadPeriodicidadAccionFormativa;
			this.ListaNotificar = _listaNotificar;
		}

		/// <summary>
		/// Builds the concrete type through its setters. The result starts in the Added state.
		/// </summary>
		public static AccionFormativa CreateAccionFormativa(int _idAccionFormativa, string _nombre, string _descripcionAccionFormativa, System.Nullable<int> _idTipoFormacion, System.Nullable<decimal> _duracion, bool _bonificado, System.Nullable<decimal> _costeAccionFormativa, System.Nullable<long> _unidadPeriodicidadAccionFormativa, string _idUnidadPeriodicidadAccionFormativa, string _listaNotificar)
		{
			AccionFormativa newAccionFormativa = new AccionFormativa();
			newAccionFormativa.IdAccionFormativa = _idAccionFormativa;
			newAccionFormativa.Nombre = _nombre;
			newAccionFormativa.DescripcionAccionFormativa = _descripcionAccionFormativa;
			newAccionFormativa.IdTipoFormacion = _idTipoFormacion;
			newAccionFormativa.Duracion = _duracion;
			newAccionFormativa.Bonificado = _bonificado;
			newAccionFormativa.CosteAccionFormativa = _costeAccionFormativa;
			newAccionFormativa.UnidadPeriodicidadAccionFormativa = _unidadPeriodicidadAccionFormativa;
			newAccionFormativa.IdUnidadPeriodicidadAccionFormativa = _idUnidadPeriodicidadAccionFormativa;
			newAccionFormativa.ListaNotificar = _listaNotificar;
			return newAccionFormativa;
		}

		#endregion

		#region Entity Properties

		/// <summary>
		/// 
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual int IdAccionFormativa
		{
			get
			{
				return entityData.IdAccionFormativa; 
			}
			
			set
			{
				// Setting the same value returns early. No event fires and the entity state does
				// not move to Changed.
				if (entityData.IdAccionFormativa == value)
				{
					return;
				}
					
				// The event carries the value before assignment. The matching ColumnChanged below
				// carries the value after it.
				OnColumnChanging(AccionFormativaColumn.IdAccionFormativa, entityData.IdAccionFormativa);
				entityData.IdAccionFormativa = value;
				// The key object is kept in step with the column so that EntityId always reports
				// the current id. Reading EntityId here creates the key on first use.
				EntityId.IdAccionFormativa = value;
				// Only Unchanged moves to Changed. An Added or Deleted entity keeps its state, so
				// a new row is still inserted rather than updated.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AccionFormativaColumn.IdAccionFormativa, entityData.IdAccionFormativa);
				OnPropertyChanged("IdAccionFormativa");
			}
		}

		/// <summary>
		/// Gets or sets the original value of the IdAccionFormativa column.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdAccionFormativa
		{
			get
			{
				return entityData.OriginalIdAccionFormativa;
			}
			set
			{
				entityData.OriginalIdAccionFormativa = value;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string Nombre
		{
			get
			{
				return entityData.Nombre; 
			}
			
			set
			{
				if (entityData.Nombre == value)
				{
					return;
				}
					
				OnColumnChanging(AccionFormativaColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AccionFormativaColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}

		/// <summary>
		/// 
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string DescripcionAccionFormativa
		{
			get
			{
				return entityData.DescripcionAccionFormativa; 
			}
			
			set
			{
				if (entityData.DescripcionAccionFormativa == value)
				{
					return;
				}
					
				OnColumnChanging(AccionFormativaColumn.DescripcionAccionFormativa, entityData.DescripcionAccionFormativa);
				entityData.DescripcionAccionFormativa = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AccionFormativaColumn.DescripcionAccionFormativa, entityData.DescripcionAccionFormativa);
				OnPropertyChanged("DescripcionAccionFormativa");
			}
		}

		/// <summary>
		/// 
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual int? IdTipoFormacion
		{
			get
			{
				return entityData.IdTipoFormacion; 
			}
			
			set
			{
				if(entityData.IdTipoFormacion == value)
				{
					return;
				}
					
				OnColumnChanging(AccionFormativaColumn.IdTipoFormacion, entityData.IdTipoFormacion);
				entityData.IdTipoFormacion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AccionFormativaColumn.IdTipoFormacion, entityData.IdTipoFormacion);
				OnPropertyChanged("IdTipoFormacion");
			}
		}
		/// <summary>
		/// 
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual decimal? Duracion
		{
			get
			{
				return entityData.Duracion; 
			}
			
			set
			{
				if(entityData.Duracion == value)
				{
					return;
				}

				OnColumnChanging(AccionFormativaColumn.Duracion, entityData.Duracion);
				entityData.Duracion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AccionFormativaColumn.Duracion, entityData.Duracion);
				OnPropertyChanged("Duracion");
			}
		}

		/// <summary>
		/// 
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual bool Bonificado
		{
			get
			{
				return entityData.Bonificado; 
			}
			
			set
			{
				if(entityData.Bonificado == value)
				{
					return;
				}
					
				OnColumnChanging(AccionFormativaColumn.Bonificado, entityData.Bonificado);
				entityData.Bonificado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AccionFormativaColumn.Bonificado, entityData.Bonificado);
				OnPropertyChanged("Bonificado");
			}
		}

		/// <summary>
		/// 
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual decimal? CosteAccionFormativa
		{
			get
			{
				return entityData.CosteAccionFormativa; 
			}
			
			set
			{
				if(entityData.CosteAccionFormativa == value)
				{
					return;
				}
					
				OnColumnChanging(AccionFormativaColumn.CosteAccionFormativa, entityData.CosteAccionFormativa);
				entityData.CosteAccionFormativa = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AccionFormativaColumn.CosteAccionFormativa, entityData.CosteAccionFormativa);
				OnPropertyChanged("CosteAccionFormativa");
			}
		}

		/// <summary>
		/// 
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual long? UnidadPeriodicidadAccionFormativa
		{
			get
			{
				return entityData.UnidadPeriodicidadAccionFormativa; 
			}
			
			set
			{
				if(entityData.UnidadPeriodicidadAccionFormativa == value)
				{
					return;
				}
					
				OnColumnChanging(AccionFormativaColumn.UnidadPeriodicidadAccionFormativa, entityData.UnidadPeriodicidadAccionFormativa);
				entityData.UnidadPeriodicidadAccionFormativa = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AccionFormativaColumn.UnidadPeriodicidadAccionFormativa, entityData.UnidadPeriodicidadAccionFormativa);
				OnPropertyChanged("UnidadPeriodicidadAccionFormativa");
			}
		}

		/// <summary>
		/// 
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string IdUnidadPeriodicidadAccionFormativa
		{
			get
			{
				return entityData.IdUnidadPeriodicidadAccionFormativa; 
			}
			
			set
			{
				if (entityData.IdUnidadPeriodicidadAccionFormativa == value)
				{
					return;
				}
					
				OnColumnChanging(AccionFormativaColumn.IdUnidadPeriodicidadAccionFormativa, entityData.IdUnidadPeriodicidadAccionFormativa);
				entityData.IdUnidadPeriodicidadAccionFormativa = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AccionFormativaColumn.IdUnidadPeriodicidadAccionFormativa, entityData.IdUnidadPeriodicidadAccionFormativa);
				OnPropertyChanged("IdUnidadPeriodicidadAccionFormativa");
			}
		}

		/// <summary>
		/// 
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string ListaNotificar
		{
			get
			{
				return entityData.ListaNotificar; 
			}
			
			set
			{
				if(entityData.ListaNotificar == value)
				{
					return;
				}
					
				OnColumnChanging(AccionFormativaColumn.ListaNotificar, entityData.ListaNotificar);
				entityData.ListaNotificar = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AccionFormativaColumn.ListaNotificar, entityData.ListaNotificar);
				OnPropertyChanged("ListaNotificar");
			}
		}
		#endregion

		#region Source Foreign Key Property

		[XmlIgnore]
		[Browsable(false), Bindable(false)]
		public virtual TipoFormacion IdTipoFormacionSource
		{
			get{ return entityData.IdTipoFormacionSource; }
			set{ entityData.IdTipoFormacionSource = value; }
		}

		[XmlIgnore]
		[Browsable(false), Bindable(false)]
		public virtual Unidades IdUnidadPeriodicidadAccionFormativaSource
		{
			get{ return entityData.IdUnidadPeriodicidadAccionFormativaSource; }
			set{ entityData.IdUnidadPeriodicidadAccionFormativaSource = value; }
		}
		#endregion


		#region One To Many Collections
		/// <summary>
		/// Represents the collection of PlanFormacion objects for this object through the FK_PlanFormacion_AccionFormativa FK.
		/// </summary>
		[Bindable(false)]
		public virtual TList<PlanFormacion> PlanFormacionCollection
		{
			get
			{
				return entityData.PlanFormacionCollection;
			}
			set
			{
				entityData.PlanFormacionCollection = value;
			}
		}
		/// <summary>
		/// Represents the collection of Formacion objects for this object through the FK_Formacion_AccionFormativa FK.
		/// </summary>
		[Bindable(false)]
		public virtual TList<Formacion> FormacionCollection
		{
			get
			{
				return entityData.FormacionCollection;
			}
			set
			{
				entityData.FormacionCollection = value;
			}
		}
		/// <summary>
		/// Represents the collection of AccionesFormativasCargoEmpleado objects for this object through the FK_AccionesFormativasCargoEmpleado_AccionFormativa FK.
		/// </summary>
		[Bindable(false)]
		public virtual TList<AccionesFormativasCargoEmpleado> AccionesFormativasCargoEmpleadoCollection
		{
			get
			{
				return entityData.AccionesFormativasCargoEmpleadoCollection;
			}
			set
			{
				entityData.AccionesFormativasCargoEmpleadoCollection = value;
			}
		}
		/// <summary>
		/// Represents the collection of FormacionPuestoTrabajo objects for this object through the FK_FormacionPuestoTrabajo_AccionFormativa FK.
		/// </summary>
		[Bindable(false)]
		public virtual TList<FormacionPuestoTrabajo> FormacionPuestoTrabajoCollection
		{
			get
			{
				return entityData.FormacionPuestoTrabajoCollection;
			}
			set
			{
				entityData.FormacionPuestoTrabajoCollection = value;
			}
		}
		#endregion
		
	
		#region Validation and Rule Methods
        /// <summary>
        /// Adds simple Validation rules for the properties on this object.
        /// Override this method to add more rules.
        /// </summary>
		protected override void AddValidationRules()
		{
			// The limits are 75, 2048, 10 and 1024 characters. Nulls are left to the rule's own
			// handling.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionAccionFormativa", "Descripcion Accion Formativa", 2048));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPeriodicidadAccionFormativa", "Id Unidad Periodicidad Accion Formativa", 10));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ListaNotificar", "Lista Notificar", 1024));
            
			// Handlers hooked to this static event apply to every instance, whenever its rules are
			// added.
			if (AfterAddValidationRules != null)
			{
                AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		#endregion
		
		
		#region Table Metadata
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "AccionFormativa"; }
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {"IdAccionFormativa", "Nombre", "DescripcionAccionFormativa", "IdTipoFormacion", "Duracion", "Bonificado", "CosteAccionFormativa", "UnidadPeriodicidadAccionFormativa", "IdUnidadPeriodicidadAccionFormativa", "ListaNotificar"};
			}
		}
		#endregion

		#region CancelAddNew Method
		/// <summary>
		/// A deleget to hold the method which is called when the edit/addnew operation is cancelled.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Event fired when the edit/addnew operation is cancelled.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;		

		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed events also silence this cancel notification.
			if (SuppressEntityEvents == false)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		

		#region Implement IEditableObject
		//
		// Begin, CancelEdit, and EndEdit are used for editing a data row inside of a cursor
		// This will happen when you use a grid control also
		//
		void IEditableObject.BeginEdit()
		{
			if (inTxn == false)
			{
				// make the backup
				backupData = entityData.Clone() as AccionFormativaEntityData;
				
				inTxn = true;
			}
		}
	
		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				// restore the backup
				entityData = backupData;

				backupData = null;
				inTxn = false;
				// A row that the grid added and then cancelled is taken out of the bound list, so
				// an abandoned new row does not linger.
				if (bindingIsNew)
				{
					if (parentCollection != null)
					  parentCollection.Remove((AccionFormativa)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if(inTxn == true)
			{
				backupData = null;
				// EntityState only moves when something was changed during the edit. A grid row
				// that was added through binding becomes Added only at this point.
				if (IsDirty)
				{
						if (bindingIsNew)
						{
						  	EntityState = EntityState.Added;
							bindingIsNew = false;
						}
						else if (EntityState == EntityState.Unchanged)
						   EntityState = EntityState.Changed;
						   
				}
				// Cleared even when nothing was dirty, so a later edit is never treated as a
				// pending add.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent Property

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// A list of any other type is stored as null, so the entity then has no parent to
			// notify or remove itself from.
			set { parentCollection = value as TList<AccionFormativa>; }
		}
		
		private void OnEntityChanged()
		{
			// Notifications to the parent list are held back while a grid edit is open. Without
			// this, every keystroke-level column change would reach the list before EndEdit or
			// CancelEdit.
			if(SuppressEntityEvents == false && inTxn == false && parentCollection != null)
			{
				// This is reached only from OnColumnChanged, after the value is stored, so the
				// list sees the new value.
				parentCollection.EntityChanged((AccionFormativa)this);
			}
		}

		#endregion

		#region Clone's
        /// <summary>
        /// Creates a deep copy of the current entity.
        /// </summary>
        /// <remarks>This method recursively copies any non-null composite properties.
        /// The copy will not be an exact replica, for example some member variables of some managed composite properties and most currently associated overhead members will
        /// not be copied at all.</remarks>
        /// <param name="existingCopies">A hash of already copied values.</param>
        /// <returns>A copy of this entity.</returns>
		protected virtual AccionFormativa Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}

			AccionFormativa newAccionFormativa = new AccionFormativa();

			// The copy is registered before any related object is copied. A related object that
			// refers back to this entity then reuses this copy instead of recursing without end.
			if (!existingCopies.Contains(this))
	            existingCopies.Add(this, newAccionFormativa);

			// Events stay off while the fields are filled, so the copy raises no ColumnChanging or
			// ColumnChanged events and does not notify any list. They are turned back on just
			// before return.
			newAccionFormativa.SuppressEntityEvents = true;
			newAccionFormativa.IdAccionFormativa = this.IdAccionFormativa;
			// The original id is copied directly because the IdAccionFormativa setter does not
			// touch it.
			newAccionFormativa.OriginalIdAccionFormativa = this.OriginalIdAccionFormativa;
			newAccionFormativa.Nombre = this.Nombre;
			newAccionFormativa.DescripcionAccionFormativa = this.DescripcionAccionFormativa;
			newAccionFormativa.IdTipoFormacion = this.IdTipoFormacion;
			newAccionFormativa.Duracion = this.Duracion;
			newAccionFormativa.Bonificado = this.Bonificado;
			newAccionFormativa.CosteAccionFormativa = this.CosteAccionFormativa;
			newAccionFormativa.UnidadPeriodicidadAccionFormativa = this.UnidadPeriodicidadAccionFormativa;
			newAccionFormativa.IdUnidadPeriodicidadAccionFormativa = this.IdUnidadPeriodicidadAccionFormativa;
			newAccionFormativa.ListaNotificar = this.ListaNotificar;
			if (this.IdTipoFormacionSource != null)
			{
				// Reusing an existing copy keeps shared related objects shared in the copied
				// graph, rather than duplicating them once for each reference.
				if (existingCopies.Contains(this.IdTipoFormacionSource))
					newAccionFormativa.IdTipoFormacionSource = existingCopies[this.IdTipoFormacionSource] as TipoFormacion;
				else
					newAccionFormativa.IdTipoFormacionSource = MakeCopyOf(this.IdTipoFormacionSource, existingCopies) as TipoFormacion;
			}

			if (this.IdUnidadPeriodicidadAccionFormativaSource != null)
			{
				if (existingCopies.Contains(this.IdUnidadPeriodicidadAccionFormativaSource))
					newAccionFormativa.IdUnidadPeriodicidadAccionFormativaSource = existingCopies[this.IdUnidadPeriodicidadAccionFormativaSource] as Unidades;
				else
					newAccionFormativa.IdUnidadPeriodicidadAccionFormativaSource = MakeCopyOf(this.IdUnidadPeriodicidadAccionFormativaSource, existingCopies) as Unidades;
			}

			// Custom fields go through SetPropertyValue by name. Keys are turned to strings, so a
			// key type that does not print as the property name will not round-trip.
			foreach (DictionaryEntry de in this.CustomFields)
				newAccionFormativa.SetPropertyValue(de.Key.ToString(), de.Value);
			newAccionFormativa.PlanFormacionCollection = (TList<PlanFormacion>) MakeCopyOf(this.PlanFormacionCollection, existingCopies);
			newAccionFormativa.FormacionCollection = (TList<Formacion>) MakeCopyOf(this.FormacionCollection, existingCopies);
			newAccionFormativa.AccionesFormativasCargoEmpleadoCollection = (TList<AccionesFormativasCargoEmpleado>) MakeCopyOf(this.AccionesFormativasCargoEmpleadoCollection, existingCopies);
			newAccionFormativa.FormacionPuestoTrabajoCollection = (TList<FormacionPuestoTrabajo>) MakeCopyOf(this.FormacionPuestoTrabajoCollection, existingCopies);
			// State is copied last because every setter above may have moved it from Unchanged to
			// Changed. This restores the source's real state.
			newAccionFormativa.EntityState = this.EntityState;
			newAccionFormativa.SuppressEntityEvents = false;

			return newAccionFormativa;
		}

		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <remarks>This method recursively copies any non-null composite properties.
		/// The copy will not be an exact replica, for example some member variables of some managed composite properties and most currently associated overhead members will
		/// not be copied at all.</remarks>
		/// <returns>A copy of this entity.</returns>
		public virtual AccionFormativa Copy()
		{
			return this.Copy(null);
		}
		
		#region ICloneable Members
		/// <summary>
		/// Creates a new object that is a copy of the current instance, a Clone of the Current Entity.
		/// </summary>
		/// <returns></returns>
		public System.Object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance, a Clone of the Current Entity.
		/// </summary>
		/// <param name="existingCopies">A hash of already copied values.</param>
		/// <returns></returns>
		public System.Object Clone(System.Collections.IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Static method that makes a deep copy of the given object, including any associated and dependent sub-objects.
        /// Requires that the objects being copied implement ICloneable. If a target is null, returns null.
		/// </summary>
		/// <param name="x"></param>
		public static object MakeCopyOf(object x)
		{
			// Null gives null, and a non-cloneable object throws NotSupportedException rather than
			// being shared by reference.
			if (x == null)
                return null;
            else if (x is System.ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

        /// <summary>
        /// Static method that makes a deep copy of the given object, including any associated and dependent sub-objects.
        /// Uses ICloneableEx when available so already copied objects are reused, otherwise ICloneable. If a target is null, returns null.
        /// </summary>
        /// <param name="x">The object to copy.</param>
        /// <param name="existingCopies">A hashtable containing previously created copies.</param>
        /// <returns></returns>
        public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
        {
            if (x == null)
                return null;
            else if (x is ICloneableEx)
                return ((ICloneableEx)x).Clone(existingCopies);
            else if (x is System.ICloneable)
                return ((ICloneable)x).Clone();
            else
                throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }
        
		/// <summary>
		/// Create a Deep Copy of the current Entity.
		/// </summary>
        /// <returns></returns>
		public virtual AccionFormativa DeepCopy()
		{
			// This goes through EntityHelper instead of Copy, so how deep the copy goes is decided
			// there.
			return EntityHelper.Clone<AccionFormativa>(this as AccionFormativa);
		}
		#endregion
		#endregion

		#region Data Properties

		#region AccionFormativaEntityData class
		/// <summary>
		/// This class holds the raw data for a AccionFormativa object in memory.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class AccionFormativaEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public int IdAccionFormativa;
			public int OriginalIdAccionFormativa;
			public string Nombre = null;
			public string DescripcionAccionFormativa = null;
			public int? IdTipoFormacion = null;
			public decimal? Duracion = null;
			public bool Bonificado = false;
			public decimal? CosteAccionFormativa = null;
			public long? UnidadPeriodicidadAccionFormativa = null;
			public string IdUnidadPeriodicidadAccionFormativa = null;
			public string ListaNotificar = null;
			private TipoFormacion _idTipoFormacionSource = null;
			private Unidades _idUnidadPeriodicidadAccionFormativaSource = null;
            
			private TList<PlanFormacion> _planFormacionIdAccionFormativa;
			private TList<Formacion> _formacionIdAccionFormativa;
			private TList<AccionesFormativasCargoEmpleado> _accionesFormativasCargoEmpleadoIdAccionFormativa;
			private TList<FormacionPuestoTrabajo> _formacionPuestoTrabajoIdAccionFormativa;
			#endregion 

			#region SourceObject Properties
			[XmlIgnore, Browsable(false)]
			public virtual TipoFormacion IdTipoFormacionSource
			{
				get { return _idTipoFormacionSource; }
				set { _idTipoFormacionSource = value; }
			}
			[XmlIgnore, Browsable(false)]
			public virtual Unidades IdUnidadPeriodicidadAccionFormativaSource
			{
				get { return _idUnidadPeriodicidadAccionFormativaSource; }
				set { _idUnidadPeriodicidadAccionFormativaSource = value; }
			}
			#endregion

		
			#region one-to-many Properties
			public TList<PlanFormacion> PlanFormacionCollection
			{
				get 
				{
					// Collections are created on first read, so a getter never returns null. Plain
					// Clone below checks the backing fields instead, so empty collections that
					// were never read stay uncreated in the copy.
					if(_planFormacionIdAccionFormativa == null)
					{
						 _planFormacionIdAccionFormativa = new TList<PlanFormacion>();
					}
					return _planFormacionIdAccionFormativa; 
				}
				set { _planFormacionIdAccionFormativa = value; }
			}
			public TList<Formacion> FormacionCollection
			{
				get 
				{
					if(_formacionIdAccionFormativa == null)
					{
						 _formacionIdAccionFormativa = new TList<Formacion>();
					}
					return _formacionIdAccionFormativa; 
				}
				set { _formacionIdAccionFormativa = value; }
			}
			public TList<AccionesFormativasCargoEmpleado> AccionesFormativasCargoEmpleadoCollection
			{
				get 
				{
					if(_accionesFormativasCargoEmpleadoIdAccionFormativa == null)
					{
						 _accionesFormativasCargoEmpleadoIdAccionFormativa = new TList<AccionesFormativasCargoEmpleado>();
					}
					return _accionesFormativasCargoEmpleadoIdAccionFormativa; 
				}
				set { _accionesFormativasCargoEmpleadoIdAccionFormativa = value; }
			}
			public TList<FormacionPuestoTrabajo> FormacionPuestoTrabajoCollection
			{
				get 
				{
					if(_formacionPuestoTrabajoIdAccionFormativa == null)
					{
						 _formacionPuestoTrabajoIdAccionFormativa = new TList<FormacionPuestoTrabajo>();
					}
					return _formacionPuestoTrabajoIdAccionFormativa; 
				}
				set { _formacionPuestoTrabajoIdAccionFormativa = value; }
			}
			#endregion

		#region ICloneable Members

			/// <summary>
			/// This clone shares no dictionary. A related object reached twice is copied twice. It
			/// is used for the edit snapshot and for AcceptChanges and CancelChanges.
			/// </summary>
			public System.Object Clone()
			{
				AccionFormativaEntityData copy = new AccionFormativaEntityData();
				copy.IdAccionFormativa = this.IdAccionFormativa;
				copy.OriginalIdAccionFormativa = this.OriginalIdAccionFormativa;
				copy.Nombre = this.Nombre;
				copy.DescripcionAccionFormativa = this.DescripcionAccionFormativa;
				copy.IdTipoFormacion = this.IdTipoFormacion;
				copy.Duracion = this.Duracion;
				copy.Bonificado = this.Bonificado;
				copy.CosteAccionFormativa = this.CosteAccionFormativa;
				copy.UnidadPeriodicidadAccionFormativa = this.UnidadPeriodicidadAccionFormativa;
				copy.IdUnidadPeriodicidadAccionFormativa = this.IdUnidadPeriodicidadAccionFormativa;
				copy.ListaNotificar = this.ListaNotificar;
				if (this.IdTipoFormacionSource != null)
					copy.IdTipoFormacionSource = AccionFormativaBase.MakeCopyOf(this.IdTipoFormacionSource) as TipoFormacion;
				if (this.IdUnidadPeriodicidadAccionFormativaSource != null)
					copy.IdUnidadPeriodicidadAccionFormativaSource = AccionFormativaBase.MakeCopyOf(this.IdUnidadPeriodicidadAccionFormativaSource) as Unidades;
				// The backing field is tested rather than the property, so that the test does not
				// create an empty list as a side effect.
				if (_planFormacionIdAccionFormativa != null)
					copy.PlanFormacionCollection = (TList<PlanFormacion>) AccionFormativaBase.MakeCopyOf(this.PlanFormacionCollection);
				if (_formacionIdAccionFormativa != null)
					copy.FormacionCollection = (TList<Formacion>) AccionFormativaBase.MakeCopyOf(this.FormacionCollection);
				if (_accionesFormativasCargoEmpleadoIdAccionFormativa != null)
					copy.AccionesFormativasCargoEmpleadoCollection = (TList<AccionesFormativasCargoEmpleado>) AccionFormativaBase.MakeCopyOf(this.AccionesFormativasCargoEmpleadoCollection);
				if (_formacionPuestoTrabajoIdAccionFormativa != null)
					copy.FormacionPuestoTrabajoCollection = (TList<FormacionPuestoTrabajo>) AccionFormativaBase.MakeCopyOf(this.FormacionPuestoTrabajoCollection);
				copy.EntityState = this.EntityState;
				return copy;
			}

			public System.Object Clone(System.Collections.IDictionary existingCopies)
			{
                if (existingCopies == null)
                    existingCopies = new System.Collections.Hashtable();

				AccionFormativaEntityData copy = new AccionFormativaEntityData();
				copy.IdAccionFormativa = this.IdAccionFormativa;
				copy.OriginalIdAccionFormativa = this.OriginalIdAccionFormativa;
				copy.Nombre = this.Nombre;
				copy.DescripcionAccionFormativa = this.DescripcionAccionFormativa;
				copy.IdTipoFormacion = this.IdTipoFormacion;
				copy.Duracion = this.Duracion;
				copy.Bonificado = this.Bonificado;
				copy.CosteAccionFormativa = this.CosteAccionFormativa;
				copy.UnidadPeriodicidadAccionFormativa = this.UnidadPeriodicidadAccionFormativa;
				copy.IdUnidadPeriodicidadAccionFormativa = this.IdUnidadPeriodicidadAccionFormativa;
				copy.ListaNotificar = this.ListaNotificar;
				if (this.IdTipoFormacionSource != null)
				{
					if (existingCopies.Contains(this.IdTipoFormacionSource))
						copy.IdTipoFormacionSource = existingCopies[this.IdTipoFormacionSource] as TipoFormacion;
					else
						copy.IdTipoFormacionSource = AccionFormativaBase.MakeCopyOf(this.IdTipoFormacionSource, existingCopies) as TipoFormacion;
				}
				if (this.IdUnidadPeriodicidadAccionFormativaSource != null)
				{
					if (existingCopies.Contains(this.IdUnidadPeriodicidadAccionFormativaSource))
						copy.IdUnidadPeriodicidadAccionFormativaSource = existingCopies[this.IdUnidadPeriodicidadAccionFormativaSource] as Unidades;
					else
						copy.IdUnidadPeriodicidadAccionFormativaSource = AccionFormativaBase.MakeCopyOf(this.IdUnidadPeriodicidadAccionFormativaSource, existingCopies) as Unidades;
				}
				// Unlike plain Clone, this reads the properties directly, so every collection is
				// created, empty if need be, both here and in the copy.
				copy.PlanFormacionCollection = (TList<PlanFormacion>) AccionFormativaBase.MakeCopyOf(this.PlanFormacionCollection, existingCopies);
				copy.FormacionCollection = (TList<Formacion>) AccionFormativaBase.MakeCopyOf(this.FormacionCollection, existingCopies);
				copy.AccionesFormativasCargoEmpleadoCollection = (TList<AccionesFormativasCargoEmpleado>) AccionFormativaBase.MakeCopyOf(this.AccionesFormativasCargoEmpleadoCollection, existingCopies);
				copy.FormacionPuestoTrabajoCollection = (TList<FormacionPuestoTrabajo>) AccionFormativaBase.MakeCopyOf(this.FormacionPuestoTrabajoCollection, existingCopies);
				// The state travels with the data. Swapping entityData in CancelEdit or
				// CancelChanges therefore also rolls back EntityState.
				copy.EntityState = this.EntityState;
				return copy;

			}
			#endregion

			#region Entity State Information
			/// <summary>
			/// Used for notification. 
			/// Indicates the state of the current row.
			/// Every time a property is changed the state is set to dirty.
			/// The default value is Added.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added, so an entity built in code is treated as a new row until
			/// AcceptChanges marks it otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			#endregion
    
		}
		#endregion		
		#region Entity Data
        /// <summary>
        /// This file is used for storing all entity data.
        /// </summary>
		[Browsable(false)]
		public AccionFormativaEntityData OriginalData
		{
			get { return _originalData; }
		}
        #endregion	
		#endregion
		#region Helper Methods

		/*** START SOURCE GENERATOR CODE DEPENDENCY ***/
		
		/// <summary>
		/// Cancels the changes and restores the original values of this entity.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open grid edit is rolled back first, so the snapshot and inTxn flag are cleared
			// before the data is replaced.
			IEditableObject iEditable = this as IEditableObject;
			iEditable.CancelEdit();
			
			entityData = null;
			
			// With no accepted snapshot, every field resets to its default (nulls, false, zero)
			// and the state goes back to Added.
			if (_originalData != null)
			{
				// A clone is taken so that later edits do not change the stored original, which
				// must survive a second cancel.
				entityData = _originalData.Clone() as AccionFormativaEntityData;
			}
			else
			{
				entityData = new AccionFormativaEntityData();
			}
	   }
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>After calling this method, properties like <see cref="EntityBase.IsDirty">IsDirty</see> and <see cref="EntityBase.IsNew">IsNew</see> will be reset.</remarks>
		public override void AcceptChanges()
		{
			// The base class runs first. The snapshot is taken afterwards, so it holds the state
			// as base.AcceptChanges leaves it.
			base.AcceptChanges();
			
			_originalData = null;
			
            // The snapshot becomes the reference point for IsPropertyChanged, HasDataChanged,
            // GetOriginalEntity and CancelChanges.
            _originalData = entityData.Clone() as AccionFormativaEntityData;
	    }
		
		/// <summary>
		/// Gets a value indicating whether the value for this property has been changed.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>
		///		<c>true</c> if the property has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(AccionFormativaColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{				
                case AccionFormativaColumn.IdAccionFormativa:
					// Each case compares the current data with the snapshot from the last
					// AcceptChanges. Strings are compared by value.
					return entityData.IdAccionFormativa != this._originalData.IdAccionFormativa;
				case AccionFormativaColumn.Nombre:
					return entityData.Nombre != this._originalData.Nombre;
				case AccionFormativaColumn.DescripcionAccionFormativa:
					return entityData.DescripcionAccionFormativa != this._originalData.DescripcionAccionFormativa;
				case AccionFormativaColumn.IdTipoFormacion:
					return entityData.IdTipoFormacion != this._originalData.IdTipoFormacion;
				case AccionFormativaColumn.Duracion:
					return entityData.Duracion != this._originalData.Duracion;
				case AccionFormativaColumn.Bonificado:
					return entityData.Bonificado != this._originalData.Bonificado;
				case AccionFormativaColumn.CosteAccionFormativa:
					return entityData.CosteAccionFormativa != this._originalData.CosteAccionFormativa;
				case AccionFormativaColumn.UnidadPeriodicidadAccionFormativa:
					return entityData.UnidadPeriodicidadAccionFormativa != this._originalData.UnidadPeriodicidadAccionFormativa;
				case AccionFormativaColumn.IdUnidadPeriodicidadAccionFormativa:
					return entityData.IdUnidadPeriodicidadAccionFormativa != this._originalData.IdUnidadPeriodicidadAccionFormativa;
				case AccionFormativaColumn.ListaNotificar:
					return entityData.ListaNotificar != this._originalData.ListaNotificar;
				default:
					// Columns not listed here always report as unchanged.
					return false;
			}
		}

		
		/// <summary>
		/// Optimized Method which returns whether the data has changed.
		/// </summary>
		/// <returns></returns>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (_originalData == null)
				return true;

			
			// All ten columns are ORed and the first difference ends the check. Related objects
			// and collections are not compared.
			retVal = entityData.IdAccionFormativa != _originalData.IdAccionFormativa ||
				entityData.Nombre != _originalData.Nombre ||
				entityData.DescripcionAccionFormativa != _originalData.DescripcionAccionFormativa ||
				entityData.IdTipoFormacion != _originalData.IdTipoFormacion ||
				entityData.Duracion != _originalData.Duracion ||
				entityData.Bonificado != _originalData.Bonificado ||
				entityData.CosteAccionFormativa != _originalData.CosteAccionFormativa ||
				entityData.UnidadPeriodicidadAccionFormativa != _originalData.UnidadPeriodicidadAccionFormativa ||
				entityData.IdUnidadPeriodicidadAccionFormativa != _originalData.IdUnidadPeriodicidadAccionFormativa ||
				entityData.ListaNotificar != _originalData.ListaNotificar;
   
			return retVal;
		}
		
		/// <summary>
		/// Gets an entity built from the original values, or a copy of this entity when there are none.
		/// </summary>
		/// <returns>The original entity.</returns>
		public AccionFormativa GetOriginalEntity()
		{
			// The entity rebuilt from the snapshot goes through the setters. Its state is the
			// default Added, not the state the snapshot holds.
			if (_originalData != null)
				return CreateAccionFormativa(
					_originalData.IdAccionFormativa, 
					_originalData.Nombre, 
					_originalData.DescripcionAccionFormativa, 
					_originalData.IdTipoFormacion, 
					_originalData.Duracion, 
					_originalData.Bonificado, 
					_originalData.CosteAccionFormativa, 
					_originalData.UnidadPeriodicidadAccionFormativa, 
					_originalData.IdUnidadPeriodicidadAccionFormativa, 
					_originalData.ListaNotificar	);
			
			// With no snapshot, a full copy of the current values is returned, so the result never
			// comes back null.
			return (AccionFormativa)this.Clone();
		}
		/*** END SOURCE GENERATOR CODE DEPENDENCY ***/
		
		
		#region Comparision Methods
		/// <summary>
		/// Overrides the Equals method.
		/// </summary>
		/// <param name="Object1">Instance of an Object.</param>
		public override bool Equals(object Object1)
		
		{
			// DBNull and objects of other types compare unequal instead of throwing.
			if ( Object1 != null && Object1 != System.DBNull.Value && Object1 is AccionFormativaBase)
  				return ValueEquals(this, (AccionFormativaBase) Object1);
			else
  				return false;
  		}
		
		/// <summary>
		/// Provides a Hash function for this object.
		/// </summary>
		/// <returns>A 32-bit unique number.</returns>
		public override int GetHashCode()
		{
			// The hash is built from the same ten columns that ValueEquals compares, so equal
			// entities hash alike. Null values hash as the empty string. Because of this, a change
			// to any column changes the hash, so an entity held in a hashed collection should not
			// be edited.
			return	  
				this.IdAccionFormativa.GetHashCode()^
				(this.Nombre == null ? string.Empty :this.Nombre.ToString()).GetHashCode()^
				(this.DescripcionAccionFormativa == null ? string.Empty :this.DescripcionAccionFormativa.ToString()).GetHashCode()^
				(this.IdTipoFormacion == null ? string.Empty :this.IdTipoFormacion.ToString()).GetHashCode()^
				(this.Duracion == null ? string.Empty :this.Duracion.ToString()).GetHashCode()^
				this.Bonificado.GetHashCode()^
				(this.CosteAccionFormativa == null ? string.Empty :this.CosteAccionFormativa.ToString()).GetHashCode()^
				(this.UnidadPeriodicidadAccionFormativa == null ? string.Empty :this.UnidadPeriodicidadAccionFormativa.ToString()).GetHashCode()^
				(this.IdUnidadPeriodicidadAccionFormativa == null ? string.Empty :this.IdUnidadPeriodicidadAccionFormativa.ToString()).GetHashCode()^
				(this.ListaNotificar == null ? string.Empty :this.ListaNotificar.ToString()).GetHashCode();
		}
		
		
		/// <summary>
		/// Provides a type safe way to compare two 'AccionFormativa' object values.
		/// </summary>
		/// <param name="toObject">The object to compare with.</param>
		/// <returns>
		/// 	<c>true</c> if the value in the passed-in object is the same as the current instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(AccionFormativaBase toObject)
		{
            if (toObject == null)
                return false;
            return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compare to AccionFormativaBase Objects by value
		/// </summary>
		/// <param name="Object1">AccionFormativaBase Object</param>
		/// <param name="Object2">Another AccionFormativaBase Object to compare to.</param>
		/// <returns>Returns true if all properties are the same.</returns>
		public static bool ValueEquals(AccionFormativaBase Object1, AccionFormativaBase Object2)
		{
			// Two nulls are equal, and exactly one null is unequal.
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;
			else
			{
				bool retVal = true;
				// Every column is checked even after a mismatch is found. The result is the same
				// either way; only the time spent differs.
				if (!(Object1.IdAccionFormativa == Object2.IdAccionFormativa))
						retVal = false;
				// For each nullable column, two nulls count as equal, one null counts as unequal,
				// and two values are compared directly.
				if (Object1.Nombre != null && Object2.Nombre != null)
				{
					if (Object1.Nombre != Object2.Nombre)
						retVal = false;
				}
				else if (Object1.Nombre == null ^ Object2.Nombre == null)
				{
					retVal = false; // one of them is null while the other is not
				}
				if (Object1.DescripcionAccionFormativa != null && Object2.DescripcionAccionFormativa != null)
				{
					if (Object1.DescripcionAccionFormativa != Object2.DescripcionAccionFormativa)
						retVal = false;
				}
				else if (Object1.DescripcionAccionFormativa == null ^ Object2.DescripcionAccionFormativa == null)
				{
					retVal = false; // one of them is null while the other is not
				}
				if (Object1.IdTipoFormacion != null && Object2.IdTipoFormacion != null)
				{
					if (!(Object1.IdTipoFormacion == Object2.IdTipoFormacion))
						retVal = false;
				}
				else if (Object1.IdTipoFormacion == null ^ Object2.IdTipoFormacion == null)
				{
					retVal = false; // one of them is null while the other is not
				}
					
				if (Object1.Duracion != null && Object2.Duracion != null)
				{
					if (!(Object1.Duracion == Object2.Duracion))
						retVal = false;
				}
				else if (Object1.Duracion == null ^ Object2.Duracion == null)
				{
					retVal = false; // one of them is null while the other is not
				}
					
				if (!(Object1.Bonificado == Object2.Bonificado))
						retVal = false;
				if (Object1.CosteAccionFormativa != null && Object2.CosteAccionFormativa != null)
				{
					if (!(Object1.CosteAccionFormativa == Object2.CosteAccionFormativa))
						retVal = false;
				}
				else if (Object1.CosteAccionFormativa == null ^ Object2.CosteAccionFormativa == null)
				{
					retVal = false; // one of them is null while the other is not
				}
					
				if (Object1.UnidadPeriodicidadAccionFormativa != null && Object2.UnidadPeriodicidadAccionFormativa != null)
				{
					if (!(Object1.UnidadPeriodicidadAccionFormativa == Object2.UnidadPeriodicidadAccionFormativa))
						retVal = false;
				}
				else if (Object1.UnidadPeriodicidadAccionFormativa == null ^ Object2.UnidadPeriodicidadAccionFormativa == null)
				{
					retVal = false; // one of them is null while the other is not
				}
					
				if (Object1.IdUnidadPeriodicidadAccionFormativa != null && Object2.IdUnidadPeriodicidadAccionFormativa != null)
				{
					if (Object1.IdUnidadPeriodicidadAccionFormativa != Object2.IdUnidadPeriodicidadAccionFormativa)
						retVal = false;
				}
				else if (Object1.IdUnidadPeriodicidadAccionFormativa == null ^ Object2.IdUnidadPeriodicidadAccionFormativa == null)
				{
					retVal = false; // one of them is null while the other is not
				}
				if (Object1.ListaNotificar != null && Object2.ListaNotificar != null)
				{
					if (Object1.ListaNotificar != Object2.ListaNotificar)
						retVal = false;
				}
				else if (Object1.ListaNotificar == null ^ Object2.ListaNotificar == null)
				{
					retVal = false; // one of them is null while the other is not
				}
					
				return retVal;
			}
		}
		#endregion
		
			
	
		#region ISite Members
		/// <summary>
		/// Gets or sets the site of the <see cref="AccionFormativa"/> so that it can interact with its container.
		/// </summary>
		/// <remarks>At run time, this property will always return a null reference (Nothing in Visual Basic). However, it can be used at design time to determine whether your component is running in design mode.</remarks>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		private ISite _site = null;
		#endregion

		#region IDisposable Members
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// This method is a silly implementation of IDispose that basically calls Dispose(true) and GC.SuppressFinalized(this)
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the parent list is dropped before Disposed fires, so handlers that run
			// during disposal see no parent.
			this.parentCollection = null;
			Dispose(true);
			// Finalization is suppressed because Dispose(true) has already run the disposal
			// notification.
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// This method can be overriden to get disposal notification in derived classes.
		/// </summary>
		/// <param name="disposing">True if being disposed, false if being finalized.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposed is raised only from an explicit Dispose, never on the finalizer path.
				EventHandler handler = Disposed;
				if ( handler != null ) 
					handler(this, EventArgs.Empty);
			}
		}
		#endregion
		#region IEntityId Members

		/// <summary>
        /// Gets or sets the EntityId key for the <see cref="AccionFormativa"/> object.
        /// </summary>
        /// <value>The EntityId.</value>
        [XmlIgnore]
        public virtual AccionFormativaKey EntityId
        {
            get
            {
                if (_entityId == null)
                {
                    // The key is created lazily and bound to this entity.
                    _entityId = new AccionFormativaKey(this);
                }

                return _entityId;
            }

            set
            {
                if (value != null)
                {
                    // An assigned key is rebound to this entity, so a key taken from another
                    // entity now refers here.
                    value.Entity = this;
                }
                _entityId = value;
            }
        }
		AccionFormativaKey _entityId;
		#endregion

		#region EntityState

		/// <summary>
		/// Indicates the state of the current row.
		/// This determines whether to transpose to Save, or Update or Delete ... etc
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			// State lives in the data object rather than on the entity, so every data swap also
			// swaps the state.
			get { return entityData.EntityState; }
			set  { entityData.EntityState = value; }
		}
		#endregion
		#region Entity Tracking Key

		/// <summary>
        /// This is the key value that can be used by a dictionary to 
        /// search for a match on the entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
                // The key is built once, on first read, from the id at that moment, for example
                // "AccionFormativa|42" for id 42. A later change to IdAccionFormativa does not
                // rebuild it, so a dictionary keyed on it keeps finding the entity under the old
                // id.
                if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("AccionFormativa").Append("|").Append(this.IdAccionFormativa.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
                // A null assignment is ignored, so the cached key can be replaced but never
                // cleared through this setter.
                if (value != null) entityTrackingKey = value;
			}
		}		
		#endregion

		#endregion
		
	
		#region Misc

		/// <summary>
		/// Gets a string representation of the current object.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// Placeholder 11 is the runtime type and 10 is the line break. Each column therefore
			// prints on its own line, prefixed "- ", with nulls printed as empty.
			sb.Append(string.Format(CultureInfo.InvariantCulture, "{11}{10}- IdAccionFormativa: {0}{10}- Nombre: {1}{10}- DescripcionAccionFormativa: {2}{10}- IdTipoFormacion: {3}{10}- Duracion: {4}{10}- Bonificado: {5}{10}- CosteAccionFormativa: {6}{10}- UnidadPeriodicidadAccionFormativa: {7}{10}- IdUnidadPeriodicidadAccionFormativa: {8}{10}- ListaNotificar: {9}{10}", 
				this.IdAccionFormativa,
				(this.Nombre == null ? string.Empty :this.Nombre.ToString()),
				(this.DescripcionAccionFormativa == null ? string.Empty :this.DescripcionAccionFormativa.ToString()),
				(this.IdTipoFormacion == null ? string.Empty :this.IdTipoFormacion.ToString()),
				(this.Duracion == null ? string.Empty :this.Duracion.ToString()),
				this.Bonificado,
				(this.CosteAccionFormativa == null ? string.Empty :this.CosteAccionFormativa.ToString()),
				(this.UnidadPeriodicidadAccionFormativa == null ? string.Empty :this.UnidadPeriodicidadAccionFormativa.ToString()),
				(this.IdUnidadPeriodicidadAccionFormativa == null ? string.Empty :this.IdUnidadPeriodicidadAccionFormativa.ToString()),
				(this.ListaNotificar == null ? string.Empty :this.ListaNotificar.ToString()),
				Environment.NewLine,
				this.GetType()));
			return sb.ToString();		
		}
		
		
		
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(AccionFormativaColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(AccionFormativaColumn column)
		{
			OnColumnChanged(column, null);
		}
	    
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(AccionFormativaColumn column, object value)
		{
			// When events are suppressed, as during Copy, no handler runs.
			if(SuppressEntityEvents == false)
			{
				AccionFormativaEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new AccionFormativaEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(AccionFormativaColumn column, object value)
		{
		    if(SuppressEntityEvents == false)
			{
				AccionFormativaEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new AccionFormativaEventArgs(column, value));
				}
				
				// The parent list is told of the change only when events are on, and then only
				// after ColumnChanged handlers have run.
				OnEntityChanged();
			}
		}
		#endregion
		
	
		#region Abstract Methods

		#region IsInternal
		
		/// <summary>
		/// A boolean value indicating whether this is a special 'internal use only' class or not.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		
		
		#endregion
	}
}
