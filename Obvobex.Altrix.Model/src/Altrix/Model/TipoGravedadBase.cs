using System;
using System.ComponentModel;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Globalization;

using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///		Encapsulates the 'TipoGravedad' table/entity.
	/// </summary>
	/// <remarks>
	///	<para>This type is not related to any other type.</para>
	/// </remarks>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class TipoGravedadBase : EntityBase, ITipoGravedad, IEntityId<TipoGravedadKey>, ICloneable, ICloneableEx, IEditableObject, IComponent
	{
		private TipoGravedadEntityData entityData;
		private TipoGravedadEntityData _originalData;
		private TipoGravedadEntityData backupData;
		
		private bool inTxn = false;
		private string entityTrackingKey;

		/// <summary>
		/// The parent list is not serialized, so a deserialized entity has no parent collection and
		/// sends no change notices until one is assigned again.
		/// </summary>
		[NonSerialized]
		private TList<TipoGravedad> parentCollection;	
		private TipoGravedadKey _entityId;

		private ISite _site = null;

		#region Constructors
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TipoGravedadBase"></see> class.
		/// </summary>
		public TipoGravedadBase()
		{
			entityData = new TipoGravedadEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TipoGravedadBase"></see> class.
		/// </summary>
		/// <param name="_idTipoGravedad"></param>
		/// <param name="_tipoGravedad"></param>
		/// <param name="_descripcionTipoGravedad"></param>
		public TipoGravedadBase(int _idTipoGravedad, string _tipoGravedad, string _descripcionTipoGravedad)
		{
			entityData = new TipoGravedadEntityData();
			backupData = null;

			// The values go through the setters so the key stays in step. The state stays Added.
			this.IdTipoGravedad = _idTipoGravedad;
			this.TipoGravedad = _tipoGravedad;
			this.DescripcionTipoGravedad = _descripcionTipoGravedad;
		}	
		
		public static TipoGravedad CreateTipoGravedad(int _idTipoGravedad, string _tipoGravedad, string _descripcionTipoGravedad)
		{
			// Values set here leave the state at Added, because new entity data starts that way.
			TipoGravedad newTipoGravedad = new TipoGravedad();
			newTipoGravedad.IdTipoGravedad = _idTipoGravedad;
			newTipoGravedad.TipoGravedad = _tipoGravedad;
			newTipoGravedad.DescripcionTipoGravedad = _descripcionTipoGravedad;

			return newTipoGravedad;
		}		
		#endregion Constructors

		#region Events
		/// <summary>
		/// Occurs before a column value changes.
		/// </summary>
		[field:NonSerialized]
		public event TipoGravedadEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after a column value has changed.
		/// </summary>
		[field:NonSerialized]
		public event TipoGravedadEventHandler ColumnChanged;

		/// <summary>
		///	Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanging(TipoGravedadColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		///	Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanged(TipoGravedadColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		///	Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanging(TipoGravedadColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TipoGravedadEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new TipoGravedadEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		///	Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanged(TipoGravedadColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				TipoGravedadEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new TipoGravedadEventArgs(column, value));
				}
				// The parent collection is told about the change only after the ColumnChanged
				// handlers have run. The same SuppressEntityEvents flag silences both.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region Properties	
	
		/// <summary>
		/// Gets the original entity data.
		/// </summary>		
		[Browsable(false)]
		public TipoGravedadEntityData OriginalData
		{
			get {return _originalData;}
		}

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		/// <summary>
		///		Gets or sets the IdTipoGravedad property. 
		///	</summary>
		[Description("")]
		[Bindable(true)]
		public virtual int IdTipoGravedad
		{
			get { return entityData.IdTipoGravedad; }
			set
			{
				if (entityData.IdTipoGravedad == value)
					return;

				// The Changing event carries the old value and the Changed event carries the new
				// one.
				OnColumnChanging(TipoGravedadColumn.IdTipoGravedad, entityData.IdTipoGravedad);
				entityData.IdTipoGravedad = value;
				// The key is updated after entityData on purpose. The key's setter writes back
				// into this property, and that second call returns at the equality check because
				// the value is already stored. Reversing the two lines would make each setter call
				// the other.
				EntityId.IdTipoGravedad = value;
				
				// Only Unchanged becomes Changed. An Added entity stays Added, so a row that has
				// not been stored yet is still inserted rather than updated.
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TipoGravedadColumn.IdTipoGravedad, entityData.IdTipoGravedad);
				OnPropertyChanged("IdTipoGravedad");
			}
		}
	
		/// <summary>
		/// 	Holds the original (current database) value for the IdTipoGravedad property. 
		///	</summary>
		[Browsable(false)]
		public virtual int OriginalIdTipoGravedad
		{
			get	{ return entityData.OriginalIdTipoGravedad; }
			set	{ entityData.OriginalIdTipoGravedad = value; }
		}

		/// <summary>
		///		Gets or sets the TipoGravedad property. 
		///	</summary>
		[Description("")]
		[Bindable(true)]
		public virtual string TipoGravedad
		{
			get { return entityData.TipoGravedad; }
			set
			{
				if (entityData.TipoGravedad == value)
					return;

				OnColumnChanging(TipoGravedadColumn.TipoGravedad, entityData.TipoGravedad);
				entityData.TipoGravedad = value;
				
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TipoGravedadColumn.TipoGravedad, entityData.TipoGravedad);
				OnPropertyChanged("TipoGravedad");
			}
		}

		/// <summary>
		///		Gets or sets the DescripcionTipoGravedad property. 
		///	</summary>
		[Description("")]
		[Bindable(true)]
		public virtual string DescripcionTipoGravedad
		{
			get { return entityData.DescripcionTipoGravedad; }
			set
			{
				if (entityData.DescripcionTipoGravedad == value)
					return;

				OnColumnChanging(TipoGravedadColumn.DescripcionTipoGravedad, entityData.DescripcionTipoGravedad);
				entityData.DescripcionTipoGravedad = value;
				
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(TipoGravedadColumn.DescripcionTipoGravedad, entityData.DescripcionTipoGravedad);
				OnPropertyChanged("DescripcionTipoGravedad");
			}
		}
		
		/// <summary>
		/// Holds collection of PlantillaIncidencia where TipoGravedad = this.TipoGravedad.
		/// </summary>		
		[Bindable(false)]
		public virtual TList<PlantillaIncidencia> PlantillaIncidenciaCollection
		{
			get	{ return entityData.PlantillaIncidenciaCollection; }
			set { entityData.PlantillaIncidenciaCollection = value; }
		}
			
		/// <summary>
		/// Holds collection of Incidencia where TipoGravedad = this.TipoGravedad.
		/// </summary>		
		[Bindable(false)]
		public virtual TList<Incidencia> IncidenciaCollection
		{
			get	{ return entityData.IncidenciaCollection; }
			set { entityData.IncidenciaCollection = value; }
		}
		#endregion
	
		#region	Validation Methods

		/// <summary>
		/// Ensures that this instance is valid and adds a <see cref="ValidationRule"/>.
		/// </summary>
		/// <remarks>
		/// Inherited classes should override this method but also call this method to add the
		/// ValidationRule.
		/// </remarks>
		protected override void AddValidationRules()
		{
			// The name must not be null and may hold up to 15 characters. The description may be
			// null and may hold up to 512 characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("TipoGravedad", "Tipo Gravedad"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoGravedad", "Tipo Gravedad", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionTipoGravedad", "Descripcion Tipo Gravedad", 512));
			
			// This static event runs for every instance, so any subscriber can add more rules to
			// each entity of this type.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
			
		#region ICloneableEx Members
		/// <summary>
		/// Returns the name of the table that this entity represents.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get {return "TipoGravedad";}
		}
		
		/// <summary>
		/// Returns an array of the columns from the table this entity represents.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string [] TableColumns
		{
		   get
		   {
				string[] _columnNames = {"IdTipoGravedad", 
 "TipoGravedad", 
 "DescripcionTipoGravedad"};
				return _columnNames;
		   }
		}
		#endregion

		#region Serialization Methods
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
			
		/// <summary>
		/// 	Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if(handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region IEditableObject Members		
		void IEditableObject.BeginEdit()
		{
			if ( !inTxn )
			{
				// Only the first BeginEdit takes a snapshot, and nested calls are ignored.
				// CancelEdit therefore rolls back to the state at the first BeginEdit.
				this.backupData = this.entityData.Clone() as TipoGravedadEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if ( this.inTxn )
			{
				// The whole data object is swapped back, including EntityState and the collections
				// as they were cloned at BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row that the grid added and then cancelled is removed from its parent list, so
				// no empty entity is left behind.
				if (bindingIsNew)
				{
					if ( this.parentCollection != null )
						this.parentCollection.Remove( this as TipoGravedad );
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if ( inTxn )
			{
				this.backupData = null;
				// On a dirty commit, a grid-added row becomes Added, and a stored row that was
				// Unchanged becomes Changed.
				if ( this.IsDirty )
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				}
				
				// Both flags are cleared even when nothing changed, so the next BeginEdit takes a
				// fresh snapshot.
				bindingIsNew = false;
				inTxn = false;
			}
		}		
		
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection 
		{
			get { return this.parentCollection; }
			set {  this.parentCollection = value as TList<TipoGravedad>;}		
		}
		
		private void OnEntityChanged()
		{
			// While an in-grid edit is open, no change notices reach the parent collection.
			if( !SuppressEntityEvents && !inTxn )
			{
				if ( parentCollection != null )
				{
					this.parentCollection.EntityChanged(this as TipoGravedad);
				}
			}
		}
		
		#endregion
				
		#region ICloneable Members
		
		/// <summary>
		///		Creates a new <see cref="TipoGravedad" /> object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">
		///		Maintains a list of copies that have already been made in the process of a complex object graph deep copy 
		///		operation so that if an object reference refers to multiple objects a copy is made only once and properly referenced.
		/// </param>
		/// <returns>A new <see cref="TipoGravedad" /> object that is a copy of this instance.</returns>
		protected virtual TipoGravedad Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			TipoGravedad copy = new TipoGravedad();
			// The copy is registered before any child collection is copied. A child that points
			// back to this entity then resolves to this copy instead of recursing forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events stay off while the copy is filled so its setters raise nothing. The copy is
			// unsuppressed again before it is returned.
			copy.SuppressEntityEvents = true;

			copy.IdTipoGravedad = this.IdTipoGravedad;
 			// The original id has to be copied on its own, because the IdTipoGravedad setter never
 			// touches it.
 			copy.OriginalIdTipoGravedad = this.OriginalIdTipoGravedad;
			copy.TipoGravedad = this.TipoGravedad;
			copy.DescripcionTipoGravedad = this.DescripcionTipoGravedad;
			
			// Make copies of the complex properties
			foreach(DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);

			// The child lists share existingCopies, so an entity reachable through both lists is
			// copied only once.
			copy.PlantillaIncidenciaCollection = (TList<PlantillaIncidencia>) TipoGravedadBase.MakeCopyOf(this.PlantillaIncidenciaCollection, existingCopies);
			copy.IncidenciaCollection = (TList<Incidencia>) TipoGravedadBase.MakeCopyOf(this.IncidenciaCollection, existingCopies);
			
			// The state is assigned last. This overrides whatever the setters above left, so the
			// copy carries the source's state.
			copy.EntityState = this.EntityState;

			copy.SuppressEntityEvents = false;
			return copy;
		}
	
		/// <summary>
		/// <para>Creates a new <see cref="TipoGravedad" /> object that is a copy of the current instance.</para>
		/// </summary>
		/// <returns>A new <see cref="TipoGravedad" /> object that is a copy of this instance.</returns>
		public virtual TipoGravedad Copy()
		{
			return this.Copy(null);
		}
	
		/// <summary>
		/// <para>Creates a new <see cref="TipoGravedad" /> object that is a copy of the current instance.</para>
		/// </summary>
		/// <returns>A new <see cref="TipoGravedad" /> object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// <para>Creates a new <see cref="TipoGravedad" /> object that is a copy of the current instance.</para>
		/// </summary>
		/// <param name="existingCopies">
		///		Maintains a list of copies that have already been made in the process of a complex object graph deep copy 
		///		operation so that if an object reference refers to multiple objects a copy is made only once and properly referenced.
		/// </param>
		/// <returns>A new <see cref="TipoGravedad" /> object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Returns a copy of the specified object.  If the object inherits from <see cref="ICloneable" /> then the object's
		/// <see cref="ICloneable.Clone" /> method is invoked, otherwise an exception is thrown.
		/// </summary>
		/// <exception cref="NotSupportedException">If the object does not implement <see cref="ICloneable" />.</exception>
		/// <param name="x">The object to copy.</param>
		/// <returns>Returns a copy of the specified object.</returns>		
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a copy of the specified object.  If the object inherits from <see cref="ICloneable" /> then the object's
		/// <see cref="ICloneable.Clone" /> method is invoked, otherwise an exception is thrown.
		/// </summary>
		/// <exception cref="NotSupportedException">If the object does not implement <see cref="ICloneable" />.</exception>
		/// <param name="x">The object to copy.</param>
		/// <param name="existingCopies">
		///		Maintains a list of copies that have already been made in the process of a complex object graph deep copy 
		///		operation so that if an object reference refers to multiple objects a copy is made only once and properly referenced.
		/// </param>
		/// <returns>Returns a copy of the specified object.</returns>		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried first so that the shared copy map is passed down. Plain
			// ICloneable objects are copied without it.
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		
		/// <summary>
		/// Performs a deep copy of the current <see cref="EntityBase"/>.
		/// </summary>		
		public virtual TipoGravedad DeepCopy()
		{
			return EntityHelper.Clone<TipoGravedad>(this as TipoGravedad);
		}

		#region	Changed Event / Status Methods	
		/// <summary>
		///		Roll backs all changes made to this entity.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			this.entityData = null;
			
			if (_originalData != null)
			{
				// A clone of the snapshot is used, so later edits never alter the stored original.
				// Without a snapshot, the entity resets to fresh data whose state is Added.
				this.entityData = _originalData.Clone() as TipoGravedadEntityData;;
			}
			else
			{
				this.entityData = new TipoGravedadEntityData();
			}
			
		}
		
		/// <summary>
		///		Sets the status for this object to unchanged.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone taken after the base call. Editing entityData afterwards
			// leaves it untouched, and the comparison methods measure against it.
			this._originalData = entityData.Clone() as TipoGravedadEntityData; ;
		}
		#endregion
		
		#region Comparison Methods
		/// <summary>
		/// Individual property comparison for objects that inherit from TipoGravedadBase
		/// to determine whether a specific property value has changed from it's original value.
		/// </summary>
		public bool IsPropertyChanged(TipoGravedadColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case TipoGravedadColumn.IdTipoGravedad:
					// Each column is compared with the snapshot from the last AcceptChanges.
					return this.entityData.IdTipoGravedad != this._originalData.IdTipoGravedad;
				case TipoGravedadColumn.TipoGravedad:
					return this.entityData.TipoGravedad != this._originalData.TipoGravedad;
				case TipoGravedadColumn.DescripcionTipoGravedad:
					return this.entityData.DescripcionTipoGravedad != this._originalData.DescripcionTipoGravedad;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether any property on the current instance has been modified from it's original value.
		/// </summary>
		public bool HasDataChanged()
		{
			bool changed = false;
			if (this._originalData == null)
				return true;
			// The result is true as soon as any of the three columns differs from the snapshot.
			changed = changed || this.entityData.IdTipoGravedad != this._originalData.IdTipoGravedad;
			changed = changed || this.entityData.TipoGravedad != this._originalData.TipoGravedad;
			changed = changed || this.entityData.DescripcionTipoGravedad != this._originalData.DescripcionTipoGravedad;
			return changed;
		}
		
		/// <summary>
		///		Gets or sets the current <see cref="EntityState"/> for this entity.
		/// </summary>	
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get {return entityData.EntityState;}
			set {entityData.EntityState = value;}		
		}
		/// <summary>
		///		Gets or sets the current <see cref="EntityTrackingKey"/> for this entity.
		/// </summary>	
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// The key is built once and cached. For id 7 it is "TipoGravedad|7", and it is not
				// rebuilt if the id changes later.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TipoGravedad")
						.Append("|").Append( this.IdTipoGravedad.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set	
			{
				// A null value is ignored, so the cached key stays in place.
				if(value != null)  this.entityTrackingKey = value;
			}
		}
		
		/// <summary>
		/// Returns an instance of TipoGravedad containing the original data for this entity.
		/// </summary>		
		public TipoGravedad GetOriginalEntity()
		{
			// The original entity is rebuilt from the snapshot. With no snapshot, a clone of the
			// current data is returned.
			if (_originalData != null)
				return CreateTipoGravedad(_originalData.IdTipoGravedad, _originalData.TipoGravedad, _originalData.DescripcionTipoGravedad);
			else
				return (TipoGravedad)this.Clone();
		}
		#endregion

		#region System.Object Members

		/// <summary>
		///		Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <remarks>Compares this instance to a specified object and returns an
		///		indication of their equality. Equality means that the objects are the
		///		same type and have identical field values.</remarks>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if <c>obj</c> is an instance of TipoGravedadBase and
		///		equals the value of this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// Null, DBNull and objects of other types are never equal to this entity.
			if ((Object1 == null || Object1 == DBNull.Value || !(Object1 is TipoGravedadBase)))
				return false;
			else
				return ValueEquals(this, (TipoGravedadBase)Object1);
		}

		/// <summary>
		///		Returns the hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{
			// A null description hashes the same as an empty one, so equal entities get equal hash
			// codes.
			return this.IdTipoGravedad.GetHashCode()
				^ (this.TipoGravedad == null ? string.Empty : this.TipoGravedad.ToString()).GetHashCode()
				^ (this.DescripcionTipoGravedad == null ? string.Empty : this.DescripcionTipoGravedad.ToString()).GetHashCode();
		}

		/// <summary>
		///		Returns a value indicating whether this instance is equal to a
		///		specified <see cref="TipoGravedadBase"/> object.
		/// </summary>
		/// <remarks>Compares this instance to a specified <see cref="TipoGravedadBase"/> object and returns an
		///		indication of their equality. Equality means that they have identical field values.</remarks>
		/// <param name="toObject">A <see cref="TipoGravedadBase" /> object to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if <c>value</c> has the same value as this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(TipoGravedadBase toObject)
		{
			if (toObject == null) return false;
			return TipoGravedadBase.ValueEquals(this, toObject);
		}

		/// <summary>
		///		Determines whether the specified TipoGravedadBase instances are considered equal.
		/// </summary>
		/// <remarks>Equality means that the objects are the same type and have identical field values.</remarks>
		/// <param name="Object1">The first TipoGravedadBase to compare.</param>
		/// <param name="Object2">The second TipoGravedadBase to compare. </param>
		/// <returns>
		/// 	<c>true</c> if <c>Object1</c> is the same instance as <c>Object2</c> of
		///		if the types of <c>Object1</c> and <c>Object2</c> are the same and all their properties are equal;
		///		otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(TipoGravedadBase Object1, TipoGravedadBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;

			bool equal = true;
			if (Object1.IdTipoGravedad != Object2.IdTipoGravedad)
				equal = false;
			if (Object1.TipoGravedad != Object2.TipoGravedad)
				equal = false;
			// Two null descriptions count as equal. Null against any string, including an empty
			// one, is unequal.
			if (Object1.DescripcionTipoGravedad != null && Object2.DescripcionTipoGravedad != null)
			{
				if (Object1.DescripcionTipoGravedad != Object2.DescripcionTipoGravedad)
					equal = false;
			}
			else if ((Object1.DescripcionTipoGravedad == null) ^ (Object2.DescripcionTipoGravedad == null))
			{
				equal = false;
			}
			
			return equal;
		}	
		#endregion
		
		#region IComponent Members

		/// <summary>
		/// 	Holds the <see cref="System.ComponentModel.ISite"/> for this entity.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Occurs when the component is disposed by a call to the
		/// <see cref="TipoGravedadBase.Dispose() "/> method.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		///		Dispose all resources used by this entity.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before the Disposed handlers run.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// 	Dispose all resources used by this entity.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if ( handler != null ) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region Entity EntityId Code

		[XmlIgnore]
		public virtual TipoGravedadKey EntityId
		{
			get
			{
				// The key is created on first use and bound to this entity, so setting its id
				// writes through to the entity.
				if ( _entityId == null )
				{
					_entityId = new TipoGravedadKey(this);
				}
				return _entityId;
			}
			set
			{
				// An assigned key is rebound to this entity before it is stored.
				if(value != null ) value.Entity = this;
				_entityId = value;
			}
		}
		#endregion

		#region ToString
		/// <summary>
		/// Returns a <see cref="String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// Returns a <see cref="String" /> that represents this instance.
		/// </returns>
		public override string ToString()
		{				
			return string.Format(CultureInfo.InvariantCulture, "{4}{3}- IdTipoGravedad: {0}{3}- TipoGravedad: {1}{3}- DescripcionTipoGravedad: {2}{3}"
				, IdTipoGravedad
				, this.TipoGravedad
				, this.DescripcionTipoGravedad == null ? string.Empty : this.DescripcionTipoGravedad.ToString()
				, Environment.NewLine
				, this.GetType()
				
				);
		}
		#endregion
		
		#region Delegates and Events
		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion

		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class TipoGravedadEntityData : ICloneable, ICloneableEx
		{
			public int IdTipoGravedad;
			public int OriginalIdTipoGravedad;
			/// <summary>
			/// The name starts empty rather than null.
			/// </summary>
			public string TipoGravedad = string.Empty;
			public string DescripcionTipoGravedad = null;
			
			#region Collections
			private TList<PlantillaIncidencia> _plantillaIncidenciaIdTipoGravedad;
			
			private TList<Incidencia> _incidenciaIdTipoGravedad;
			#endregion
		

			/// <summary>
			/// 	Gets or sets the collection of <see cref="PlantillaIncidencia"/> objects.
			/// </summary>
			public TList<PlantillaIncidencia> PlantillaIncidenciaCollection
			{
				get
				{
					if(_plantillaIncidenciaIdTipoGravedad == null)
					{
						_plantillaIncidenciaIdTipoGravedad = new TList<PlantillaIncidencia>();
					}
					return _plantillaIncidenciaIdTipoGravedad;
				}
				set	{ _plantillaIncidenciaIdTipoGravedad = value; }
			}

			/// <summary>
			/// 	Gets or sets the collection of <see cref="Incidencia"/> objects.
			/// </summary>
			public TList<Incidencia> IncidenciaCollection
			{
				get
				{
					if(_incidenciaIdTipoGravedad == null)
					{
						_incidenciaIdTipoGravedad = new TList<Incidencia>();
					}
					return _incidenciaIdTipoGravedad;
				}
				set	{ _incidenciaIdTipoGravedad = value; }
			}
			
			
			#region ICloneable Members
			public Object Clone()
			{
				TipoGravedadEntityData _tmp = new TipoGravedadEntityData();
				_tmp.IdTipoGravedad = this.IdTipoGravedad;
 				_tmp.OriginalIdTipoGravedad = this.OriginalIdTipoGravedad;
				_tmp.TipoGravedad = this.TipoGravedad;
				_tmp.DescripcionTipoGravedad = this.DescripcionTipoGravedad;
				
				// The collections are read only if they were already created. This keeps the
				// getter from building empty lists just to copy them.
				if(_plantillaIncidenciaIdTipoGravedad != null) 
				    _tmp.PlantillaIncidenciaCollection = (TList<PlantillaIncidencia>) TipoGravedadBase.MakeCopyOf(this.PlantillaIncidenciaCollection);
					
				if(_incidenciaIdTipoGravedad != null) 
				    _tmp.IncidenciaCollection = (TList<Incidencia>) TipoGravedadBase.MakeCopyOf(this.IncidenciaCollection);
				
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}

			public Object Clone( IDictionary existingCopies )
			{
				// To prevent infinite looping and stack overflow exceptions
				// during a deep-copy operation, it is necessary to maintain
				// a list of copies so that duplicate copies are not made.
				if(existingCopies == null) existingCopies = new Hashtable();		
			
				TipoGravedadEntityData _tmp = new TipoGravedadEntityData();
				_tmp.IdTipoGravedad = this.IdTipoGravedad;
 				_tmp.OriginalIdTipoGravedad = this.OriginalIdTipoGravedad;
				_tmp.TipoGravedad = this.TipoGravedad;
				_tmp.DescripcionTipoGravedad = this.DescripcionTipoGravedad;
				// This overload always reads the getters, so the copy always gets both lists,
				// possibly empty.
				_tmp.PlantillaIncidenciaCollection = (TList<PlantillaIncidencia>) TipoGravedadBase.MakeCopyOf(this.PlantillaIncidenciaCollection, existingCopies);
				_tmp.IncidenciaCollection = (TList<Incidencia>) TipoGravedadBase.MakeCopyOf(this.IncidenciaCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				
				return _tmp; 
			}
			
			#endregion
			
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added, which marks an entity as not yet stored.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
	}
	
	/// <summary>
	/// 	Strongly-typed collection of <c>TipoGravedad</c> key <see cref="TipoGravedadKey"/>, so we don't have to keep casting from <see cref="EntityLocator"/>.
	/// </summary>
	/// <remarks>
	///  A strongly-typed version of <see cref="EntityLocator"/>
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class TipoGravedadKey : EntityKeyBase
	{
		#region Private Members
		TipoGravedadBase _entity;
		int _idTipoGravedad;
		#endregion Private Members

		#region Constructors

		/// <summary>
		///		Initializes a new instance of the TipoGravedadKey class.
		/// </summary>
		public TipoGravedadKey()
		{
		}
		
		/// <summary>
		///		Initializes a new instance of the TipoGravedadKey class using a <see cref="TipoGravedadBase"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="TipoGravedadBase"/> instance.</param>
		public TipoGravedadKey(TipoGravedadBase entity)
		{
			Entity = entity;
			if ( entity != null )
			{				
				this.IdTipoGravedad = entity.IdTipoGravedad;
			}
		}		
		
		/// <summary>
		///		Initializes a new instance of the TipoGravedadKey class using the specified TipoGravedad values.
		/// </summary>
		/// <param name="_idTipoGravedad">A unique identifier.</param>
		public TipoGravedadKey(int _idTipoGravedad)
		{
			this.IdTipoGravedad = _idTipoGravedad;
		}

		#endregion Constructors
		
		#region Public Properties
		/// <summary>
		/// Gets or sets the associated <see cref="TipoGravedadBase"/> instance.
		/// </summary>		
		public TipoGravedadBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		///     Gets or sets the IdTipoGravedad property.
		/// </summary>
		public int IdTipoGravedad
		{
			get {return _idTipoGravedad;}
			set
			{
				// When the key is bound to an entity, setting the id here also changes the
				// entity's id.
				if ( this.Entity != null )
					this.Entity.IdTipoGravedad = value;
				_idTipoGravedad = value;
			}
		}
		#endregion Public Properties

		#region Public Methods
		/// <summary>
		///		Loads the values from a <see cref="System.Collections.IDictionary" />.
		/// </summary>
		/// <param name="values">The <see cref="System.Collections.IDictionary" /> instance.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing id loads as 0.
				this.IdTipoGravedad = (values["IdTipoGravedad"] != null) ? (System.Int32)EntityUtil.ChangeType(values["IdTipoGravedad"], typeof(System.Int32)) : (int)0;
			}
		}

		/// <summary>
		///		Returns the current <see cref="System.Collections.IDictionary"/> instance as a <see cref="System.Collections.Hashtable"/>.
		/// </summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
						
			values.Add("IdTipoGravedad", IdTipoGravedad);
			
			return values;
		}

		/// <summary>
		///		Returns a <see cref="System.String"/> that represents the current 
		///		<see cref="TipoGravedad"/>.
		/// </summary>
		public override string ToString()
		{
			return String.Format("IdTipoGravedad: {0}", IdTipoGravedad)+Environment.NewLine;
		}
		#endregion Public Methods
	} // End of Class

	#region TipoGravedadEventArgs
	/// <summary>
	/// 	Provides data for the column change related events.
	/// </summary>
    public class TipoGravedadEventArgs : System.EventArgs
    {
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TipoGravedadEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
        public TipoGravedadEventArgs(TipoGravedadColumn column)
        {
			this.column = column;
        }
        
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TipoGravedadEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
        public TipoGravedadEventArgs(TipoGravedadColumn column, object value)
        {
			this.column = column;
			this.value = value;
        }
        
		/// <summary>
		/// 	Gets the column.
		/// </summary>
		/// <value>The column.</value>
        public TipoGravedadColumn Column
		{
			get {return this.column;}
		}
        
		/// <summary>
		/// 	Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{
			get {return this.value;}
		}

		private TipoGravedadColumn column;
        private object value;
    }
	#endregion
	
	#region TipoGravedadComparer
	/// <summary>
	/// 	An <see cref="IComparer"/> wrapper that allows the underlying <see cref="EntityPropertyComparer"/> to be used in generic systems.
	///		Provides value comparison for the <see cref="TipoGravedad"/> type.
	/// </summary>
	public class TipoGravedadComparer : System.Collections.Generic.IComparer<TipoGravedad>
	{
		private TipoGravedadColumn whichComparison;
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TipoGravedadComparer"/> class.
		/// </summary>
		public TipoGravedadComparer()
		{
			this.whichComparison = (TipoGravedadColumn)Enum.GetValues(typeof(TipoGravedadColumn)).GetValue(0);
		}

		/// <summary>
		/// 	Initializes a new instance of the <see cref="TipoGravedadComparer"/> class.
		/// </summary>
		/// <param name="column">The column to perform the comparisons on.</param>
		public TipoGravedadComparer(TipoGravedadColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// 	Determines whether the specified <see cref="TipoGravedad">TipoGravedad objects</see> are equal.
		/// </summary>
		/// <param name="a">The first object of type <see cref="TipoGravedad"/> to compare.</param>
		/// <param name="b">The second object of type <see cref="TipoGravedad"/> to compare.</param>
		/// <returns>Whether the objects are equal.</returns>
		public bool Equals(TipoGravedad a, TipoGravedad b)
		{
			return (Compare(a, b) == 0);
		}

		/// <summary>
		/// 	Serves as a hash function for <see cref="TipoGravedad"/>.
		/// </summary>
		/// <param name="entity">The <see cref="TipoGravedad"/> for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		/// <exception cref="ArgumentNullException">The type of obj is a reference type and obj is null.</exception>
		public int GetHashCode(TipoGravedad entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// 	Compares two <see cref="TipoGravedad"/> instances.
		/// </summary>
		/// <param name="a">The first object to compare</param>
		/// <param name="b">The second object to compare</param>
		/// <returns>An integer value representing less than 0 (a is less than b), 0 (a equals b), or greater than 0 (a is greater than b).</returns>
		public int Compare(TipoGravedad a, TipoGravedad b)
		{
			// With the parameterless constructor, the column compared is the enum's first (lowest)
			// defined member.
			EntityPropertyComparer e = new EntityPropertyComparer(whichComparison.ToString());
			return e.Compare(a, b);
		}

		/// <summary>
		/// 	Gets or sets the column the comparer compares.
		/// </summary>
		public TipoGravedadColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion
}
