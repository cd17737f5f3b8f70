using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Globalization;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using EntityState = Obvobex.Altrix.Model.EntityState;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// This class is the base class for any <see cref="EPI"/> implementation.
	/// Any customizations should be implemented in the <see cref="EPI"/> class, as any modifications made 
	/// to this class will be overwritten by generated code.
	/// </summary>
	[Serializable]	
	[CLSCompliant(true)]		
	public abstract class EPIBase
		: EntityBase
			, IEPI
			, IEntityId< EPIKey >
			, System.ComponentModel.IEditableObject
	{
		#region Variable Declarations

		/// <summary>
		/// Current EPI data is tracked with this struct. 
		/// </summary>
		private EPIEntityData entityData;
		
		/// <summary>
		/// The original data.
		/// </summary>
		private EPIEntityData _originalData;
		
		/// <summary>
		/// Backup entity data when bulk loading is on.
		/// </summary>
		private EPIEntityData backupData;
		
		/// <summary>
		/// a string value to track the object in a dictionary object.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Gets or sets the parent/collection object of this entity
		/// </summary>
		[NonSerialized]
		private TList<EPI> parentCollection;
		
		/// <summary>
		/// Used for internal use.
		/// </summary>
		private bool inTxn = false;
		#endregion
		
		#region Temp Properties
		private EPIKey _entityId;
		#endregion

		#region Events
		/// <summary>
		/// Fires before a new validation rule is applied to base class.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Occurs when a property value is changing.
		/// </summary>
		[field:NonSerialized]
		public event EPIEventHandler ColumnChanging;
			
		/// <summary>
		/// Occurs when a property value is changed.		
		/// </summary>
		[field:NonSerialized]
		public event EPIEventHandler ColumnChanged;

		#endregion

		#region Init Methods
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EPIBase"/> class.
		/// </summary>
		public EPIBase()
		{
			// The data starts as Added, and later setter calls keep that state.
			entityData = new EPIEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EPIBase"/> class.
		/// </summary>
		/// <param name="_idEPI">The _id e PI.</param>
		/// <param name="_nombre">The _nombre.</param>
		/// <param name="_observaciones">The _observaciones.</param>
		/// <param name="_bloqueado">The _bloqueado.</param>
		/// <param name="_categoriaEpi">The _categoria epi.</param>
		public EPIBase(int _idEPI, string _nombre, string _observaciones, bool? _bloqueado, int? _categoriaEpi)
		{
			entityData = new EPIEntityData();
			backupData = null;

			// These go through the setters, so the EntityId key is kept in step. EntityState stays
			// Added.
			this.IdEPI = _idEPI;
			this.Nombre = _nombre;
			this.Observaciones = _observaciones;
			this.Bloqueado = _bloqueado;
			this.CategoriaEpi = _categoriaEpi;
		}
		#endregion

		#region Static (Shared) Factory method
		
		/// <summary>
		/// Factory method to create a new instance of the EPI type.
		/// </summary>
		/// <param name="_idEPI">The idEPI.</param>
		/// <param name="_nombre">The nombre.</param>
		/// <param name="_observaciones">The observaciones.</param>
		/// <param name="_bloqueado">The bloqueado.</param>
		/// <param name="_categoriaEpi">The categoria epi.</param>
		/// <returns>EPI</returns>
		public static EPI CreateEPI(int _idEPI, string _nombre, string _observaciones, bool? _bloqueado, int? _categoriaEpi)
		{
			// The values are set through the property setters, just as in the constructor.
			EPI newInstance = new EPI();

			newInstance.IdEPI = _idEPI;
			newInstance.Nombre = _nombre;
			newInstance.Observaciones = _observaciones;
			newInstance.Bloqueado = _bloqueado;
			newInstance.CategoriaEpi = _categoriaEpi;
			return newInstance;
		}		
		#endregion
		
		#region Properties

		#region IdEPI
		/// <summary>
		/// Gets or sets the IdEPI property.
		/// </summary>
		/// <value>This type is int.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdEPI
		{
			get
			{
			    return entityData.IdEPI;
			}
			set
			{
				// Assigning the same value returns here, so no events fire and EntityState stays
				// as it is.
				if (entityData.IdEPI == value)
					return; 
					
                    OnColumnChanging(EPIColumn.IdEPI, entityData.IdEPI);
			    // Keeps the cached key in step with the entity. Assigning through the key calls
			    // back into this setter, and the equality check above ends that call at once.
			    entityData.IdEPI = value;
                EntityId.IdEPI = value;
				// Only Unchanged becomes Changed. An Added entity stays Added, so a new row is
				// still inserted rather than updated.
				if ( EntityState == EntityState.Unchanged )
				{				
				    EntityState = EntityState.Changed;
				}
					
				OnColumnChanged(EPIColumn.IdEPI,  entityData.IdEPI );
				OnPropertyChanged("IdEPI");
		}
	}
	
		/// <summary>
		/// Gets or sets the original IdEPI property.
		/// </summary>
		/// <value>This type is int</value>
		[Browsable(false)]		
		public virtual int OriginalIdEPI
		{
			get { return entityData.OriginalIdEPI; }
			set { entityData.OriginalIdEPI = value; }
		}		
		#endregion		
			
		#region Nombre
		/// <summary>
		/// Gets or sets the Nombre property.
		/// </summary>
		/// <value>This type is varchar.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Nombre
		{
			get
			{
			    return entityData.Nombre;
			}
			set
			{
				if (entityData.Nombre == value)
					return; 
					
				OnColumnChanging(EPIColumn.Nombre, entityData.Nombre );
			    entityData.Nombre = value;
				if ( EntityState == EntityState.Unchanged )
				{				
				    EntityState = EntityState.Changed;
				}
					
				OnColumnChanged(EPIColumn.Nombre,  entityData.Nombre );
				OnPropertyChanged("Nombre");
		}
	}
	
		#endregion		
			
		#region Observaciones
		/// <summary>
		/// Gets or sets the Observaciones property.
		/// </summary>
		/// <value>This type is varchar.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Observaciones
		{
			get
			{
			    return entityData.Observaciones;
			}
			set
			{
				if (entityData.Observaciones == value)
					return; 
					
				OnColumnChanging(EPIColumn.Observaciones, entityData.Observaciones );
			    entityData.Observaciones = value;
				if ( EntityState == EntityState.Unchanged )
				{				
				    EntityState = EntityState.Changed;
				}
					
				OnColumnChanged(EPIColumn.Observaciones,  entityData.Observaciones );
				OnPropertyChanged("Observaciones");
		}
	}
	
		#endregion		
			
		#region Bloqueado
		/// <summary>
		/// Gets or sets the Bloqueado property.
		/// </summary>
		/// <value>This type is bit.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool? Bloqueado
		{
			get
			{
			    return entityData.Bloqueado;
			}
			set
			{
				if (entityData.Bloqueado == value)
					return; 
					
				OnColumnChanging(EPIColumn.Bloqueado, entityData.Bloqueado );
			    entityData.Bloqueado = value;
				if ( EntityState == EntityState.Unchanged )
				{				
				    EntityState = EntityState.Changed;
				}
					
				OnColumnChanged(EPIColumn.Bloqueado,  entityData.Bloqueado );
				OnPropertyChanged("Bloqueado");
		}
	}
	
		#endregion		
			
		#region CategoriaEpi
		/// <summary>
		/// Gets or sets the CategoriaEpi property.
		/// </summary>
		/// <value>This type is int.</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? CategoriaEpi
		{
			get
			{
			    return entityData.CategoriaEpi;
			}
			set
			{
				if (entityData.CategoriaEpi == value)
					return; 
					
				OnColumnChanging(EPIColumn.CategoriaEpi, entityData.CategoriaEpi );
			    entityData.CategoriaEpi = value;
				if ( EntityState == EntityState.Unchanged )
				{				
				    EntityState = EntityState.Changed;
				}
					
				OnColumnChanged(EPIColumn.CategoriaEpi,  entityData.CategoriaEpi );
				OnPropertyChanged("CategoriaEpi");
		}
	}
	
		#endregion		
			
		#endregion	
		
		#region Source Based Properties

		#region EPIPuestoTrabajoCollection	
		/// <summary>
		/// Gets or sets the EPIPuestoTrabajoCollection property.
		/// </summary>
		/// <value>This type is TList EPIPuestoTrabajo with a navigable property of type TList EPIPuestoTrabajo.</value>
		[Bindable(BindableSupport.No)]
		public virtual TList<EPIPuestoTrabajo> EPIPuestoTrabajoCollection
		{
			get
			{
				return entityData.EPIPuestoTrabajoCollection;
			}
			set
			{
			    entityData.EPIPuestoTrabajoCollection = value;
			}
		}
		#endregion
		
		#region ArticuloEPICollection	
		/// <summary>
		/// Gets or sets the ArticuloEPICollection property.
		/// </summary>
		/// <value>This type is TList ArticuloEPI with a navigable property of type TList ArticuloEPI.</value>
		[Bindable(BindableSupport.No)]
		public virtual TList<ArticuloEPI> ArticuloEPICollection
		{
			get
			{
				return entityData.ArticuloEPICollection;
			}
			set
			{
			    entityData.ArticuloEPICollection = value;
			}
		}
		#endregion
		
		#region LineaEPICollection	
		/// <summary>
		/// Gets or sets the LineaEPICollection property.
		/// </summary>
		/// <value>This type is TList LineaEPI with a navigable property of type TList LineaEPI.</value>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaEPI> LineaEPICollection
		{
			get
			{
				return entityData.LineaEPICollection;
			}
			set
			{
			    entityData.LineaEPICollection = value;
			}
		}
		#endregion
		
		#region EPICargoCollection	
		/// <summary>
		/// Gets or sets the EPICargoCollection property.
		/// </summary>
		/// <value>This type is TList EPICargo with a navigable property of type TList EPICargo.</value>
		[Bindable(BindableSupport.No)]
		public virtual TList<EPICargo> EPICargoCollection
		{
			get
			{
				return entityData.EPICargoCollection;
			}
			set
			{
			    entityData.EPICargoCollection = value;
			}
		}
		#endregion
		
		#region IdArticuloArticulosCollection_From_ArticuloEPI	
		/// <summary>
		/// Gets or sets the IdArticuloArticulosCollection_From_ArticuloEPI property.
		/// </summary>
		/// <value>This type is TList Articulos with a navigable property of type TList Articulos.</value>
		[Bindable(BindableSupport.No)]
		public virtual TList<Articulos> IdArticuloArticulosCollection_From_ArticuloEPI
		{
			get
			{
				return entityData.IdArticuloArticulosCollection_From_ArticuloEPI;
			}
			set
			{
			    entityData.IdArticuloArticulosCollection_From_ArticuloEPI = value;
			}
		}
		#endregion
		
		#endregion	
	
		#region Validate Method
		/// <summary>
		/// Method that performs validation of required fields and any custom validation rules..
		/// </summary>
		protected override void AddValidationRules()
		{
			// Nombre may be at most 75 characters and Observaciones at most 2048. A null value
			// passes these length rules.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));						
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));						

			// Handlers subscribed to this static event add rules to every EPI instance, after the
			// built-in ones.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
				
		#region Table Meta Data
		/// <summary>
		/// Gets the name of the underlying database table.
		/// </summary>
		/// <value>The name of the table.</value>
		[XmlIgnore()]
		[Browsable(false)]		
		public override string TableName
		{
			get { return "EPI"; }
		}

		/// <summary>
		/// Gets the name and associated .Net Type of the columns.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]			
		public override string[] TableColumns
		{
			// A new array is returned on each read, so callers may change it without affecting the
			// entity.
			get { return new string[] { "IdEPI", "Nombre", "Observaciones", "Bloqueado", "CategoriaEpi" }; }
		}
		#endregion

		#region CancelAddNew
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		#endregion
		
		#region EntityBase Overrides
		
		/// <summary>
		/// Method that raises the CancelAddNew event
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed entity events also silence CancelAddNew.
			if(!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null){
					handler(this, EventArgs.Empty);
				}			
			}
		}
		#endregion
		
		#region IEditableObject Members 

		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the backup keeps the values from the first call.
			if (!inTxn)
			{
				backupData = entityData.Clone() as EPIEntityData;
				inTxn = true;
			}			
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole data object is swapped for the snapshot, so column, collection and
				// state changes made during the edit are all undone.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added through binding and then cancelled is taken out of its collection
				// again.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						parentCollection.Remove((EPI)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// IsDirty decides the state. A binding-new row becomes Added, and an existing
				// Unchanged row becomes Changed.
				if (this.IsDirty)
				{ 
					if (this.bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
						if(EntityState == EntityState.Unchanged)
							EntityState = EntityState.Changed;
				}
					
				// The flag is cleared even when nothing changed, so a later cancel no longer
				// removes the row.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		#region Parent Container Property
		/// <summary>
		/// Used internally, this property is assigned by associated entity collections
		/// (such as TList&lt;EPI&gt;) when the entity is added or removed
		/// to or from the collection. It allows an entity to be aware of it's containing
		/// entity collection.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]								
		public override object ParentCollection 
		{
			get{ return this.parentCollection; }  
			// Anything that is not a TList<EPI> is stored as null.
			set{ this.parentCollection = value as TList<EPI>;  }
		}		
		#endregion

		#region Changed EventHandler
		
		private void OnEntityChanged()
		{	
			if(!this.SuppressEntityEvents)
			{
				// While an edit is in progress the collection is not told of changes. Only a
				// committed edit should reach it.
				if(inTxn == false)
				{
					if(parentCollection != null)
					{
						parentCollection.EntityChanged(this as EPI);
					}	
				}		
			}
		}				
		#endregion
		
		#region Copy() Methods
		protected virtual EPI Copy(System.Collections.IDictionary existingCopies)
		{	
			if(existingCopies == null){
				existingCopies = new System.Collections.Hashtable();
			}
			
			EPI copy = new EPI();
			// The copy is registered before its children are copied. A child that refers back to
			// this entity then resolves to this copy instead of recursing without end.
			if(!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Events are suppressed so the setters below neither notify listeners nor tell the
			// parent collection about a half-built copy.
			copy.SuppressEntityEvents = true;
			
			copy.IdEPI = this.IdEPI;
			copy.OriginalIdEPI = this.OriginalIdEPI;
			copy.Nombre = this.Nombre;
			copy.Observaciones = this.Observaciones;
			copy.Bloqueado = this.Bloqueado;
			copy.CategoriaEpi = this.CategoriaEpi;
		// Custom fields are copied by name through SetPropertyValue, after the fixed columns.
		foreach (System.Collections.DictionaryEntry de in this.CustomFields)
			{
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			}
			copy.EPIPuestoTrabajoCollection = (TList<EPIPuestoTrabajo>) MakeCopyOf(EPIPuestoTrabajoCollection, existingCopies);
			copy.ArticuloEPICollection = (TList<ArticuloEPI>) MakeCopyOf(ArticuloEPICollection, existingCopies);
			copy.LineaEPICollection = (TList<LineaEPI>) MakeCopyOf(LineaEPICollection, existingCopies);
			copy.EPICargoCollection = (TList<EPICargo>) MakeCopyOf(EPICargoCollection, existingCopies);
			copy.IdArticuloArticulosCollection_From_ArticuloEPI = (TList<Articulos>) MakeCopyOf(IdArticuloArticulosCollection_From_ArticuloEPI, existingCopies);
			// State is copied after the setters, which would otherwise have replaced it. A fresh
			// EPI starts as Added.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <returns></returns>
		public virtual EPI Copy()
		{
			return Copy(null);
		}
		#endregion
		
		
		#region Clone Method
		
		/// <summary>
		/// Returns a copy of this object
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		/// <summary>
		/// Returns because we want to implicitly support ICloneable.
		/// This function really calls the protected Copy function and passes   
		/// the existingCollection collection. It is used internally so that we do not return 
		/// copies of objects that are already in the dictionary.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public object Clone( IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion Clone Method

		#region DeepCopy Methods
		/// <summary>
		/// Static (Shared) method to return a copy of an object that implements <see cref="ICloneable"/>.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null. An object that is not ICloneable throws
			// NotSupportedException.
			if(x == null ) return null;
			if(x is ICloneable)
				return (((ICloneable)x).Clone());
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");		
		}
		/// <summary>
		/// Static Method that is used by Child/Compositions to the Copy Parent. 
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null)return null;
			// ICloneableEx is tried first so the shared dictionary reaches the children. Plain
			// ICloneable copies lose that mapping.
			if(x is ICloneableEx)
				return(((ICloneableEx)x).Clone(existingCopies));
			else if(x is ICloneable)
				return(((ICloneable)x).Clone());
		
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");			
		}

		/// <summary>
		/// Returns a copy of the entity and the hierarchy of its child objects.
		/// </summary>
		/// <returns></returns>
		public virtual EPI DeepCopy()
		{
			// Unlike Copy(), this goes through EntityHelper for the whole child hierarchy.
			return EntityHelper.Clone<EPI>(this as EPI);
		}
		#endregion

		#region Data Properties

		#region OriginalData

		/// <summary>
		/// Gets the original data.
		/// </summary>
		/// <value>The original data.</value>
		[Browsable(false)]		
		public EPIEntityData OriginalData
		{
			get {return _originalData;}
		}
		#endregion
		
		
		#endregion
		
		#region Membership Properties

		/// <summary>
		/// Gets a value that indicates whether this instance is internal.
		/// </summary>
		/// <value><c>true</c> if this instance is internal; otherwise, <c>false</c>.</value>
		[Browsable(false)]				
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		#endregion
		
		#region Data Management

		#region AcceptChanges

		/// <summary>
		/// Accepts the changes.
		/// </summary>
		public override void AcceptChanges()
		{			
			// The snapshot is taken after the base call so it holds whatever state the base sets.
			base.AcceptChanges();
			
			this._originalData = null;
			
			// copy the current data to the original data
			this._originalData = entityData.Clone() as EPIEntityData;
		}
		#endregion

		#region CancelChanges
        
        /// <summary>
		/// Cancels any changes that have been made.
		/// </summary>
		public override void CancelChanges()
		{
		    ((IEditableObject)this).CancelEdit();
		
			entityData = null;

			// With no AcceptChanges snapshot, the data falls back to empty defaults, whose state
			// is Added.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as EPIEntityData;				
			}
			else
			{
				entityData = new EPIEntityData();
			}				
		}
		#endregion

		#endregion Data Management

		#region Column Changing Events

		#region OnColumnChanging

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">One of the <see cref="EPIColumn"/> enumeration values.</param>
		public virtual void OnColumnChanging(EPIColumn column)
		{
			OnColumnChanging(column, null);	
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">One of the <see cref="EPIColumn"/> enumeration values.</param>
		/// <param name="value">The property value.</param>
		public virtual void OnColumnChanging(EPIColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				EPIEventHandler handler = ColumnChanging;
				if(handler != null)
				{
				
					handler(this, new EPIEventArgs(column, value));
				}			
			}
		}
		#endregion

		#region OnColumnChanged
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(EPIColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(EPIColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				EPIEventHandler handler = ColumnChanged;
				if(handler != null)
				{			
					handler(this, new EPIEventArgs(column, value ));
				}			
				// The parent collection hears about a change only after ColumnChanged handlers
				// have run. Suppression skips both.
				OnEntityChanged();
			}
		}
		#endregion

		/// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column">The column constant.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column value has changed otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(EPIColumn column)
		{	
			// Compares against the AcceptChanges snapshot; before there is one, the entity
			// counts as changed. Columns not listed here always report false.
			if (_originalData == null)
				return true;
			switch(column)
			{
				case EPIColumn.IdEPI:
					return ( entityData.IdEPI != _originalData.IdEPI );
				case EPIColumn.Nombre:
					return ( entityData.Nombre != _originalData.Nombre );
				case EPIColumn.Observaciones:
					return ( entityData.Observaciones != _originalData.Observaciones );
				case EPIColumn.Bloqueado:
					return ( entityData.Bloqueado != _originalData.Bloqueado );
				case EPIColumn.CategoriaEpi:
					return ( entityData.CategoriaEpi != _originalData.CategoriaEpi );
				default:
					return false;
			}	
		}

		/// <summary>
		/// Determines whether this instance has data changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has data changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			// All five columns are checked against the snapshot. The related collections and
			// EntityState are not compared.
			bool _isChanged = false;
			if (_originalData == null)
				return true;
			
			_isChanged |= (entityData.IdEPI != _originalData.IdEPI);
			_isChanged |= (entityData.Nombre != _originalData.Nombre);
			_isChanged |= (entityData.Observaciones != _originalData.Observaciones);
			_isChanged |= (entityData.Bloqueado != _originalData.Bloqueado);
			_isChanged |= (entityData.CategoriaEpi != _originalData.CategoriaEpi);
			return _isChanged;
		}
		#endregion

		#region GetOriginalEntity

		/// <summary>
		/// Gets the original entity object with the original values that was
		/// loaded from the database.
		/// </summary>
		/// <returns><see cref="EPI"/> object, a copy of this instance if the object is New.</returns>
		public EPI GetOriginalEntity()
		{
			// Builds a fresh entity from the snapshot values only. Collections and state are not
			// taken from the snapshot.
			if(_originalData != null)
				return CreateEPI(_originalData.IdEPI, _originalData.Nombre, _originalData.Observaciones, _originalData.Bloqueado, _originalData.CategoriaEpi);
			else
				return (EPI) this.Clone();
		}
		#endregion

		#region Equals Override
		///<summary>
		/// Compares an Object with one another.
		///</summary>
		///<param name="Object1"></param>
		///<returns></returns>
		public override bool Equals(object Object1)
		{
			if (Object1 != null
				&& Object1 != System.DBNull.Value
				&& Object1 is EPIBase)
				return ValueEquals(this, (EPIBase)Object1);
	
			return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table. 
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash is built from the same five values Equals compares, so equal entities hash
			// alike. Null text and empty text hash the same way.
			return IdEPI.GetHashCode() ^ 
					(Nombre==null?string.Empty:Nombre.ToString()).GetHashCode() ^ 
					(Observaciones==null?string.Empty:Observaciones.ToString()).GetHashCode() ^ 
					(!Bloqueado.HasValue?string.Empty:Bloqueado.ToString()).GetHashCode() ^ 
					(!CategoriaEpi.HasValue?string.Empty:CategoriaEpi.ToString()).GetHashCode();
		}

		/// <summary>
		/// Equalses the specified to object.
		/// </summary>
		/// <param name="toObject">To object.</param>
		/// <returns></returns>
		public virtual bool Equals(EPIBase toObject)
		{
			if (toObject == null)
				return false;

            return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Values the equals.
		/// </summary>
		/// <param name="Object1">The object1.</param>
		/// <param name="Object2">The object2.</param>
		/// <returns></returns>
		public static bool ValueEquals(EPIBase Object1, EPIBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;

			if ((Object1 == null)^(Object2 == null))
				return false;

			bool tmpResult = true;
			// Only the five column values decide equality. Collections, state and custom fields
			// are ignored.
			if (Object1.IdEPI != Object2.IdEPI)
				tmpResult = false;
			// Two nulls count as equal. Exactly one null counts as different.
			if (Object1.Nombre != null && Object2.Nombre != null)
			{ 
				if (Object1.Nombre != Object2.Nombre)
					tmpResult = false;
			}
			else if ((Object1.Nombre==null) ^ (Object2.Nombre==null))
			{
				tmpResult = false;
			}			
			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{ 
				if (Object1.Observaciones != Object2.Observaciones)
					tmpResult = false;
			}
			else if ((Object1.Observaciones==null) ^ (Object2.Observaciones==null))
			{
				tmpResult = false;
			}			
			if (Object1.Bloqueado.HasValue && Object2.Bloqueado.HasValue)
			{ 
				if (Object1.Bloqueado != Object2.Bloqueado)
					tmpResult = false;
			}
			else if ((!Object1.Bloqueado.HasValue) ^ (!Object2.Bloqueado.HasValue))
			{
				tmpResult = false;
			}			
			if (Object1.CategoriaEpi.HasValue && Object2.CategoriaEpi.HasValue)
			{ 
				if (Object1.CategoriaEpi != Object2.CategoriaEpi)
					tmpResult = false;
			}
			else if ((!Object1.CategoriaEpi.HasValue) ^ (!Object2.CategoriaEpi.HasValue))
			{
				tmpResult = false;
			}			
			return tmpResult;
		}
		#endregion
		
		#region Implemented Interface Members
		
		#region ISite Members 

		private ISite _site = null;
	
		/// <summary>
		/// Used internally when entities are data bound.
		/// </summary>
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]	
		public ISite Site
		{
			get { return _site;}
			set { _site = value; }
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Occurs when the object is disposed.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Method used to dispose of an entity.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed fires, so handlers no longer see the
			// entity as part of a collection.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Called when [disposing].
		/// </summary>
		/// <param name="disposing">if set to <c>true</c> [disposing].</param>
		protected virtual void Dispose(bool disposing)
		{				
			if(disposing)
			{
				if(Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		
		#endregion

		#region IEntityId Members

		
		/// <summary>
		/// Gets or sets the entity unique id associated with this entity.
		/// </summary>
		[XmlIgnore]
		public virtual EPIKey EntityId 
		{ 
			get
			{
				if (_entityId == null)
				{
					// The key is created on first read and bound to this entity. From then on, the
					// IdEPI setter keeps its value in step.
					_entityId = new EPIKey(this);
				}

				return _entityId;
			}
			
			set
			{
				if (value != null)
				{
					// Binding the key to this entity means later writes to the key's IdEPI flow
					// back into the entity's IdEPI.
					value.Entity = this;
				}

				_entityId = value;
			}
		}
		#endregion
		
		#region Data Properties

		#region EntityState
		/// <summary>
		/// Gets or sets the Status in which the entity currently is in.
		/// </summary>
		[Browsable(false)]	
		[XmlIgnore()]	
		public override EntityState EntityState
		{
			// State lives in the data object, so swapping entityData during cancel or undo also
			// restores the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
		#endregion
		
		#region Object Overrides
		
		#region EntityTrackingKey
		/// <summary>
		/// Gets the entity tracking key associated with this entity.
		/// </summary>	
		[XmlIgnore()]		
		public override string EntityTrackingKey 
		{ 
			get 
			{
				// The key is built once, on first read. For IdEPI 7 it is "EPI|7", and it does not
				// follow later changes to IdEPI.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("EPI")
					.Append("|").Append( this.IdEPI.ToString()).ToString();
				return this.entityTrackingKey; 
			}
			set 
			{
				// Null is ignored, so the key cannot be cleared back to its computed form.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		
		#region ToString Method
		///<summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="EPI"/>.
		///</summary>
		///<returns>A <see cref="String"/> that represents the current <see cref="EPI"/>.</returns>
		public override string ToString()
		{	
			// The type name ({6}) comes first, then one "- Column: value" line per column. Nulls
			// print as empty text.
			return string.Format(CultureInfo.InvariantCulture, 
				@"{6}{5}- IdEPI: {0}{5}- Nombre: {1}{5}- Observaciones: {2}{5}- Bloqueado: {3}{5}- CategoriaEpi: {4}{5}", 
				this.IdEPI,Nombre==null?string.Empty:Nombre.ToString(),Observaciones==null?string.Empty:Observaciones.ToString(),!Bloqueado.HasValue?string.Empty.ToString():Bloqueado.ToString(),!CategoriaEpi.HasValue?string.Empty.ToString():CategoriaEpi.ToString(),			
				Environment.NewLine, GetType());
		}
		#endregion
		#endregion Object Overrides
		#region Data Structures

		/// <summary>
		/// This type is used internally to hold the entity's data.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]	
		public class EPIEntityData : ICloneable, ICloneableEx
		{
			#region Fields Struct
			
			/// <summary>
			/// Current IdEPI.
			/// Original value see OriginalIdEPI.
			/// Maps to database column IdEPI of type int.
			/// </summary>
			public int IdEPI;

			/// <summary>
			/// Original IdEPI value This is the original ID field value at the 
			/// time of loading, if the user changes this value then the database should
			/// be updated during save. This solves the problem where an ID can be changed
			/// making it difficult to update the correct row.
			/// </summary>
			public int OriginalIdEPI;

			/// <summary>
			/// This field may contain information about the state of the entity.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// Current Nombre.
			/// Maps to database column Nombre of type varchar.
			/// </summary>
			public string Nombre = null;
			
			/// <summary>
			/// Current Observaciones.
			/// Maps to database column Observaciones of type varchar.
			/// </summary>
			public string Observaciones = null;
			
			/// <summary>
			/// Current Bloqueado.
			/// Maps to database column Bloqueado of type bit.
			/// </summary>
			public bool? Bloqueado = null;
			
			/// <summary>
			/// Current CategoriaEpi.
			/// Maps to database column CategoriaEpi of type int.
			/// </summary>
			public int? CategoriaEpi = null;
			#endregion
			
			#region Source Based Structure Declarations
			
			/// <summary>
			/// EPIPuestoTrabajoCollection
			/// </summary>
			private TList<EPIPuestoTrabajo> _ePIPuestoTrabajoIdEPI;
			
			/// <summary>
			/// ArticuloEPICollection
			/// </summary>
			private TList<ArticuloEPI> _articuloEPIIdEPI;
			
			/// <summary>
			/// LineaEPICollection
			/// </summary>
			private TList<LineaEPI> _lineaEPIIdEPI;
			
			/// <summary>
			/// EPICargoCollection
			/// </summary>
			private TList<EPICargo> _ePICargoIdEPI;
			
			/// <summary>
			/// IdArticuloArticulosCollection_From_ArticuloEPI
			/// </summary>
			private TList<Articulos> idArticuloArticulosCollectionFromArticuloEPI;
			#endregion
			
			#region Source Based Properties
					
			/// <summary>
			/// Gets or sets the EPIPuestoTrabajoCollection property.
			/// </summary>
			/// <value>TList&lt;EPIPuestoTrabajo&gt; with related property TList&lt;EPIPuestoTrabajo&gt;.</value>
			/// <remarks>You must call the Load() method of EPIPuestoTrabajoCollection to load the data.</remarks>
			public TList<EPIPuestoTrabajo> EPIPuestoTrabajoCollection
			{
				get
				{
					if (this._ePIPuestoTrabajoIdEPI == null)
					{
						// The list is created on first read, so this getter never returns null.
						this._ePIPuestoTrabajoIdEPI = new TList<EPIPuestoTrabajo>();						
					}
				
					return this._ePIPuestoTrabajoIdEPI;
				}
				set{ this._ePIPuestoTrabajoIdEPI = value; }
			}
			
			/// <summary>
			/// Gets or sets the ArticuloEPICollection property.
			/// </summary>
			/// <value>TList&lt;ArticuloEPI&gt; with related property TList&lt;ArticuloEPI&gt;.</value>
			/// <remarks>You must call the Load() method of ArticuloEPICollection to load the data.</remarks>
			public TList<ArticuloEPI> ArticuloEPICollection
			{
				get
				{
					if (this._articuloEPIIdEPI == null)
					{
						this._articuloEPIIdEPI = new TList<ArticuloEPI>();						
					}
				
					return this._articuloEPIIdEPI;
				}
				set{ this._articuloEPIIdEPI = value; }
			}
			
			/// <summary>
			/// Gets or sets the LineaEPICollection property.
			/// </summary>
			/// <value>TList&lt;LineaEPI&gt; with related property TList&lt;LineaEPI&gt;.</value>
			/// <remarks>You must call the Load() method of LineaEPICollection to load the data.</remarks>
			public TList<LineaEPI> LineaEPICollection
			{
				get
				{
					if (this._lineaEPIIdEPI == null)
					{
						this._lineaEPIIdEPI = new TList<LineaEPI>();						
					}
				
					return this._lineaEPIIdEPI;
				}
				set{ this._lineaEPIIdEPI = value; }
			}
			
			/// <summary>
			/// Gets or sets the EPICargoCollection property.
			/// </summary>
			/// <value>TList&lt;EPICargo&gt; with related property TList&lt;EPICargo&gt;.</value>
			/// <remarks>You must call the Load() method of EPICargoCollection to load the data.</remarks>
			public TList<EPICargo> EPICargoCollection
			{
				get
				{
					if (this._ePICargoIdEPI == null)
					{
						this._ePICargoIdEPI = new TList<EPICargo>();						
					}
				
					return this._ePICargoIdEPI;
				}
				set{ this._ePICargoIdEPI = value; }
			}
			
			/// <summary>
			/// Gets or sets the IdArticuloArticulosCollection_From_ArticuloEPI property.
			/// </summary>
			/// <value>TList&lt;Articulos&gt; with related property TList&lt;Articulos&gt;.</value>
			/// <remarks>You must call the Load() method of IdArticuloArticulosCollection_From_ArticuloEPI to load the data.</remarks>
			public TList<Articulos> IdArticuloArticulosCollection_From_ArticuloEPI
			{
				get
				{
					if (this.idArticuloArticulosCollectionFromArticuloEPI == null)
					{
						this.idArticuloArticulosCollectionFromArticuloEPI = new TList<Articulos>();						
					}
				
					return this.idArticuloArticulosCollectionFromArticuloEPI;
				}
				set{ this.idArticuloArticulosCollectionFromArticuloEPI = value; }
			}
		#endregion
		#region ICloneable Members
		/// <summary>
		/// Creates and returns a copy of the current object data.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			EPIEntityData newEPIEntityData = new EPIEntityData();
			newEPIEntityData.IdEPI = this.IdEPI;
			newEPIEntityData.OriginalIdEPI = this.OriginalIdEPI;
			newEPIEntityData.Nombre = this.Nombre;
			newEPIEntityData.Observaciones = this.Observaciones;
			newEPIEntityData.Bloqueado = this.Bloqueado;
			newEPIEntityData.CategoriaEpi = this.CategoriaEpi;
			// Only collections already created are copied. Reading the property of an unset field
			// would create an empty list just to copy it.
			if(_ePIPuestoTrabajoIdEPI != null)
				newEPIEntityData.EPIPuestoTrabajoCollection = (TList<EPIPuestoTrabajo>) EPIBase.MakeCopyOf(this.EPIPuestoTrabajoCollection);
			if(_articuloEPIIdEPI != null)
				newEPIEntityData.ArticuloEPICollection = (TList<ArticuloEPI>) EPIBase.MakeCopyOf(this.ArticuloEPICollection);
			if(_lineaEPIIdEPI != null)
				newEPIEntityData.LineaEPICollection = (TList<LineaEPI>) EPIBase.MakeCopyOf(this.LineaEPICollection);
			if(_ePICargoIdEPI != null)
				newEPIEntityData.EPICargoCollection = (TList<EPICargo>) EPIBase.MakeCopyOf(this.EPICargoCollection);
			if(idArticuloArticulosCollectionFromArticuloEPI != null)
				newEPIEntityData.IdArticuloArticulosCollection_From_ArticuloEPI = (TList<Articulos>) EPIBase.MakeCopyOf(this.IdArticuloArticulosCollection_From_ArticuloEPI);
			// State is carried over so a restored snapshot keeps its Added, Changed or Unchanged
			// status.
			newEPIEntityData.EntityState = this.EntityState;
			return newEPIEntityData;
		}

		/// <summary>
		/// Returns because we want to implicitly support ICloneable.
		/// The real work is done in this function. It exists for users who need to make explicit calls
		/// that the object is being cloned, so another object can handle it appropriately.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			if(existingCopies == null)
				existingCopies = new Hashtable();
			EPIEntityData newEPIEntityData = new EPIEntityData();
			newEPIEntityData.IdEPI = this.IdEPI;
			newEPIEntityData.OriginalIdEPI = this.OriginalIdEPI;
			newEPIEntityData.Nombre = this.Nombre;
			newEPIEntityData.Observaciones = this.Observaciones;
			newEPIEntityData.Bloqueado = this.Bloqueado;
			newEPIEntityData.CategoriaEpi = this.CategoriaEpi;
			// Unlike Clone(), this reads through the lazy getters, so every collection exists on
			// the copy, even if empty.
			newEPIEntityData.EPIPuestoTrabajoCollection = (TList<EPIPuestoTrabajo>) EPIBase.MakeCopyOf(this.EPIPuestoTrabajoCollection, existingCopies);
			newEPIEntityData.ArticuloEPICollection = (TList<ArticuloEPI>) EPIBase.MakeCopyOf(this.ArticuloEPICollection, existingCopies);
			newEPIEntityData.LineaEPICollection = (TList<LineaEPI>) EPIBase.MakeCopyOf(this.LineaEPICollection, existingCopies);
			newEPIEntityData.EPICargoCollection = (TList<EPICargo>) EPIBase.MakeCopyOf(this.EPICargoCollection, existingCopies);
			newEPIEntityData.IdArticuloArticulosCollection_From_ArticuloEPI = (TList<Articulos>) EPIBase.MakeCopyOf(this.IdArticuloArticulosCollection_From_ArticuloEPI, existingCopies);
			newEPIEntityData.EntityState = this.EntityState;
			return newEPIEntityData;
		}
		#endregion

		#region EntityState
		/// <summary>
		/// Gets or sets the state of the entity data.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public EntityState EntityState
		{
			get { return currentEntityState; }
			set { currentEntityState = value; }
		}
		#endregion
		}
		#endregion

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}

#region EPIEventArgs class
	/// <summary>
	/// Provides data for the column events.
	/// </summary>
	public class EPIEventArgs : System.EventArgs
	{
		private EPIColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="EPIEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public EPIEventArgs(EPIColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EPIEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value"></param>
		public EPIEventArgs(EPIColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the affected column.
		/// </summary>
		/// <value>The column.</value>
		public EPIColumn Column
		{
			get {return column;}
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{
			get{return this.value;}
		}
	}
	#endregion
	#region EPIComparer class

	/// <summary>
	/// Supports the sorting of custom EPIComparer objects.
	/// </summary>
	public class EPIComparer : IComparer<EPI>
	{	
		private EPIColumn whichComparison;
		/// <summary>
		/// Initializes a new instance of the <see cref="EPIComparer"/> class.
		/// </summary>
		public EPIComparer()
		{
			this.whichComparison = (EPIColumn)Enum.GetValues(typeof(EPIColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EPIComparer"/> class.
		/// </summary>
		/// <param name="column">One of the <see cref="EPIColumn"/> enumeration values.</param>		
		public EPIComparer(EPIColumn column)
		{
			// The parameterless constructor leaves this at the enum's first (lowest) defined member.
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Determines whether the two specified <see cref="EPI"/> instances are equal.
		/// </summary>
		/// <returns>
		/// true if the specified instances compare as equal; otherwise, false.
		/// </returns>
		/// <param name="a">The a.</param>
		/// <param name="b">The b.</param>
		public bool Equals(EPI a, EPI b)
		{
		    // Two entities are equal here when the chosen column compares as 0, which is not the
		    // same test as EPIBase.Equals.
		    int result = this.Compare(a, b);
			return result == 0;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		/// <param name="entity">The <see cref="EPI"/> instance.</param>
		public int GetHashCode(EPI entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two EntityBase instances of the same type.
		/// </summary>
		public int Compare(EPI a, EPI b)
		{
			// The column is passed to EntityPropertyComparer by its enum name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the which comparison.
		/// </summary>
		/// <value>The which comparison.</value>
		public EPIColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
	}
#endregion
#region EPIKey Class
	/// <summary>
	/// Represents the unique identifier for a <see cref="EPI"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class EPIKey : EntityKeyBase
	{
		#region Private Member Variables
		private EPIBase _entity = null;
		private int _idEPI = default(int);
	
		#endregion
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="EPIKey"/> class.
		/// </summary>
		public EPIKey()
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="EPIKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public EPIKey(EPIBase entity)
		{
			Entity = entity;
			if(entity != null)
			{
				this.IdEPI = entity.IdEPI;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="EPIKey"/> class.
		/// </summary>
		/// <param name="_idEPI">The _id e PI.</param>
		public EPIKey(int _idEPI)
		{
			this.IdEPI = _idEPI;
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets the <see cref="EPIBase"/> instance.
		/// </summary>
		/// <value>The entity.</value>
		public EPIBase Entity
		{
			get { return _entity; }
			set { _entity = value;}
		}
		
		#region IdEPI
		/// <summary>
		/// Represents the IdEPI property.
		/// </summary>
		/// <value>The IdEPI value.</value>
		public int IdEPI
		{
			get { return _idEPI; }
				set 
				{ 
					// Writing through a bound key also changes the entity's IdEPI. The entity's
					// setter writes the value back here, and its equality check stops the loop.
					if( Entity != null )
						Entity.IdEPI = value;
					_idEPI = value; 
				}
		}
		#endregion
        #endregion

		#region Methods

		/// <summary>
		/// Loads the values from an Dictionary.
		/// </summary>
		/// <param name="values">Dictionary of key/value pairs to load.</param>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null "IdEPI" entry loads as 0 rather than throwing.
				IdEPI = values["IdEPI"] != null ? (int)EntityUtil.ChangeType(values["IdEPI"], typeof(int)) : (int)0;
			}
		}
		
		/// <summary>
		/// Returns this instance as a Dictionary object.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			Hashtable copyObject = new Hashtable();
			copyObject.Add("IdEPI", this.IdEPI);
			return copyObject;
		}
		
        /// <summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="EPIKey"/>.
        /// </summary>
        /// <returns>A <see cref="String"/> that represents the current <see cref="EPIKey"/>.</returns>
		public override string ToString()
		{
		return string.Format( @"IdEPI: {0}{1}", this.IdEPI,Environment.NewLine);
		}
		#endregion
	}
	#endregion
}
