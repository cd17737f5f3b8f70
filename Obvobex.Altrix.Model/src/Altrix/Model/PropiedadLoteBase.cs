#region Using Directives

using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using System.Text;

using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///		Abstract base class for PropiedadLote.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class PropiedadLoteBase : EntityBase, IPropiedadLote, IEntityId<PropiedadLoteKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
		#region Data Members

		/// <summary>
		/// Current field values; replaced wholesale by CancelEdit and CancelChanges, so other code
		/// should not hold on to this instance.
		/// </summary>
		private PropiedadLoteEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; stays null until then, so IsPropertyChanged and
		/// HasDataChanged count the entity as changed before the first AcceptChanges.
		/// </summary>
		private PropiedadLoteEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken at BeginEdit, restored by CancelEdit; null outside an edit.
		/// </summary>
		private PropiedadLoteEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity is detached from its list until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<PropiedadLote> parentCollection;
		private PropiedadLoteKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; nested BeginEdit calls do not retake
		/// the backup.
		/// </summary>
		private bool inTxn = false;

		#endregion Data Members

		#region Constructors

		/// <summary>
		/// 	Initializes a new instance of the <see cref="PropiedadLoteBase"/> class.
		/// </summary>
		public PropiedadLoteBase()
		{
			entityData = new PropiedadLoteEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="PropiedadLoteBase"/> class.
		/// </summary>
		/// <param name="_idPropiedadLote"></param>
		/// <param name="_propiedad"></param>
		/// <param name="_descripcionPropiedad"></param>
		/// <param name="_idSysAxType"></param>
		/// <param name="_valorMaximo"></param>
		/// <param name="_valorMinimo"></param>
		public PropiedadLoteBase(
		    int _idPropiedadLote, 
		    System.String _propiedad, 
		    System.String _descripcionPropiedad, 
		    int _idSysAxType, 
		    System.String _valorMaximo, 
		    System.String _valorMinimo)
		{
			entityData = new PropiedadLoteEntityData();
			backupData = null;

			this.IdPropiedadLote = _idPropiedadLote;
			this.Propiedad = _propiedad;
			this.DescripcionPropiedad = _descripcionPropiedad;
			this.IdSysAxType = _idSysAxType;
			this.ValorMaximo = _valorMaximo;
			this.ValorMinimo = _valorMinimo;
		}
		
		/// <summary>
		/// 	Factory method to create an instance of <see cref="Obvobex.Altrix.Model.PropiedadLote"/>
		/// </summary>
		public static PropiedadLote CreatePropiedadLote(
		    int _idPropiedadLote, 
		    System.String _propiedad, 
		    System.String _descripcionPropiedad, 
		    int _idSysAxType, 
		    System.String _valorMaximo, 
		    System.String _valorMinimo)
		{
			// Built through the property setters, so each value goes through the same change path
			// as any later edit.
			PropiedadLote newPropiedadLote = new PropiedadLote();
			
			newPropiedadLote.IdPropiedadLote = _idPropiedadLote;
			newPropiedadLote.Propiedad = _propiedad;
			newPropiedadLote.DescripcionPropiedad = _descripcionPropiedad;
			newPropiedadLote.IdSysAxType = _idSysAxType;
			newPropiedadLote.ValorMaximo = _valorMaximo;
			newPropiedadLote.ValorMinimo = _valorMinimo;
			
			return newPropiedadLote;
		}
		#endregion Constructors

		#region Properties

 
		#region IdPropiedadLote
		/// <summary>
		/// 	IdPropiedadLote
		/// </summary>
		/// <value>This type is INT</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Int32 IdPropiedadLote
		{
			get
			{
				return entityData.IdPropiedadLote;
			}

			set
			{
				// Setting the same value returns early: no events fire and EntityState stays as it
				// is.
				if (entityData.IdPropiedadLote == value)
					return;
					
				// Changing fires before the store and carries the old value; Changed fires after
				// and carries the new one.
				OnColumnChanging(PropiedadLoteColumn.IdPropiedadLote, entityData.IdPropiedadLote);
				entityData.IdPropiedadLote = value;
				// The key object is updated too, so EntityId always reports the current id.
				EntityId.IdPropiedadLote = value;
				// Only Unchanged moves to Changed; Added and other states are kept so a new row is
				// not turned into an update.
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) 
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(PropiedadLoteColumn.IdPropiedadLote, entityData.IdPropiedadLote);
				OnPropertyChanged("IdPropiedadLote");
			}
		}
		
		/// <summary>
		///  Original value of <see cref="IdPropiedadLote"/>. 
		/// </summary>
		/// <value>This type is int.</value>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdPropiedadLote
		{
			get
			{
				return entityData.OriginalIdPropiedadLote;
			}
			
			set
			{
				entityData.OriginalIdPropiedadLote = value;
			}
		}
		#endregion
		
		#region Propiedad
		/// <summary>
		/// 	Propiedad
		/// </summary>
		/// <value>This type is STRING</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.String Propiedad
		{
			get
			{
				return entityData.Propiedad;
			}

			set
			{
				// Ordinary string equality, so null and an empty string count as different values
				// and the change is recorded.
				if (entityData.Propiedad == value)
					return;
					
				OnColumnChanging(PropiedadLoteColumn.Propiedad, entityData.Propiedad);
				entityData.Propiedad = value;
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) 
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(PropiedadLoteColumn.Propiedad, entityData.Propiedad);
				OnPropertyChanged("Propiedad");
			}
		}
		#endregion
		
		#region DescripcionPropiedad
		/// <summary>
		/// 	DescripcionPropiedad
		/// </summary>
		/// <value>This type is STRING</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.String DescripcionPropiedad
		{
			get
			{
				return entityData.DescripcionPropiedad;
			}

			set
			{
				if (entityData.DescripcionPropiedad == value)
					return;
					
				OnColumnChanging(PropiedadLoteColumn.DescripcionPropiedad, entityData.DescripcionPropiedad);
				entityData.DescripcionPropiedad = value;
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) 
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(PropiedadLoteColumn.DescripcionPropiedad, entityData.DescripcionPropiedad);
				OnPropertyChanged("DescripcionPropiedad");
			}
		}
		#endregion
		
		#region IdSysAxType
		/// <summary>
		/// 	IdSysAxType
		/// </summary>
		/// <value>This type is INT</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Int32 IdSysAxType
		{
			get
			{
				return entityData.IdSysAxType;
			}

			set
			{
				if (entityData.IdSysAxType == value)
					return;
					
				OnColumnChanging(PropiedadLoteColumn.IdSysAxType, entityData.IdSysAxType);
				entityData.IdSysAxType = value;
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) 
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(PropiedadLoteColumn.IdSysAxType, entityData.IdSysAxType);
				OnPropertyChanged("IdSysAxType");
			}
		}
		#endregion
		
		#region ValorMaximo
		/// <summary>
		/// 	ValorMaximo
		/// </summary>
		/// <value>This type is STRING</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.String ValorMaximo
		{
			get
			{
				return entityData.ValorMaximo;
			}

			set
			{
				if (entityData.ValorMaximo == value)
					return;
					
				OnColumnChanging(PropiedadLoteColumn.ValorMaximo, entityData.ValorMaximo);
				entityData.ValorMaximo = value;
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) 
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(PropiedadLoteColumn.ValorMaximo, entityData.ValorMaximo);
				OnPropertyChanged("ValorMaximo");
			}
		}
		#endregion
		
		#region ValorMinimo
		/// <summary>
		/// 	ValorMinimo
		/// </summary>
		/// <value>This type is STRING</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.String ValorMinimo
		{
			get
			{
				return entityData.ValorMinimo;
			}

			set
			{
				if (entityData.ValorMinimo == value)
					return;
					
				OnColumnChanging(PropiedadLoteColumn.ValorMinimo, entityData.ValorMinimo);
				entityData.ValorMinimo = value;
				if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) 
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(PropiedadLoteColumn.ValorMinimo, entityData.ValorMinimo);
				OnPropertyChanged("ValorMinimo");
			}
		}
		#endregion
		
				
		#region IdSysAxTypeSource	
		/// <summary>
		/// 	Holds related <see cref="AxType" /> instance.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.AxType IdSysAxTypeSource
		{
			get
			{
				return entityData.IdSysAxTypeSource;
			}
			
			set
			{
				// Reference setters here raise no events and leave EntityState alone, so replacing
				// them does not make the entity dirty.
				entityData.IdSysAxTypeSource = value;
			}
		}

		#endregion
		
		#region ParametroLoteCollection
		/// <summary>
		/// 	Holds collection of related <see cref="ParametroLote" /> entities.
		/// </summary>
		[Bindable(false)]
		public virtual Obvobex.Altrix.Model.TList<ParametroLote> ParametroLoteCollection
		{
			get
			{
				return entityData.ParametroLoteCollection;
			}

			set 
			{
				entityData.ParametroLoteCollection = value;
			}
        }
		#endregion
		
		#endregion

		#region Validation
		/// <summary>
		/// 	Adds model specific validation rules. 
		/// </summary>
		protected override void AddValidationRules()
		{
			// Propiedad starts as an empty string in a new entity, so this rule fails only when
			// null is assigned explicitly.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Propiedad", "Propiedad"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Propiedad", "Propiedad", 150));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionPropiedad", "Descripcion Propiedad", 255));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ValorMaximo", "Valor Maximo", 4000));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ValorMinimo", "Valor Minimo", 4000));
			
			// The event is static, so a handler added here applies to every PropiedadLote and can
			// add further rules to each one.
			if (AfterAddValidationRules != null)
			{
                AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}		
        #endregion

		#region Properties     
		[Browsable(false), XmlIgnore] 
		public override string TableName 
		{
			get
			{
				return "PropiedadLote";
			}
		}
		
		[Browsable(false), XmlIgnore] 
		public override string[] TableColumns 
		{
			get
			{
				// Order and spelling must match the column names the data layer uses for the
				// PropiedadLote table.
				return new String[] 
				       { 
				           "IdPropiedadLote", 
				           "Propiedad", 
				           "DescripcionPropiedad", 
				           "IdSysAxType", 
				           "ValorMaximo", 
				           "ValorMinimo"
				       };
			}
		}
		
		#endregion

		#region Events
		/// <summary>
		/// 	Provides an event that is raised after the validation rules are added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Handlers are not serialized, so subscribers must attach again after deserialization.
		/// </summary>
		[NonSerialized]
		private PropiedadLoteEventHandler onColumnChanging;
		
		/// <summary>
		/// 	Occurs when changing of a property value of the entity.
		/// </summary>
		public event PropiedadLoteEventHandler ColumnChanging
		{
			add { onColumnChanging += value; }
			remove { onColumnChanging -= value; }
		}
		
		[NonSerialized]
		private PropiedadLoteEventHandler onColumnChanged;		
		
		/// <summary>
		/// 	Occurs when changed a property value of the entity.
		/// </summary>
		public event PropiedadLoteEventHandler ColumnChanged
		{
			add { onColumnChanged += value; }
			remove { onColumnChanged -= value; }
		}
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		[field: NonSerialized]
		public event PropiedadLoteBase.CancelAddNewEventHandler CancelAddNew;
		
		
		public void OnCancelAddNew()
		{
			// When entity events are suppressed, CancelAddNew is not raised either.
			if ( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
			
		#endregion

		#region Methods

		#region IEditableObject
		//---------------------------------
		// Custom Transaction Methods
		//---------------------------------
		void IEditableObject.BeginEdit()
		{
			if ( !inTxn )
			{
				// The backup is a clone, so edits during the transaction do not reach it;
				// CancelEdit brings back the values from this moment.
				backupData = entityData.Clone() as PropiedadLoteEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				// EntityState lives in entityData, so restoring the backup also restores the state
				// from BeginEdit.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row created by a binding grid and then cancelled is taken out of its list so
				// no empty row remains.
				if ( bindingIsNew )
				{
					if ( parentCollection != null ) 
						parentCollection.Remove(this as Obvobex.Altrix.Model.PropiedadLote);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if ( inTxn )
			{
				backupData = null;
				
				// The row is marked Added only if something was edited; a new row left untouched
				// keeps its current state.
				if ( IsDirty ) 
				{
					if ( bindingIsNew )
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if ( this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged ) 
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				
				// Cleared even when nothing changed, so a later CancelEdit will not remove a row
				// already committed.
				bindingIsNew = false;				
				inTxn = false;
			}
		}
		#endregion

		#region Parent/Child	
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// A value that is not a TList<PropiedadLote> is stored as null, detaching the entity.
			set { parentCollection = value as TList<PropiedadLote>; }
		}
		
		/// <summary>
		/// Notifies the parent collection that one of the property values has changed.
		/// </summary>
		void OnEntityChanged()
		{
			// While an edit is open the list is not told about changes, so bound views do not
			// refresh for each keystroke.
			if ( !this.SuppressEntityEvents && !inTxn && parentCollection != null )
			{
				parentCollection.EntityChanged(this as PropiedadLote);
			}
		}
		#endregion

		#region Copy Methods
		/// <summary>
		/// Protected implementation for the Copy methods in order to avoid infinite loop.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns></returns>
		protected virtual PropiedadLote Copy(IDictionary existingCopies)
		{
			//recursion prevention
			if (existingCopies == null) 
			{
				// Maps each original to its copy, so an object graph with cycles is copied once
				// and back-references point to the copy.
				existingCopies = new Hashtable();
			}

			PropiedadLote copy = new PropiedadLote();
			if (!existingCopies.Contains(this)) 
				existingCopies.Add(this, copy);
			
			// Events are off during the copy, so property setters fire nothing and the state is
			// set explicitly at the end.
			copy.SuppressEntityEvents = true;
          
				copy.IdPropiedadLote = IdPropiedadLote;
					// Set after IdPropiedadLote so that the copy keeps the original id from the
					// source, not its own.
					copy.OriginalIdPropiedadLote = OriginalIdPropiedadLote;
				copy.Propiedad = Propiedad;
				copy.DescripcionPropiedad = DescripcionPropiedad;
				copy.IdSysAxType = IdSysAxType;
				copy.ValorMaximo = ValorMaximo;
				copy.ValorMinimo = ValorMinimo;
				// shallow copies
                if ( this.IdSysAxTypeSource != null && existingCopies.Contains(this.IdSysAxTypeSource) )
				    copy.IdSysAxTypeSource = existingCopies[this.IdSysAxTypeSource] as Obvobex.Altrix.Model.AxType;
			    else
				    copy.IdSysAxTypeSource = MakeCopyOf(this.IdSysAxTypeSource, existingCopies) as Obvobex.Altrix.Model.AxType;
					
			// Custom fields are copied by key and value; values are not cloned, so the copy and
			// the source share the same objects.
			foreach ( DictionaryEntry item in CustomFields )
                copy.SetPropertyValue(item.Key.ToString(), item.Value);

			// copy collections
					copy.ParametroLoteCollection = (Obvobex.Altrix.Model.TList<ParametroLote>)MakeCopyOf(ParametroLoteCollection, existingCopies);
											
			// Runs last because the setters above may have moved the copy to another state; the
			// copy must end in the source's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;		
		}

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new Obvobex.Altrix.Model.PropiedadLote object.</returns>
        public virtual PropiedadLote Copy()
        {
            return this.Copy(null);
        }
        
        /// <summary>
    	/// Creates a deep copy of the current entity.
    	/// </summary>
    	/// <returns>A new Obvobex.Altrix.Model.PropiedadLote object.</returns>
    	public Object Clone()
        {
            return this.Copy(null);
        }
        
        /// <summary>
    	/// Creates a deep copy of the current entity.
    	/// </summary>
    	///	<param name="existingCopies">A list of existing copies. Used to prevent recursion.</param>						
    	/// <returns>A new Obvobex.Altrix.Model.PropiedadLote object.</returns>
        public Object Clone(IDictionary existingCopies)
        {
            return this.Copy(existingCopies);
        }
        
        /// <summary>
		/// Generic function to handle cloning of collections.
		/// </summary>
		/// <param name="x">The object to be cloned.</param>
		/// <returns>A copy of the current object.</returns>
		public static object MakeCopyOf(object x)
		{
            if (x == null) 
                return null;

            if (x is ICloneable)
            {
				return ((ICloneable)x).Clone();
            }
			
			// Null gives null, but any other object that cannot be cloned throws instead of being
			// shared.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");  
		}
		
		/// <summary>
		/// Generic function to handle cloning of collections.
		/// </summary>
		/// <param name="x">>The object to be cloned.</param>
		/// <param name="existingCopies">>The existing copies.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
		    if (x == null) 
                return null;
            
			if ( x is ICloneableEx )
			{
				// ICloneableEx is tried first so the copy map is passed down; plain ICloneable
				// does not get the map and cannot resolve cycles.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
            else if (x is ICloneable)
            {
				return ((ICloneable)x).Clone();
            }
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");  
		}

		/// <summary>
		///  Creates a <see cref="Obvobex.Altrix.Model.EntityBase.DeepCopy"/> of the current <see cref="Obvobex.Altrix.Model.PropiedadLote"/> entity.
		/// </summary>
		public virtual PropiedadLote DeepCopy()
		{
			// Clone goes through the shared entity helper rather than the Copy method above.
			return EntityHelper.Clone<PropiedadLote>(this as PropiedadLote);
		}
	    #endregion Copy Methods

		/// <summary>
		/// Discards all changes made to the entity since the previous commit.
		/// </summary>	
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// Cancelling restores the snapshot from the last AcceptChanges; with no snapshot the
			// entity returns to fresh defaults with state Added.
			entityData = null;
			
			if (_originalData != null) 
			{
				// A clone is restored so that later edits do not alter the snapshot.
				entityData = _originalData.Clone() as PropiedadLoteEntityData;
			} 
			else 
			{
				entityData = new PropiedadLoteEntityData();
			}
        }
        
    	/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		///	After calling this method, properties: HasChanges and IsDirty will be false.
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// A fresh snapshot is taken after the base state reset, so it records the accepted
			// values and their state.
			_originalData = this.entityData.Clone() as PropiedadLoteEntityData;
		}		

		/// <summary>
		/// Determines whether the value of the specified column differs from its original value.
		/// </summary>
		public bool IsPropertyChanged(PropiedadLoteColumn column)
		{
		    if (_originalData == null)
				return true;
		    switch (column)
			{
				case PropiedadLoteColumn.IdPropiedadLote:
					// _originalData is null until AcceptChanges has run, and until then the
					// entity counts as changed.
					return entityData.IdPropiedadLote != _originalData.IdPropiedadLote;
				case PropiedadLoteColumn.Propiedad:
					return entityData.Propiedad != _originalData.Propiedad;
				case PropiedadLoteColumn.DescripcionPropiedad:
					return entityData.DescripcionPropiedad != _originalData.DescripcionPropiedad;
				case PropiedadLoteColumn.IdSysAxType:
					return entityData.IdSysAxType != _originalData.IdSysAxType;
				case PropiedadLoteColumn.ValorMaximo:
					return entityData.ValorMaximo != _originalData.ValorMaximo;
				case PropiedadLoteColumn.ValorMinimo:
					return entityData.ValorMinimo != _originalData.ValorMinimo;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether data in the fields have been changed.
		/// </summary>
		/// <returns>
		///		<c>true</c> if the fields has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			// Every comparison is made even after the first difference is found; this also
			// counts the entity as changed with no snapshot from AcceptChanges.
			result = result || IdPropiedadLote != _originalData.IdPropiedadLote;
			result = result || Propiedad != _originalData.Propiedad;
			result = result || DescripcionPropiedad != _originalData.DescripcionPropiedad;
			result = result || IdSysAxType != _originalData.IdSysAxType;
			result = result || ValorMaximo != _originalData.ValorMaximo;
			result = result || ValorMinimo != _originalData.ValorMinimo;
			return result;
		}
		
		/// <summary>
		/// Returns the original values of the instance.
		/// </summary>
        public PropiedadLote GetOriginalEntity()
		{
			// With no snapshot, a clone of the current values is returned, so "original" then
			// equals current.
			if (this._originalData != null) 
				return PropiedadLoteBase.CreatePropiedadLote(this._originalData.IdPropiedadLote, this._originalData.Propiedad, this._originalData.DescripcionPropiedad, this._originalData.IdSysAxType, this._originalData.ValorMaximo, this._originalData.ValorMinimo);
			else 
				return (PropiedadLote) this.Clone();
		}
		
		/// <summary>
		///  Determines whether the specified <see cref="Object"/> is equal to the current <see cref="Object"/>.
		/// </summary>
		/// <param name="Object1">Object1</param>
		/// <returns><c>true</c> if the specified <see cref="Object"/> is equal to the current <see cref="Object"/>; otherwise, <c>false</c>.</returns>
		public override bool Equals(object Object1)
		{          
			// DBNull and unrelated types are never equal; any PropiedadLoteBase is compared by
			// value, whatever its subclass.
			if ((Object1 != null) && Object1 != System.DBNull.Value && Object1 is PropiedadLoteBase)
				return ValueEquals(this, (PropiedadLoteBase)Object1);

			return false;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		public override int GetHashCode()
		{
			// Built from mutable fields, so an entity changed while stored in a hashed collection
			// cannot be found again. A null Propiedad hashes like an empty string.
			return	
				this.IdPropiedadLote.GetHashCode() ^ 
				(this.Propiedad == null ? string.Empty : this.Propiedad.ToString()).GetHashCode() ^ 
				(this.DescripcionPropiedad == null ? string.Empty : this.DescripcionPropiedad.ToString()).GetHashCode() ^ 
				this.IdSysAxType.GetHashCode() ^ 
				(this.ValorMaximo == null ? string.Empty : this.ValorMaximo.ToString()).GetHashCode() ^ 
				(this.ValorMinimo == null ? string.Empty : this.ValorMinimo.ToString()).GetHashCode();
		}
		
		/// <summary>
		///  Determines whether the specified <see cref="PropiedadLoteBase"/> is equal to the current <see cref="Object"/>.
		/// </summary>
		/// <param name="toObject">Poco a comparer</param>
		/// <returns><c>true</c> if the specified <see cref="PropiedadLoteBase"/> is equal to the current <see cref="PropiedadLoteBase"/>; otherwise, <c>false</c>.</returns>
		public virtual bool Equals(PropiedadLoteBase toObject)
		{
			if ( toObject == null )
				return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		///  Determines whether two <see cref="PropiedadLoteBase"/> instances hold equal values.
		/// </summary>
		/// <param name="Object2">Objeto 2</param>
		/// <param name="Object1">Objeto 1</param>
		/// <returns>True if equals; false otherwise.</returns>
		public static bool ValueEquals(PropiedadLoteBase Object1, PropiedadLoteBase Object2)
		{
			// Two nulls are equal; exactly one null is not.
			if( Object1 == null && Object2 == null )
				return true;

			if ( (Object1 == null) ^ (Object2 == null) )
				return false;
			
			bool _equals = true;

			if ( Object1.IdPropiedadLote != Object2.IdPropiedadLote)
				_equals = false;

			if ( Object1.Propiedad != Object2.Propiedad )
				_equals = false;

			// String != already handles null, so these branches give the same result as a plain
			// comparison.
			if ( Object1.DescripcionPropiedad != null && Object2.DescripcionPropiedad != null )
			{
				if ( Object1.DescripcionPropiedad != Object2.DescripcionPropiedad )
					_equals = false;
			}
			else if ( (Object1.DescripcionPropiedad == null) ^ (Object2.DescripcionPropiedad == null) )
			{
				_equals = false;
			}

			if ( Object1.IdSysAxType != Object2.IdSysAxType)
				_equals = false;

			if ( Object1.ValorMaximo != null && Object2.ValorMaximo != null )
			{
				if ( Object1.ValorMaximo != Object2.ValorMaximo )
					_equals = false;
			}
			else if ( (Object1.ValorMaximo == null) ^ (Object2.ValorMaximo == null) )
			{
				_equals = false;
			}

			if ( Object1.ValorMinimo != null && Object2.ValorMinimo != null )
			{
				if ( Object1.ValorMinimo != Object2.ValorMinimo )
					_equals = false;
			}
			else if ( (Object1.ValorMinimo == null) ^ (Object2.ValorMinimo == null) )
			{
				_equals = false;
			}

			
			return _equals;
		}
		#endregion Methods

		#region IComponent Members

		private ISite _site = null;
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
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
		#endregion		
		
		#region IDisposable Members
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(Disposed != null) 
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region EntityId
		[XmlIgnore]
		public virtual PropiedadLoteKey EntityId
		{
			get
			{
				// Created on first use and bound to this entity, so later id changes update the
				// key.
				if ( _entityId == null )
				{
				    _entityId = new PropiedadLoteKey(this);
                }
				return _entityId;
			}
			set
			{
				// The assigned key is bound to this entity, so setting its id afterwards changes
				// this entity.
				if ( value != null )
					value.Entity = this;
				_entityId = value;
			}
		}
		 
		#endregion
		
		#region EntityState
		/// <summary>
		/// Gets or sets a value indicating the current object state.
		/// </summary>
		/// <value></value>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get{ return entityData.EntityState;}
			set{ entityData.EntityState = value;}
		}
		#endregion
		
		#region EntityTrackingKey
        /// <summary>
		/// 	This key identifies this instance on tracking list.
        /// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey 
		{
			get 
			{
			    // The key is built once from the current id; changing IdPropiedadLote later does
			    // not update it. For id 7 it is "PropiedadLote|7".
			    if ( entityTrackingKey == null )
                    entityTrackingKey = new System.Text.StringBuilder("PropiedadLote").Append("|").Append( this.IdPropiedadLote.ToString() ).ToString(); 
				return entityTrackingKey;
			}
			set 
			{ 
				// A null value is ignored, so the key cannot be reset for rebuilding once it has
				// been made.
				if ( value != null ) entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString
		/// <summary>
		/// Returns a string that represents the current <see cref="PropiedadLote"/>.
		/// </summary>
		public override string ToString()
		{
			// Slot 7 is the runtime type and slot 6 the newline, so the output starts with the
			// type name and then lists one field per line.
			return string.Format(CultureInfo.InvariantCulture, "{7}{6}- IdPropiedadLote: {0}{6}- Propiedad: {1}{6}- DescripcionPropiedad: {2}{6}- IdSysAxType: {3}{6}- ValorMaximo: {4}{6}- ValorMinimo: {5}{6}", IdPropiedadLote, Propiedad, (this.DescripcionPropiedad == null ? string.Empty : this.DescripcionPropiedad.ToString()), IdSysAxType, (this.ValorMaximo == null ? string.Empty : this.ValorMaximo.ToString()), (this.ValorMinimo == null ? string.Empty : this.ValorMinimo.ToString()), System.Environment.NewLine, this.GetType());
		}
		#endregion

		#region OnColumnChanging/OnColumnChanged
        /// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanging(PropiedadLoteColumn column)
        {
			this.OnColumnChanging(column, null);
        }
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanged(PropiedadLoteColumn column)
        {
			this.OnColumnChanged(column, null);
        }
                
        /// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanging(PropiedadLoteColumn column, object value)
		{
			// Suppressed events also skip the parent-collection notice, which only OnColumnChanged
			// sends.
			if ( !this.SuppressEntityEvents )
			{
				PropiedadLoteEventHandler handler = onColumnChanging;
				if ( handler != null )
					handler(this, new PropiedadLoteEventArgs(column, value));
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanged(PropiedadLoteColumn column, object value)
		{
			if ( !this.SuppressEntityEvents )
			{
			    PropiedadLoteEventHandler handler = onColumnChanged;
				if (handler != null)
					handler(this, new PropiedadLoteEventArgs(column, value));
				
				// The parent list is told only after the change handlers have run.
				this.OnEntityChanged();
            }
		}		
        
		#endregion

		#region Properties
		
		[Browsable(false)]
		public PropiedadLoteEntityData OriginalData
		{
			get { return _originalData; }
		}
		
		[Browsable(false)]
		public override bool IsInternal{ get { return false; } }
		#endregion

		#region Data Properties
		#endregion Data Properties

		#region Public Members	
		
		#region PropiedadLoteEntityData class
		/// <summary>
		/// Holds the field values of a PropiedadLote entity.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
	    public class PropiedadLoteEntityData : ICloneable, ICloneableEx
		{
			public PropiedadLoteEntityData()
			{}
			

            public int IdPropiedadLote;
        	public	int OriginalIdPropiedadLote;
            /// <summary>
            /// A new entity starts with an empty Propiedad, not null, so the NotNull rule passes
            /// until null is assigned.
            /// </summary>
            public System.String Propiedad = string.Empty;
            public System.String DescripcionPropiedad = null;
            public int IdSysAxType = 0;
            public System.String ValorMaximo = null;
            public System.String ValorMinimo = null;

			private AxType _idSysAxTypeSource = null;
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual AxType IdSysAxTypeSource
			{
				get
				{
					 return _idSysAxTypeSource;
				}
				
				set
				{
					_idSysAxTypeSource = value;
				}
			}
						
        	private TList<ParametroLote> _parametroLoteIdPropiedadLote;
            public TList<ParametroLote> ParametroLoteCollection
			{
				get
				{
					// Created on first read, so the getter never returns null; Clone checks the
					// field to avoid creating an empty list.
					if( _parametroLoteIdPropiedadLote == null )
					{
					    _parametroLoteIdPropiedadLote = new TList<ParametroLote>();
                    }
					
					return _parametroLoteIdPropiedadLote;				
				}
				
				set
				{
					_parametroLoteIdPropiedadLote = value;
				}
			}
			
			/// <summary>
			/// Generic function to handle cloning of collections.
			/// </summary>
			/// <returns>A copy of the current object.</returns>
			public object Clone()
			{
				PropiedadLoteEntityData _tmp = new PropiedadLoteEntityData();						
				_tmp.IdPropiedadLote = this.IdPropiedadLote;
				_tmp.OriginalIdPropiedadLote = this.OriginalIdPropiedadLote;
				_tmp.Propiedad = this.Propiedad;
				_tmp.DescripcionPropiedad = this.DescripcionPropiedad;
				_tmp.IdSysAxType = this.IdSysAxType;
				_tmp.ValorMaximo = this.ValorMaximo;
				_tmp.ValorMinimo = this.ValorMinimo;
				
				// shallow copies    
				if ( this.IdSysAxTypeSource != null )
				   _tmp.IdSysAxTypeSource = PropiedadLoteBase.MakeCopyOf(this.IdSysAxTypeSource) as AxType;
                        
				// collection copies 					
				// surrogate primary key 			
                if ( _parametroLoteIdPropiedadLote != null )
                   _tmp.ParametroLoteCollection = (TList<ParametroLote>)PropiedadLoteBase.MakeCopyOf(ParametroLoteCollection);
							
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Generic function to handle cloning of collections.
			/// </summary>
			/// <param name="existingCopies">The existing copies.</param>
			/// <returns></returns>
			public object Clone(IDictionary existingCopies)
			{
				// Unlike Clone(), this always copies the collection, which creates it in the
				// source if it was not yet created.
				if ( existingCopies == null ) existingCopies = new Hashtable(); 
                
				PropiedadLoteEntityData _tmp = new PropiedadLoteEntityData();		
				_tmp.IdPropiedadLote = this.IdPropiedadLote;
				_tmp.OriginalIdPropiedadLote = this.OriginalIdPropiedadLote;
				_tmp.Propiedad = this.Propiedad;
				_tmp.DescripcionPropiedad = this.DescripcionPropiedad;
				_tmp.IdSysAxType = this.IdSysAxType;
				_tmp.ValorMaximo = this.ValorMaximo;
				_tmp.ValorMinimo = this.ValorMinimo;
			    // shallow copies 
				if ( this.IdSysAxTypeSource != null && existingCopies.Contains(this.IdSysAxTypeSource) )
					_tmp.IdSysAxTypeSource = existingCopies[this.IdSysAxTypeSource] as AxType;
			    else
					_tmp.IdSysAxTypeSource = PropiedadLoteBase.MakeCopyOf(this.IdSysAxTypeSource, existingCopies) as AxType;
							
				// collection copies 					
				// surrogate primary key 			
				_tmp.ParametroLoteCollection = (TList<ParametroLote>)PropiedadLoteBase.MakeCopyOf(ParametroLoteCollection, existingCopies);	
							
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// New entity data starts as Added, so a freshly built entity counts as a new row.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
		}
		#endregion PropiedadLoteEntityData class
		#endregion Public Members
	}
}
