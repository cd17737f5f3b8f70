using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Drawing.Design;
using System.Globalization;
using System.Xml.Serialization;

using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;
using Obvobex.Altrix.Model;
#pragma warning disable 1591

namespace Obvobex.Altrix.Model
{		
	/// <summary>
	/// Encapsulates the 'ClasificacionCliente' table
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ClasificacionClienteBase : EntityBase, Obvobex.Altrix.Model.IClasificacionCliente, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, IEntityId<ClasificacionClienteKey>
	{	
	
		#region ClasificacionClienteEntityData class

		/// <summary>
		/// This class holds the underlying data for the ClasificacionCliente object.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ClasificacionClienteEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public string IdClasificacionCliente;
			public string OriginalIdClasificacionCliente;
			public string ClasificacionCliente = null;
			private Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Muestra> _muestraIdClasificacionCliente;
			private Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> _clientesIdClasificacionCliente;
			/// <summary>
			/// A new data holder starts as Added, so a freshly constructed entity counts as new
			/// until its state is changed.
			/// </summary>
			private Obvobex.Altrix.Model.EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			#endregion
			
			#region Public Properties
			
			public TList<Obvobex.Altrix.Model.Muestra> MuestraCollection
			{
				get
				{
					// The collection is created lazily on first read, so this getter never returns
					// null unless null was assigned through the setter.
					if (_muestraIdClasificacionCliente == null)
					{
						_muestraIdClasificacionCliente = new TList<Muestra>();
					}
					return _muestraIdClasificacionCliente;
				}
				set {_muestraIdClasificacionCliente = value;}
			}
			
			public TList<Obvobex.Altrix.Model.Clientes> ClientesCollection
			{
				get
				{
					if (_clientesIdClasificacionCliente == null)
					{
						_clientesIdClasificacionCliente = new TList<Clientes>();
					}
					return _clientesIdClasificacionCliente;
				}
				set {_clientesIdClasificacionCliente = value;}
			}
			
			/// <summary>
			/// The state of the data within its life cycle.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public Obvobex.Altrix.Model.EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			#endregion

			#region ICloneable Members
			
			/// <summary>
			/// Returns a Deep copy of this object.
			/// </summary>
			/// <remarks>The ICloneable interface requires this method</remarks>
			/// <returns>a copy of this object</returns>
			public object Clone()
			{
				ClasificacionClienteBase.ClasificacionClienteEntityData _tmp = new ClasificacionClienteBase.ClasificacionClienteEntityData();
				_tmp.IdClasificacionCliente = this.IdClasificacionCliente;
				_tmp.OriginalIdClasificacionCliente = this.OriginalIdClasificacionCliente;
				_tmp.ClasificacionCliente = this.ClasificacionCliente;
				// Collections that were never read stay null and are not created just to be
				// copied. MakeCopyOf throws NotSupportedException if the list does not implement
				// ICloneable.
				if( this._muestraIdClasificacionCliente != null )
					_tmp.MuestraCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Muestra>) ClasificacionClienteBase.MakeCopyOf(MuestraCollection);
				if( this._clientesIdClasificacionCliente != null )
					_tmp.ClientesCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes>) ClasificacionClienteBase.MakeCopyOf(ClientesCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			#region ICloneableEx Members

			/// <summary>
			/// Returns a Deep copy of this object, using Hashtables to 
			/// ensure that objects are only cloned once.
			/// </summary>
			/// <remarks>This is a more Advanced implementation of the ICloneable interface.</remarks>
			/// <param name="existingCopies">A hashtable of any existing copies of objects.
			/// This may contain some objects which will be replaced during processing.</param>
			/// <returns>a copy of this object</returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				
				ClasificacionClienteBase.ClasificacionClienteEntityData _tmp = new ClasificacionClienteBase.ClasificacionClienteEntityData();
				_tmp.IdClasificacionCliente = this.IdClasificacionCliente;
				_tmp.OriginalIdClasificacionCliente = this.OriginalIdClasificacionCliente;
				_tmp.ClasificacionCliente = this.ClasificacionCliente;
				// Unlike Clone(), this copy goes through the collection getters, so a null
				// collection in the source becomes a new empty collection that is then copied.
				_tmp.MuestraCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Muestra>) ClasificacionClienteBase.MakeCopyOf(MuestraCollection, existingCopies);
				_tmp.ClientesCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes>) ClasificacionClienteBase.MakeCopyOf(ClientesCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
		}
		#endregion
		
		#region Variable Declarations

		private ClasificacionClienteBase.ClasificacionClienteEntityData entityData;
		private ClasificacionClienteBase.ClasificacionClienteEntityData _originalData;
		private ClasificacionClienteBase.ClasificacionClienteEntityData backupData;

		private string entityTrackingKey;
		
		[NonSerialized]		
		private TList<ClasificacionCliente> parentCollection;
		
		private ClasificacionClienteKey _entityId;

		private bool inTxn = false;

		private ISite _site = null;
		#endregion
		
		#region Events for Validation Rules
		/// <summary>
		/// Event triggered after validation rules are added for this object.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
			
		#region Column changing and changed events
		[field:NonSerialized]
		public event ClasificacionClienteEventHandler ColumnChanging;
		[field:NonSerialized]
		public event ClasificacionClienteEventHandler ColumnChanged;
		#endregion
		
		#region Constructors
		
		public ClasificacionClienteBase()
		{
			this.entityData = new ClasificacionClienteEntityData();
			this.backupData = null;
		}

		public ClasificacionClienteBase(string _idClasificacionCliente, string _clasificacionCliente)
		{
			this.entityData = new ClasificacionClienteEntityData();
			this.backupData = null;

			this.IdClasificacionCliente = _idClasificacionCliente;
			this.ClasificacionCliente = _clasificacionCliente;
		}

		public static ClasificacionCliente CreateClasificacionCliente(string _idClasificacionCliente, string _clasificacionCliente)
		{
			ClasificacionCliente newClasificacionCliente = new ClasificacionCliente();
			newClasificacionCliente.IdClasificacionCliente = _idClasificacionCliente;
			newClasificacionCliente.ClasificacionCliente = _clasificacionCliente;
			return newClasificacionCliente;
		}
		#endregion

		#region Public Properties
		
		[Description("")]
		[Bindable(true)]
		public virtual string IdClasificacionCliente
		{
			get
			{
				return entityData.IdClasificacionCliente; 
			}
			
			set
			{
				// Assigning the same value is a no-op, so no events fire and the state is not
				// marked Changed.
				if (entityData.IdClasificacionCliente == value)
					return;

				// The Changing event carries the old value and the Changed event carries the new
				// one.
				OnColumnChanging(ClasificacionClienteColumn.IdClasificacionCliente, this.entityData.IdClasificacionCliente);
				entityData.IdClasificacionCliente = value;
				// The key object is updated in step with the data. Its setter writes back to this
				// entity, which re-enters this setter, but the equality check above returns at
				// once because the value is already stored.
				this.EntityId.IdClasificacionCliente = value;
				// Only Unchanged moves to Changed. Added and Deleted keep their state.
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(ClasificacionClienteColumn.IdClasificacionCliente, entityData.IdClasificacionCliente);
				OnPropertyChanged("IdClasificacionCliente");
			}
		}

		/// <summary>
		/// The original value of the IdClasificacionCliente column.
		///</summary>
		[Browsable(false)]
		public virtual string OriginalIdClasificacionCliente
		{
			get { return entityData.OriginalIdClasificacionCliente; }
			set { entityData.OriginalIdClasificacionCliente = value; }
		}

		[Description("")]
		[Bindable(true)]
		public virtual string ClasificacionCliente
		{
			get
			{
				return entityData.ClasificacionCliente; 
			}
			
			set
			{
				if (entityData.ClasificacionCliente == value)
					return;

				OnColumnChanging(ClasificacionClienteColumn.ClasificacionCliente, this.entityData.ClasificacionCliente);
				entityData.ClasificacionCliente = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(ClasificacionClienteColumn.ClasificacionCliente, entityData.ClasificacionCliente);
				OnPropertyChanged("ClasificacionCliente");
			}
		}

		
		/// <summary>
		/// Represents the collection of Muestra objects for the one-to-many relationship.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Muestra> MuestraCollection
		{
			get
			{
				return entityData.MuestraCollection;
			}
			
			set
			{
				entityData.MuestraCollection = value; 
			}
		}
		
		/// <summary>
		/// Represents the collection of Clientes objects for the one-to-many relationship.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Clientes> ClientesCollection
		{
			get
			{
				return entityData.ClientesCollection;
			}
			
			set
			{
				entityData.ClientesCollection = value; 
			}
		}
		
		#endregion
		
		#region Validation Rules
		/// <summary>
		/// Method to add validation rules for the framework.
		/// Called as part of AddValidationRules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The id is required and may hold at most 15 characters. The description is optional
			// and may hold at most 150.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdClasificacionCliente", "Id Clasificacion Cliente"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdClasificacionCliente", "Id Clasificacion Cliente", 15));

			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ClasificacionCliente", "Clasificacion Cliente", 150));

			// Subscribers to this static event can add rules for every instance; it fires once per
			// rule setup.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region Table Metadata

		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "ClasificacionCliente"; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get { return new string[] {"IdClasificacionCliente", "ClasificacionCliente"}; }
		}

		#endregion

		#region Properties not included in database

		/// <summary>
		/// Returns the original state of the entity.
		/// </summary>
		[Browsable(false)]
		public ClasificacionClienteEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		/// Determines if the object is allowed to be inserted into the database.
		/// </summary>
		/// <value>True if the entity is allowed to be inserted into the database.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		/// <summary>
		/// Delegate used to notify when AddNew is cancelled after a call to OnCancelAddNew()
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		/// <summary>
		/// Event is raised when bound list is cancelled using it's CancelNew() method.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the Cancel New Event
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null ) 
				{
					handler(this, EventArgs.Empty);
				} //if
			} //if
		}

		#endregion
		
		#region IEditableObject Members



		/// <summary>
		/// Explictly Starts a transaction, if supported
		/// </summary>
		/// <remarks>
		/// Internal Use only.
		/// </remarks>
		void IEditableObject.BeginEdit()
		{
			if( !inTxn )
			{
				// The snapshot is taken only on the first BeginEdit. Nested calls keep the first
				// snapshot, so CancelEdit restores the state from before the outermost edit.
				this.backupData = this.entityData.Clone() as ClasificacionClienteEntityData;
				inTxn = true;
			} // if
		} // method
		
		/// <summary>
		/// Explicitly cancels a transaction, if supported.
		/// </summary>
		/// <remarks>
		/// Internal Use only.
		/// </remarks>
		void IEditableObject.CancelEdit()
		{
			if( inTxn )
			{
				// The backup replaces the live data without raising any change events.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added through binding and then cancelled is removed from its parent list.
				// Removal depends on parentCollection having been set.
				if( this.bindingIsNew )
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((ClasificacionCliente)this);
				}
			} //if
		}

		/// <summary>
		/// Explictly Commits the transaction, if supported.
		/// </summary>
		/// <remarks>
		/// Internal Use only.
		/// </remarks>
		void IEditableObject.EndEdit()
		{
			if( inTxn )
			{
				backupData = null;
				// Only a dirty entity changes state. A binding-new row becomes Added, and an
				// Unchanged one becomes Changed. Added or Deleted states are left alone.
				if( IsDirty )
				{
					if( this.bindingIsNew )
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
						if( this.EntityState == EntityState.Unchanged )
							EntityState = EntityState.Changed;
				} //if
				// The binding-new flag is cleared even when nothing changed, so a later CancelEdit
				// will not remove the row.
				bindingIsNew = false;
				inTxn = false;
			}
		}


		#endregion
		
		#region Parent Properties
		
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{      
			get { return parentCollection; }
			set { parentCollection = value as TList<ClasificacionCliente>; }
		}
		
		#endregion
	
		#region OnEntityChanged Method

		/// <summary>
		/// Method that is called when the entity (or one of its children) is changed
		/// </summary>
		private void OnEntityChanged()
		{
			// Parent notifications are held back during a binding edit and while events are
			// suppressed.
			if(!SuppressEntityEvents && !inTxn)
			{
				if ( parentCollection != null )
				{
					parentCollection.EntityChanged(this as ClasificacionCliente);
				}
			}
		}
		#endregion
		
		#region Copy Methods
		
		///<summary>
		/// Creates a new <see cref="ClasificacionCliente"/> object that is a copy of the current instance.
		///</summary>
		/// <returns>A new <see cref="ClasificacionCliente"/> object that is a copy of this instance</returns>
		protected virtual ClasificacionCliente Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			} //if
		

			ClasificacionCliente _tmp = new ClasificacionCliente();

			// The copy is registered before the child collections are copied. A child that refers
			// back to this record then finds the existing copy instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, _tmp);

			// Events are suppressed while the copy is filled in, so the new object raises no
			// ColumnChanging, ColumnChanged or parent-collection notifications. The setters still
			// mark its state Changed, which is why the source's state is copied over afterwards.
			_tmp.SuppressEntityEvents = true;
			_tmp.IdClasificacionCliente = this.IdClasificacionCliente;
			_tmp.OriginalIdClasificacionCliente = this.OriginalIdClasificacionCliente;
			_tmp.ClasificacionCliente = this.ClasificacionCliente;
			// Custom fields are copied through SetPropertyValue by name; keys are converted with
			// ToString.
			foreach (DictionaryEntry de in this.CustomFields) _tmp.SetPropertyValue( de.Key.ToString(), de.Value );
			_tmp.MuestraCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Muestra>) MakeCopyOf(MuestraCollection, existingCopies);
			_tmp.ClientesCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes>) MakeCopyOf(ClientesCollection, existingCopies);			
			// This runs after the property setters, so the copy ends with the source's state
			// rather than the Changed state the setters would leave.
			_tmp.EntityState = this.EntityState;
			_tmp.SuppressEntityEvents = false;
			return _tmp;
		}
				
		/// <summary>
		/// Creates a new <see cref="ClasificacionCliente"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <c>ClasificacionCliente</c> object that is a copy of this instance</returns>
		public virtual ClasificacionCliente Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A dictionary of existing copies.  This is used to ensure that no infinite loops occur when there
		/// are parent-child relationships.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		#region Static Methods
		///<summary>
		/// Makes a copy of the specified object
		///</summary>
		///<param name="x">The object to copy</param>
		///<remarks>Internal Use Only</remarks>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is ICloneable) return ((ICloneable) x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface."); 	
		}

		///<summary>
		/// Makes a copy of the specified object
		///</summary>
		///<param name="x">The object to copy</param>
		///<param name="existingCopies">A dictionary of existing copies.  This is used to ensure that no infinite loops occur when there
		/// are parent-child relationships.</param>
		///<remarks>Internal Use Only</remarks>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is preferred so that the shared dictionary reaches nested copies; a
			// plain ICloneable object does not receive it.
			if (x is ICloneableEx) return ((ICloneableEx) x).Clone(existingCopies);
			if (x is ICloneable) return ((ICloneable) x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface."); 
		}
		
		/// <summary>
		/// Creates a deep copy of this entity.
		/// </summary>
		/// <returns>ClasificacionCliente</returns>
		public virtual ClasificacionCliente DeepCopy()
		{
			return EntityHelper.Clone<ClasificacionCliente>(this as ClasificacionCliente);
		}
		#endregion

		#endregion

		#region Misc
		
		/// <summary>
		/// Revert all changes to its original values. <see cref="IsDirty"/>.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding edit is dropped first. Then the data is rebuilt from the snapshot
			// taken at AcceptChanges, or reset to an empty Added record if none exists.
			System.ComponentModel.IEditableObject obj = this;
			obj.CancelEdit();
			this.entityData = null;
			if (this._originalData != null)
			{
				// A clone is restored so that later edits do not change the snapshot.
				this.entityData = this._originalData.Clone() as ClasificacionClienteEntityData;
			}
			else
			{
				this.entityData = new ClasificacionClienteEntityData();
			}
		}
		
		/// <summary>
		/// Accepts all changes made to this entity. After calling this method, properties 
		/// <see cref="IsDirty"/> and <see cref="IsNew"/> should return false.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class resets the state first. The snapshot is then cloned from the current
			// data, so the state it holds is the post-accept state.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as ClasificacionClienteEntityData;
		}
		
		#endregion
		
		#region IsPropertyChanged Methods

		/// <summary>
		/// Returns true if the given property has changed.
		/// </summary>
		/// <param name="column"><see cref="ClasificacionClienteColumn"/> object in question</param>
		/// <returns>
		/// True if the property has changed.
		/// </returns>
		public bool IsPropertyChanged(ClasificacionClienteColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case ClasificacionClienteColumn.IdClasificacionCliente:
					// _originalData stays null until AcceptChanges has run, so a record that has
					// never been accepted counts as changed.
					return entityData.IdClasificacionCliente != _originalData.IdClasificacionCliente;
				case ClasificacionClienteColumn.ClasificacionCliente:
					return entityData.ClasificacionCliente != _originalData.ClasificacionCliente;
			}
			return false;
		}

		/// <summary>
		/// Returns true if any property has changed.
		/// </summary>
		/// <returns>
		/// True if any property has changed.
		/// </returns>
		public bool HasDataChanged()
		{
			bool _hasChanged = false;
			if (_originalData == null)
				return true;
			// As in IsPropertyChanged, until AcceptChanges sets _originalData the entity counts as
			// changed. The short-circuit OR stops at the first changed column.
			_hasChanged = _hasChanged || (entityData.IdClasificacionCliente != _originalData.IdClasificacionCliente);
			_hasChanged = _hasChanged || (entityData.ClasificacionCliente != _originalData.ClasificacionCliente);
			return _hasChanged;
		}
		#endregion
		
		#region GetOriginalEntity
		
		/// <summary>
		/// Gets the original entity ( that is, the entity as it is, or was last seen, in the database)
		/// </summary>
		public ClasificacionCliente GetOriginalEntity()
		{
			// Without a snapshot this returns a full copy of the current entity instead. With a
			// snapshot, the factory creates a new entity, so its state follows from the setter
			// calls, not from the snapshot's state.
			if(_originalData != null)
				return ClasificacionClienteBase.CreateClasificacionCliente(_originalData.IdClasificacionCliente, _originalData.ClasificacionCliente);
			else
				return (ClasificacionCliente) this.Clone();
		}
		#endregion

		#region Comparision Methods
		/// <summary>
		/// Overridden. Returns value indicating equality.
		/// </summary>
		/// <returns>bool</returns>
		/// <remarks>Returns a value indicating equality by comparing the column values.</remarks> 
		public override bool Equals(object Object1)
		{
			// A DBNull argument, or any type other than ClasificacionClienteBase, gives false
			// without a comparison.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is ClasificacionClienteBase)
			{			
				return ClasificacionClienteBase.ValueEquals(this, (ClasificacionClienteBase) Object1);
			}

			return false;
		}

		/// <summary>
		/// Overridden. Returns an Hash for this Object.
		/// </summary>
		/// <returns>int</returns>
		/// <remarks>Returns a hash built from the combination IdClasificacionCliente and ClasificacionCliente.</remarks> 
		public override int GetHashCode()
		{
			// A null IdClasificacionCliente hashes like an empty string. The description is
			// prefixed with an empty string so that a null description hashes like an empty one.
			return ((IdClasificacionCliente == null) ? string.Empty : IdClasificacionCliente).GetHashCode() 
				 ^ (string.Empty + this.ClasificacionCliente).GetHashCode() 
				;
		}

		#region Object Value Comparer

		/// <summary>
		/// Object Value Comparer.  Compares the Current Object to the Target Object.
		/// </summary>
		/// <param name="toObject">To Object</param>
		/// <returns>True / False</returns>
		public virtual bool Equals(ClasificacionClienteBase toObject)
		{
			if( toObject == null) return false;
			return ValueEquals(this, toObject);
		}// METHOD: Equals()
		
		/// <summary>
		/// Object Value Comparer.  Compares one object to another.
		/// </summary>
		/// <param name="Object1">Target Object 1</param>
		/// <param name="Object2">Target Object 2</param>
		/// <returns>True / False</returns>
		public static bool ValueEquals(ClasificacionClienteBase Object1, ClasificacionClienteBase Object2)
		{
			if( Object1 == null && Object2 == null ) return true;
			// XOR is true when exactly one argument is null, so a record never equals a null one.
			if( Object1 == null ^ Object2 == null ) return false;

			bool equal = true;
			// String != compares by value, so two null ids count as equal here. The null-handling
			// branch that follows for the description gives the same result as a plain != would.
			if( Object1.IdClasificacionCliente != Object2.IdClasificacionCliente )
				equal = false;
			if( Object1.ClasificacionCliente != null && Object2.ClasificacionCliente != null )
			{
				if( Object1.ClasificacionCliente != Object2.ClasificacionCliente )
						equal = false;
			}
			else if( ( Object1.ClasificacionCliente == null ) ^ ( Object2.ClasificacionCliente == null ) )
			{
				equal = false ;
			} //if
			return equal;
		} // METHOD: ValueEquals()
		#endregion Object Value Comparer
        
        #endregion Comparision Methods
        
        #region IComponent Members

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

		/// <summary>
		/// Raised when <see cref="Dispose()">Dispose()</see> is called.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases the resources used by this instance
		/// </summary>
		public virtual void Dispose()
		{
		    // The parent link is cleared before Disposed is raised, so handlers can no longer
		    // reach the parent list through this entity.
		    this.parentCollection = null;
			
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the resources used by this instance
		/// </summary>
		/// <param name="disposing">True if this object is being disposed, false if it is being finalized</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// raise the Disposed event
				if (this.Disposed != null)
					this.Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
	
		#region IEntityKey Members
		/// <summary>
		/// Returns a <see cref="ClasificacionClienteKey"/> object representing this entity instance's primary key.
		/// </summary>
		/// <value>A <see cref="ClasificacionClienteKey"/></value>
		[XmlIgnore]
		public virtual ClasificacionClienteKey EntityId
		{
			get
			{
				// The key is created lazily from the current id and bound to this entity.
				if (_entityId == null)
				{
					_entityId = new ClasificacionClienteKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// The assigned key is bound to this entity. Its id is not copied into the
					// entity until that key's IdClasificacionCliente is set.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		#endregion IEntityKey Members

		#region EntityState


		/// <summary>
		/// EntityState Property - for internal use only.
		/// </summary>
		/// <value>The state of this object within it's life cycle, returns type <see cref="EntityState"></see>.</value>
		[BrowsableAttribute(false)]
		[XmlIgnore]	
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion

		#region EntityTrackingKey

		/// <summary>
		/// Gets or sets the System.String to uniquely identify this instance when referencing it in the EntityManager.
		/// </summary>
		/// <value>A System.String used to uniquely track this object (not the primary key).</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("ClasificacionCliente").Append("|")
					   .Append( this.IdClasificacionCliente).ToString();

				return this.entityTrackingKey;
			}
			
			set
			{
				// A null value is ignored, so the cached key cannot be cleared through this
				// setter.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		
		
				#region ToString Method

		/// <summary>Returns a <see cref="String"/> that represents the current <see cref="Object"/>.</summary>
		/// <returns>A <see cref="String"/> that represents the current <see cref="Object"/>.</returns>
		public override string ToString()
		{
			return string.Format(
				CultureInfo.InvariantCulture, 
				"{3}{2}- IdClasificacionCliente: {0}{2}- ClasificacionCliente: {1}{2}",
				IdClasificacionCliente,this.ClasificacionCliente == null ? string.Empty : this.ClasificacionCliente.ToString(),
				System.Environment.NewLine,
				this.GetType()
			);
		}
		#endregion
		
		#region OnColumnChanging/OnColumnChanged

		/// <summary>
		/// Raises the ColumnChanging event for all subscribers.
		/// </summary>
		/// <param name="column"><see cref="ClasificacionClienteColumn"/> object representing the column name.</param>
		public virtual void OnColumnChanging(ClasificacionClienteColumn column)
		{
			// These overloads send a null value to subscribers.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event for all subscribers.
		/// </summary>
		/// <param name="column"><see cref="ClasificacionClienteColumn"/> object representing the column name.</param>
		public virtual void OnColumnChanged(ClasificacionClienteColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event for all subscribers.
		/// </summary>
		/// <param name="column"><see cref="ClasificacionClienteColumn"/> object representing the column name.</param>
		/// <param name="value">The value, of type Object, of the column.</param>
		public virtual void OnColumnChanging(ClasificacionClienteColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ClasificacionClienteEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new ClasificacionClienteEventArgs(column, value));	
				} 
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event for all subscribers.
		/// </summary>
		/// <param name="column"><see cref="ClasificacionClienteColumn"/> object representing the column name.</param>
		/// <param name="value">The value, of type Object, of the column.</param>
		public virtual void OnColumnChanged(ClasificacionClienteColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ClasificacionClienteEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new ClasificacionClienteEventArgs(column, value));	
				}
				// The parent list is notified only after the Changed handlers have run, and not at
				// all while events are suppressed.
				OnEntityChanged();	
			}
		}

		#endregion
		} // End of class
		
		#region ClasificacionClienteEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class ClasificacionClienteEventArgs : System.EventArgs
	{
		private ClasificacionClienteColumn column;
		private object value;

		/// <summary>
		/// Initalizes a new intance of the <see cref="ClasificacionClienteEventArgs"/> class.
		/// </summary>
		/// <param name="column">A <see cref="ClasificacionClienteColumn"/> object representing the column name.</param>
		public ClasificacionClienteEventArgs(ClasificacionClienteColumn column) 
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initalizes a new intance of the <see cref="ClasificacionClienteEventArgs"/> class.
		/// </summary>
		/// <param name="column">A <see cref="ClasificacionClienteColumn"/> object representing the column name.</param>
		/// <param name="value">The value, of type Object, of the column.</param>
		public ClasificacionClienteEventArgs(ClasificacionClienteColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the <see cref="ClasificacionClienteColumn"/> representing the column name. 
		/// </summary>
		/// <value><see cref="ClasificacionClienteColumn"/> object representing the column name.</value>
		public ClasificacionClienteColumn Column 
		{
			get { return column; }
		}

		/// <summary>
		/// Gets the value of the column being changed or changed.
		/// </summary>
		/// <value>The value, of type Object, of the column.</value>
		public object Value
		{
			get { return value; }
		}
	} // End of Event Args class
	#endregion ClasificacionClienteEventArgs class
	
	#region ClasificacionClienteComparer Class

	/// <summary>
	/// An <see cref="IComparer"/> object which compares two <see cref="ClasificacionCliente"/> objects based on the 
	/// values of a specified <see cref="ClasificacionClienteColumn"/>.
	/// </summary>
	public class ClasificacionClienteComparer : System.Collections.Generic.IComparer<ClasificacionCliente>
	{
		private ClasificacionClienteColumn whichComparison;

		/// <summary>
		/// Initializes an instance of the <c>ClasificacionClienteComparer</c> class.
		/// </summary>
		public ClasificacionClienteComparer() 
		{
			this.whichComparison = (ClasificacionClienteColumn)Enum.GetValues(typeof(ClasificacionClienteColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes an instance of the <c>ClasificacionClienteComparer</c> class using the specified ClasificacionClienteColumn.
		/// </summary>
		/// <param name="column"><see cref="ClasificacionClienteColumn"/> object which respresents the column to do the comparision on.</param>
		public ClasificacionClienteComparer(ClasificacionClienteColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Test for equal.
		/// </summary>
		/// <param name="a"><see cref="ClasificacionCliente"/> object to compare.</param>
		/// <param name="b"><see cref="ClasificacionCliente"/> object to compare.</param>
		/// <returns>True, if both are equal.</returns>
		public bool Equals(ClasificacionCliente a, ClasificacionCliente b)
        {
           // Equality here means equal sort order on the chosen column, not value equality.
           // GetHashCode below uses the entity's own hash, so two records that compare equal on
           // one column can still hash differently.
           return Compare(a, b) == 0;
        }

		/// <summary>
		/// Returns an Hash Code for the current ClasificacionCliente Object.
		/// </summary>
		/// <param name="entity">ClasificacionCliente</param>
		/// <returns>int</returns>
		public int GetHashCode(ClasificacionCliente entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two ClasificacionCliente objects and returns a value indicating whether one is less than, equal to or greater than the other.
		/// </summary>
		/// <param name="a">ClasificacionCliente object one to compare</param>
		/// <param name="b">ClasificacionCliente object two to compare</param>
		/// <returns>value indicating whether one is less than, equal to or greater than the other.</returns>
		public int Compare(ClasificacionCliente a, ClasificacionCliente b)
		{
			// A new EntityPropertyComparer is built on every call, keyed by the enum member's
			// name. The enum names must therefore match the property names the comparer looks up.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);					
		}
		
		/// <summary>
		/// Gets or sets the <see cref="ClasificacionClienteColumn"/> on which to do the comparison.
		/// </summary>
		/// <value><see cref="ClasificacionClienteColumn"/> object which respresents the column to do the comparision on.</value>
		public ClasificacionClienteColumn WhichComparison
		{
			get{ return whichComparison;}
			set{ whichComparison = value;}
		}
	} // End of Comparer class
	#endregion ClasificacionClienteComparer Class
	
	#region ClasificacionClienteKey Class
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="ClasificacionClienteBase"/> object.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class ClasificacionClienteKey : EntityKeyBase
	{
		#region Variable Declarations
		private ClasificacionClienteBase _entity;
		private string _idClasificacionCliente;
		#endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ClasificacionClienteKey"/> class.
        /// </summary>
		public ClasificacionClienteKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ClasificacionClienteKey"/> class.
		/// </summary>
		/// <param name="entity"><see cref="ClasificacionClienteBase"/> instance</param>
		public ClasificacionClienteKey(ClasificacionClienteBase entity)
		{
			this.Entity = entity;
			
			if (entity != null)
			{
				this.IdClasificacionCliente = entity.IdClasificacionCliente;			
			}
			
		}	

		/// <summary>
		/// Initializes a new instance of the <see cref="ClasificacionClienteKey"/> class.
		/// </summary>
		/// <param name="_idClasificacionCliente">Unique Id Clasificacion Cliente.</param>
		public ClasificacionClienteKey(string _idClasificacionCliente)
		{
			this.IdClasificacionCliente = _idClasificacionCliente;
		}

		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// Gets or sets the associated ClasificacionClienteBase object.
		/// </summary>
		public ClasificacionClienteBase Entity
		{
			set {this._entity = value;}
			get {return this._entity;}
		}
		
		/// <summary>
		/// Gets or sets the IdClasificacionCliente property.
		/// </summary>
		public string IdClasificacionCliente
		{
			get 
			{ 
				return _idClasificacionCliente;
			}
			
			set
			{ 
				// When the key is bound to an entity, setting the key also sets the entity's
				// IdClasificacionCliente. The entity setter in turn writes to this key again; the
				// early return on equal values in the entity setter ends that loop.
				if (Entity != null)
				{
					// This fires the entity's change events and can move its state from Unchanged
					// to Changed.
					Entity.IdClasificacionCliente = value;
				}
				_idClasificacionCliente = value;
			}
		}
		
		#endregion Public Properties
		
		#region Methods
	
		/// <summary>
		/// Loads the primary key values from the specified dictionary.
		/// </summary>
		/// <param name="values">An <see cref="IDictionary"/> that contains the Primary Key Properties for this entity.</param>		
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry in the dictionary loads an empty string, not null. The
				// NotNull rule on IdClasificacionCliente therefore will not catch it.
				IdClasificacionCliente = values["IdClasificacionCliente"] != null ? (string) EntityUtil.ChangeType(values["IdClasificacionCliente"], typeof(string)) : string.Empty;
			}
		}
				
		/// <summary>
		/// Creates a new instance of the <see cref="System.Collections.IDictionary"/> class and populates it
		/// with the property values for this instance.
		/// </summary>
		/// <returns>An IDictionary object that contains the property values that make up the primary key for the associated entity.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("IdClasificacionCliente", IdClasificacionCliente);
			return values;
		}
		
		/// <summary>Returns a <see cref="System.String"/> that represents the current <see cref="System.Object"/>.</summary>
		///<returns>
		///	A <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
		///</returns>
		public override string ToString()
		{
			return String.Format("IdClasificacionCliente: {0}{1}", IdClasificacionCliente, System.Environment.NewLine);
		}
	
		#endregion Methods
	} // End of ClasificacionClienteKey class
	#endregion ClasificacionClienteKey class
} // End of namespace
#pragma warning restore 1591
