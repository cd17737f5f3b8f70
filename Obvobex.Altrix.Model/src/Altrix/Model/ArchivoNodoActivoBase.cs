namespace Obvobex.Altrix.Model
{
	#region Using Directives
	using System;
	using System.Data;
	using System.Data.SqlTypes;
	using System.Xml.Serialization;
	using System.Collections;
	using System.ComponentModel;
	using System.Globalization;
	
	using Obvobex.Altrix.Model.Validation;
	
	#endregion

	/// <summary>
	///		ArchivoNodoActivoBase		
	///	</summary>
	[Serializable][CLSCompliant(true)]
	public abstract class ArchivoNodoActivoBase : Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.IArchivoNodoActivo, IEntityId<ArchivoNodoActivoKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{		
			
		#region Static Public Factory Methods
		
		/// <summary>
		///	[Performance Consideration using the Factory Methods]: While the factory methods offered at this level 
		/// will execute certain public methods that configure the entity as a valid entity ready for validation and 
		/// related, it is recommended that in instances where performance is a consideration that the developer
		/// instantiated the entity directly using the constructor marked 'public' scope instead. 
		/// </summary>
		public static ArchivoNodoActivo CreateArchivoNodoActivo(global::System.Int64 _idArchivo, global::System.Int32 _idNode)
		{
			// Builds the concrete subclass, so the returned object is an ArchivoNodoActivo and not
			// only the abstract base. Each id goes through its setter, so the key and the change
			// events see both values.
			ArchivoNodoActivo newArchivoNodoActivo = new ArchivoNodoActivo();
			
			newArchivoNodoActivo.IdArchivo = _idArchivo;
			newArchivoNodoActivo.IdNode = _idNode;
			return newArchivoNodoActivo;
		}
	
		
		#endregion

		#region Public Members
		
		/// <summary>
		/// Gets or sets the value of the IdArchivo property.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual global::System.Int64 IdArchivo 
		{
			get { return entityData.IdArchivo; }

			set
			{
				// Assigning the current value returns early: no events are raised and the entity
				// state is not touched.
				if (entityData.IdArchivo == value)
					return;

				// The changing event carries the old value and fires before the store. The changed
				// event below carries the new value.
				OnColumnChanging(ArchivoNodoActivoColumn.IdArchivo, entityData.IdArchivo);
				entityData.IdArchivo = value;
				// Keeps the composite key in step with the data. The key's own setter writes back
				// to this property, which then returns early because the value is already equal.
				EntityId.IdArchivo= value;
				
				// Only Unchanged moves to Changed. Added and other states are left as they are, so
				// a new row still reads as new after it is edited.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(ArchivoNodoActivoColumn.IdArchivo, entityData.IdArchivo);
				OnPropertyChanged("IdArchivo");
			}
		}

		[Browsable(false)]
		public virtual global::System.Int64 OriginalIdArchivo
		{
			get { return entityData.OriginalIdArchivo; }

			set { entityData.OriginalIdArchivo = value; }
		}
		
		
			
		/// <summary>
		/// Gets or sets the value of the IdNode property.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual global::System.Int32 IdNode 
		{
			get { return entityData.IdNode; }

			set
			{
				// Same rules as IdArchivo: skip equal values, raise the changing event with the
				// old value, sync the key, then mark the entity Changed.
				if (entityData.IdNode == value)
					return;

				OnColumnChanging(ArchivoNodoActivoColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				EntityId.IdNode= value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(ArchivoNodoActivoColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}

		[Browsable(false)]
		public virtual global::System.Int32 OriginalIdNode
		{
			get { return entityData.OriginalIdNode; }

			set { entityData.OriginalIdNode = value; }
		}
		
		#region Navigation Properties
			
		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.Archivo"/> for this entity.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Archivo IdArchivoSource
		{
			get { return entityData.IdArchivoSource; }
			set { entityData.IdArchivoSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> for this entity.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.OrganizacionActivo IdNodeSource
		{
			get { return entityData.IdNodeSource; }
			set { entityData.IdNodeSource = value; }
		}

		#endregion
		
		#region Validation

		/// <summary>
		/// Occurs when a new rule is added during AddValidationRule.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		/// <remarks>
		/// Rules are enforced when the object's Validate method is called.
		/// To cause this validate automatically on change, you can add this code to the 
		/// constructor:
		/// this.OnColumnChanged += new ArchivoNodoActivoEventHandler(this.OnColumnChangedEventHandler);
		/// </remarks>
		protected override void AddValidationRules()
		{
			
			// The rule set is left open. Outside code adds rules by handling this static event,
			// which fires for every instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));

		}

		#endregion
			
		/// <summary>
		/// Returns the name of the table or view represented by this entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName 
		{
			get { return "ArchivoNodoActivo"; }
		}

		/// <summary>
		/// Returns a list of columns for this entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			// Returns a new array on each call, so callers cannot change a shared column list.
			get { return new string[] {
						"IdArchivo",
						"IdNode"}; }
		}
		#endregion


		#region Change Editing Support.
		/// <summary>
		/// Occurs when the object is added to a collection with an Add command.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When events are suppressed, as during Copy, the handler is not called.
			if (!SuppressEntityEvents)
			{
				// Copies the delegate to a local first, so a handler removed between the null
				// check and the call cannot cause a null call.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Marks the beginning of an edit transaction for the object.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// A nested BeginEdit does nothing. Only the snapshot taken at the first call is kept,
			// and CancelEdit returns to it.
			if (!inTxn)
			{
				backupData = entityData.Clone() as ArchivoNodoActivoEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Discards changes made since the last IEditableObject.BeginEdit call.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Swaps in the snapshot object itself, not a copy of it. Changes made after
				// BeginEdit are dropped.
				entityData = backupData;
				backupData = null;
				inTxn = false;
		
				// A row added by a binding and then cancelled before its first commit is removed
				// from its list. This matches the AddNew-then-Cancel pattern.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((ArchivoNodoActivo)(this as ArchivoNodoActivo));
				}				
			}
		}
	
		/// <summary>
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the View.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{					
				backupData = null;
				
				#region New Record Processing

				// If nothing is dirty, the state stays as it was. Only a real edit moves a bound
				// new row to Added.
				if (IsDirty)
				{
					// If this is the first change after adding.
					if (bindingIsNew)
					{ 						
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}					
					else if (EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				#endregion
					
				// Cleared even when nothing changed, so a later edit is not treated as the first
				// edit after an add.
				bindingIsNew = false;
				inTxn = false;
			}
		}
				
		#endregion

		#region ParentCollection

		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any value that is not a TList of this type is stored as null, which leaves the
			// entity without a parent list.
			set { parentCollection = value as TList<ArchivoNodoActivo>; }
		}
		
		#endregion
		
		/// <summary>
		/// Runs when entity properties change, to support tracking of modified state and to 
		/// assure that all indexes are updated appropriately.
		/// </summary>
		private void OnEntityChanged()
		{
			// Inside an edit transaction the parent list is not told about changes. It is told
			// later, on changes made outside the transaction.
			if (!SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as ArchivoNodoActivo);
				}
			}			
		}

		/// <summary>
		///		Creates a deep copy of the current entity.
		/// </summary>
		protected virtual ArchivoNodoActivo Copy(IDictionary existingCopies)
		{
			// A null map starts a new traversal. Every object copied during this deep copy is
			// recorded here.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			ArchivoNodoActivo copy = new ArchivoNodoActivo();
			// Records this object before copying its navigation entities. If the graph points back
			// here, the existing copy is reused and a cycle cannot recurse forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Suppresses events while the copy is filled, so its setters do not raise column
			// events or notify a parent list.
			copy.SuppressEntityEvents = true;
			copy.IdArchivo = IdArchivo;
			copy.OriginalIdArchivo = OriginalIdArchivo;
			copy.IdNode = IdNode;
			copy.OriginalIdNode = OriginalIdNode;			
			// MakeCopyOf Archivo (IdArchivoSource)
			if( IdArchivoSource != null && existingCopies.Contains(IdArchivoSource))
			{
			   copy.IdArchivoSource = existingCopies[IdArchivoSource] as Archivo;
			}
			else
			{
			   copy.IdArchivoSource = MakeCopyOf(IdArchivoSource, existingCopies) as Archivo;
			}
			// MakeCopyOf OrganizacionActivo (IdNodeSource)
			if( IdNodeSource != null && existingCopies.Contains(IdNodeSource))
			{
			   copy.IdNodeSource = existingCopies[IdNodeSource] as OrganizacionActivo;
			}
			else
			{
			   copy.IdNodeSource = MakeCopyOf(IdNodeSource, existingCopies) as OrganizacionActivo;
			}
			
			

			// Custom properties
			foreach (DictionaryEntry de in CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);

			// Set last, because the id setters above may have changed the copy's state.
			copy.EntityState = this.EntityState;
			// Events are turned back on only after the copy is fully built.
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		///		Creates a copy of the current entity.
		/// </summary>
		/// <returns>A <see cref="ArchivoNodoActivo"/> object.</returns>
		public virtual ArchivoNodoActivo Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		///		Creates a copy of the current entity.
		/// </summary>
		/// <returns>A <see cref="ArchivoNodoActivo"/> object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		///		Creates a deep copy of the current entity.
		/// </summary>
		/// <param name="existingCopies">List of existing copies.</param>
		/// <returns>A <see cref="System.Object"/> object.</returns>
		/// <remarks>This method is used by both Copy and Clone methods.</remarks>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// A null input returns null. An object that does not implement ICloneable throws
		/// NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			else if (x is ICloneable){
				return ((ICloneable)x).Clone();
			}
			else 
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
	
		/// <summary>
		/// Prefers ICloneableEx, so the shared map of copies goes down the graph. Plain ICloneable
		/// falls back to an independent clone, and any other type throws.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null) return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}	

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A <see cref="ArchivoNodoActivo"/> object.</returns>
		public virtual ArchivoNodoActivo DeepCopy()
		{
			return EntityHelper.Clone<ArchivoNodoActivo>(this as ArchivoNodoActivo);
		}

		/// <summary>
		///	Removes changes to the entity since it was last loaded or
		/// updated and restores original values.	
		/// </summary>
		public override void CancelChanges()
		{
			// Drops any open edit transaction before the original values are restored.
			IEditableObject impl = this as IEditableObject;
			impl.CancelEdit();
			entityData = null;

			if (_originalData != null)
			{
				// Restores a clone, so _originalData stays separate from the live data. With no
				// original snapshot, the entity resets to a blank Added state.
				entityData = _originalData.Clone()  as ArchivoNodoActivoEntityData;
			}
			else
			{
				entityData = new ArchivoNodoActivoEntityData();
			}
		}

		/// <summary>
		///	Accepts changes made to the entity.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// Snapshots the accepted values. IsPropertyChanged and HasDataChanged compare against
			// this snapshot.
			_originalData = entityData.Clone() as ArchivoNodoActivoEntityData;
		}
		
		/// <summary>
		/// Determines if the property differs from the original value.
		/// </summary>
		public bool IsPropertyChanged(ArchivoNodoActivoColumn column)
		{
			if (_originalData == null)
				return true;
			switch( column)
			{
				case ArchivoNodoActivoColumn.IdArchivo:
					// Before the first AcceptChanges _originalData is null and the entity counts
					// as changed.
					return entityData.IdArchivo != _originalData.IdArchivo;
				case ArchivoNodoActivoColumn.IdNode:
					return entityData.IdNode != _originalData.IdNode;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines if the object has been modified.
		/// </summary>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (_originalData == null)
				return true;
			hasDataChanged = hasDataChanged || entityData.IdArchivo != _originalData.IdArchivo;
			hasDataChanged = hasDataChanged || entityData.IdNode != _originalData.IdNode;
			return hasDataChanged;
		}

		/// <summary>
		/// Gets an entity built from the original values, or a copy of the current entity if no original values are held.
		/// </summary>
		public ArchivoNodoActivo GetOriginalEntity()
		{
			// Without a snapshot, a copy of the current entity is returned instead, including its
			// navigation entities.
			if (_originalData != null)
				return CreateArchivoNodoActivo(_originalData.IdArchivo, _originalData.IdNode);
			else
				return (ArchivoNodoActivo)this.Clone();
		}


		#region class EntityData
		[Serializable][EditorBrowsable(EditorBrowsableState.Never)]
		public class ArchivoNodoActivoEntityData : System.ICloneable, ICloneableEx
		{
			#region Private Members

			/// <summary>
			/// New data starts as Added until state is set otherwise.
			/// </summary>
			private Obvobex.Altrix.Model.EntityState currentEntityState = EntityState.Added;
			[Browsable(false)]
			[XmlIgnore()]
			public Obvobex.Altrix.Model.EntityState EntityState
			{
			  get { return currentEntityState; }
			  set { currentEntityState = value; } 
			}
			
			private Obvobex.Altrix.Model.Archivo _idArchivoSource = null;
			private Obvobex.Altrix.Model.OrganizacionActivo _idNodeSource = null;
			
			/// <summary>
			///	IdArchivo
			/// </summary>
			public global::System.Int64 IdArchivo;
			
			/// <summary>
			///	OriginalIdArchivo
			///	Represents the original value of IdArchivo
			/// </summary>
			public global::System.Int64 OriginalIdArchivo;
			
			/// <summary>
			///	IdNode
			/// </summary>
			public global::System.Int32 IdNode;
			
			/// <summary>
			///	OriginalIdNode
			///	Represents the original value of IdNode
			/// </summary>
			public global::System.Int32 OriginalIdNode;
			#endregion
			
			#region Navigation Properties
			
			/// <summary>
			/// Gets or sets the <see cref="Obvobex.Altrix.Model.Archivo"/> for this entity.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)] 
			public virtual Obvobex.Altrix.Model.Archivo IdArchivoSource
			{
				get { return _idArchivoSource; }
				set { _idArchivoSource = value; }
			}
			
			/// <summary>
			/// Gets or sets the <see cref="Obvobex.Altrix.Model.OrganizacionActivo"/> for this entity.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)] 
			public virtual Obvobex.Altrix.Model.OrganizacionActivo IdNodeSource
			{
				get { return _idNodeSource; }
				set { _idNodeSource = value; }
			}

			#endregion
			
			#region ICloneable members
			/// <summary>
			/// Creates a deep copy of the current entity data.
			/// </summary>
			/// <returns>A <see cref="ArchivoNodoActivoEntityData"/> object.</returns>
			public object Clone()
			{
				ArchivoNodoActivoEntityData copy = new ArchivoNodoActivoEntityData();

				copy.IdArchivo= this.IdArchivo;
				copy.OriginalIdArchivo= this.OriginalIdArchivo;
				copy.IdNode= this.IdNode;
				copy.OriginalIdNode= this.OriginalIdNode;
				// Navigation entities are cloned one by one, with no map of copies. Shared or
				// cyclic references are not preserved here.
				if (IdArchivoSource != null)
					copy.IdArchivoSource = ArchivoNodoActivoBase.MakeCopyOf(IdArchivoSource) as Archivo;
				if (IdNodeSource != null)
					copy.IdNodeSource = ArchivoNodoActivoBase.MakeCopyOf(IdNodeSource) as OrganizacionActivo;
				copy.EntityState = this.EntityState;
				return copy;
			}
			/// <summary>
			/// Creates a deep copy of the current entity data.
			/// </summary>
			/// <param name="existingCopies">An IDictionary of existing copies.</param>
			/// <returns>A <see cref="ArchivoNodoActivoEntityData"/> object.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				ArchivoNodoActivoEntityData copy = new ArchivoNodoActivoEntityData();
				
				copy.IdArchivo= this.IdArchivo;
				copy.OriginalIdArchivo= this.OriginalIdArchivo;
				copy.IdNode= this.IdNode;
				copy.OriginalIdNode= this.OriginalIdNode;
				// This overload uses the map of copies, so an object reached twice is copied only
				// once.
				if (IdArchivoSource != null && existingCopies.Contains(IdArchivoSource))
				{
					copy.IdArchivoSource = existingCopies[IdArchivoSource] as Archivo;
				}
				else
				{	
					copy.IdArchivoSource = ArchivoNodoActivoBase.MakeCopyOf(IdArchivoSource, existingCopies) as Archivo;
				}
				if (IdNodeSource != null && existingCopies.Contains(IdNodeSource))
				{
					copy.IdNodeSource = existingCopies[IdNodeSource] as OrganizacionActivo;
				}
				else
				{	
					copy.IdNodeSource = ArchivoNodoActivoBase.MakeCopyOf(IdNodeSource, existingCopies) as OrganizacionActivo;
				}
				
				copy.EntityState = this.EntityState;
				return copy;	
			}
			#endregion

			#region Constructors
			/// <summary>
			///		Initializes a new instance of the <see cref="ArchivoNodoActivoEntityData"/> class.
			/// </summary>
			public ArchivoNodoActivoEntityData(){}
			#endregion
		}
		#endregion 
		
		#region private members
		
		private ArchivoNodoActivoEntityData entityData;
		private ArchivoNodoActivoEntityData _originalData;
		private ArchivoNodoActivoEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Represents the original object.
		/// </summary>
		[Browsable(false)]
		public ArchivoNodoActivoEntityData OriginalData
		{
			get { return _originalData; }
		}
		[NonSerialized]
		private TList<ArchivoNodoActivo> parentCollection;
		
		#endregion
		
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="ArchivoNodoActivoBase"/> class.
		/// </summary>
		public ArchivoNodoActivoBase()
		{
			entityData = new ArchivoNodoActivoEntityData();
			backupData = null;
		}
		
		/// <summary>
		///		Initializes a new instance of the <see cref="ArchivoNodoActivoBase"/> class.
		/// </summary>
		/// <param name="_idArchivo"></param>
		/// <param name="_idNode"></param>
		public ArchivoNodoActivoBase(global::System.Int64 _idArchivo, global::System.Int32 _idNode)
		{
			entityData = new ArchivoNodoActivoEntityData();
			backupData = null;
			// Goes through the setters, so the key is created and the state logic runs even during
			// construction.
			this.IdArchivo = _idArchivo;
			this.IdNode = _idNode;
		}
		#endregion
		
		/// <summary>
		/// Indicates whether the current instance is equal to another object of the same type.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull and other types compare as unequal. Equality compares only the two ids and
			// ignores state and navigation entities.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is ArchivoNodoActivoBase)
				return ValueEquals(this, (ArchivoNodoActivoBase)Object1);
			else 
				return false;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		public override int GetHashCode()
		{
			// XOR of the two id hashes. Swapped values give the same hash, for example 5 and 3
			// against 3 and 5. Equal entities always hash equally.
			return this.IdArchivo.GetHashCode()
				^ this.IdNode.GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="ArchivoNodoActivo"/> instances are considered equal.  Unlike 
		/// the <see cref="Equals(object)"/> method, this overload 
		/// allows the developer to specify whether a value comparison or a reference comparison is performed.
		/// </summary>
		/// <returns>
		///		<b>true</b> if the objects are considered equal, <b>false</b> if they are not.
		/// </returns>
		public virtual bool Equals(ArchivoNodoActivoBase toObject)
		{
			if (toObject == null)
				return false;

			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="ArchivoNodoActivo"/> instances are considered equal, 
		/// using  a value type comparison.
		/// </summary>
		/// <returns>
		///		<b>true</b> if the objects are considered equal, <b>false</b> if they are not.
		/// </returns>
		public static bool ValueEquals(ArchivoNodoActivoBase Object1, ArchivoNodoActivoBase Object2)
		{
			// Two nulls count as equal. One null and one entity count as unequal.
			if(Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null  ||  Object2 == null)
				return false;
			
			bool equal = true;
			if (Object1.IdArchivo != Object2.IdArchivo)
				equal = false;
			if (Object1.IdNode != Object2.IdNode)
				equal = false;
			return equal;
		}

		#region IComponent Implementation

		[XmlIgnore] 
		[SoapIgnore] 
		[Browsable(false)] 
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		#endregion

		#region IDisposable Members

		[field: NonSerialized] 
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Disposes this object.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			Dispose(true);
			// There is no finalizer work after an explicit Dispose, so finalization is skipped.
			System.GC.SuppressFinalize(this);
		} 

		/// <summary>
		/// Disposes this object. 
		/// </summary>
		/// <param name="disposing"></param>	
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion

		#region IEntityId Members

		[XmlIgnore()]
		public virtual ArchivoNodoActivoKey EntityId 
		{
			get 
			{
				// Created lazily from the current ids. After that, the id setters keep it in step.
				if (this._entityId == null)
				{
					this._entityId = new ArchivoNodoActivoKey(this);	
				}
				return this._entityId;
			}
			set
			{
				if (value != null)
				{
					// Binds the new key to this entity, so later writes to the key also update the
					// entity.
					value.Entity = this;
				}	
				this._entityId = value;
			}
		} private ArchivoNodoActivoKey _entityId; 
		#endregion 
		
		#region IBase Members
		
		
		/// <summary>
		///	Gets or sets the entity's state.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; } 
		}
		
		/// <summary>
		///		For internal use only.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey {
			get  
			{
				// Built once from the ids at first access and then cached. Later id changes do not
				// rebuild it. With ids 7 and 12 the key is "ArchivoNodoActivo|7|12".
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("ArchivoNodoActivo")
						.Append("|").Append( this.IdArchivo.ToString() )
						.Append("|").Append( this.IdNode.ToString() ).ToString();
				return this.entityTrackingKey;
			}
			set 
			{
				// A null assignment is ignored, so the cached key can never be cleared this way.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion 	
		
		#region Misc Public Methods

		/// <summary>
		/// Returns a String that represents the current Object.
		/// </summary>
		public override string ToString()
		{
			// Uses the invariant culture, so the number format does not depend on the machine's
			// locale.
			return string.Format(
				System.Globalization.CultureInfo.InvariantCulture, 
				"{3}{2}- IdArchivo: {0}{2}- IdNode: {1}{2}", 
				this.IdArchivo,
				this.IdNode,
				System.Environment.NewLine,
				this.GetType());
		}		
		#endregion
	
		#region Events 

		#region OnChanging Events
		/// <summary>
		/// Raises the ColumnChanging event for the specified column.
		/// </summary>
		/// <param name="column">The column raising the event.</param>
		public virtual void OnColumnChanging(ArchivoNodoActivoColumn column)
		{
			this.OnColumnChanging(column, null);
		}
	
		/// <summary>
		/// Raises the ColumnChanged event for the specified column.
		/// </summary>
		/// <param name="column">The column raising the event.</param>
		public virtual void OnColumnChanged(ArchivoNodoActivoColumn column)
		{
			this.OnColumnChanged(column, null);
		}
			
		/// <summary>
		/// Raises the ColumnChanging event for the specified column.
		/// </summary>
		/// <param name="column">The column raising the event.</param>
		/// <param name="value">The value being changed.</param>
		public virtual void OnColumnChanging(ArchivoNodoActivoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				ArchivoNodoActivoEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new ArchivoNodoActivoEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event for the specified column.
		/// </summary>
		/// <param name="column">The column raising the event.</param>
		/// <param name="value">The value being changed.</param>
		public virtual void OnColumnChanged(ArchivoNodoActivoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				ArchivoNodoActivoEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new ArchivoNodoActivoEventArgs(column, value));
				}
				
				// Column changes outside an edit transaction also update the parent list, so its
				// indexes stay current.
				this.OnEntityChanged();
			}
		}

		#endregion
		
		/// <summary>
		///		Occurs before the value of a Property is changed.
		/// </summary>
		[field: NonSerialized] 
		public event ArchivoNodoActivoEventHandler ColumnChanging;
		
		
		/// <summary>
		///		Occurs after the value of a Property is changed.
		/// </summary>
		[field: NonSerialized] 
		public event ArchivoNodoActivoEventHandler ColumnChanged;
		#endregion

		#region Public Properties
			
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}

		}

		#endregion
		
		#region Members
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
		#endregion
	}
}
