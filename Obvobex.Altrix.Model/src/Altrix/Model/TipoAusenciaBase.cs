#region Using Directives

using System;
using System.Data;
using System.Xml.Serialization;
using System.Globalization;
using System.Text;
using System.Security;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		This class is the base class for the <see cref="TipoAusencia"/> and 
	///		<see cref="TipoAusenciaKey"/> classes.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class TipoAusenciaBase
		: EntityBase, ITipoAusencia, IEntityId<TipoAusenciaKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, System.IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		private TipoAusenciaEntityData entityData;
		private TipoAusenciaEntityData _originalData;
		private TipoAusenciaEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized] private TList<TipoAusencia> parentCollection;
		private TipoAusenciaKey _entityId;
		private bool inTxn = false;
		
		#endregion

		#region Contructors

		/// <summary>
		///  The default constructor for TipoAusenciaBase
		/// </summary>
		public TipoAusenciaBase()
		{	
			entityData = new TipoAusenciaEntityData();
			backupData = null;
		}

	

		/// <summary>
		///          Constructs a new instance of the <see cref="TipoAusenciaBase"/> class.
		/// </summary>
		/// <param name="_idTipoAusencia"></param>
		/// <param name="_nombreTipoAusencia"></param>
		/// <param name="_color"></param>
		public TipoAusenciaBase(string _idTipoAusencia, string _nombreTipoAusencia, int _color)
		{
			entityData = new TipoAusenciaEntityData();
			backupData = null;
		
			this.IdTipoAusencia = _idTipoAusencia;
			this.NombreTipoAusencia = _nombreTipoAusencia;
			this.Color = _color;
		}
		
		

		/// <summary>
		///          Creates a new <see cref = "TipoAusencia" /> instance.
		/// </summary>
		public static TipoAusencia CreateTipoAusencia(string _idTipoAusencia, string _nombreTipoAusencia, int _color)
		{
			TipoAusencia newInstance = new TipoAusencia();
			newInstance.IdTipoAusencia = _idTipoAusencia;
			newInstance.NombreTipoAusencia = _nombreTipoAusencia;
			newInstance.Color = _color;
			
			return newInstance;
		}
		
		#endregion

		#region Properties	
	
		#region IdTipoAusencia

		///<summary>
		/// Identificador único del tipo de ausencia.
		///<summary>
		///<remarks>
		/// The IdTipoAusencia property corresponds to the database column TipoAusencia.IdTipoAusencia
		/// <para>
		/// Character(5)
		/// </para>
		///</remarks>
		/// <value>This property is required.</value>	
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual string IdTipoAusencia
		{
			get
			{
				return entityData.IdTipoAusencia;
			}
			
			set
			{
				if ( entityData.IdTipoAusencia == value )
					return;
					
				// Handlers receive the value held before the change, not the incoming one. The
				// change is skipped entirely when the value is equal, so no events fire for a
				// no-op assignment.
				OnColumnChanging(TipoAusenciaColumn.IdTipoAusencia, entityData.IdTipoAusencia);
				entityData.IdTipoAusencia = value;
				// Keeps the key in step with the entity. The key's setter writes back to this
				// property, but the value is already stored by then, so the equality check above
				// returns early and the two setters do not recurse.
				EntityId.IdTipoAusencia = value;
				// Only an Unchanged entity moves to Changed. Added and Deleted states are kept, so
				// editing a new row still inserts it rather than updating it.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TipoAusenciaColumn.IdTipoAusencia, entityData.IdTipoAusencia);
				OnPropertyChanged("IdTipoAusencia");
			}
		}
		    
		/// <summary>
		/// Gets or sets the original value of the <see cref="IdTipoAusencia"/> property without firing any events.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdTipoAusencia
		{
			get
			{
				return entityData.OriginalIdTipoAusencia;
			}
			set
			{
				entityData.OriginalIdTipoAusencia = value;
			}
		}	
		#endregion
		
		#region NombreTipoAusencia

		///<summary>
		/// Descripción del tipo de ausencia.
		///<summary>
		///<remarks>
		/// The NombreTipoAusencia property corresponds to the database column TipoAusencia.NombreTipoAusencia
		/// <para>
		/// VarChar(150)
		/// </para>
		///</remarks>
		/// <value>This property is required.</value>	
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual string NombreTipoAusencia
		{
			get
			{
				return entityData.NombreTipoAusencia;
			}
			
			set
			{
				if ( entityData.NombreTipoAusencia == value )
					return;
					
				OnColumnChanging(TipoAusenciaColumn.NombreTipoAusencia, entityData.NombreTipoAusencia);
				entityData.NombreTipoAusencia = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TipoAusenciaColumn.NombreTipoAusencia, entityData.NombreTipoAusencia);
				OnPropertyChanged("NombreTipoAusencia");
			}
		}
		    
		#endregion
		
		#region Color

		///<summary>
		/// Color de la ausencia para el color del calendario.
		///<summary>
		///<remarks>
		/// The Color property corresponds to the database column TipoAusencia.Color
		/// <para>
		/// Int2
		/// </para>
		///</remarks>
		/// <value>This property is required.</value>	
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual int Color
		{
			get
			{
				return entityData.Color;
			}
			
			set
			{
				if ( entityData.Color == value )
					return;
					
				OnColumnChanging(TipoAusenciaColumn.Color, entityData.Color);
				entityData.Color = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TipoAusenciaColumn.Color, entityData.Color);
				OnPropertyChanged("Color");
			}
		}
		    
		#endregion
		
		#region LineaAusenciaEmpleadoCollection	
		/// <summary>
		/// Represents the collection of LineaAusenciaEmpleado objects for the one-to-many relationship.
		/// </summary>
		[Bindable(BindableSupport.No)]		
		public virtual TList<LineaAusenciaEmpleado> LineaAusenciaEmpleadoCollection
		{
			get
			{
				return entityData.LineaAusenciaEmpleadoCollection;
			}
			
			set
			{
				entityData.LineaAusenciaEmpleadoCollection = value;
			}
		}
		#endregion
		
		#endregion
		
		#region Validation

		/// <summary>
		/// Adds validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, 
				new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdTipoAusencia", "Id Tipo Ausencia"));
				
			// Limits of 5 and 150 characters match the column sizes given above. Color has no
			// rule.
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdTipoAusencia", "Id Tipo Ausencia", (int)5));

			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("NombreTipoAusencia", "Nombre Tipo Ausencia", (int)150));

			// The event is static, so its handlers run for every TipoAusencia instance that builds
			// its rules, not just one.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
	 
		#endregion
		
		#region Source Table Metadata

		/// <summary>
		///     Gets the name of the underlying database table that this type of object 
		///     represents. This is the source table for this data.
		///     (Inherited from EntityBase.)
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get
			{
				return "TipoAusencia";
			}
		}

		/// <summary>
		///     Gets the collection of column names defined for the underlying database 
		///     table for this type of object.  
		///     (Inherited from EntityBase.)
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{		
				return new string[]{"IdTipoAusencia", "NombreTipoAusencia", "Color"};
			}
		}				

		#endregion
		
		#region Events		
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		/// <summary>
		/// Occurs when the <see cref="TipoAusenciaBase.OnCancelAddNew"/> method is called.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				TipoAusenciaBase.CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null ) 
				{
					handler(this, System.EventArgs.Empty);
				}
			}		
		}
		/// <summary>
		/// Occurs after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
				
		#endregion
		
				
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			if ( !inTxn )
			{
				// Snapshots the data once per edit session. Nested BeginEdit calls from binding
				// controls are ignored, so CancelEdit always returns to the state before the first
				// call.
				backupData = entityData.Clone() as TipoAusenciaEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				// Swaps the snapshot back in wholesale, including EntityState and the related
				// collection reference held in the data object.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row added through the binding list and then cancelled is taken out of its
				// owning collection again, so that no empty new row stays behind.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((TipoAusencia)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if ( inTxn )
			{
				backupData = null;
				// EntityState is only adjusted when IsDirty reports a change, so confirming an
				// untouched edit leaves the state as it was.
				if ( IsDirty )
				{
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				}
				// Cleared even when nothing was dirty, so a later cancel no longer removes this
				// entity from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		#region IBindingList support
		/// <summary>
		/// Gets or sets the collection to which this object belongs.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get {return parentCollection;}
			set
			{
				parentCollection = value as TList<TipoAusencia>;
			}
		}

		private void OnEntityChanged() 
		{
			// Collection notifications are held back while an edit session is open and while
			// events are suppressed. The owning list hears about the change only outside
			// BeginEdit/EndEdit.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as TipoAusencia);
			}
		} 
		#endregion		

		#region ICloneable and IClonableEx Members
		
		#region Copy

		/// <summary>
		/// Creates a copy of this instance.
		/// </summary>
		/// <returns>A new <see cref="TipoAusencia"/> instance.</returns>
		protected virtual TipoAusencia Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			TipoAusencia copy = new TipoAusencia();
			
			// Registers this object before copying the related collection. If a nested object
			// refers back here, the copy can map it to this same instance instead of recursing
			// forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Suppresses events so that the property setters below raise no ColumnChanging or
			// ColumnChanged events on the copy and do not notify any collection.
			copy.SuppressEntityEvents = true;
			copy.IdTipoAusencia = this.IdTipoAusencia;
			copy.OriginalIdTipoAusencia = this.OriginalIdTipoAusencia;
			copy.NombreTipoAusencia = this.NombreTipoAusencia;
			copy.Color = this.Color;
			
			// Copy each property from the original that's in the CustomFields collection
			foreach (DictionaryEntry item in this.CustomFields)
			{
				copy.SetPropertyValue(item.Key.ToString(), item.Value);
			}
			
			// Shares the same existingCopies map, so entities already copied during this operation
			// are reused rather than duplicated.
			copy.LineaAusenciaEmpleadoCollection = (TList<LineaAusenciaEmpleado>) MakeCopyOf(this.LineaAusenciaEmpleadoCollection, existingCopies);
			// Assigned last because each setter above can switch an Unchanged copy to Changed.
			// Copying the state at the end makes the copy report exactly the source's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a copy of this instance.
		/// </summary>
		/// <returns>A new <see cref="TipoAusencia"/> instance.</returns>
		public virtual TipoAusencia Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a copy of this instance.
		/// </summary>
		/// <returns>A new <see cref="TipoAusencia"/> instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new copy.
		/// </summary>
		/// <param name="existingCopies">A <see cref="IDictionary"/> that contains existing copies of objects used to mark infinite recursion
		/// while copying objects of this type.</param>
		/// <returns>A new <see cref="TipoAusencia"/> instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Creates a copy of an object.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns>A new <see cref="TipoAusencia"/> instance.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
			{
				return null;
			}

			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}

				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Creates a copy of an object.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <param name="existingCopies">A dictionary containing a list of existing copies used to detect/prevent 
		/// infinite recursion when copying objects.</param>
		/// <returns>A new <see cref="TipoAusencia"/> instance.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
			{
				return null;
			}

			// ICloneableEx is preferred so the recursion map is passed down. Plain ICloneable
			// objects are copied without it.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			
			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");			
		}		
		
		/// <summary>
		/// Creates a deep copy of this instance by recursively copying any object pointed to by an ICloneable.
		/// </summary>
		/// <returns>A new <see cref="TipoAusencia"/> instance.</returns>
		public virtual TipoAusencia DeepCopy()
		{						
			TipoAusencia newCopy = (TipoAusencia) EntityHelper.Clone(this as TipoAusencia);
			return newCopy;			
		}
		
		#endregion

		#endregion
						
		#region Methods			

		#region Data Methods

        /// <summary>
        ///     Discards any changes to this instance and restores its original data.
        /// </summary>
        public override void CancelChanges()
        {
			IEditableObject item = (IEditableObject) this;
			
			item.CancelEdit();
			// Cancels any open binding edit first. It then replaces the data with a copy of the
			// last accepted snapshot, or with fresh data (state Added, empty fields) if
			// AcceptChanges was never called.
			this.entityData = null;
			
	        if (_originalData != null)	// This data was modifed
	        {
	        // Restore original state
		        entityData = (_originalData.Clone() as TipoAusenciaEntityData);
			}
			else
			{
				entityData = new TipoAusenciaEntityData();
			}
        }
        
        #endregion
		
		#region AcceptChanges
        /// <summary>
        /// Accepts the changes made to this object.
        /// </summary>
        /// <remarks>
        /// <para>
        ///     After calling <b>AcceptChanges</b>, <see cref="IsDirty"/> will be false.
        /// </para>
        /// </remarks>
        public override void AcceptChanges()
        {
            base.AcceptChanges();
            this._originalData = null;
            // The snapshot is taken after the base class has processed the acceptance, so the
            // stored EntityState is the accepted one. It is a clone, so later edits to entityData
            // do not alter it.
            _originalData = entityData.Clone() as TipoAusenciaEntityData;
		}	
		#endregion
		
		#region Property Changed Methods
       	/// <summary>
        ///		Indicates whether the specified Property has changed its value or not.
        /// <summary>
        /// <param name="column">The TipoAusenciaColumn column on which to verify if it has changed its value.</param>
        /// <returns>Returns <c>true</c> if the specified property has been modified.</returns>
        public bool IsPropertyChanged(TipoAusenciaColumn column)
        {
			if (_originalData == null)
				return true;
			switch (column)
			{
				case TipoAusenciaColumn.IdTipoAusencia:
					// Compares against the snapshot taken by AcceptChanges. _originalData is only
					// assigned there and in no other place, so before AcceptChanges has run the
					// check above reports a change.
					return entityData.IdTipoAusencia != _originalData.IdTipoAusencia;
				case TipoAusenciaColumn.NombreTipoAusencia:
					return entityData.NombreTipoAusencia != _originalData.NombreTipoAusencia;
				case TipoAusenciaColumn.Color:
					return entityData.Color != _originalData.Color;
				default:
					return false;
			}
        }
        
       	/// <summary>
        ///  Determines whether any of the data items of this instance has changed (excluding many-to-many related objects).
        /// </summary>
        /// <returns>Returns <c>true</c> if this instance has changed; otherwise, <c>false</c>.</returns>
        public bool HasDataChanged()
        {
			if (_originalData == null)
				return true;
			bool hasChanged = false;
            // Short-circuits on the first differing field. The related collection is not compared.
            hasChanged = hasChanged || entityData.IdTipoAusencia != _originalData.IdTipoAusencia;
            hasChanged = hasChanged || entityData.NombreTipoAusencia != _originalData.NombreTipoAusencia;
            hasChanged = hasChanged || entityData.Color != _originalData.Color;
			
			return hasChanged;
        }
        #endregion
						
		#region To Entity

		/// <summary>
		/// Gets the original.
		/// </summary>
		/// <returns></returns>
		public TipoAusencia GetOriginalEntity()
		{
			// Without an accepted snapshot the current state is the only one known, so a copy of
			// it is returned. Otherwise the entity is rebuilt from the three stored column values,
			// and its related collection starts empty.
			if (_originalData == null)
				return (TipoAusencia) Clone();
			return TipoAusencia.CreateTipoAusencia(_originalData.IdTipoAusencia, _originalData.NombreTipoAusencia, _originalData.Color);
		}
				
		#endregion

		#region Equals/ValueEquals Methods			
		/// <summary>
		/// Determines whether this instance and the specified <see cref="System.Object"/> instance have the same value.
		/// </summary>
		/// <param name="Object1">The object to compare to this instance.</param>
		/// <returns>
		///         <c>True</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>		
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly, so comparing against a database null value yields
			// false rather than a cast attempt.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TipoAusenciaBase)
				return ValueEquals(this, (TipoAusenciaBase)Object1);
			return false;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// A null IdTipoAusencia or name hashes like an empty string. Two entities that are equal
			// by ValueEquals produce the same hash, since both compare the same three fields.
			return	((this.IdTipoAusencia == null) ? string.Empty : this.IdTipoAusencia).GetHashCode() ^ (this.NombreTipoAusencia == null ? string.Empty : this.NombreTipoAusencia.ToString()).GetHashCode() ^ this.Color.GetHashCode();
		}
		
		/// <summary>
		/// Determines whether this instance and another specified <see cref="TipoAusenciaBase"/> object have the same value. 
		/// (Overrides <see cref="EntityBase.Equals(EntityBase)"/>)
		/// </summary>
		/// <param name="toObject">A <see cref="TipoAusenciaBase"/> object to compare to this instance.</param>
		/// <returns>
		///         <c>true</c> if the value of the <c>value</c> parameter equals the value of 
		///         this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(TipoAusenciaBase toObject)
		{
			if (toObject == null) return false;
			return Obvobex.Altrix.Model.TipoAusenciaBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified <see cref="TipoAusenciaBase"/> instances are considered equal 
		/// by comparing the value of each Property.
		/// (Overrides <see cref="EntityBase.ValueEquals(EntityBase, EntityBase)"/>)
		/// </summary>
		/// <param name="Object1">The first <see cref="TipoAusenciaBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="TipoAusenciaBase"/> to compare.</param>
		/// <returns>
		///         <c>true</c> if the objects have the same value; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(TipoAusenciaBase Object1, TipoAusenciaBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// Exactly one argument null means unequal, while both null means equal.
			if (Object1 == null ^ Object2 == null) return false;
			
			bool Equal = true;

			if ( Object1.IdTipoAusencia != Object2.IdTipoAusencia )
				Equal = false;

			// Two null names count as equal, and a null name against a non-null one does not.
			if (Object1.NombreTipoAusencia != null && Object2.NombreTipoAusencia != null)
			{
				if (Object1.NombreTipoAusencia != Object2.NombreTipoAusencia )
					Equal = false;
			}
			else if ((Object1.NombreTipoAusencia == null) ^ (Object2.NombreTipoAusencia == null))
			{
				Equal = false;
			}

			if ( !(Equal && Object1.Color == Object2.Color) )
				Equal = false;

			return Equal;
		}
		#endregion
		#endregion
				
		#region IComponent Members

		private ISite _site = null;

		/// <summary>
		/// Gets or sets the site of the <see cref="TipoAusenciaBase"/>.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get {return _site;}
			set {_site = value;}
		}
		#endregion

		#region IDisposable Members

		/// <summary>
		/// Called when [disposed].
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		/// <summary>
		/// Releases all resources used by the <see cref="TipoAusenciaBase"/>.
		/// </summary>
		/// <remarks>	
		///		Do not call <b>Dispose</b> as part of normal processing of an instance of 
		///     <b>TipoAusenciaBase</b>; <b>Dispose</b> prevents the instance from being reused 
		///     without reinitializing the object.
		/// </remarks>
		public virtual void Dispose()
		{
			// Detaches from the owning collection before raising Disposed, so handlers do not see
			// the entity as still listed.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing">
		///		<c>true</c> to release both managed and unmanaged resources; 
		///     <c>false</c> to release only unmanaged resources.
		///     </param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion			
								
		#region Key Property
		/// <summary>
		/// Represents the Entity Key of this object.
		/// </summary>
		[XmlIgnore]
		public virtual TipoAusenciaKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity. From then on, assigning its
				// IdTipoAusencia also updates this entity.
				if (_entityId == null)
				{
					this._entityId = new TipoAusenciaKey(this);
				}
				
				return this._entityId;
			}
			
			set
			{
				if (value != null)
				{
					// An assigned key is re-pointed at this entity, so its setter writes through
					// to here.
					value.Entity = this;
				}
				
				this._entityId = value;
			}
		}     
		#endregion
		
		#region Misc Properties
		#region EntityState
		/// <summary>
		///     EntityState tracks whether the entity is new, edited, deleted, or just unchanged.
		///     New entities will initialize themselves will the Add entity state, and
		///     a developer may mark entities as Delete when they are being deleted.
		///		(Inherited from EntityBase.)
		/// </summary>
		/// <seealso cref="AcceptChanges"/>
		[Browsable(false), XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
		#region EntityTrackingKey
		/// <summary>
		/// Gets the entity tracking key for the current entity
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached, for example "TipoAusencia|AB" for id "AB". Changing
				// IdTipoAusencia afterwards does not refresh it, and null assignments are ignored,
				// so it can only be replaced by a non-null key.
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TipoAusencia").Append("|").Append( IdTipoAusencia.ToString()).ToString();
				return entityTrackingKey;
			}
			
			set
			{
				if(value != null)
					entityTrackingKey = value;
			}
		} 
		#endregion
		#endregion
				
		#region Misc Methods
		#region ToString
		/// <summary>
		/// Returns a <see cref="string"/> that represents the current <see cref="TipoAusencia"/>.
		/// </summary>
		/// <returns>A <see cref="string"/> that represents the current <see cref="TipoAusencia"/>.</returns>
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{4}{3}- IdTipoAusencia: {0}{3}- NombreTipoAusencia: {1}{3}- Color: {2}{3}", IdTipoAusencia, NombreTipoAusencia == null ? string.Empty : NombreTipoAusencia.ToString(), Color, Environment.NewLine, this.GetType());
		}
		#endregion
		#endregion
		
		#region OnColumnChanging Methods
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="TipoAusenciaColumn">column</see> that is changing.</param>
		/// <remarks>
		/// <para>
		/// The <see cref="OnColumnChanging(TipoAusenciaColumn)"/> method is called whenever a <see cref="TipoAusenciaBase"/> 
		/// object has the value of a <see cref="TipoAusenciaColumn">column</see> changed.
		/// </para>
		/// </remarks>
		public virtual void OnColumnChanging(TipoAusenciaColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="TipoAusenciaColumn">column</see> that has changed.</param>
		/// <remarks>
		/// <para>
		/// The <see cref="OnColumnChanged(TipoAusenciaColumn)"/> method is called whenever a <see cref="TipoAusenciaBase"/> 
		/// object has the value of a <see cref="TipoAusenciaColumn">column</see> changed.
		/// </para>
		/// </remarks>
		public virtual void OnColumnChanged(TipoAusenciaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="TipoAusenciaColumn">column</see> that is changing.</param>
		/// <param name="value">The new value for the <see cref="TipoAusenciaColumn">column</see>.</param>
		/// <remarks>
		/// <para>
		/// The <see cref="OnColumnChanging(TipoAusenciaColumn, object)"/> method is called whenever a <see cref="TipoAusenciaBase"/> 
		/// object has the value of a <see cref="TipoAusenciaColumn">column</see> changed.
		/// </para>
		/// </remarks>
		public virtual void OnColumnChanging(TipoAusenciaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TipoAusenciaEventHandler handler = ColumnChanging;
				if( handler != null ) 
				{
					handler(this, new TipoAusenciaEventArgs(column, value));
				}
			}
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="TipoAusenciaColumn">column</see> that has changed.</param>
		/// <param name="value">The new value for the <see cref="TipoAusenciaColumn">column</see>.</param>
		/// <remarks>
		/// <para>
		/// The <see cref="OnColumnChanged(TipoAusenciaColumn, object)"/> method is called whenever a <see cref="TipoAusenciaBase"/> 
		/// object has the value of a <see cref="TipoAusenciaColumn">column</see> changed.
		/// </para>
		/// </remarks>
		public virtual void OnColumnChanged(TipoAusenciaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TipoAusenciaEventHandler handler = ColumnChanged;
				if( handler != null ) 
				{
					handler(this, new TipoAusenciaEventArgs(column, value));
				}
			// Collection notification happens only when events are not suppressed, so copies built
			// with events suppressed never alert a list.
			OnEntityChanged();
			}
		}
		/// <summary>
		/// Represents the method that will handle the <see cref="TipoAusenciaBase.ColumnChanging">ColumnChanging</see> event.
		/// </summary>
		[field: NonSerialized]
		public event TipoAusenciaEventHandler ColumnChanging;
		/// <summary>
		/// Represents the method that will handle the <see cref="ColumnChanged">ColumnChanged</see> event.
		/// </summary>
		[field: NonSerialized]
		public event TipoAusenciaEventHandler ColumnChanged;
		#endregion
	

		#region EntityData Struct
		/// <summary>
		///  Storage class for <see cref="TipoAusenciaBase"/>.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class TipoAusenciaEntityData : ICloneable, ICloneableEx
		{
			#region Public Properties
		
			#region IdTipoAusencia
			/// <summary>
			/// Identificador único del tipo de ausencia.
			/// </summary>
			public string IdTipoAusencia = null;		
							
			/// <summary>
			/// Is the original value associated with <see cref="IdTipoAusencia" />
			/// </summary>
			public string OriginalIdTipoAusencia;		
			#endregion
			#region NombreTipoAusencia
			/// <summary>
			/// Descripción del tipo de ausencia.
			/// </summary>
			public string NombreTipoAusencia = null;		
							
			#endregion
			#region Color
			/// <summary>
			/// Color de la ausencia para el color del calendario.
			/// </summary>
			public int Color = 0;		
							
			#endregion
			#region LineaAusenciaEmpleadoCollection

			private TList<LineaAusenciaEmpleado> _lineaAusenciaEmpleadoIdTipoAusencia;
		
			public TList<LineaAusenciaEmpleado> LineaAusenciaEmpleadoCollection
			{
				get
				{
					// Created on first access, so this property never returns null unless null is
					// assigned through the setter.
					if (_lineaAusenciaEmpleadoIdTipoAusencia == null)
					{
						_lineaAusenciaEmpleadoIdTipoAusencia = new TList<LineaAusenciaEmpleado>();
					}
					return _lineaAusenciaEmpleadoIdTipoAusencia;
				}
				
				set { _lineaAusenciaEmpleadoIdTipoAusencia = value;}
			}
			#endregion
			
			#endregion
			
			#region Clone Methods
			
			/// <summary>
			/// 
			/// </summary>
			/// <returns></returns>
			public Object Clone()
			{
				TipoAusenciaEntityData _tmp = new TipoAusenciaEntityData();
				_tmp.IdTipoAusencia = this.IdTipoAusencia;
				_tmp.OriginalIdTipoAusencia = this.OriginalIdTipoAusencia;
				_tmp.NombreTipoAusencia = this.NombreTipoAusencia;
				_tmp.Color = this.Color;
				
				// Copies the collection only if it has already been created. Reading the property
				// would otherwise create an empty list just for the clone.
				if (_lineaAusenciaEmpleadoIdTipoAusencia != null)
				   	_tmp.LineaAusenciaEmpleadoCollection = (TList<LineaAusenciaEmpleado>) TipoAusenciaBase.MakeCopyOf(this.LineaAusenciaEmpleadoCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// 
			/// </summary>
			/// <param name="existingCopies"></param>
			/// <returns></returns>
			public Object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				TipoAusenciaEntityData _tmp = new TipoAusenciaEntityData();
				_tmp.IdTipoAusencia = this.IdTipoAusencia;
				_tmp.OriginalIdTipoAusencia = this.OriginalIdTipoAusencia;
				_tmp.NombreTipoAusencia = this.NombreTipoAusencia;
				_tmp.Color = this.Color;
				// Unlike Clone(), this reads the property, which creates an empty list on the
				// source when none existed yet.
				_tmp.LineaAusenciaEmpleadoCollection = (TList<LineaAusenciaEmpleado>) TipoAusenciaBase.MakeCopyOf(this.LineaAusenciaEmpleadoCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion
			
			#region Entity State Property
			/// <summary>
			/// Used by Entity Behaviors.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState{
				get { return currentEntityState; }
				set { currentEntityState = value;  }
			}

			/// <summary>
			/// Tracks the current <see cref="EntityState"/> of the Entity.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;	
			#endregion							
		}		
		#endregion
		#region OriginalData Property		
		/// <summary>
		/// Provides access to the original data values that may have been modified for the <see cref="TipoAusencia"/> object.
		/// </summary>
		[Browsable(false)]
		public TipoAusenciaBase.TipoAusenciaEntityData OriginalData
		{
			get {return this._originalData;}
		}
		#endregion
		#region IsInternal
		/// <summary>
		/// Gets a value indicating whether this <see cref="TipoAusencia"/> is an internal type.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if internal; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}		
		#endregion
				
	}
	
	#region TipoAusenciaEventArgs class
	/// <summary>
	/// Represents the <see cref="TipoAusenciaBase.ColumnChanged">ColumnChanged</see>, 
	/// and <see cref="TipoAusenciaBase.ColumnChanging">ColumnChanging</see> events.
	/// </summary>
	public class TipoAusenciaEventArgs : System.EventArgs
	{
		private TipoAusenciaColumn column;
		private object value;

		/// <summary>
		///          Contructs a new instance of the TipoAusenciaEventArgs class.
		/// </summary>
		/// <param name="column"></param>
		public TipoAusenciaEventArgs(TipoAusenciaColumn column) : base()
		{
			this.column = column;
		}
		
		/// <summary>
		///          Contructs a new instance of the TipoAusenciaEventArgs class.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public TipoAusenciaEventArgs(TipoAusenciaColumn column, object value) : base()
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Get Column that is being changed or has changed.
		/// </summary>
		public TipoAusenciaColumn Column
		{
			get { return this.column; }
		}
		/// <summary>
		/// Gets the value of the new value of the <see cref="TipoAusencia"/> object that is being changed.
		/// </summary>
		/// <value>The value of the <see cref="TipoAusenciaBase.ColumnChanging">ColumnChanging</see> 
		/// event or the value of the <see cref="TipoAusenciaBase.ColumnChanged">ColumnChanged</see> event.</value>
		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion
	
	#region TipoAusenciaComparer class
	/// <summary>
	/// Represents an <see cref="IComparer"/> object for the <see cref="TipoAusencia"/> object.
	/// </summary>
	public class TipoAusenciaComparer : IComparer<TipoAusencia>
	{
		private TipoAusenciaColumn whichComparison;

		///<summary>
		/// Contructs a new instance of the TipoAusenciaComparer class.
		///<summary>		
		public TipoAusenciaComparer()
		{
			this.whichComparison = (TipoAusenciaColumn)Enum.GetValues(typeof(TipoAusenciaColumn)).GetValue(0);
		}
		///<summary>
		/// Contructs a new instance of the TipoAusenciaComparer class.
		///<summary>
		///<param name="column"></param>
		public TipoAusenciaComparer(TipoAusenciaColumn column) 
		{
			this.whichComparison = column;
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public bool Equals(TipoAusencia a, TipoAusencia b)
		{
		   return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int GetHashCode(TipoAusencia entity)
		{
			// Delegates to the entity's value-based hash.
			return entity.GetHashCode();
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public int Compare(TipoAusencia a, TipoAusencia b)
		{
			// Compares by the property whose name matches the selected column. The default
			// constructor leaves the column at the enum's first (lowest) defined member.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			
			return comparer.Compare(a, b);	
		}
		
		/// <summary>
		/// Gets or sets the which comparison.
		/// </summary>
		/// <value>The which comparison.</value>
		public TipoAusenciaColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion
	
	#region TipoAusenciaKey class
	/// <summary>
	/// Represents the Key properties for the <see cref="TipoAusencia"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TipoAusenciaKey : EntityKeyBase
	{
		#region Private Members
		TipoAusenciaBase _entity = null;
		string _idTipoAusencia;		
		#endregion

		#region Constructors
	
		/// <summary>
		/// Constructs a new <see cref="TipoAusenciaBase"/> object.
		/// </summary>
		public TipoAusenciaKey()
		{
		}
		
		/// <summary>
		/// Constructs a new <see cref="TipoAusenciaBase"/> object.
		/// </summary>
		/// <param name="entity">A <see cref="TipoAusenciaBase"/> object.</param>
		public TipoAusenciaKey(TipoAusenciaBase entity)
		{
			this.Entity = entity;
			if ( entity != null)
			{
				IdTipoAusencia = entity.IdTipoAusencia;		
			}
		}
		
		/// <summary>
		/// Constructs a new <see cref="TipoAusenciaBase"/> object.
		/// </summary>
		/// <param name="_idTipoAusencia">The <see cref="System.String" /> for the column.</param>
		public TipoAusenciaKey(string _idTipoAusencia)
		{
				this.IdTipoAusencia = _idTipoAusencia;
		}
		

		#endregion

		#region Public Properties
		
		/// <summary>
		/// Gets or sets the underlying <see cref="TipoAusencia"/> object for this <see cref="TipoAusenciaKey">Key</see>.
		/// </summary>
		public TipoAusenciaBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the value of the <c>IdTipoAusencia</c> column, 
		/// which corresponds to the underlying database column <c>TipoAusencia.IdTipoAusencia</c>.
		/// </summary>
		/// <value>The value of the <c>IdTipoAusencia</c> column, 
		/// which corresponds to the underlying database column <c>TipoAusencia.IdTipoAusencia</c>.</value>		
		public string IdTipoAusencia
		{
			set 
			{
				// A key bound to an entity pushes the id into it. The entity then pushes the same
				// value back here, which ends because the entity's setter ignores equal values.
				if (Entity != null) Entity.IdTipoAusencia = value;
				this._idTipoAusencia = value;
			}
			
			get { return this._idTipoAusencia; }
		}
		#endregion
		
		#region ToDictionary
		/// <summary>
		/// Gets this object data as a dictionary object.
		/// </summary>
		/// <returns>An <see cref="IDictionary"/> object.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdTipoAusencia", IdTipoAusencia);
			return values;
		}
		#endregion
		
		#region Load method

		/// <summary>
		/// Reads values from dictionary and load them to current entity.
		/// </summary>
		/// <param name="values">Current entity data dictionary.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as an empty string rather than null.
				this.IdTipoAusencia = values["IdTipoAusencia"] != null ? (string) EntityUtil.ChangeType(values["IdTipoAusencia"], typeof(string)) : string.Empty;
			}
		}	

		#endregion
		
		#region ToString
		/// <summary>
		/// Gets a <see cref="System.String">String</see> that represents the current <see cref="TipoAusenciaKey">TipoAusenciaKey</see> object.
		/// </summary>
		/// <returns>A <see cref="System.String">String</see> that represents the current <see cref="TipoAusenciaKey">TipoAusenciaKey</see> object.</returns>
		public override string ToString()
		{
			return string.Format("IdTipoAusencia: {0}{1}", IdTipoAusencia, Environment.NewLine);
		}
		#endregion

	}
	#endregion
}
