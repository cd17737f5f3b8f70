#region Using Directives

using System;
using System.Data;
using System.Globalization;
using System.Xml.Serialization;
using System.Text;
using System.ComponentModel;
using System.Collections;
using System.Security.Permissions;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This object represents the properties and methods of a 'Titulacion' table.
	///<para>The corresponding property in the Object.cs class is called 'Titulacion' and is of the 'Titulacion' type.</para>
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract partial class TitulacionBase
	: EntityBase, ITitulacion, IEntityId<TitulacionKey>, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject 
	{
		#region TitulacionEntityData class

		/// <summary>
		/// This class holds all the data for a <see cref="Titulacion" /> object.
		/// </summary>
		[Serializable, System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public class TitulacionEntityData : ICloneable, ICloneableEx
		{ 
			// Private members		
			
			/// <summary>
			/// Member variable.
			/// </summary>
			public string IdTitulacion;
			/// <summary>
			/// Member variable.
			/// </summary>
			public string OriginalIdTitulacion;
			
			/// <summary>
			/// Member variable.
			/// </summary>
			public string Titulacion = null;

			/// <summary>
			/// Private MemberVariable.
			/// </summary>
			private TList<Empleados> _empleadosIdTitulacion;
	
		
			#region Public data members
		
		    /// <summary>
		    /// Nested child collection; Empleados
		    /// </summary>
			public TList<Empleados> EmpleadosCollection
			{
				get 
				{ 
					if(_empleadosIdTitulacion == null)
					{
						_empleadosIdTitulacion = new TList<Empleados>();
					}

					return _empleadosIdTitulacion;					
				}
				set { _empleadosIdTitulacion = value; }
			}

			#endregion

			#region ICloneable Members
			
			/// <summary>
			/// This class creates a deep copy for the current instance
			/// </summary>
			/// <returns>Returns a deep copy</returns>
			public object Clone()
			{	
				// shallow copy entity
				TitulacionEntityData copyObject = new TitulacionEntityData();
				copyObject.IdTitulacion = this.IdTitulacion;
				copyObject.OriginalIdTitulacion = this.OriginalIdTitulacion;
				copyObject.Titulacion = this.Titulacion;
			
				// For reference types as field members, we check if they are null and call their copy constructors
				if (_empleadosIdTitulacion != null) copyObject.EmpleadosCollection = (TList<Empleados>)TitulacionBase.MakeCopyOf(this.EmpleadosCollection);

						
				copyObject.EntityState = this.EntityState;
				
				// shallow copy done
				return copyObject;
			}
			
			/// <summary>
			/// This class creates a deep copy for the current instance
			/// </summary>
			/// <returns>Returns a deep copy</returns>
			public object Clone(IDictionary existingCopies)
			{	
				if (existingCopies == null)
				{
					existingCopies = new Hashtable();
				}
				
				// shallow copy entity
				TitulacionEntityData copyObject = new TitulacionEntityData();
				copyObject.IdTitulacion = this.IdTitulacion;
				copyObject.OriginalIdTitulacion = this.OriginalIdTitulacion;
				copyObject.Titulacion = this.Titulacion;
				// For reference types as field members, we check if they are null and call their copy constructors
				copyObject.EmpleadosCollection = (TList<Empleados>)TitulacionBase.MakeCopyOf(this.EmpleadosCollection, existingCopies);
		
				copyObject.EntityState = this.EntityState;
				
				// shallow copy done
				return copyObject;
			}
					
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState;}
				set { this.currentEntityState = value;}
			}
			private EntityState currentEntityState = EntityState.Added;
			
			#endregion
		}
		#endregion
		
		#region Variable Declarations
		private TitulacionEntityData entityData;
		private TitulacionEntityData _originalData;
		private new bool inTxn = false;
		private TitulacionEntityData backupData;
		
		///<summary>
		/// Occurs after the validation rules have been added.
		///</summary>
		public static event EntityEventHandler AfterAddValidationRules;
		private String entityTrackingKey;
		[NonSerialized]
		private TList<Titulacion> parentCollection;
		#endregion 
		
		#region Constructors
		///<summary>
		/// Creates a new <see cref="TitulacionBase"/> instance.
		///</summary>
		public TitulacionBase()
		{
			this.entityData = new TitulacionEntityData();
			this.backupData = null;
		}
		
		///<summary>
		/// Creates a new <see cref="TitulacionBase"/> instance.
		///</summary>
	  	///<param name="_idTitulacion"></param>
	  	///<param name="_titulacion"></param>
		public TitulacionBase(string _idTitulacion, string _titulacion): this()
		{
			this.IdTitulacion = _idTitulacion;
			this.Titulacion = _titulacion;
		}

		#endregion
		
		#region Factory Methods
		/// <summary>
		/// 	Creates a new <see cref="Titulacion"/> instance and sets it's properties
		/// </summary>
	  	///<param name="_idTitulacion"></param>
	  	///<param name="_titulacion"></param>
		public static Titulacion CreateTitulacion(string _idTitulacion, string _titulacion)
		{
			Titulacion newtitulacion = new Titulacion();
			newtitulacion.IdTitulacion = _idTitulacion;
			newtitulacion.Titulacion = _titulacion;
			return newtitulacion;
		}
		#endregion 
		
		#region Properties	
			
		///<summary>
		/// This property Gets/Sets value for IdTitulacion.
		///<remarks> The corresponding table in the database has the following definition : 
		/// <para>
		/// column name IdTitulacion 
		/// data type varchar(15) 
		/// size 15 
		/// is identity False 
		/// is nullable False
		/// is primaryKey True 
		/// </para>
		/// <para>This table is named Titulacion in the database.</para>
		/// </remarks>
		/// </summary>
		 
		[DescriptionAttribute(""), BindableAttribute(true)] 
		public virtual string IdTitulacion
		{
			get
			{
				return this.entityData.IdTitulacion; 
			}
			set
			{
				if (this.entityData.IdTitulacion == value)
					return; // value not changed, nothing more to do
				
				this.OnColumnChanging(TitulacionColumn.IdTitulacion, this.entityData.IdTitulacion);
				this.entityData.IdTitulacion = value;
				// update primary key
				this.EntityId.IdTitulacion = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				this.OnColumnChanged(TitulacionColumn.IdTitulacion, this.entityData.IdTitulacion);
				this.OnPropertyChanged("IdTitulacion");
			}
		}  
		
		///<summary>
		/// This property Gets/Sets original value for IdTitulacion.
		///<remarks> The corresponding table in the database has the following definition : 
		/// <para>
		/// column name IdTitulacion 
		/// data type varchar(15) 
		/// size 15 
		/// is identity False 
		/// is nullable False
		/// is primaryKey True 
		/// </para>
		/// <para>This table is named Titulacion in the database.</para>
		/// </remarks>
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdTitulacion
		{
			get
			{
				return this.entityData.OriginalIdTitulacion;
			}
			set 
			{ 
				this.entityData.OriginalIdTitulacion = value;
			}
		}  

		///<summary>
		/// This property Gets/Sets value for Titulacion.
		///<remarks> The corresponding table in the database has the following definition : 
		/// <para>
		/// column name Titulacion 
		/// data type varchar(255) 
		/// size 255 
		/// is identity False 
		/// is nullable True
		/// is primaryKey False 
		/// </para>
		/// <para>This table is named Titulacion in the database.</para>
		/// </remarks>
		/// </summary>
		 
		[DescriptionAttribute(""), BindableAttribute(true)] 
		public virtual string Titulacion
		{
			get
			{
				return this.entityData.Titulacion; 
			}
			set
			{
				if (this.entityData.Titulacion == value)
					return; // value not changed, nothing more to do
				
				this.OnColumnChanging(TitulacionColumn.Titulacion, this.entityData.Titulacion);
				this.entityData.Titulacion = value;
				// property changed, mark the entity as changed
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;

				this.OnColumnChanged(TitulacionColumn.Titulacion, this.entityData.Titulacion);
				this.OnPropertyChanged("Titulacion");
			}
		}  

		/// <summary>
		/// Collection of Empleados
		/// </summary>
		[BindableAttribute(false)] 
		public virtual TList<Empleados> EmpleadosCollection
		{
			get
			{
				return this.entityData.EmpleadosCollection; 
			}
			set
			{
				this.entityData.EmpleadosCollection = value;
			}
			
		} 
		#endregion 
		
		#region Data Properties

		/// <summary>
		/// Add the validation rules for this object.
		/// </summary> 
		protected override void AddValidationRules() 
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdTitulacion", "Id Titulacion"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTitulacion", "Id Titulacion", 15));
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Titulacion", "Titulacion", 255));

			//raise event
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}

		}
		#endregion
		
		#region Source Table Property
		/// <summary>
		/// 	Returns the name of the underlying database table.
		/// </summary>
		/// <value>The name of the underlying database table.</value>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "Titulacion"; }
		}
		#endregion

		#region Source Column Collection Property
		/// <summary>
		/// 	Returns an array of columns of the underlying database table.
		/// </summary>
		/// <value>An array of columns of the underlying database table.</value>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get { return new string[] { "IdTitulacion", "Titulacion"}; }
		}
		#endregion
	
		#region Events trigger
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Occurs before a new row is created (the <see cref="AddNew"/> method is called)
		/// and returns <see langword="false"/> to cancel adding the new item.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="Titulacion.CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region IEditableObject Members
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			#region BeginEdit
				
			if (!this.inTxn)
			{
				this.backupData = this.entityData.Clone() as TitulacionEntityData;
				this.inTxn = true;
			}
			
			#endregion
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			#region CancelEdit
			
			if (this.inTxn)
			{
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				if (this.bindingIsNew)
				{
					if(this.parentCollection != null) this.parentCollection.Remove((Titulacion)this);
				}
			}
			
			#endregion
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			#region EndEdit
			
			if (this.inTxn)
			{
				this.backupData = null;
				
				// if new and not dirty, but addingnew then add to tracking
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
			
				this.bindingIsNew = false;
				this.inTxn = false;
			}
			
			#endregion
		}   
		#endregion 
		
			
		#region Parent Property
		
		/// <summary>
		/// Gets or sets a reference of parent collection object of type <see cref="TList&lt;Titulacion&gt;"/> to parentCollection.
		/// </summary>
		/// <value>The reference of Parent Entity or Parent collection object.</value>
		[Browsable(false), XmlIgnore()]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<Titulacion>; }
		}
		
		#endregion
		
		#region Convenient/Helper/Utility Methods
		private void OnEntityChanged()
		{
			// check need to raise events
			if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				// tell the parent collection that one of its items has changed
				this.parentCollection.EntityChanged(this as Titulacion);
			}
		}		
		#endregion
		
	#region ICloneable Members
		//Deep copy
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// Fully copies edits, identity and primary key, useful for "Save As New" operations.
		/// </summary>
		/// <returns>A Deep copy of this instance.</returns>
		protected virtual Titulacion Copy(IDictionary existingCopies)
		{
			// if the existingCopies dictionary is null
			// Create the dictionary of existing copies so that we do not
			// get stuck in an infinite loop with Parent/child relations	
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			// Create new entity and assign 'this' values
			Titulacion copy = new Titulacion();
			
			// check if this entity instance specified by the 'copy' variable is already exists in the lookup? 
			// if not then add it now.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			
			copy.SuppressEntityEvents = true;
			copy.IdTitulacion = this.IdTitulacion;
			copy.OriginalIdTitulacion = this.OriginalIdTitulacion;
			copy.Titulacion = this.Titulacion;
			// clone custom fields
			foreach (DictionaryEntry prop in CustomFields)
				copy.SetPropertyValue(prop.Key.ToString(), prop.Value);
			copy.EmpleadosCollection = (TList<Empleados>) MakeCopyOf(EmpleadosCollection, existingCopies);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;

			return copy;
		}
		//Deep copy
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// Fully copies edits, identity and primary key, useful for "Save As New" operations.
		/// </summary>
		/// <returns>A Deep copy of this instance.</returns>
		public virtual Titulacion Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a deep copy of the current instance.
		/// </summary>
		public object Clone()
		{
			return (object) this.Copy(null);
		}
		
		/// <summary>
		/// Creates a deep copy of the current instance, using the given lookup of existing copies.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return (object) this.Copy(existingCopies);
		}
		
		/// <summary>
		/// This method create a copy of the instance itself.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if ( x == null ) return null;

			if ( x is ICloneable )
				return ((ICloneable)x).Clone();

			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// This method create a copy of the instance itself.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if ( x == null ) return null;

			if ( x is ICloneableEx )
				return ((ICloneableEx)x).Clone(existingCopies);

			// if we encounter a reference type that does NOT implement ICloneableEx
			// we make a copy of it anyway but the object graph is not deep copied properly.
			else if (x is ICloneable)
			{
			   return ((ICloneable)x).Clone();
			}

			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Creates a deep copy of the current LightEntity by creating a new LightObject instance copying the value types and
		/// repeating this recursively for entity members. It assumes that the copied values will be inserted into a different 
		/// tables from where they were originally selected.
		/// </summary>
		/// <returns>Returns a deep copy.</returns>
		public virtual Titulacion DeepCopy()
		{
			return EntityHelper.Clone<Titulacion>(this as Titulacion);
		}
		#endregion
	
		#region Misc
		/// <summary>
		/// Cancel Current Changes
		/// </summary>
		public override void CancelChanges()
		{
			#region CancelChanges

			IEditableObject iEditableObject = (IEditableObject)this;
			iEditableObject.CancelEdit();

			this.entityData = null;    // release changes
			if (_originalData != null)
			{
				this.entityData = this._originalData.Clone() as TitulacionEntityData;
			}
			else
			{
				this.entityData = new TitulacionEntityData();
			}

			#endregion
		}
		
		#region AcceptChanges
		/// <summary>
		/// AcceptChanges
		/// </summary>
		public override void AcceptChanges()
		{
			#region AcceptChanges
			
			base.AcceptChanges();
			this._originalData = null;  // release changes
			this._originalData = this.entityData.Clone() as TitulacionEntityData;
			
			#endregion
		}
		#endregion
		
		#region IsPropertyChanged
		
		/// <summary>
		/// Returns true if the original value for the given column is not equal to the current value.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>true if the original value for the given column is not equal to the current value; false otherwise.</returns>
		public bool IsPropertyChanged(TitulacionColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case TitulacionColumn.IdTitulacion:
					return this.entityData.IdTitulacion != this._originalData.IdTitulacion;
				case TitulacionColumn.Titulacion:
					return this.entityData.Titulacion != this._originalData.Titulacion;
				default:
					break;
			}
			
			return false;
		}
		
		///<summary>
		/// HasDataChanged
		///</summary>
		public bool HasDataChanged()
		{
			bool hasChanged = false;
			if (this._originalData == null)
				return true;
			hasChanged = hasChanged || this.entityData.IdTitulacion != this._originalData.IdTitulacion;
			hasChanged = hasChanged || this.entityData.Titulacion != this._originalData.Titulacion;
			return hasChanged;
		}
		#endregion

		#region GetOriginalEntity
		/// <summary>
		/// Returns a copy of entity as it was originally (used to get original value for a property).
		/// </summary>
		public Titulacion GetOriginalEntity()
		{
			if (this._originalData != null)
				return CreateTitulacion(_originalData.IdTitulacion, _originalData.Titulacion);			
			else
				return (Titulacion)this.Clone();
		}
		#endregion
		
		#region StaticEquals
		/// <summary>
		/// Performs a value by value comparison of the source object with another.
		/// </summary>
		///<param name="Object1"></param>
		/// <returns>A bool that indicates whether or not the two entities have the same values.</returns>
		public override bool Equals(object Object1)
		{
			if (Object1 != null && 
				Object1 != System.DBNull.Value && 
				Object1 is TitulacionBase)
			{
				return TitulacionBase.ValueEquals(this, (TitulacionBase)Object1);
			}
			else
			{
			  	return false;
			}
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="TitulacionBase"/>.</returns>
		public override int GetHashCode()
		{
			return (IdTitulacion == null ? string.Empty : IdTitulacion).GetHashCode() ^ (Titulacion == null ? string.Empty: Titulacion.ToString()).GetHashCode();
		}

		/// <summary>
		/// Performs a value by value comparison of the source object with another.
		/// </summary>
		///<param name="toObject"></param>
		/// <returns>A bool that indicates whether or not the two entities have the same values.</returns>
		public virtual bool Equals(TitulacionBase toObject)
		{
			if (toObject == null) return false;
			return TitulacionBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Performs a value by value comparison between two objects.
		/// </summary>
		///<param name="Object1"></param>
		///<param name="Object2"></param>
		///<returns>A bool that indicates whether or not the two entity objects have the same values for their fields.</returns>
		public static bool ValueEquals(TitulacionBase Object1, TitulacionBase Object2)
		{
			if (Object1 == null && Object2 == null)
			{
			  	return true;
			}
			else if (Object1 == null ^ Object2 == null)
			{
			  	return false;
			}

			bool Equal = true;
		   
			if (Object1.IdTitulacion != Object2.IdTitulacion)
		   		Equal = false;
			if (Object1.Titulacion != null && Object2.Titulacion != null)
			{
				if (Object1.Titulacion != Object2.Titulacion)
		   			Equal = false;
			}
			else if (Object1.Titulacion == null ^ Object2.Titulacion == null)
			{
				Equal = false;
			}
			
			return Equal;
		}
		#endregion StaticEquals
		#endregion
		
		#region ObjectState
		/// <summary>
		/// Gets or sets a value indicating the state of the underlying database record and/or the object graph
		/// for the current instance.
		/// </summary>
		/// <value>The <see cref="EntityState"/> the specifies the state and/or data integrity of an entity, 
		/// especially as it relates to its underlying database table.</value>
		/// <seealso cref="EntityState"/>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value;}
		}
		#endregion

		#region Component Members
		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		/// <value>The site.</value>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		private ISite _site = null;

		/// <summary>
		/// Raises the Dispose event
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by the component
		/// </summary>
				
		public virtual void Dispose()
		{
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the component and optionally releases the managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to 
		/// release only unmanaged resources.</param>
		
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(Disposed != null)
				{
					this.Disposed(this, EventArgs.Empty);
				}
			}
		}

		#endregion
		#region EntityId
		[XmlIgnore]
		public virtual TitulacionKey EntityId
		{
			get 
			{
				if(this._entityId == null)
				{
					this._entityId = new TitulacionKey(this);
				}
				return this._entityId;
			}
			set 
			{
				if(value != null)
					value.Entity = this;
				this._entityId = value;
			}
		}
		private TitulacionKey _entityId;
		#endregion

		#region EntityTrackingKey
		/// <summary>
		/// Returns the EntityTrackingKey.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Titulacion")
						.Append("|").Append( this.IdTitulacion).ToString();
				return this.entityTrackingKey; 
			}
			set
			{
				if (value != null)
					this.entityTrackingKey = value; 
			}
		}
		#endregion EntityTrackingKey
				
		#region ToString Method
		/// <summary>
		/// Returns a ToString for this instance.
		/// </summary>
		/// <returns>A String representing this instance.</returns>
		public override string ToString()
		{
			return String.Format(CultureInfo.InvariantCulture, "{3}{2}- IdTitulacion: {0}{2}- Titulacion: {1}{2}", this.IdTitulacion,(this.Titulacion == null? string.Empty: this.Titulacion),Environment.NewLine, GetType());;
		}
		#endregion
	
		#region ColumnChanging event
		/// <summary>
		/// Occurs when a value is being assigned to a column. 
		/// This enables you to cancel the event if necessary.
		/// </summary>
		[field: NonSerialized]
		public event TitulacionEventHandler ColumnChanging;
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(TitulacionColumn column) 
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Occurs after a value has been assigned to a column.
		/// </summary>
		[field: NonSerialized]
		public event TitulacionEventHandler ColumnChanged;
		
		/// <summary>
		/// Raises the ColumnChanged event
		/// </summary>
		public virtual void OnColumnChanged(TitulacionColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		public virtual void OnColumnChanging(TitulacionColumn column, object value) 
		{
			if (!this.SuppressEntityEvents)
			{
				TitulacionEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new TitulacionEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(TitulacionColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TitulacionEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new TitulacionEventArgs(column, value));
				}
				this.OnEntityChanged();	
			}
		}
		#endregion ColumnChanging event
		#region Serialize Data properties
		
		/// <summary>
		/// Used to serialize the original data for this entity.
		/// </summary>
		/// <value>Original Data for this entity</value>
		[Browsable(false)]
		public TitulacionEntityData OriginalData
		{
			get
			{
				return this._originalData;			
			}
		}
		
		/// <summary>
		/// Returns false as this is not an Internal Class
		/// </summary>
		/// <value><c>false</c></value>
		[Browsable(false)]		
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	}
}
