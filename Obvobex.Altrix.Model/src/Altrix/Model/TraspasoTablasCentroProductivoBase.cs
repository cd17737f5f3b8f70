#region Using Directives
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Globalization;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	#region TraspasoTablasCentroProductivoBase
	/// <summary>
	/// This class is used to represent a row in the 'dbo.TraspasoTablasCentroProductivo' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class TraspasoTablasCentroProductivoBase : EntityBase, ITraspasoTablasCentroProductivo, IEntityId<TraspasoTablasCentroProductivoKey>
	{		
		#region TraspasoTablasCentroProductivoEventHandlers
		
		/// <summary>
        /// Occurs after AddValidationRules.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Occurs when a TraspasoTablasCentroProductivo column value is changing.
		/// </summary>
		[field:NonSerialized]
		public event TraspasoTablasCentroProductivoEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when a TraspasoTablasCentroProductivo column value has changed.
		/// </summary>
		[field:NonSerialized]
		public event TraspasoTablasCentroProductivoEventHandler ColumnChanged;
		#endregion
		
		#region Private Fields
		private TraspasoTablasCentroProductivoEntityData entityData;
		private TraspasoTablasCentroProductivoEntityData _originalData;
		private TraspasoTablasCentroProductivoEntityData backupData;
		private bool inTxn = false;
		private string entityTrackingKey;
		/// <summary>
		/// The owning list is not serialized, so a deserialized entity has no parent collection and
		/// raises no collection change notices.
		/// </summary>
		[NonSerialized]
		private TList<TraspasoTablasCentroProductivo> parentCollection;
		private ISite _site = null;
		
		#endregion
		
		#region Constructors
///<summary>
/// Initializes a new instance of the <see cref=" TraspasoTablasCentroProductivoBase"/> class.
/// </summary>
public TraspasoTablasCentroProductivoBase()
{
	entityData = new TraspasoTablasCentroProductivoEntityData();
	backupData = null;
}

/// <summary>
/// The values go through the property setters, so column events fire here and the key follows each
/// value. The state stays Added because the setters only move Unchanged to Changed.
/// </summary>
public TraspasoTablasCentroProductivoBase(int _idSysCentroProductivo, int _idTabla, System.Boolean _byItem)
{
	entityData = new TraspasoTablasCentroProductivoEntityData();
	backupData = null;

	this.IdSysCentroProductivo = _idSysCentroProductivo;
	this.IdTabla = _idTabla;
	this.ByItem = _byItem;
}

/// <summary>
/// The values go through the property setters, the same as in the constructor.
/// </summary>
public static TraspasoTablasCentroProductivo CreateTraspasoTablasCentroProductivo(int _idSysCentroProductivo, int _idTabla, System.Boolean _byItem)
{
	TraspasoTablasCentroProductivo newTraspasoTablasCentroProductivo = new TraspasoTablasCentroProductivo();

	newTraspasoTablasCentroProductivo.IdSysCentroProductivo = _idSysCentroProductivo;
	newTraspasoTablasCentroProductivo.IdTabla = _idTabla;
	newTraspasoTablasCentroProductivo.ByItem = _byItem;

	return newTraspasoTablasCentroProductivo;
}
		#endregion // Constructors

		#region Primitive Properties

		/// <summary>
		///  Gets or sets the IdSysCentroProductivo property.
		///  Represents the column: IdSysCentroProductivo.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual int IdSysCentroProductivo
		{
			get { return entityData.IdSysCentroProductivo; }
			set
			{
				// Assigning the same value returns at once, so no events fire and the state is not
				// marked Changed.
				if( entityData.IdSysCentroProductivo == value )
				{
					return;
				}
				
				// The changing event carries the old value, while the changed event below carries
				// the new one.
				OnColumnChanging(TraspasoTablasCentroProductivoColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				entityData.IdSysCentroProductivo = value;
				// The cached key is kept equal to the column, since IdSysCentroProductivo is part
				// of the primary key.
				EntityId.IdSysCentroProductivo = value;
				// Added and Deleted states are kept; only an Unchanged entity becomes Changed.
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;				
				OnColumnChanged(TraspasoTablasCentroProductivoColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				OnPropertyChanged("IdSysCentroProductivo");
			}
		}
		
		/// <summary>
		/// Gets or sets the original IdSysCentroProductivo property.
		/// Represents the original value of the <see cref="IdSysCentroProductivo"/> property.
		/// </summary>
		/// <value><see cref="System.Int32"/></value>
		[Browsable(false)]
		public virtual int OriginalIdSysCentroProductivo
		{
			get { return entityData.OriginalIdSysCentroProductivo; }
			set { entityData.OriginalIdSysCentroProductivo = value; }
		}
		
		/// <summary>
		///  Gets or sets the IdTabla property.
		///  Represents the column: IdTabla.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual int IdTabla
		{
			get { return entityData.IdTabla; }
			set
			{
				if( entityData.IdTabla == value )
				{
					return;
				}
				
				OnColumnChanging(TraspasoTablasCentroProductivoColumn.IdTabla, entityData.IdTabla);
				entityData.IdTabla = value;
				// IdTabla is part of the primary key, so the cached key is updated with it.
				EntityId.IdTabla = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;				
				OnColumnChanged(TraspasoTablasCentroProductivoColumn.IdTabla, entityData.IdTabla);
				OnPropertyChanged("IdTabla");
			}
		}
		
		/// <summary>
		/// Gets or sets the original IdTabla property.
		/// Represents the original value of the <see cref="IdTabla"/> property.
		/// </summary>
		/// <value><see cref="System.Int32"/></value>
		[Browsable(false)]
		public virtual int OriginalIdTabla
		{
			get { return entityData.OriginalIdTabla; }
			set { entityData.OriginalIdTabla = value; }
		}
		
		/// <summary>
		///  Gets or sets the ByItem property.
		///  Represents the column: ByItem.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]		
		public virtual bool ByItem
		{
			get { return entityData.ByItem; }
			set
			{
				if( entityData.ByItem == value )
				{
					return;
				}
				
				// ByItem is not a key column, so no key is updated here.
				OnColumnChanging(TraspasoTablasCentroProductivoColumn.ByItem, entityData.ByItem);
				entityData.ByItem = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;				
				OnColumnChanged(TraspasoTablasCentroProductivoColumn.ByItem, entityData.ByItem);
				OnPropertyChanged("ByItem");
			}
		}
		#endregion	// Primitive properties
		
		#region Source Properties

		/// <summary>
		/// Gets or sets a reference to the IdSysCentroProductivoSource object related to this object.
		/// This reference will only be available if the object is fetched using a
		/// Deep Load, DynamicDeepLoad, or recursively with autoDeepLoad set to true.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.CentrosProductivos IdSysCentroProductivoSource
		{
			get { return entityData.IdSysCentroProductivoSource; }
			set { entityData.IdSysCentroProductivoSource = value; }
		}
		
		/// <summary>
		/// Gets or sets a reference to the IdTablaSource object related to this object.
		/// This reference will only be available if the object is fetched using a
		/// Deep Load, DynamicDeepLoad, or recursively with autoDeepLoad set to true.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Tabla IdTablaSource
		{
			get { return entityData.IdTablaSource; }
			set { entityData.IdTablaSource = value; }
		}
		#endregion // Source Properties
		
		#region Validation and Value Semantic Overrides Helpers
		protected override void AddValidationRules()
		{	
			// This static event is shared by every instance, so a handler added once runs for all
			// entities of this type.
			if ( AfterAddValidationRules != null ) AfterAddValidationRules(this, new EntityEventArgs(this) );
		}
		#endregion


		#region Table Metadata
		/// <summary>
		/// Gets the name of the table that maps to this type.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "TraspasoTablasCentroProductivo"; }
		}
		
		/// <summary>
		/// Gets the columns of the table that maps to this type.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[]{"IdSysCentroProductivo", "IdTabla", "ByItem"};
			}
		}
		#endregion
		#region Implement CancelAddNew related stuff which is needed for the Bindables
		///<summary>
		/// A subscriber to the CancelAddNew event
		///</summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);		

		/// <summary>
		/// Raised to notify subscribers that we don't want to add a new element.
		///</summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		///</summary>
		public void OnCancelAddNew()
		{
			if ( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if ( handler != null )
				{
					handler( this, EventArgs.Empty );
				}
			}
		} // OnCancelAddNew
		#endregion
		
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit keeps the first snapshot, so CancelEdit always goes back to the
			// state before the outermost edit.
			if(!inTxn) 
			{
				this.backupData = this.entityData.Clone() as TraspasoTablasCentroProductivoEntityData;
				inTxn = true;
			}
		} 
		void IEditableObject.CancelEdit()
		{
			if(inTxn) 
			{
				// The whole data object is swapped back, and that includes EntityState.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row that binding added and then cancelled is taken out of its owning list.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null ) this.parentCollection.Remove((TraspasoTablasCentroProductivo)this);
				}
			}
		}
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;
				
				// bindingIsNew is cleared whether or not the entity is dirty, so a later cancel
				// never removes a committed row.
				if(this.IsDirty)
				{
					if(this.bindingIsNew) 
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				}
				
				bindingIsNew = false;
				inTxn = false;
			}
		}	
		#endregion

		#region Parent Container
		/// <summary>
		/// Container can be used as a reference to the instance containing a collection of
		/// TraspasoTablasCentroProductivo objects.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<TraspasoTablasCentroProductivo>; }
		}
		#endregion
		
		#region Entity Container
		// This section is used to reference the object container for the business object.
		// It will be null unless created by an object container.
		
		private void OnEntityChanged()
		{
			// Collection notices are held back during an IEditableObject edit, and also when the
			// entity has no parent list.
			if ( !SuppressEntityEvents && !this.inTxn && parentCollection != null )
			{
				parentCollection.EntityChanged(this as TraspasoTablasCentroProductivo);
			}
		}
		#endregion
		
		#region ICloneable
		
		/// <summary>
		/// Creates an exact copy of this object.
		/// </summary>
		/// <returns>The newly created copy.</returns>
		protected virtual TraspasoTablasCentroProductivo Copy(IDictionary existingCopies)
		{
			if ( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}
		
			// The copy is registered before its related objects are copied, so a cycle back to
			// this entity finds the copy instead of recursing without end.
			TraspasoTablasCentroProductivo copy = new TraspasoTablasCentroProductivo();
			if (!existingCopies.Contains(this) )
				existingCopies.Add(this, copy);
			// Events are suppressed so the setters below raise no events, and setting the key
			// columns does not notify any list.
			copy.SuppressEntityEvents = true;
			
				copy.IdSysCentroProductivo = this.IdSysCentroProductivo;
				copy.OriginalIdSysCentroProductivo = this.OriginalIdSysCentroProductivo;
				copy.IdTabla = this.IdTabla;
				copy.OriginalIdTabla = this.OriginalIdTabla;
				copy.ByItem = this.ByItem;
			// Related objects that were already copied are shared, so a graph that is cloned once
			// keeps its shared references.
			if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
				copy.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as Obvobex.Altrix.Model.CentrosProductivos;
			else
				copy.IdSysCentroProductivoSource = MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as Obvobex.Altrix.Model.CentrosProductivos;
			if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
				copy.IdTablaSource = existingCopies[this.IdTablaSource] as Obvobex.Altrix.Model.Tabla;
			else
				copy.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Obvobex.Altrix.Model.Tabla;
			foreach ( DictionaryEntry de in this.CustomFields )
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// The state is set last because the setters above change it on their way.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates an exact copy of this object.
		/// </summary>
		/// <returns>The newly created copy.</returns>
		public virtual TraspasoTablasCentroProductivo Copy()
		{
			return this.Copy(null);
		}		
		#endregion ICloneable Members

		#region ICloneable Members
		
		/// <summary>
		/// Creates an exact copy of this object.
		/// </summary>
		/// <returns>The newly created copy.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a copy of this object, reusing the copies already made.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		#endregion

		#region Static MakeCopyOf
				
		/// <summary>
		/// Returns a clone of the object EntityBase, if it is not null.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			if ( x == null )
			{
				return null;
			}
				
			if ( x is ICloneable )
			{
				return ((ICloneable) x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if ( x == null )
			{
				return null;
			}
						
			// ICloneableEx is preferred because it passes on the map of copies already made. A
			// plain ICloneable copy does not share it.
			if ( x is ICloneableEx )
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if  ( x is ICloneable )
			{
				return ((ICloneable) x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		
		#endregion


		#region DeepCopy Method
		/// <summary>
		/// Deep copy.
		/// </summary>
		/// <returns><see cref="TraspasoTablasCentroProductivo"/></returns>
		public virtual TraspasoTablasCentroProductivo DeepCopy()
		{
			return EntityHelper.Clone<TraspasoTablasCentroProductivo>( this as TraspasoTablasCentroProductivo);	
		}
		#endregion DeepCopy Method
	
		#region Methods

		/// <summary>
		/// Cancels any pending changes made to this TraspasoTablasCentroProductivo instance.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// The cancel above has already restored any edit snapshot. The data is then reset to
			// the last accepted values, or to a new empty state if AcceptChanges was never called.
			entityData = null;
			
			if ( _originalData != null )
			{
				entityData = (TraspasoTablasCentroProductivoEntityData)_originalData.Clone();
			}
			else
			{
				this.entityData = new TraspasoTablasCentroProductivoEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the changes made to this TraspasoTablasCentroProductivo object.
		/// </summary>
		/// <remarks>
		/// This method is the equivalent of AcceptChanges() method of the DataRow class.
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// A clone is stored so that later edits to entityData do not change the baseline.
			_originalData = (TraspasoTablasCentroProductivoEntityData)entityData.Clone();
		}
		
		/// <summary>
		/// Determines whether the specified column value has been modified.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>
		/// 	<c>true</c> if the specified property has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TraspasoTablasCentroProductivoColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case TraspasoTablasCentroProductivoColumn.IdSysCentroProductivo:
					// While _originalData is null, before the first AcceptChanges, the entity
					// counts as changed.
					return entityData.IdSysCentroProductivo != _originalData.IdSysCentroProductivo;
				case TraspasoTablasCentroProductivoColumn.IdTabla:
					return entityData.IdTabla != _originalData.IdTabla;
				case TraspasoTablasCentroProductivoColumn.ByItem:
					return entityData.ByItem != _originalData.ByItem;
				default:					
					return false;
			}
		}


		/// <summary>
		/// Determines whether the has data changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the has data changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool hasChanged = false;
			if (_originalData == null)
				return true;
			// Like IsPropertyChanged, this counts the entity as changed until AcceptChanges has
			// set _originalData.
			hasChanged |= entityData.IdSysCentroProductivo != _originalData.IdSysCentroProductivo;
			hasChanged |= entityData.IdTabla != _originalData.IdTabla;
			hasChanged |= entityData.ByItem != _originalData.ByItem;
			return hasChanged;
		}
		
		/// <summary>
		/// Returns the data in the current entity as it was originally.
		/// i.e. without any of the changes made to the entity.
		/// </summary>
		/// <returns></returns>
		public TraspasoTablasCentroProductivo GetOriginalEntity()
		{
			if ( this._originalData != null ) 
			{
				// The rebuilt entity has state Added and no related objects, because it is built
				// from the three column values alone.
				return CreateTraspasoTablasCentroProductivo(_originalData.IdSysCentroProductivo, _originalData.IdTabla, _originalData.ByItem);
			}
			else
			{
				return (TraspasoTablasCentroProductivo)this.Clone();
			}
		}
		
		///<summary>
		///</summary>	
		public override bool Equals(object Object1)
		{
			// DBNull is treated as unequal, like null. Any other type returns false.
			if ( Object1 != null && Object1 != DBNull.Value && 
				 Object1 is TraspasoTablasCentroProductivoBase )
			{
				return ValueEquals(this,(TraspasoTablasCentroProductivoBase) Object1);
			}
			else
			{
				return false;
			}
		}
					
		///<summary>
		/// Returns the hashcode for this object.
		///</summary>
		public override int GetHashCode()
		{
 			// XOR of the parts means swapped id values collide, for example (1,2) and (2,1) give
 			// the same hash. The hash changes when a column changes, so keep a mutated entity out
 			// of hashed collections.
 			return this.IdSysCentroProductivo.GetHashCode() ^ this.IdTabla.GetHashCode() ^ this.ByItem.GetHashCode();
		}

		/// <summary>
		/// Checks the equality of the value members of the provided objects.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns>Returns true if both id are the same</returns>
		public virtual bool Equals(TraspasoTablasCentroProductivoBase toObject)
		{
			if(toObject == null)
				return false;
			
			return TraspasoTablasCentroProductivoBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Checks the Equality of the value members of the provided objects.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns>Returns true if all values are equal</returns>
		public static bool ValueEquals(TraspasoTablasCentroProductivoBase Object1,TraspasoTablasCentroProductivoBase Object2)
		{
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			
			if (Object1 == null ^ Object2 == null)
			{
				return false;
			}
				
			bool equal = true;			
				
			// ByItem is included, so two rows with the same key but different ByItem are not
			// equal.
			if ( Object1.IdSysCentroProductivo != Object2.IdSysCentroProductivo ) equal = false;			
			if ( Object1.IdTabla != Object2.IdTabla ) equal = false;			
			if ( Object1.ByItem != Object2.ByItem ) equal = false;
			return equal;
		}
		#endregion	//Methods

		#region IDisposable Members
		
		/// <summary>
		/// Object cleanup 
		/// DO NOT ALTER THIS CODE!
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[System.ComponentModel.Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Dispose Event
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Object cleanup 
		/// </summary>
		public virtual void Dispose()
		{
			// The owning list is dropped before the Disposed event is raised.
			parentCollection = null;
			
			Dispose( true );
			GC.SuppressFinalize( this );
		}
		

		/// <summary>
		/// Object cleanup 
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( this.Disposed != null )
				{
					Disposed( this, EventArgs.Empty );
				}
			}
		}
		#endregion
		
		#region IEntityKey Members
		TraspasoTablasCentroProductivoKey _entityId;
		
		[XmlIgnore]
		public virtual TraspasoTablasCentroProductivoKey EntityId
		{
			get
			{
				// The key is made lazily from the current column values, and the setters keep it
				// in step afterwards.
				if ( _entityId == null ) 
				{
					_entityId = new TraspasoTablasCentroProductivoKey(this);
				}
				
				return _entityId;
			}
			set
			{
				if ( value != null )
				 {
					// An assigned key is bound to this entity, so later key writes reach this
					// entity's columns.
					value.Entity = this;
				 }
				
				_entityId	= value;
			}
		}
		#endregion

		#region IEntity Members
		
		/// <summary>
		/// Get or set the EntityState of the Entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		/// <summary>
		/// Get the Primary Key of Entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached, for example
				// "TraspasoTablasCentroProductivo|3|9". It is not rebuilt when the id columns
				// change later.
				if ( entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TraspasoTablasCentroProductivo").Append("|").Append( this.IdSysCentroProductivo.ToString()).Append("|").Append( this.IdTabla.ToString()).ToString();
					
				return entityTrackingKey;
			}
			set
			{ 
				// A null assignment is ignored, so the cached key can never be cleared here.
				if ( value != null )
					entityTrackingKey = value;
			}
		}
		#endregion
		
		#region Object Overrides
				
		/// <summary>
		/// ToString override.
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			// The type name comes first, and each field is on its own line.
			return string.Format
			(
				 CultureInfo.InvariantCulture
				,"{4}{3}- IdSysCentroProductivo: {0}{3}- IdTabla: {1}{3}- ByItem: {2}{3}" 
				,this.IdSysCentroProductivo
				,this.IdTabla
				,this.ByItem
				,Environment.NewLine
				,GetType()
				);
		} // ToString
		
		#endregion


		#region IEntityColumn Members
		
		/// <summary>
		/// Occurs when the value of a column is about to change.
		/// </summary>
		/// <param name="column">The target column.</param>
		public virtual void OnColumnChanging(TraspasoTablasCentroProductivoColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Occurs after the value of a column has been changed.
		/// </summary>
		/// <param name="column">The target column.</param>
		public virtual void OnColumnChanged(TraspasoTablasCentroProductivoColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		
		/// <summary>
		/// Occurs when the value of a column is about to change.
		/// </summary>
		/// <param name="column">The target column.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanging(TraspasoTablasCentroProductivoColumn column, object value)
		{
			if ( !SuppressEntityEvents )
			{
				TraspasoTablasCentroProductivoEventHandler handler = this.ColumnChanging;
				if ( handler != null )
				{
					handler(this, new TraspasoTablasCentroProductivoEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Occurs after the value of a column has been changed.
		/// </summary>
		/// <param name="column">The target column.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(TraspasoTablasCentroProductivoColumn column, object value)
		{
			if ( !SuppressEntityEvents )
			{
				TraspasoTablasCentroProductivoEventHandler handler = this.ColumnChanged;
				if ( handler != null )
				{
					handler(this, new TraspasoTablasCentroProductivoEventArgs(column, value));
				}
				
				// The owning list is notified only after the column handlers run, and only while
				// events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion
		
		/// <summary>
		/// Gets the original data this entity was fetched with.
		/// </summary>
		[Browsable(false)]
		public TraspasoTablasCentroProductivoEntityData OriginalData
		{
			get
			{
				return this._originalData;
			}
		}
		
		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		#region EntityDataClass

		/// <summary>
		/// This class supports serialization, cloning, and methods specific to the generic entity representation of a row in the 'TraspasoTablasCentroProductivo' table.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class TraspasoTablasCentroProductivoEntityData :  ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public int IdSysCentroProductivo;
			public int OriginalIdSysCentroProductivo;
			public int IdTabla;
			public int OriginalIdTabla;
			public bool ByItem = false;
			#endregion
			#region Source Variables
				private CentrosProductivos _idSysCentroProductivoSource = null;
				
				[XmlIgnore]
				[Browsable(false)]
				public virtual CentrosProductivos IdSysCentroProductivoSource
				{
					get { return _idSysCentroProductivoSource; }
					set { _idSysCentroProductivoSource = value; }
				}
				
				private Tabla _idTablaSource = null;
				
				[XmlIgnore]
				[Browsable(false)]
				public virtual Tabla IdTablaSource
				{
					get { return _idTablaSource; }
					set { _idTablaSource = value; }
				}
				#endregion
			
			#region Constructors

			public TraspasoTablasCentroProductivoEntityData()
			{
			}			
			
			#endregion
			
			#region ICloneable Members
				
			public object Clone() 
			{
				TraspasoTablasCentroProductivoEntityData _tmp = new TraspasoTablasCentroProductivoEntityData();
			
					_tmp.IdSysCentroProductivo = this.IdSysCentroProductivo;
					_tmp.OriginalIdSysCentroProductivo = this.OriginalIdSysCentroProductivo;
					_tmp.IdTabla = this.IdTabla;
					_tmp.OriginalIdTabla = this.OriginalIdTabla;
					_tmp.ByItem = this.ByItem;
				
				// This plain clone makes fresh copies of related objects without tracking ones
				// already made, so shared references are not kept.
				if (this.IdSysCentroProductivoSource != null)
					_tmp.IdSysCentroProductivoSource = TraspasoTablasCentroProductivoBase.MakeCopyOf(this.IdSysCentroProductivoSource) as Obvobex.Altrix.Model.CentrosProductivos;
				if (this.IdTablaSource != null)
					_tmp.IdTablaSource = TraspasoTablasCentroProductivoBase.MakeCopyOf(this.IdTablaSource) as Obvobex.Altrix.Model.Tabla;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if ( existingCopies == null )
				{
					existingCopies = new Hashtable();
				}
			
				TraspasoTablasCentroProductivoEntityData _tmp = new TraspasoTablasCentroProductivoEntityData();
				
					_tmp.IdSysCentroProductivo = this.IdSysCentroProductivo;
					_tmp.OriginalIdSysCentroProductivo = this.OriginalIdSysCentroProductivo;
					_tmp.IdTabla = this.IdTabla;
					_tmp.OriginalIdTabla = this.OriginalIdTabla;
					_tmp.ByItem = this.ByItem;
				if (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
					_tmp.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as Obvobex.Altrix.Model.CentrosProductivos;
				else
					_tmp.IdSysCentroProductivoSource = TraspasoTablasCentroProductivoBase.MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as Obvobex.Altrix.Model.CentrosProductivos;
				if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
					_tmp.IdTablaSource = existingCopies[this.IdTablaSource] as Obvobex.Altrix.Model.Tabla;
				else
					_tmp.IdTablaSource = TraspasoTablasCentroProductivoBase.MakeCopyOf(this.IdTablaSource, existingCopies) as Obvobex.Altrix.Model.Tabla;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
			/// <summary>
			/// New data starts as Added, so a freshly built entity counts as a new row until its
			/// state is changed.
			/// </summary>
			private Obvobex.Altrix.Model.EntityState currentEntityState = EntityState.Added;
		}
		#endregion

	}
	#endregion
	

	#region TraspasoTablasCentroProductivoEventArgs class
	/// <summary>
	/// Provides data for the column changed events.
	/// </summary>
	public class TraspasoTablasCentroProductivoEventArgs : EventArgs
	{
		private readonly TraspasoTablasCentroProductivoColumn column;
		private readonly object value;
			
		/// <summary>
		/// Initializes a new instance of the <see cref="TraspasoTablasCentroProductivoEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public TraspasoTablasCentroProductivoEventArgs(TraspasoTablasCentroProductivoColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TraspasoTablasCentroProductivoEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public TraspasoTablasCentroProductivoEventArgs(TraspasoTablasCentroProductivoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the column.
		/// </summary>
		public TraspasoTablasCentroProductivoColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// Gets the value.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion
	
	#region TraspasoTablasCentroProductivoComparer
	/// <summary>
	/// Strongly Typed IComparer
	/// </summary>
	public class TraspasoTablasCentroProductivoComparer : System.Collections.Generic.IComparer<TraspasoTablasCentroProductivo>
	{
		private TraspasoTablasCentroProductivoColumn whichComparison;
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TraspasoTablasCentroProductivoComparer"/> class.
		/// </summary>
		public TraspasoTablasCentroProductivoComparer()
		{
			this.whichComparison = (TraspasoTablasCentroProductivoColumn)Enum.GetValues(typeof(TraspasoTablasCentroProductivoColumn)).GetValue(0);
		}
			 
		/// <summary>
		/// Initializes a new instance of the <see cref="TraspasoTablasCentroProductivoComparer"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
        public TraspasoTablasCentroProductivoComparer(TraspasoTablasCentroProductivoColumn column)
		{
			this.whichComparison = column;
		}
			
		#region IComparable<TraspasoTablasCentroProductivo> Members

		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="a">The first object of type <see cref="TraspasoTablasCentroProductivo"/> to compare.</param>
        /// <param name="b">The second object of type <see cref="TraspasoTablasCentroProductivo"/> to compare.</param>
		/// <returns>true if the specified objects are equal; otherwise, false.</returns>
		public bool Equals(TraspasoTablasCentroProductivo a, TraspasoTablasCentroProductivo b)
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets a hash code for the specified object.
		/// </summary>
		/// <param name="entity">The <see cref="TraspasoTablasCentroProductivo"/> for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
        public int GetHashCode(TraspasoTablasCentroProductivo entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two objects.
		/// </summary>
		/// <param name="a">The first object of type <see cref="TraspasoTablasCentroProductivo"/> to compare.</param>
        /// <param name="b">The second object of type <see cref="TraspasoTablasCentroProductivo"/> to compare.</param>
		public int Compare(TraspasoTablasCentroProductivo a, TraspasoTablasCentroProductivo b)
		{
            // The column name is passed as a property name, so the enum names must match the
            // property names.
            EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
            return epc.Compare(a, b);
		}
		#endregion IComparable<TraspasoTablasCentroProductivo> Members
	
		/// <summary>
		/// Gets or sets the column value to watch when comparing entities.
		/// </summary>
		public TraspasoTablasCentroProductivoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	} // End Comparer
	#endregion
}
