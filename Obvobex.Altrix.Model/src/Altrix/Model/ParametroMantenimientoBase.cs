#region Using Directives
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the 'ParametroMantenimiento' table
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ParametroMantenimientoBase : EntityBase, IParametroMantenimiento, IEntityId<ParametroMantenimientoKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
	
	#region Variable Declarations

		/// <summary>
		/// All column values and related objects live in this one object, so edit, undo and accept
		/// can replace them in one assignment.
		/// </summary>
		private ParametroMantenimientoBase.ParametroMantenimientoEntityData entityData;
		/// <summary>
		/// Original Data structure of the current entity
		/// </summary>
		private ParametroMantenimientoBase.ParametroMantenimientoEntityData _originalData; // used in SetOriginalObject and get_OriginalObject
		/// <summary>
		/// Backup Data structure of the current entity
		/// </summary>
		private ParametroMantenimientoBase.ParametroMantenimientoEntityData backupData; // used in BeginEdit and CancelEdit
		private string entityTrackingKey;

		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection until one is set
		/// again.
		/// </summary>
		[NonSerialized]
		private TList<ParametroMantenimiento> parentCollection;

		private ParametroMantenimientoKey _entityId;

		/// <summary>
		/// True between BeginEdit and the matching EndEdit or CancelEdit.
		/// </summary>
		private bool inTxn = false;
	#endregion
	
		#region Events

		/// <summary>
		/// Fires after the validation rules have been added
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

	
		// Occurs before a change to any property.
		[field: NonSerialized] 
		public event ParametroMantenimientoEventHandler ColumnChanging;

		// Occurs after a change to any property.
		[field: NonSerialized] 
		public event ParametroMantenimientoEventHandler ColumnChanged;

		#endregion

		# region Constructors

		/// <summary> 
		/// Initializes a new instance of the <see cref="ParametroMantenimientoBase"/> class.
		/// </summary>
		public ParametroMantenimientoBase()
		{	
			entityData = new ParametroMantenimientoBase.ParametroMantenimientoEntityData();
			backupData = null;
		}
		
        /// <summary>
        /// Initializes a new instance of the <see cref="T:ParametroMantenimientoBase"/> class.
        /// </summary>
        public ParametroMantenimientoBase(int _idParametroMantenimiento, string _idParametroCC, int? _idNode, bool _automatico, int? _pLC, string _lectura, string _observaciones, int? _idActivo, string _parametro)
        {
            this.entityData = new ParametroMantenimientoBase.ParametroMantenimientoEntityData();
            this.backupData = null;

            // Values go through the setters, so events fire and the key stays in step. The state
            // stays Added because only Unchanged moves to Changed.
            this.IdParametroMantenimiento = _idParametroMantenimiento;
            this.IdParametroCC = _idParametroCC;
            this.IdNode = _idNode;
            this.Automatico = _automatico;
            this.PLC = _pLC;
            this.Lectura = _lectura;
            this.Observaciones = _observaciones;
            this.IdActivo = _idActivo;
            this.Parametro = _parametro;
        }

		/// <summary>
		/// Create a Typed ParametroMantenimiento entity.
		/// </summary>
		public static ParametroMantenimiento CreateParametroMantenimiento(int _idParametroMantenimiento, string _idParametroCC, int? _idNode, bool _automatico, int? _pLC, string _lectura, string _observaciones, int? _idActivo, string _parametro)
		{
			ParametroMantenimiento newInstance = new ParametroMantenimiento();		
			
			// Values go through the setters, so the new entity fires change events and keeps its
			// Added state.
			newInstance.IdParametroMantenimiento = _idParametroMantenimiento;
			newInstance.IdParametroCC = _idParametroCC;
			newInstance.IdNode = _idNode;
			newInstance.Automatico = _automatico;
			newInstance.PLC = _pLC;
			newInstance.Lectura = _lectura;
			newInstance.Observaciones = _observaciones;
			newInstance.IdActivo = _idActivo;
			newInstance.Parametro = _parametro;


			return newInstance;
		}
		
		# endregion
		
		#region generated properties
		
		/// <summary> 
		/// Recupera y establece el valor para la propiedad IdParametroMantenimiento en la tabla ParametroMantenimiento, mapeado a la columna  ( int, not null ) 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdParametroMantenimiento
		{
			get { return entityData.IdParametroMantenimiento; }
			set
			{
				// Assigning the value already held returns at once: no events, no state change.
				// For strings this is an ordinal value comparison, not a reference check.
				if (entityData.IdParametroMantenimiento == value)
					return;

				// ColumnChanging is given the old value and ColumnChanged the new one, so handlers
				// can see both sides of the change.
				OnColumnChanging(ParametroMantenimientoColumn.IdParametroMantenimiento, entityData.IdParametroMantenimiento);
				entityData.IdParametroMantenimiento = value;
				// The key object is kept in step with the id. Reading EntityId here creates the
				// key on first use.
				EntityId.IdParametroMantenimiento = value;
				// Only Unchanged moves to Changed. An entity that is Added or in any other state
				// keeps that state, so a new row is still treated as new after later edits.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroMantenimientoColumn.IdParametroMantenimiento, entityData.IdParametroMantenimiento);
				OnPropertyChanged("IdParametroMantenimiento");
			}
		} 
		
		/// <summary>
		/// Recupera el valor original de la propiedad IdParametroMantenimiento en la tabla ParametroMantenimiento, mapeado a la columna  ( int, not null ) 
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdParametroMantenimiento 
		{
			get { return entityData.OriginalIdParametroMantenimiento; }			
			set { entityData.OriginalIdParametroMantenimiento = value; }			
		}

		/// <summary> 
		/// Recupera y establece el valor para la propiedad IdParametroCC en la tabla ParametroMantenimiento, mapeado a la columna  ( nchar(5), not null ) 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdParametroCC
		{
			get { return entityData.IdParametroCC; }
			set
			{
				if (entityData.IdParametroCC == value)
					return;

				OnColumnChanging(ParametroMantenimientoColumn.IdParametroCC, entityData.IdParametroCC);
				entityData.IdParametroCC = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroMantenimientoColumn.IdParametroCC, entityData.IdParametroCC);
				OnPropertyChanged("IdParametroCC");
			}
		} 

		/// <summary> 
		/// Recupera y establece el valor para la propiedad IdNode en la tabla ParametroMantenimiento, mapeado a la columna  ( int ) 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdNode
		{
			get { return entityData.IdNode; }
			set
			{
				if (entityData.IdNode == value)
					return;

				OnColumnChanging(ParametroMantenimientoColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroMantenimientoColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		} 

		/// <summary> 
		/// Recupera y establece el valor para la propiedad Automatico en la tabla ParametroMantenimiento, mapeado a la columna  ( bit, not null ) 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool Automatico
		{
			get { return entityData.Automatico; }
			set
			{
				if (entityData.Automatico == value)
					return;

				OnColumnChanging(ParametroMantenimientoColumn.Automatico, entityData.Automatico);
				entityData.Automatico = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroMantenimientoColumn.Automatico, entityData.Automatico);
				OnPropertyChanged("Automatico");
			}
		} 

		/// <summary> 
		/// Recupera y establece el valor para la propiedad PLC en la tabla ParametroMantenimiento, mapeado a la columna  ( int ) 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? PLC
		{
			get { return entityData.PLC; }
			set
			{
				if (entityData.PLC == value)
					return;

				OnColumnChanging(ParametroMantenimientoColumn.PLC, entityData.PLC);
				entityData.PLC = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroMantenimientoColumn.PLC, entityData.PLC);
				OnPropertyChanged("PLC");
			}
		} 

		/// <summary> 
		/// Recupera y establece el valor para la propiedad Lectura en la tabla ParametroMantenimiento, mapeado a la columna  ( varchar(4000) ) 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Lectura
		{
			get { return entityData.Lectura; }
			set
			{
				if (entityData.Lectura == value)
					return;

				OnColumnChanging(ParametroMantenimientoColumn.Lectura, entityData.Lectura);
				entityData.Lectura = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroMantenimientoColumn.Lectura, entityData.Lectura);
				OnPropertyChanged("Lectura");
			}
		} 

		/// <summary> 
		/// Recupera y establece el valor para la propiedad Observaciones en la tabla ParametroMantenimiento, mapeado a la columna  ( varchar(2048) ) 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Observaciones
		{
			get { return entityData.Observaciones; }
			set
			{
				if (entityData.Observaciones == value)
					return;

				OnColumnChanging(ParametroMantenimientoColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroMantenimientoColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		} 

		/// <summary> 
		/// Recupera y establece el valor para la propiedad IdActivo en la tabla ParametroMantenimiento, mapeado a la columna  ( int ) 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdActivo
		{
			get { return entityData.IdActivo; }
			set
			{
				if (entityData.IdActivo == value)
					return;

				OnColumnChanging(ParametroMantenimientoColumn.IdActivo, entityData.IdActivo);
				entityData.IdActivo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroMantenimientoColumn.IdActivo, entityData.IdActivo);
				OnPropertyChanged("IdActivo");
			}
		} 

		/// <summary> 
		/// Recupera y establece el valor para la propiedad Parametro en la tabla ParametroMantenimiento, mapeado a la columna  ( varchar(150) ) 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Parametro
		{
			get { return entityData.Parametro; }
			set
			{
				if (entityData.Parametro == value)
					return;

				OnColumnChanging(ParametroMantenimientoColumn.Parametro, entityData.Parametro);
				entityData.Parametro = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroMantenimientoColumn.Parametro, entityData.Parametro);
				OnPropertyChanged("Parametro");
			}
		} 
		
		#endregion
		

		#region Source Foreign Key Property



		/// <summary> 
		/// Recupera y establece el valor para la propiedad IdActivoSource en la tabla ParametroMantenimiento.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Activo IdActivoSource
		{
			get { return entityData.IdActivoSource; }
			set { entityData.IdActivoSource = value; }
		}

		/// <summary> 
		/// Recupera y establece el valor para la propiedad IdNodeSource en la tabla ParametroMantenimiento.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return entityData.IdNodeSource; }
			set { entityData.IdNodeSource = value; }
		}

		/// <summary> 
		/// Recupera y establece el valor para la propiedad IdParametroCCSource en la tabla ParametroMantenimiento.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual ParametroCC IdParametroCCSource
		{
			get { return entityData.IdParametroCCSource; }
			set { entityData.IdParametroCCSource = value; }
		}

		#endregion

		#region Children Collections
		
		/// <summary> 
		/// Recupera y establece el valor para la propiedad ParteOTMCollection en la tabla ParametroMantenimiento.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ParteOTM> ParteOTMCollection
		{
			get { return entityData.ParteOTMCollection; }
			set { entityData.ParteOTMCollection = value; }
		}
		
		/// <summary> 
		/// Recupera y establece el valor para la propiedad LineaParteOTMCollection en la tabla ParametroMantenimiento.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaParteOTM> LineaParteOTMCollection
		{
			get { return entityData.LineaParteOTMCollection; }
			set { entityData.LineaParteOTMCollection = value; }
		}
		
		/// <summary> 
		/// Recupera y establece el valor para la propiedad LineaOTMCollection en la tabla ParametroMantenimiento.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaOTM> LineaOTMCollection
		{
			get { return entityData.LineaOTMCollection; }
			set { entityData.LineaOTMCollection = value; }
		}
		
		/// <summary> 
		/// Recupera y establece el valor para la propiedad HistoricoParametroCollection en la tabla ParametroMantenimiento.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<HistoricoParametro> HistoricoParametroCollection
		{
			get { return entityData.HistoricoParametroCollection; }
			set { entityData.HistoricoParametroCollection = value; }
		}
		
		/// <summary> 
		/// Recupera y establece el valor para la propiedad ProgramacionCollection en la tabla ParametroMantenimiento.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Programacion> ProgramacionCollection
		{
			get { return entityData.ProgramacionCollection; }
			set { entityData.ProgramacionCollection = value; }
		}
		
		#endregion

		
		#region String Property Lengths
		
		/// <summary>
		/// Add Validation rules for properties
		/// </summary>
		protected override void AddValidationRules()
		{ 
			ValidationRules.AddRule(Model.Validation.CommonRules.NotNull, new ValidationRuleArgs("IdParametroCC", "Id Parametro CC"));
			ValidationRules.AddRule(Model.Validation.CommonRules.StringMaxLength, new Model.Validation.CommonRules.MaxLengthRuleArgs("IdParametroCC", "Id Parametro CC", 5));
			ValidationRules.AddRule(Model.Validation.CommonRules.StringMaxLength, new Model.Validation.CommonRules.MaxLengthRuleArgs("Lectura", "Lectura", 4000));
			ValidationRules.AddRule(Model.Validation.CommonRules.StringMaxLength, new Model.Validation.CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));
			ValidationRules.AddRule(Model.Validation.CommonRules.StringMaxLength, new Model.Validation.CommonRules.MaxLengthRuleArgs("Parametro", "Parametro", 150));
			// Subscribers can add further rules after these. The limits match the column sizes,
			// e.g. IdParametroCC must be non-null and at most 5 characters.
			if (ParametroMantenimientoBase.AfterAddValidationRules != null)
				ParametroMantenimientoBase.AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion
	
		#region Misc

		#region TableName

		/// <summary>
		/// Returns the name of the table in the data store to which this Entity maps
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "ParametroMantenimiento"; }
		}
		
		/// <summary>
		/// Get active column name list - this column name list may be changed by an active View
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns 
		{
			get
			{ 
				// Same order as the constructor and factory parameters.
				return new string[] { "IdParametroMantenimiento", "IdParametroCC", "IdNode", "Automatico", "PLC", "Lectura", "Observaciones", "IdActivo", "Parametro" };
			}
		}
		#endregion

		/// <summary>
		/// Fires when adding a new entity is cancelled.
		/// </summary>
		[field: NonSerialized] 
		public event ParametroMantenimientoBase.CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Triggers the CancelAddNew event
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed entity events also silence CancelAddNew.
			if (SuppressEntityEvents) return;
			ParametroMantenimientoBase.CancelAddNewEventHandler handler = this.CancelAddNew;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// A second BeginEdit while a transaction is open keeps the first snapshot.
				// Repeated calls from data binding therefore cannot overwrite the state to roll
				// back to.
				backupData = entityData.Clone() as ParametroMantenimientoBase.ParametroMantenimientoEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// CancelEdit swaps back the whole snapshot taken by BeginEdit. Every edit made
				// since then is discarded, including EntityState and the related objects and
				// lists.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added through a binding list still has bindingIsNew set. Cancelling its
				// first edit takes it out of the owning collection, so the unsaved row disappears
				// from the list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((ParametroMantenimiento)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;				
				// A dirty row that was new through binding becomes Added. A dirty existing row
				// that was Unchanged becomes Changed. Other states are left as they are.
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
				// bindingIsNew is cleared even when nothing changed, so a later CancelEdit no
				// longer removes the row from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region ICloneable Members
		/// <summary>
		/// Gets or sets the parent collection of this entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection 
		{ 
			get { return this.parentCollection; } 
			// A collection of any other type is stored as null because of the "as" cast.
			set { this.parentCollection = value as TList<ParametroMantenimiento>; } 
		}
		
		private void OnEntityChanged()
		{
			// While an edit transaction is open, the parent collection is not told about each
			// column change. Only changes made outside BeginEdit/EndEdit, with events not
			// suppressed, reach the collection.
			if (this.SuppressEntityEvents || inTxn)
				return;

			if (parentCollection != null)
			{
				parentCollection.EntityChanged(this as ParametroMantenimiento);
			}
		}
		
		/// <summary>
		/// Returns a typed ParametroMantenimiento entity that is copy of the current entity.
		/// </summary>
		/// <param name="existingCopies">List of existing copies</param>
		/// <returns>A copied ParametroMantenimiento entity object.</returns>
		protected virtual ParametroMantenimiento Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			ParametroMantenimiento copy = new ParametroMantenimiento();
			// This entity is registered as copied before its related objects are copied. A related
			// object that points back here then resolves to the same copy instead of copying this
			// entity again without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are silenced while the copy is filled in, so its setters raise no
			// ColumnChanging, ColumnChanged or PropertyChanged for a half-built object. They are
			// switched back on just before the copy is returned.
			copy.SuppressEntityEvents = true;
			copy.IdParametroMantenimiento = this.IdParametroMantenimiento;
			copy.OriginalIdParametroMantenimiento = this.OriginalIdParametroMantenimiento;
			copy.IdParametroCC = this.IdParametroCC;
			copy.IdNode = this.IdNode;
			copy.Automatico = this.Automatico;
			copy.PLC = this.PLC;
			copy.Lectura = this.Lectura;
			copy.Observaciones = this.Observaciones;
			copy.IdActivo = this.IdActivo;
			copy.Parametro = this.Parametro;
			if (this.IdActivoSource != null && existingCopies.Contains(this.IdActivoSource))
				copy.IdActivoSource = existingCopies[this.IdActivoSource] as Activo;
			else
				copy.IdActivoSource = MakeCopyOf(this.IdActivoSource, existingCopies) as Activo;
			if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
				copy.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
			else
				copy.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
			if (this.IdParametroCCSource != null && existingCopies.Contains(this.IdParametroCCSource))
				copy.IdParametroCCSource = existingCopies[this.IdParametroCCSource] as ParametroCC;
			else
				copy.IdParametroCCSource = MakeCopyOf(this.IdParametroCCSource, existingCopies) as ParametroCC;
			// Custom fields are carried over by name through SetPropertyValue.
			foreach(DictionaryEntry item in CustomFields)
				copy.SetPropertyValue(item.Key.ToString(), item.Value);

			copy.ParteOTMCollection = (TList<ParteOTM>) MakeCopyOf(this.ParteOTMCollection, existingCopies);
			copy.LineaParteOTMCollection = (TList<LineaParteOTM>) MakeCopyOf(this.LineaParteOTMCollection, existingCopies);
			copy.LineaOTMCollection = (TList<LineaOTM>) MakeCopyOf(this.LineaOTMCollection, existingCopies);
			copy.HistoricoParametroCollection = (TList<HistoricoParametro>) MakeCopyOf(this.HistoricoParametroCollection, existingCopies);
			copy.ProgramacionCollection = (TList<Programacion>) MakeCopyOf(this.ProgramacionCollection, existingCopies);
			// EntityState is assigned after every value and list, so the copy ends with exactly
			// the source's state whatever the setters above did to it.
			copy.EntityState = this.EntityState;		
			copy.SuppressEntityEvents = false;	
			return copy;
		}
		
		/// <summary>
		/// Returns a Typed ParametroMantenimiento Entity which is a copy of the current entity.
		/// </summary>
		public virtual ParametroMantenimiento Copy()
		{		
			return this.Copy(null);
		}
		
		#region ICloneable Members
		/// <summary>
		/// Peforms a typed Copy method.
		/// </summary>
		public object Clone()
		{		
			return this.Copy(null);
		}
		#endregion
		
		#region ICloneableEx Members
		/// <summary>
		/// Peforms a typed Copy method.
		/// </summary>
		/// <param name="existingCopies">A hashlist of any existing copies of this entity that may have
		/// already been created, used to handle circular references.
		/// </param>
		/// <returns>
		/// A new copy of this entity.
		/// </returns>
		public object Clone(IDictionary existingCopies)
		{		
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// MakeCopyOf() Overloaded method, attempts to make the best possible copy of object based on Object Type.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns>a copy of the object.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null gives null. Anything not ICloneable throws NotSupportedException.
			if (x == null)
				return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// MakeCopyOf() Overloaded method, attempts to make the best possible copy of object based on Object Type.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <param name="existingCopies">A Hashtable of existing copies, used to handle circular references</param>
		/// <returns>a copy of the object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			// ICloneableEx is preferred so the dictionary of existing copies travels on. Plain
			// ICloneable loses that tracking. Null gives null, and any other object throws
			// NotSupportedException.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		
		/// <summary> 
		/// Peforms a typed DeepCopy method. 
		/// </summary> 		
		public virtual ParametroMantenimiento DeepCopy()
		{
			return EntityHelper.Clone<ParametroMantenimiento>(this as ParametroMantenimiento);
		}
		#endregion
		
		#region Methods

		#region RejectChanges

        /// <summary>
        /// CancelChanges
        /// </summary>
        public override void CancelChanges()
        {
            (this as IEditableObject).CancelEdit();
			// Any open binding edit is cancelled first, then values reload from the last accepted
			// snapshot. With no accepted snapshot, a fresh data object is used: IdParametroCC is
			// empty, other fields take their defaults, and the state is Added.
			entityData = null;
			if (this._originalData != null) {
				entityData = _originalData.Clone() as ParametroMantenimientoBase.ParametroMantenimientoEntityData;
			}
			else {
				entityData = new ParametroMantenimientoBase.ParametroMantenimientoEntityData();
			}
        }
		#endregion
		#region AcceptChanges

        /// <summary>
        /// Calls the parent AcceptChanges Method and, then sets the original data to the new Accepted data.
        /// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone, so later edits to the live data do not reach it. It is
			// taken after the base call, so it holds whatever state the base call leaves.
			this._originalData = this.entityData.Clone() as ParametroMantenimientoBase.ParametroMantenimientoEntityData;			
		}
		#endregion

		/// <summary> 
		/// IsPropertyChanged 
		/// </summary> 
		public bool IsPropertyChanged(ParametroMantenimientoColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case ParametroMantenimientoColumn.IdParametroMantenimiento:
					return this.entityData.IdParametroMantenimiento != this._originalData.IdParametroMantenimiento;
				case ParametroMantenimientoColumn.IdParametroCC:
					return this.entityData.IdParametroCC != this._originalData.IdParametroCC;
				case ParametroMantenimientoColumn.IdNode:
					return this.entityData.IdNode != this._originalData.IdNode;
				case ParametroMantenimientoColumn.Automatico:
					return this.entityData.Automatico != this._originalData.Automatico;
				case ParametroMantenimientoColumn.PLC:
					return this.entityData.PLC != this._originalData.PLC;
				case ParametroMantenimientoColumn.Lectura:
					return this.entityData.Lectura != this._originalData.Lectura;
				case ParametroMantenimientoColumn.Observaciones:
					return this.entityData.Observaciones != this._originalData.Observaciones;
				case ParametroMantenimientoColumn.IdActivo:
					return this.entityData.IdActivo != this._originalData.IdActivo;
				case ParametroMantenimientoColumn.Parametro:
					return this.entityData.Parametro != this._originalData.Parametro;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// HasDataChanged 
		/// </summary>
		public bool HasDataChanged()
		{
			bool _HasChanged = false;
			if (this._originalData == null)
				return true;
			_HasChanged = _HasChanged || this.entityData.IdParametroMantenimiento != this._originalData.IdParametroMantenimiento;
			_HasChanged = _HasChanged || this.entityData.IdParametroCC != this._originalData.IdParametroCC;
			_HasChanged = _HasChanged || this.entityData.IdNode != this._originalData.IdNode;
			_HasChanged = _HasChanged || this.entityData.Automatico != this._originalData.Automatico;
			_HasChanged = _HasChanged || this.entityData.PLC != this._originalData.PLC;
			_HasChanged = _HasChanged || this.entityData.Lectura != this._originalData.Lectura;
			_HasChanged = _HasChanged || this.entityData.Observaciones != this._originalData.Observaciones;
			_HasChanged = _HasChanged || this.entityData.IdActivo != this._originalData.IdActivo;
			_HasChanged = _HasChanged || this.entityData.Parametro != this._originalData.Parametro;
			return _HasChanged;
		}

		/// <summary>
		/// Returns the original values of this ParametroMantenimiento object.
		/// </summary>
		public ParametroMantenimiento GetOriginalEntity()
		{
			// With no accepted snapshot, a copy of the current values is returned instead.
			if (_originalData != null)
				return ParametroMantenimientoBase.CreateParametroMantenimiento(_originalData.IdParametroMantenimiento, _originalData.IdParametroCC, _originalData.IdNode, _originalData.Automatico, _originalData.PLC, _originalData.Lectura, _originalData.Observaciones, _originalData.IdActivo, _originalData.Parametro);
			else
				return (ParametroMantenimiento)this.Clone();		
		} 
		
		#endregion
		#region Comparison

		/// <summary>
		/// Allows for Deep value comparison of Two ParametroMantenimiento objects.
		/// </summary>
		public override bool Equals(object Object1)
		{    
			// DBNull and objects of other types are never equal. Any ParametroMantenimientoBase is
			// compared by column values only; state and related objects are ignored.
			if ( Object1 != null
			   && Object1 != DBNull.Value
			   && Object1 is ParametroMantenimientoBase )
			{
				return ValueEquals(this, (ParametroMantenimientoBase)Object1);
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// Column hashes are combined with XOR. Nullable values go through ToString, so null hashes
		/// the same as an empty string.
		/// </summary>
		public override int GetHashCode() {
			return  IdParametroMantenimiento.GetHashCode()
							^ (IdParametroCC == null ? string.Empty : IdParametroCC.ToString()).GetHashCode()
							^ IdNode.ToString().GetHashCode()
							^ Automatico.GetHashCode()
							^ PLC.ToString().GetHashCode()
							^ (Lectura == null ? string.Empty : Lectura.ToString()).GetHashCode()
							^ (Observaciones == null ? string.Empty : Observaciones.ToString()).GetHashCode()
							^ IdActivo.ToString().GetHashCode()
							^ (Parametro == null ? string.Empty : Parametro.ToString()).GetHashCode();
		}		
		
		/// <summary>
		/// Allows for Deep value comparison of Current Instance to ParametroMantenimiento object specified.
		/// </summary>
		public virtual bool Equals(ParametroMantenimientoBase toObject)
		{
			if ((object)toObject == null) return false;
			return ParametroMantenimiento.ValueEquals(this,toObject);		
		}
		
		/// <summary>
		/// Allows for Deep value comparison between the Object 1 and Object 2 objects specified.
		/// </summary>
		public static bool ValueEquals(ParametroMantenimientoBase Object1, ParametroMantenimientoBase Object2)
		{                   
			if ( Object1 == null && Object2 == null )
			{
				return true;
			}
			else if ( Object1 == null ^ Object2 == null )
			{
				return false;
			}
			
			// Every column is checked with no early exit. The result is false if any one differs.
			bool bEquals = true;
		 
		 	if(!Object1.IdParametroMantenimiento.Equals(Object2.IdParametroMantenimiento)) 
			{
				bEquals = false;
			}  
			
			if(Object1.IdParametroCC != Object2.IdParametroCC) 
			{
				bEquals = false;
			}  
			
			// Both null counts as equal and exactly one null as different. The same rule applies
			// to each nullable column below.
			if(Object1.IdNode != null && Object2.IdNode != null)
			{
				if(!Object1.IdNode.Equals(Object2.IdNode)) 
				{
					bEquals = false;
				}  
			}
			else
			{
				if(Object1.IdNode == null ^ Object2.IdNode == null ) 
				{
					bEquals = false;
	  			}
			}
			
			if(!Object1.Automatico.Equals(Object2.Automatico)) 
			{
				bEquals = false;
			}  
			
			if(Object1.PLC != null && Object2.PLC != null)
			{
				if(!Object1.PLC.Equals(Object2.PLC)) 
				{
					bEquals = false;
				}  
			}
			else
			{
				if(Object1.PLC == null ^ Object2.PLC == null ) 
				{
					bEquals = false;
	  			}
			}
			
			if(Object1.Lectura != null && Object2.Lectura != null)
			{
				if(Object1.Lectura != Object2.Lectura) 
				{
					bEquals = false;
				}  
			}
			else
			{
				if(Object1.Lectura == null ^ Object2.Lectura == null ) 
				{
					bEquals = false;
	  			}
			}
			
			if(Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if(Object1.Observaciones != Object2.Observaciones) 
				{
					bEquals = false;
				}  
			}
			else
			{
				if(Object1.Observaciones == null ^ Object2.Observaciones == null ) 
				{
					bEquals = false;
	  			}
			}
			
			if(Object1.IdActivo != null && Object2.IdActivo != null)
			{
				if(!Object1.IdActivo.Equals(Object2.IdActivo)) 
				{
					bEquals = false;
				}  
			}
			else
			{
				if(Object1.IdActivo == null ^ Object2.IdActivo == null ) 
				{
					bEquals = false;
	  			}
			}
			
			if(Object1.Parametro != null && Object2.Parametro != null)
			{
				if(Object1.Parametro != Object2.Parametro) 
				{
					bEquals = false;
				}  
			}
			else
			{
				if(Object1.Parametro == null ^ Object2.Parametro == null ) 
				{
					bEquals = false;
	  			}
			}


			return bEquals;
		}
		#endregion

		#region IDisposable

		private ISite _site = null; 

		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]  
		public ISite Site 
		{ 
			get { return _site; }
			set { _site = value; }
		}

		[field: NonSerialized] 
		public event EventHandler Disposed;
		
		/// <summary>
		/// Disposes this object.
		/// </summary>
		public virtual void Dispose() 
		{ 
			// The collection link is dropped first, so the entity stops notifying its former
			// collection.
			parentCollection = null;

			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Disposes the object.
		/// </summary>
		/// <param name="disposing">If true, this is being disposed from user code, otherwise, by the Garbage Collector.</param> 
		/// <remarks>This method can be overriden in Derived Classes, but that it not recommended.</remarks>
		protected virtual void Dispose(bool disposing) 
		{
			// Disposed fires only on an explicit Dispose call, not from the finalizer path.
			if (disposing) 
			{
				if( Disposed != null )
					Disposed(this, EventArgs.Empty);
			}
		}	
		
		#endregion
		
		#region IEntityId<ParametroMantenimientoKey> Members

		/// <summary>
		/// Represents unique id (key) of this instance.
		/// </summary>
		[XmlIgnore]
		public virtual ParametroMantenimientoKey EntityId
		{
			get { 
				if (_entityId == null) 
					this._entityId =  new ParametroMantenimientoKey(this);	
				return this._entityId; 
			} 
			set
			{
				// The assigned key is bound back to this entity before it is stored.
				if( value != null )
					value.Entity = this;

				this._entityId = value;
			}
		}
		#endregion
		#region data properties

		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		[XmlIgnore]
		public override string EntityTrackingKey
 		{
			get
			{ 
                if (this.entityTrackingKey == null)
                    this.entityTrackingKey = (new StringBuilder("ParametroMantenimiento")).Append("|").Append( this.IdParametroMantenimiento.ToString() ).ToString();	
                return this.entityTrackingKey; 
			}
			// Null is ignored, so once a key exists it cannot be cleared to force a rebuild.
			set { if( value != null )	this.entityTrackingKey = value; }
		}
		
		public override string ToString()
		{
			// {10} is the type name on the first line and {9} the newline that separates each
			// column.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, 
			            "{10}{9}- IdParametroMantenimiento: {0}{9}- IdParametroCC: {1}{9}- IdNode: {2}{9}- Automatico: {3}{9}- PLC: {4}{9}- Lectura: {5}{9}- Observaciones: {6}{9}- IdActivo: {7}{9}- Parametro: {8}{9}", 
                    this.IdParametroMantenimiento,
                    this.IdParametroCC,
                    this.IdNode,
                    this.Automatico,
                    this.PLC,
                    this.Lectura,
                    this.Observaciones,
                    this.IdActivo,
                    this.Parametro,
                    Environment.NewLine,
                    this.GetType()
				);
		}

		#endregion
		
		#region Events trigger methods
		/// <summary>
		/// Raises the <see cref="E:Column Changing"/> event.
		/// </summary>
		public virtual void OnColumnChanging(ParametroMantenimientoColumn column)
		{
			// Raised with a null value when no value is given.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="E:Column Changed"/> event.
		/// </summary>
		public virtual void OnColumnChanged(ParametroMantenimientoColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="E:Column Changing"/> event.
		/// </summary>
		public virtual void OnColumnChanging(ParametroMantenimientoColumn column, object value)
		{
			if (SuppressEntityEvents) 
				return;
			ParametroMantenimientoEventHandler handler = this.ColumnChanging;
			if(handler != null)
				handler(this, new ParametroMantenimientoEventArgs(column, value));
		}
		/// <summary>
		/// Raises the <see cref="E:Column Changed"/> event.
		/// </summary>
		public virtual void OnColumnChanged(ParametroMantenimientoColumn column, object value)
		{
			if (SuppressEntityEvents) 
				return;
			ParametroMantenimientoEventHandler handler = this.ColumnChanged;
			if (handler != null)
				handler(this, new ParametroMantenimientoEventArgs(column, value));
			// The parent collection is notified only after ColumnChanged handlers have run.
			OnEntityChanged();
		}
		#endregion
	
		#region EntityData Struct

		[Browsable(false)]
		public ParametroMantenimientoBase.ParametroMantenimientoEntityData OriginalData { get { return _originalData; } }

		/// <summary>
		/// IsInternal
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ParametroMantenimientoEntityData : ICloneable, ICloneableEx
		{
			public int IdParametroMantenimiento;
			public int OriginalIdParametroMantenimiento;
			/// <summary>
			/// Defaults to an empty string rather than null because the column is not null.
			/// </summary>
			public string IdParametroCC = string.Empty;
			public int? IdNode = null;
			public bool Automatico = false;
			public int? PLC = null;
			public string Lectura = null;
			public string Observaciones = null;
			public int? IdActivo = null;
			public string Parametro = null;


			private Activo _idActivoSource = null;
			[XmlIgnore]
			[Browsable(false)] 
			public virtual Activo IdActivoSource
			{
				get { return this._idActivoSource; }
				set { this._idActivoSource = value; }
			}

			private OrganizacionActivo _idNodeSource = null;
			[XmlIgnore]
			[Browsable(false)] 
			public virtual OrganizacionActivo IdNodeSource
			{
				get { return this._idNodeSource; }
				set { this._idNodeSource = value; }
			}

			private ParametroCC _idParametroCCSource = null;
			[XmlIgnore]
			[Browsable(false)] 
			public virtual ParametroCC IdParametroCCSource
			{
				get { return this._idParametroCCSource; }
				set { this._idParametroCCSource = value; }
			}

			
			private TList<ParteOTM> _parteOTMIdParametroMantenimiento;
			public TList<ParteOTM> ParteOTMCollection
			{
				get
				{
					if ( _parteOTMIdParametroMantenimiento == null )
					{
						_parteOTMIdParametroMantenimiento = new TList<ParteOTM>();
					}
					return _parteOTMIdParametroMantenimiento;
				}
				set { _parteOTMIdParametroMantenimiento = value; }
			}

			private TList<LineaParteOTM> _lineaParteOTMIdParametroMantenimiento;
			public TList<LineaParteOTM> LineaParteOTMCollection
			{
				get
				{
					if ( _lineaParteOTMIdParametroMantenimiento == null )
					{
						_lineaParteOTMIdParametroMantenimiento = new TList<LineaParteOTM>();
					}
					return _lineaParteOTMIdParametroMantenimiento;
				}
				set { _lineaParteOTMIdParametroMantenimiento = value; }
			}

			private TList<LineaOTM> _lineaOTMIdParametroMantenimiento;
			public TList<LineaOTM> LineaOTMCollection
			{
				get
				{
					if ( _lineaOTMIdParametroMantenimiento == null )
					{
						_lineaOTMIdParametroMantenimiento = new TList<LineaOTM>();
					}
					return _lineaOTMIdParametroMantenimiento;
				}
				set { _lineaOTMIdParametroMantenimiento = value; }
			}

			private TList<HistoricoParametro> _historicoParametroIdParametroMantenimiento;
			public TList<HistoricoParametro> HistoricoParametroCollection
			{
				get
				{
					if ( _historicoParametroIdParametroMantenimiento == null )
					{
						_historicoParametroIdParametroMantenimiento = new TList<HistoricoParametro>();
					}
					return _historicoParametroIdParametroMantenimiento;
				}
				set { _historicoParametroIdParametroMantenimiento = value; }
			}

			private TList<Programacion> _programacionIdParametroMantenimiento;
			public TList<Programacion> ProgramacionCollection
			{
				get
				{
					if ( _programacionIdParametroMantenimiento == null )
					{
						_programacionIdParametroMantenimiento = new TList<Programacion>();
					}
					return _programacionIdParametroMantenimiento;
				}
				set { _programacionIdParametroMantenimiento = value; }
			}
			

		
			#region EntityDataCode
			public object Clone()
			{
				ParametroMantenimientoBase.ParametroMantenimientoEntityData copy = new ParametroMantenimientoBase.ParametroMantenimientoEntityData();
				copy.IdParametroMantenimiento = this.IdParametroMantenimiento;
				copy.OriginalIdParametroMantenimiento = this.OriginalIdParametroMantenimiento;
				copy.IdParametroCC = this.IdParametroCC;
				copy.IdNode = this.IdNode;
				copy.Automatico = this.Automatico;
				copy.PLC = this.PLC;
				copy.Lectura = this.Lectura;
				copy.Observaciones = this.Observaciones;
				copy.IdActivo = this.IdActivo;
				copy.Parametro = this.Parametro;
				// This overload keeps no record of copies already made, so objects reachable by
				// more than one path are copied separately.
				if (this.IdActivoSource != null)
					copy.IdActivoSource = MakeCopyOf(this.IdActivoSource) as Activo;
				if (this.IdNodeSource != null)
					copy.IdNodeSource = MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
				if (this.IdParametroCCSource != null)
					copy.IdParametroCCSource = MakeCopyOf(this.IdParametroCCSource) as ParametroCC;
				// Lists are copied only if they have already been created. Cloning never forces
				// their creation, and a missing list in the copy is created empty on first read.
				if (_parteOTMIdParametroMantenimiento != null)
					copy.ParteOTMCollection = (TList<ParteOTM>)MakeCopyOf(this.ParteOTMCollection);
				if (_lineaParteOTMIdParametroMantenimiento != null)
					copy.LineaParteOTMCollection = (TList<LineaParteOTM>)MakeCopyOf(this.LineaParteOTMCollection);
				if (_lineaOTMIdParametroMantenimiento != null)
					copy.LineaOTMCollection = (TList<LineaOTM>)MakeCopyOf(this.LineaOTMCollection);
				if (_historicoParametroIdParametroMantenimiento != null)
					copy.HistoricoParametroCollection = (TList<HistoricoParametro>)MakeCopyOf(this.HistoricoParametroCollection);
				if (_programacionIdParametroMantenimiento != null)
					copy.ProgramacionCollection = (TList<Programacion>)MakeCopyOf(this.ProgramacionCollection);
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				ParametroMantenimientoBase.ParametroMantenimientoEntityData copy = new ParametroMantenimientoBase.ParametroMantenimientoEntityData();
				copy.IdParametroMantenimiento = this.IdParametroMantenimiento;
				copy.OriginalIdParametroMantenimiento = this.OriginalIdParametroMantenimiento;
				copy.IdParametroCC = this.IdParametroCC;
				copy.IdNode = this.IdNode;
				copy.Automatico = this.Automatico;
				copy.PLC = this.PLC;
				copy.Lectura = this.Lectura;
				copy.Observaciones = this.Observaciones;
				copy.IdActivo = this.IdActivo;
				copy.Parametro = this.Parametro;
				// An object already copied in this pass is reused, which keeps shared references
				// shared and stops cycles.
				if (this.IdActivoSource != null && existingCopies.Contains(this.IdActivoSource))
					copy.IdActivoSource = existingCopies[this.IdActivoSource] as Activo;
				else
					copy.IdActivoSource = MakeCopyOf(this.IdActivoSource, existingCopies) as Activo;
				if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
					copy.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
				else
					copy.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
				if (this.IdParametroCCSource != null && existingCopies.Contains(this.IdParametroCCSource))
					copy.IdParametroCCSource = existingCopies[this.IdParametroCCSource] as ParametroCC;
				else
					copy.IdParametroCCSource = MakeCopyOf(this.IdParametroCCSource, existingCopies) as ParametroCC;
				// The getters are used here, so every list is created on both the source and the
				// copy, even when empty.
				copy.ParteOTMCollection = (TList<ParteOTM>)MakeCopyOf(this.ParteOTMCollection, existingCopies);
				copy.LineaParteOTMCollection = (TList<LineaParteOTM>)MakeCopyOf(this.LineaParteOTMCollection, existingCopies);
				copy.LineaOTMCollection = (TList<LineaOTM>)MakeCopyOf(this.LineaOTMCollection, existingCopies);
				copy.HistoricoParametroCollection = (TList<HistoricoParametro>)MakeCopyOf(this.HistoricoParametroCollection, existingCopies);
				copy.ProgramacionCollection = (TList<Programacion>)MakeCopyOf(this.ProgramacionCollection, existingCopies);
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			/// <summary>
			/// New data starts as Added, so a freshly built entity counts as new until its state is
			/// changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion EntityDataCode
			
		}		
		#endregion
		#endregion

		/// <summary>
		/// Handles the cancellation of a new entity.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}
