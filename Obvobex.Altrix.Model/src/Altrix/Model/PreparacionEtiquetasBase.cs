namespace Obvobex.Altrix.Model
{
	#region Using Directives
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.SqlClient;
	using System.Xml.Serialization;
	using System.Text;
	using System.Collections;
	using System.Globalization;
	using Obvobex.Altrix.Model.Validation;
	#endregion

	/// <summary>
	/// This class is the base class for the <see cref="PreparacionEtiquetas"/> class.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract class PreparacionEtiquetasBase
		: EntityBase, IPreparacionEtiquetas, IEntityId<PreparacionEtiquetasKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
		public static event EntityEventHandler AfterAddValidationRules;
		[field:NonSerialized]
		public event PreparacionEtiquetasEventHandler ColumnChanging;
		[field:NonSerialized]
		public event PreparacionEtiquetasEventHandler ColumnChanged;
	
		
		private PreparacionEtiquetasEntityData entityData;
		private PreparacionEtiquetasEntityData _originalData;
		private PreparacionEtiquetasEntityData backupData;
		private bool inTxn = false;
		private ISite _site = null;

		#region Key Fields

		private string entityTrackingKey;
		[NonSerialized]
		private TList<PreparacionEtiquetas> parentCollection;
		private PreparacionEtiquetasKey _entityId;
		#endregion		

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="PreparacionEtiquetasBase"/> class.
		/// </summary>
		public PreparacionEtiquetasBase()
		{
			this.entityData = new PreparacionEtiquetasEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PreparacionEtiquetasBase"/> class.
		/// </summary>
		/// <param name="_matricula"></param>
		/// <param name="_idDocumento"></param>
		/// <param name="_tipoDocumento"></param>
		/// <param name="_numEtiqueta"></param>
		/// <param name="_fechaCreacion"></param>
		/// <param name="_fechaLectura"></param>
		/// <param name="_tipoEtiqueta"></param>
		/// <param name="_impresora"></param>
		public PreparacionEtiquetasBase(string _matricula, string _idDocumento, string _tipoDocumento, System.Int32? _numEtiqueta, System.DateTime _fechaCreacion, System.DateTime? _fechaLectura, string _tipoEtiqueta, string _impresora)
		{
			this.entityData = new PreparacionEtiquetasEntityData();
			this.backupData = null;

			this.Matricula = _matricula;
			this.IdDocumento = _idDocumento;
			this.TipoDocumento = _tipoDocumento;
			this.NumEtiqueta = _numEtiqueta;
			this.FechaCreacion = _fechaCreacion;
			this.FechaLectura = _fechaLectura;
			this.TipoEtiqueta = _tipoEtiqueta;
			this.Impresora = _impresora;
		}
		#endregion 
		
		#region Factory Methods

		/// <summary>
		/// 	Create a <see cref="PreparacionEtiquetas"/> object.
		/// </summary>
		/// <param name="_matricula"></param>
		/// <param name="_idDocumento"></param>
		/// <param name="_tipoDocumento"></param>
		/// <param name="_numEtiqueta"></param>
		/// <param name="_fechaCreacion"></param>
		/// <param name="_fechaLectura"></param>
		/// <param name="_tipoEtiqueta"></param>
		/// <param name="_impresora"></param>
		public static PreparacionEtiquetas CreatePreparacionEtiquetas(string _matricula, string _idDocumento, string _tipoDocumento, System.Int32? _numEtiqueta, System.DateTime _fechaCreacion, System.DateTime? _fechaLectura, string _tipoEtiqueta, string _impresora)
		{
			PreparacionEtiquetas newPreparacionEtiquetas = new PreparacionEtiquetas();
			newPreparacionEtiquetas.Matricula = _matricula;
			newPreparacionEtiquetas.IdDocumento = _idDocumento;
			newPreparacionEtiquetas.TipoDocumento = _tipoDocumento;
			newPreparacionEtiquetas.NumEtiqueta = _numEtiqueta;
			newPreparacionEtiquetas.FechaCreacion = _fechaCreacion;
			newPreparacionEtiquetas.FechaLectura = _fechaLectura;
			newPreparacionEtiquetas.TipoEtiqueta = _tipoEtiqueta;
			newPreparacionEtiquetas.Impresora = _impresora;
			
			return newPreparacionEtiquetas;
		}		
		#endregion 
		
		#region Properties.

		[Description(@""), Bindable(System.ComponentModel.BindableSupport.Yes)]			
		public virtual System.String Matricula
		{
			get { return entityData.Matricula; }
			set
			{				
				// Assigning the current value returns here, so no events fire and the entity state
				// stays as it is.
				if (entityData.Matricula == value)
					return;

				// The old value goes to ColumnChanging before the field is assigned, so handlers
				// see the value being replaced, while ColumnChanged receives the new one.
				OnColumnChanging(PreparacionEtiquetasColumn.Matricula, entityData.Matricula);
				entityData.Matricula = value;
				// The key object is kept in step with Matricula, so code holding EntityId sees the
				// new value without asking for a new key.
				EntityId.Matricula = value ;
				// Only Unchanged moves to Changed; an Added or Deleted entity keeps its state, so
				// a new row is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PreparacionEtiquetasColumn.Matricula, entityData.Matricula);
				OnPropertyChanged("Matricula");
			}
		}

		/// <summary>
		///  Gets/sets the OriginalMatricula property.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalMatricula
		{
			get { return entityData.OriginalMatricula; }
			set { entityData.OriginalMatricula = value; }
		}
		
		[Description(@""), Bindable(System.ComponentModel.BindableSupport.Yes)]			
		public virtual System.String IdDocumento
		{
			get { return entityData.IdDocumento; }
			set
			{				
				if (entityData.IdDocumento == value)
					return;

				OnColumnChanging(PreparacionEtiquetasColumn.IdDocumento, entityData.IdDocumento);
				entityData.IdDocumento = value;
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PreparacionEtiquetasColumn.IdDocumento, entityData.IdDocumento);
				OnPropertyChanged("IdDocumento");
			}
		}
		
		[Description(@""), Bindable(System.ComponentModel.BindableSupport.Yes)]			
		public virtual System.String TipoDocumento
		{
			get { return entityData.TipoDocumento; }
			set
			{				
				if (entityData.TipoDocumento == value)
					return;

				OnColumnChanging(PreparacionEtiquetasColumn.TipoDocumento, entityData.TipoDocumento);
				entityData.TipoDocumento = value;
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PreparacionEtiquetasColumn.TipoDocumento, entityData.TipoDocumento);
				OnPropertyChanged("TipoDocumento");
			}
		}
		
		[Description(@""), Bindable(System.ComponentModel.BindableSupport.Yes)]			
		public virtual System.Int32? NumEtiqueta
		{
			get { return entityData.NumEtiqueta; }
			set
			{				
				if (entityData.NumEtiqueta == value)
					return;

				OnColumnChanging(PreparacionEtiquetasColumn.NumEtiqueta, entityData.NumEtiqueta);
				entityData.NumEtiqueta = value;
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PreparacionEtiquetasColumn.NumEtiqueta, entityData.NumEtiqueta);
				OnPropertyChanged("NumEtiqueta");
			}
		}
		
		[Description(@""), Bindable(System.ComponentModel.BindableSupport.Yes)]			
		public virtual System.DateTime FechaCreacion
		{
			get { return entityData.FechaCreacion; }
			set
			{				
				if (entityData.FechaCreacion == value)
					return;

				OnColumnChanging(PreparacionEtiquetasColumn.FechaCreacion, entityData.FechaCreacion);
				entityData.FechaCreacion = value;
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PreparacionEtiquetasColumn.FechaCreacion, entityData.FechaCreacion);
				OnPropertyChanged("FechaCreacion");
			}
		}
		
		[Description(@""), Bindable(System.ComponentModel.BindableSupport.Yes)]			
		public virtual System.DateTime? FechaLectura
		{
			get { return entityData.FechaLectura; }
			set
			{				
				if (entityData.FechaLectura == value)
					return;

				OnColumnChanging(PreparacionEtiquetasColumn.FechaLectura, entityData.FechaLectura);
				entityData.FechaLectura = value;
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PreparacionEtiquetasColumn.FechaLectura, entityData.FechaLectura);
				OnPropertyChanged("FechaLectura");
			}
		}
		
		[Description(@""), Bindable(System.ComponentModel.BindableSupport.Yes)]			
		public virtual System.String TipoEtiqueta
		{
			get { return entityData.TipoEtiqueta; }
			set
			{				
				if (entityData.TipoEtiqueta == value)
					return;

				OnColumnChanging(PreparacionEtiquetasColumn.TipoEtiqueta, entityData.TipoEtiqueta);
				entityData.TipoEtiqueta = value;
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PreparacionEtiquetasColumn.TipoEtiqueta, entityData.TipoEtiqueta);
				OnPropertyChanged("TipoEtiqueta");
			}
		}
		
		[Description(@""), Bindable(System.ComponentModel.BindableSupport.Yes)]			
		public virtual System.String Impresora
		{
			get { return entityData.Impresora; }
			set
			{				
				if (entityData.Impresora == value)
					return;

				OnColumnChanging(PreparacionEtiquetasColumn.Impresora, entityData.Impresora);
				entityData.Impresora = value;
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PreparacionEtiquetasColumn.Impresora, entityData.Impresora);
				OnPropertyChanged("Impresora");
			}
		}
		#endregion

		#region ValidationRules method		
		protected override void AddValidationRules()
		{
			// Setup the validation rules for this entity
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.NotNull), new ValidationRuleArgs("Matricula", "Matricula"));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("Matricula", "Matricula", 50));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
			// Both type codes allow at most two characters.
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("TipoDocumento", "Tipo Documento", 2));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("TipoEtiqueta", "Tipo Etiqueta", 2));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("Impresora", "Impresora", 50));
			// Runs after the built-in rules, so handlers can add further rules to each entity as
			// it is set up.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
        }
		#endregion	
		
		/// <summary>
		///		Returns the Name of the table in the database that the class maps to.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "PreparacionEtiquetas"; }
		}

		/// <summary>
		///		Returns a string array of the fields in the database that this table maps to.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{
				// A new array is returned on each call, so callers may change it without affecting
				// the entity.
				return new string[] {
					"Matricula",
					"IdDocumento",
					"TipoDocumento",
					"NumEtiqueta",
					"FechaCreacion",
					"FechaLectura",
					"TipoEtiqueta",
					"Impresora"
				};
            }
        }

		#region NotifyCancelAddNew Event

		/// <summary>
		/// Delegates method invocation  
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">A <see cref="EventArgs"/> that contains the event data.</param>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				// The handler is read into a local first, so a subscriber removing itself between
				// the check and the call does not cause a null call.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null) 
				{    
					handler(this, EventArgs.Empty);
				}
			}    
		}
		#endregion		
		
		#region Extended IEditableObject
		void IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				// The snapshot is taken only on the first BeginEdit; nested calls while inTxn is
				// set keep the first snapshot, so CancelEdit rolls back to the state before the
				// outermost edit.
				this.backupData = entityData.Clone() as PreparacionEtiquetasEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The snapshot replaces the working data wholesale, including its EntityState, so
				// a cancelled edit also undoes any state change made during the edit.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row added through binding and then cancelled is taken out of its parent
				// collection, so the abandoned new row does not stay in the list.
				if (bindingIsNew)
				{
					if (parentCollection != null) parentCollection.Remove((PreparacionEtiquetas) this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;

				if (this.IsDirty)
				{
					// The first dirty EndEdit of a row added through binding marks it Added
					// instead of Changed, so it is persisted as an insert.
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
						if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing was dirty, so a later CancelEdit never removes a row
				// that has already been committed once.
				bindingIsNew = false;
				this.inTxn = false;
			}
		}		
		#endregion
		
		#region ParentCollection

		/// <summary>
		/// Gets or sets the ParentCollection property.  
		/// For internal use only.
		/// </summary>
		/// <value></value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<PreparacionEtiquetas>; }
		}		
		
		private void OnEntityChanged()
		{
			// Collection notices are held back while an edit is open; the collection hears only of
			// changes made outside BeginEdit and EndEdit, or while events are not suppressed.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				// Notify collection of inner entity change
				parentCollection.EntityChanged(this as PreparacionEtiquetas);
			}
		}
		#endregion	

		#region Copy Member Function
		
		/// <summary>
		/// Copy() is a specialized method that returns to the caller a new EntityLocator
		///  object which is identical to the current instance member for member. Intended
		///  for Composite Property enabling to violate self, but not so dangerous as they
		///  are within nested scope where there is no risk of infinite loop.
		/// </summary>		
		/// <param name="existingCopies">a <see cref="IDictionary"/> to prevent endless loop in case of cyclic reference graphs.</param>
		/// <returns>A new <see cref="PreparacionEtiquetas"/> Entity with cloned member data.</returns>
		protected virtual PreparacionEtiquetas Copy(IDictionary existingCopies)
		{
			// Track copies to prevent endless loop in case of cyclic reference graphs.
    	    if (existingCopies == null)
    	    {
				existingCopies= new Hashtable();
            }
            
			var newPreparacionEtiquetas = new PreparacionEtiquetas();
			
			// add current entity to existingCopies IDictionary at first to prevent endless loop in case of cyclic reference graphs.
    	    if (!existingCopies.Contains(this))
			    existingCopies.Add(this, newPreparacionEtiquetas);
			    
			// Temporarily suppress events while populating.
			newPreparacionEtiquetas.SuppressEntityEvents = true;

			newPreparacionEtiquetas.Matricula = this.Matricula;
			newPreparacionEtiquetas.OriginalMatricula = this.OriginalMatricula;
			newPreparacionEtiquetas.IdDocumento = this.IdDocumento;
			newPreparacionEtiquetas.TipoDocumento = this.TipoDocumento;
			newPreparacionEtiquetas.NumEtiqueta = this.NumEtiqueta;
			newPreparacionEtiquetas.FechaCreacion = this.FechaCreacion;
			newPreparacionEtiquetas.FechaLectura = this.FechaLectura;
			newPreparacionEtiquetas.TipoEtiqueta = this.TipoEtiqueta;
			newPreparacionEtiquetas.Impresora = this.Impresora;
			
			// Copy custom properties.
			foreach (System.Collections.DictionaryEntry entry in this.CustomFields)
				newPreparacionEtiquetas.SetPropertyValue(entry.Key.ToString(), entry.Value);
			
			// Reset state.
			newPreparacionEtiquetas.EntityState = this.EntityState;
			
			newPreparacionEtiquetas.SuppressEntityEvents = false;
			return newPreparacionEtiquetas;
		}

		/// <summary>
		/// Copy() is a specialized method that returns to the caller a new EntityLocator
		///  object which is identical to the current instance member for member. Intended
		///  for Composite Property enabling to violate self, but not so dangerous as they
		///  are within nested scope where there is no risk of infinite loop.
		/// </summary>		
		/// <returns>A new <see cref="PreparacionEtiquetas"/> Entity with cloned member data.</returns>
		public virtual PreparacionEtiquetas Copy()
		{
			return Copy(null);
		}

		
		#region ICloneable Members


		/// <summary>
		/// Explicit non type-safe Clone Member for contract compliance with clients relying on ICloneable.
		/// </summary>
		/// <returns>A new <see cref="PreparacionEtiquetas"/> Entity with cloned member data.</returns>
		public object Clone()
		{
			// Delegates to type-safe copy member function.
			return Copy(null);
		}

		/// <summary>
		/// Relaying member function allowing PropertyCollection nodes to specify an existing
		/// 	dictionary object to track copies to prevent endless loop in case of cyclic reference
		///		graphs.
		/// </summary>
		/// <param name="existingCopies">a <see cref="IDictionary"/> to prevent endless loop in case of cyclic reference graphs.</param>
		/// <returns><see cref="PreparacionEtiquetas"/></returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Static Member used to copy an Entity object that implements the <see cref="System.ICloneable"/> interface.
		/// </summary>
		/// <remarks>
		///		A NotSupportedException is raised if the object does not implement ICloneable.
		/// </remarks>
		/// <param name="x">Any Entity object that implements the <see cref="ICloneable"/> method.</param>
		/// <returns>A cloned object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			// Only ICloneable is tried here; an object that is neither ICloneable nor null throws
			// NotSupportedException.
			if (x is ICloneable) 
			{ 
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}


		/// <summary>
		/// Static Member used to copy an Entity object that implements the <see cref="System.ICloneable"/> interface.
		/// </summary>
		/// <remarks>
		///		A NotSupportedException is raised if the object implements neither ICloneableEx nor ICloneable.
		/// </remarks>
		/// <param name="x">Any Entity object that implements the <see cref="ICloneableEx"/> method.</param>
		/// <param name="existingCopies">a <see cref="IDictionary"/> to prevent endless loop in case of cyclic reference graphs.</param>
		/// <returns>A cloned object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is preferred so the copy map is passed down and cyclic graphs are
			// copied once; plain ICloneable is the fallback.
			if (x is ICloneableEx) 
			{ 
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable) 
			{ 
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
			
		/// <summary>
		/// DeepCopy() is a specialized method that returns to the caller a new EntityLocator
		///  object which is identical to the current instance object member for member as
		///  well as to any IEntity type property values of this object.
		/// </summary>
		/// <remarks>
		/// DeepCopy() is intended for Composite Property, but as they are nodes
		///  en route to cycles in an object graph, care is taken to prevent infinite
		///  looping.
		/// </remarks>
		/// <returns>A new <see cref="PreparacionEtiquetas"/> Entity with IEntity type properties deep cloned member data.</returns>
		public virtual PreparacionEtiquetas DeepCopy()
		{
			return EntityHelper.Clone< PreparacionEtiquetas>(this as PreparacionEtiquetas);
		}		
		#endregion
		
		#region Cancel Changes
		public override void CancelChanges()
		{
			IEditableObject iEditable = this as IEditableObject;
			// Any open BeginEdit snapshot is dropped first, so an edit in progress cannot restore
			// its own data over the rolled-back values.
			iEditable.CancelEdit(); //rollback any txn data
			entityData = null;
			if (_originalData != null)
			{
				// A clone is used so later edits to the restored data do not also change the saved
				// original.
				entityData = _originalData.Clone() as PreparacionEtiquetasEntityData;
			}
			else
			{
				// With no saved original, the entity falls back to empty data whose state is
				// Added.
				entityData = new PreparacionEtiquetasEntityData();
			}
		}
		#endregion
		
		#region Accept Changes
		public override void AcceptChanges()
		{
			// The base call runs first; the snapshot is then taken from the data as it stands
			// afterwards, and becomes the baseline for HasDataChanged and CancelChanges.
			base.AcceptChanges();
			_originalData = null;
			// A clone, not a reference, so further edits do not move the baseline.
			_originalData = entityData.Clone() as PreparacionEtiquetasEntityData;
		}
		#endregion
		
		#region Changed Property Items
		public bool IsPropertyChanged(PreparacionEtiquetasColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case PreparacionEtiquetasColumn.Matricula:
					return entityData.Matricula != _originalData.Matricula;
				case PreparacionEtiquetasColumn.IdDocumento:
					return entityData.IdDocumento != _originalData.IdDocumento;
				case PreparacionEtiquetasColumn.TipoDocumento:
					return entityData.TipoDocumento != _originalData.TipoDocumento;
				case PreparacionEtiquetasColumn.NumEtiqueta:
					return entityData.NumEtiqueta != _originalData.NumEtiqueta;
				case PreparacionEtiquetasColumn.FechaCreacion:
					return entityData.FechaCreacion != _originalData.FechaCreacion;
				case PreparacionEtiquetasColumn.FechaLectura:
					return entityData.FechaLectura != _originalData.FechaLectura;
				case PreparacionEtiquetasColumn.TipoEtiqueta:
					return entityData.TipoEtiqueta != _originalData.TipoEtiqueta;
				case PreparacionEtiquetasColumn.Impresora:
					return entityData.Impresora != _originalData.Impresora;
			}
			return false;
		}
		
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (_originalData == null)
				return true;
			hasDataChanged = hasDataChanged || entityData.Matricula != _originalData.Matricula;
			hasDataChanged = hasDataChanged || entityData.IdDocumento != _originalData.IdDocumento;
			hasDataChanged = hasDataChanged || entityData.TipoDocumento != _originalData.TipoDocumento;
			hasDataChanged = hasDataChanged || entityData.NumEtiqueta != _originalData.NumEtiqueta;
			hasDataChanged = hasDataChanged || entityData.FechaCreacion != _originalData.FechaCreacion;
			hasDataChanged = hasDataChanged || entityData.FechaLectura != _originalData.FechaLectura;
			hasDataChanged = hasDataChanged || entityData.TipoEtiqueta != _originalData.TipoEtiqueta;
			hasDataChanged = hasDataChanged || entityData.Impresora != _originalData.Impresora;
			return hasDataChanged;
		}
		#endregion
		
		#region Original Entity
		public PreparacionEtiquetas GetOriginalEntity()
		{
			// The original is rebuilt through the factory, so it is a new object; with no snapshot
			// yet, a copy of the current data stands in.
			if (_originalData != null)
				return CreatePreparacionEtiquetas(_originalData.Matricula, _originalData.IdDocumento, _originalData.TipoDocumento, _originalData.NumEtiqueta, _originalData.FechaCreacion, _originalData.FechaLectura, _originalData.TipoEtiqueta, _originalData.Impresora);
			else
				return (PreparacionEtiquetas)this.Clone();
		}
		#endregion
		
		#region Object
		/// <summary>
		/// 	Override Equals method
		///		For check equality between two objects
		/// </summary>
		/// <param name="Object1">The <see cref="object"/> to compare with the current <see cref="object"/>.</param>
		/// <returns>true if the specified <see cref="object"/> is equal to the current <see cref="object"/>; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is refused explicitly, so a database null value never compares equal to an
			// entity.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is PreparacionEtiquetasBase)
				return ValueEquals(this, (PreparacionEtiquetasBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Calculates and returns the HashCode for the current object.
		/// </summary>
		/// <returns>
		///		A 32-bit signed integer hash code.
		/// </returns>
		public override int GetHashCode()
		{
			// Built from the same eight values ValueEquals compares, so equal entities give equal
			// hash codes. Null optional values hash as the empty string.
			return (
				((this.Matricula == null) ? string.Empty : this.Matricula).GetHashCode() ^
				(this.IdDocumento == null ? String.Empty : this.IdDocumento.ToString()).GetHashCode() ^
				(this.TipoDocumento == null ? String.Empty : this.TipoDocumento.ToString()).GetHashCode() ^
				(!this.NumEtiqueta.HasValue ? String.Empty : this.NumEtiqueta.ToString()).GetHashCode() ^
				this.FechaCreacion.GetHashCode() ^
				(!this.FechaLectura.HasValue ? String.Empty : this.FechaLectura.ToString()).GetHashCode() ^
				(this.TipoEtiqueta == null ? String.Empty : this.TipoEtiqueta.ToString()).GetHashCode() ^
				(this.Impresora == null ? String.Empty : this.Impresora.ToString()).GetHashCode() ^
				0);
		}

		public virtual bool Equals(PreparacionEtiquetasBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		public static bool ValueEquals(PreparacionEtiquetasBase Object1, PreparacionEtiquetasBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			// Exactly one null gives false; both null was handled above.
			if (Object1 == null ^ Object2 == null)
				return false;

			bool ret = true;
		// The comparison does not stop at the first difference; every field is checked and ret
		// ends false if any differs.
		if (Object1.Matricula != Object2.Matricula)
			ret = false;

		// Each optional field counts as equal when both sides are null, and unequal when only one
		// is.
		if (Object1.IdDocumento != null && Object2.IdDocumento != null)
		{
			if (Object1.IdDocumento != Object2.IdDocumento)
				ret = false;
		}
		else if (Object1.IdDocumento == null ^ Object2.IdDocumento == null)
		{
			ret = false;
		}
		if (Object1.TipoDocumento != null && Object2.TipoDocumento != null)
		{
			if (Object1.TipoDocumento != Object2.TipoDocumento)
				ret = false;
		}
		else if (Object1.TipoDocumento == null ^ Object2.TipoDocumento == null)
		{
			ret = false;
		}
		if (Object1.NumEtiqueta != null && Object2.NumEtiqueta != null)
		{
			if (Object1.NumEtiqueta != Object2.NumEtiqueta)
				ret = false;
		}
		else if (Object1.NumEtiqueta == null ^ Object2.NumEtiqueta == null)
		{
			ret = false;
		}
		if (Object1.FechaCreacion != Object2.FechaCreacion)
			ret = false;

		if (Object1.FechaLectura != null && Object2.FechaLectura != null)
		{
			if (Object1.FechaLectura != Object2.FechaLectura)
				ret = false;
		}
		else if (Object1.FechaLectura == null ^ Object2.FechaLectura == null)
		{
			ret = false;
		}
		if (Object1.TipoEtiqueta != null && Object2.TipoEtiqueta != null)
		{
			if (Object1.TipoEtiqueta != Object2.TipoEtiqueta)
				ret = false;
		}
		else if (Object1.TipoEtiqueta == null ^ Object2.TipoEtiqueta == null)
		{
			ret = false;
		}
		if (Object1.Impresora != null && Object2.Impresora != null)
		{
			if (Object1.Impresora != Object2.Impresora)
				ret = false;
		}
		else if (Object1.Impresora == null ^ Object2.Impresora == null)
		{
			ret = false;
		}
			return ret;
		}
		
		#endregion
		
		#region ISite
		/// <summary>
		/// Gets or sets the site of the class.
		/// </summary>
		/// <value>
		///		The <see cref="ISite"/> associated with the class.
		/// </value>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		
		#region IDisposable
			/// <summary>
			///		Delegates method invocation.
			/// </summary>
			[field:NonSerialized]
			public event EventHandler Disposed;
			
			/// <summary>
			/// Releases all resources used by this instance.
			/// </summary>
			/// <remarks>
			///		Any relation with the containing collection is removed.
			/// </remarks>
			public virtual void Dispose()
			{
				// Any relation with the containing collection is removed.
				parentCollection = null;
				// The parent link is dropped before the Disposed event, so handlers cannot reach
				// the collection through this entity.
				Dispose(true);
				GC.SuppressFinalize(this);
			}
			
			/// <summary>
			/// <para>Releases the resources used by this instance and optionally raises the Disposed event.</para>
			/// </summary>
			/// <param name="disposing">
			///		<para>true to release both managed and unmanaged resources; 
			///		false to release only unmanaged resources.</para>
			/// </param>
			protected virtual void Dispose(bool disposing)
			{
				if(disposing)
				{
					EventHandler handler = Disposed;
					// Disposed is raised only when disposing is true.
					if (handler != null) handler(this, EventArgs.Empty);
				}
			}
			#endregion		
		
		#region IEntity Members

		[XmlIgnore]
		public virtual PreparacionEtiquetasKey EntityId
		{
			// Since we are tracking this by reference, might as well pass it back
			// In case one calls on EntityId to retrieve the object.
			get
			{
				// Created on first use and then reused, so every caller shares the same key
				// object; the setter on Matricula updates this instance.
				if (_entityId == null)
				{
					 // In the case of a cyclic reference, this will prevent a loop.
					 _entityId = new PreparacionEtiquetasKey(this);
				}

				return _entityId;
			}
			set
			{

				// Notify Entity of its containing key
				if (value != null)
				{
					// The key is linked back to this entity before it is stored, so the key and
					// the entity refer to each other.
					value.Entity = this;
				}
				_entityId = value;
			}
		}	
		#endregion

		#region IEntity Members

		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// State lives in the data object, not the entity, so swapping entityData in CancelEdit
			// or CancelChanges also swaps the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		#endregion

		#region IEntity Methods

		/// <summary>
		/// Used for internal tracking of the Entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once from Matricula and cached; later changes to Matricula do
				// not alter it. For Matricula "A1" the key is "PreparacionEtiquetas|A1".
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("PreparacionEtiquetas").Append("|").Append(Matricula.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key is never cleared from outside.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}

		#endregion
		
		#region To String

		public override string ToString()
		{
			// Invariant culture keeps dates and numbers in the same form whatever the thread
			// culture. Index 9 is the runtime type and 8 the line break.
			return String.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{9}{8}- Matricula: {0}{8}- IdDocumento: {1}{8}- TipoDocumento: {2}{8}- NumEtiqueta: {3}{8}- FechaCreacion: {4}{8}- FechaLectura: {5}{8}- TipoEtiqueta: {6}{8}- Impresora: {7}{8}",
				this.Matricula,
				(this.IdDocumento == null ? String.Empty : this.IdDocumento.ToString()),
				(this.TipoDocumento == null ? String.Empty : this.TipoDocumento.ToString()),
				(!this.NumEtiqueta.HasValue ? String.Empty : this.NumEtiqueta.ToString()),
				this.FechaCreacion,
				(!this.FechaLectura.HasValue ? String.Empty : this.FechaLectura.ToString()),
				(this.TipoEtiqueta == null ? String.Empty : this.TipoEtiqueta.ToString()),
				(this.Impresora == null ? String.Empty : this.Impresora.ToString()),
				Environment.NewLine,
				this.GetType());
		}
		#endregion
		
		#region Events triggers

		/// <summary>
		/// Raises the ColumnChanging event. 
		/// </summary>
		/// <param name="column">The <see cref="PreparacionEtiquetasColumn"/>.</param>
		public virtual void OnColumnChanging(PreparacionEtiquetasColumn column)
		{
			// These overloads pass no value, so handlers receive a null Value.
			OnColumnChanging(column, null);
		}
		
		
		/// <summary>
		/// Raises the ColumnChanged event. 
		/// </summary>
		/// <param name="column">The <see cref="PreparacionEtiquetasColumn"/>.</param>
		public virtual void OnColumnChanged(PreparacionEtiquetasColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event. 
		/// </summary>
		/// <param name="column">The <see cref="PreparacionEtiquetasColumn"/>.</param>
		/// <param name="value">The column's value to change with.</param>
		public virtual void OnColumnChanging(PreparacionEtiquetasColumn column, object value)
		{
			// ColumnChanging is not forwarded to the collection; only ColumnChanged reports the
			// change onward.
			if (!SuppressEntityEvents)
			{
				PreparacionEtiquetasEventHandler handler = ColumnChanging;
				if(handler != null)
				{    
					handler(this, new PreparacionEtiquetasEventArgs(column, value));
				}
			}    
		}
		
		/// <summary>
		/// Raises the ColumnChanged event. 
		/// </summary>
		/// <param name="column">The <see cref="PreparacionEtiquetasColumn"/>.</param>
		/// <param name="value">The column's value that was changed.</param>
		public virtual void OnColumnChanged(PreparacionEtiquetasColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				PreparacionEtiquetasEventHandler handler = ColumnChanged;
				if(handler != null)
				{    
					handler(this, new PreparacionEtiquetasEventArgs(column, value));
				}

				//  Notify the containing collection that this entity has changed
				OnEntityChanged();
			}    
		}
		#endregion
		
		[Browsable(false)]
		public PreparacionEtiquetasEntityData OriginalData
		{
			get { return _originalData; }
		}
		
		#region IsInternal

		/// <summary>
		/// Gets whether or not the instance is internal or public.
		/// </summary>
		/// <value>
		///		<c>true</c> if this class is used internally; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion

[Serializable, EditorBrowsable(EditorBrowsableState.Never)] 
	public class PreparacionEtiquetasEntityData  : ICloneable, ICloneableEx
	{

		public string Matricula;
		public string OriginalMatricula;
		public string IdDocumento = null;
		public string TipoDocumento = null;
		public System.Int32? NumEtiqueta = null;
		/// <summary>
		/// FechaCreacion is not nullable; MinValue stands for a creation date that was never set.
		/// </summary>
		public System.DateTime FechaCreacion = System.DateTime.MinValue;
		public System.DateTime? FechaLectura = null;
		public string TipoEtiqueta = null;
		public string Impresora = null;

	#region ICloneable Members
		/// <summary>
		/// Returns a deep copied clone <see cref="PreparacionEtiquetasEntityData"/> instance.
		/// </summary>
		/// <returns>A deep copied clone <see cref="PreparacionEtiquetasEntityData"/> instance.</returns>
		public object Clone()
		{
			PreparacionEtiquetasEntityData _clone = new PreparacionEtiquetasEntityData();
			_clone.Matricula = this.Matricula;
			_clone.OriginalMatricula = this.OriginalMatricula;
			_clone.IdDocumento = this.IdDocumento;
			_clone.TipoDocumento = this.TipoDocumento;
			_clone.NumEtiqueta = this.NumEtiqueta;
			_clone.FechaCreacion = this.FechaCreacion;
			_clone.FechaLectura = this.FechaLectura;
			_clone.TipoEtiqueta = this.TipoEtiqueta;
			_clone.Impresora = this.Impresora;
			// EntityState is copied too, so restoring a snapshot restores the state with the data.
			_clone.EntityState = this.EntityState;
			return _clone;
		}
		
		public object Clone(IDictionary existingCopies)
		{
			// The copy map is created when absent but not otherwise used, since this data holds no
			// entity references.
			if (existingCopies == null)
				existingCopies = new Hashtable();
			PreparacionEtiquetasEntityData _clone = new PreparacionEtiquetasEntityData();
			_clone.Matricula = this.Matricula;
			_clone.OriginalMatricula = this.OriginalMatricula;
			_clone.IdDocumento = this.IdDocumento;
			_clone.TipoDocumento = this.TipoDocumento;
			_clone.NumEtiqueta = this.NumEtiqueta;
			_clone.FechaCreacion = this.FechaCreacion;
			_clone.FechaLectura = this.FechaLectura;
			_clone.TipoEtiqueta = this.TipoEtiqueta;
			_clone.Impresora = this.Impresora;
			_clone.EntityState = this.EntityState;
			return _clone;
		}
		#endregion
		/// <summary>
		/// New data starts as Added, so a freshly built entity is treated as a new row until its
		/// state is changed.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;
		[Browsable(false), XmlIgnore] 
		public  EntityState EntityState { get {return currentEntityState;} set {currentEntityState = value;} }
	}
}
}
