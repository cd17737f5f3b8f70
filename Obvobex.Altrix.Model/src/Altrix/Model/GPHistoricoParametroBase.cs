using System;
using System.ComponentModel;
using System.Collections;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;
using Obvobex.Altrix.Model;






namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the <see cref="GPHistoricoParametro"/> class.
	/// This type represents a row in the GPHistoricoParametro table of the Altrix database.
	/// </summary>
	[CLSCompliant(true)]
	[System.Serializable()]
	public abstract partial class GPHistoricoParametroBase : Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.IGPHistoricoParametro, IEntityId<GPHistoricoParametroKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Private Members
		/// <summary>
		/// Current column values and entity state; EntityState reads and writes through this
		/// object, so swapping it also swaps the state.
		/// </summary>
		private GPHistoricoParametroEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; stays null until then, and IsPropertyChanged and
		/// HasDataChanged then count the entity as changed.
		/// </summary>
		private GPHistoricoParametroEntityData _originalData;
		/// <summary>
		/// Holds a clone of entityData only between BeginEdit and the matching EndEdit or
		/// CancelEdit.
		/// </summary>
		private GPHistoricoParametroEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private Obvobex.Altrix.Model.TList<GPHistoricoParametro> parentCollection;
		/// <summary>
		/// Created lazily by EntityId; the IdSysId setter writes through to it so the key stays in
		/// step with the column.
		/// </summary>
		private GPHistoricoParametroKey _entityId;
		/// <summary>
		/// True while an IEditableObject edit is open; OnEntityChanged stays silent toward the
		/// parent collection during that time.
		/// </summary>
		private bool inTxn = false;
		#endregion

		#region Static Methods
		/// <summary>
		/// Leaves IdSysId at its default of zero, so a copy built here has a different key from a
		/// loaded row.
		/// </summary>
		public static GPHistoricoParametro CreateGPHistoricoParametro(int _idParametroGP, DateTime _fecha, decimal _unidades)
		{
			var tmp = new GPHistoricoParametro();
			tmp.IdParametroGP = _idParametroGP;
			tmp.Fecha = _fecha;
			tmp.Unidades = _unidades;
			return tmp;
		}
		#endregion Static Methods

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GPHistoricoParametro"/> class.
		/// </summary>
		public GPHistoricoParametroBase()
		{
			// Fresh data starts in the Added state with zeroed columns and Fecha at
			// DateTime.MinValue.
			this.entityData = new GPHistoricoParametroEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPHistoricoParametro"/> class.
		/// </summary>
		public GPHistoricoParametroBase(int _idParametroGP, DateTime _fecha, decimal _unidades)
		{
			this.entityData = new GPHistoricoParametroEntityData();
			this.backupData = null;
			this.IdParametroGP = _idParametroGP;
			this.Fecha = _fecha;
			this.Unidades = _unidades;
		}

		#endregion Constructors
		
		
		#region Event handling for Validation Rules
		
		/// <summary>
		/// Gets notified when a validation rule was added on this class instance. Validation rules are added in the constructor and lost after persist or service call operations.
		/// Only validation rules that were marked as AddValidationRuleOnEntityEvents = true will be notified.
		/// Use the AddValidationRuleOnEntityEvents property of the ValidationRule class to determine this in advance (usually in your constructor in the partial class file).
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

		#region Properties and Methods
		
		/// <remarks>
		/// 			<para>Mapped to column: "IdSysId"</para>
		/// 			<para>Table: "GPHistoricoParametro"</para>
		/// 			<para>Primary Key.</para>
		/// 		</remarks>
		/// <value>This type is bigint</value>
		[Description("")]
		[ReadOnly(false)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdSysId
		{
			get
			{
				return this.entityData.IdSysId;
			}
			
			set
			{
				if (this.entityData.IdSysId != value)
				{
					// The changing event carries the old value and the changed event the new one,
					// so handlers can see both sides.
					OnColumnChanging(GPHistoricoParametroColumn.IdSysId, this.entityData.IdSysId);
					this.entityData.IdSysId = value;
					// Touching EntityId here creates the key if absent; the key's setter writes
					// back only when this value differs, so there is no loop.
					this.EntityId.IdSysId = value;
					// Only Unchanged moves to Changed; Added and other states stay as they are, so
					// a new row is still inserted rather than updated.
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}

					OnColumnChanged(GPHistoricoParametroColumn.IdSysId, this.entityData.IdSysId);
					OnPropertyChanged("IdSysId");
				}
			}
		}
		
		/// <remarks>
		/// 			<para>Mapped to column: "IdParametroGP"</para>
		/// 			<para>Table: "GPHistoricoParametro"</para>
		/// 			<para>Foreign Key: FK_GPHistoricoParametro_GPParametro: IdParametroGP</para>
		/// 		</remarks>
		/// <value>This type is int</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32 IdParametroGP
		{
			get
			{
				return this.entityData.IdParametroGP;
			}
			
			set
			{
				if (this.entityData.IdParametroGP != value)
				{
					OnColumnChanging(GPHistoricoParametroColumn.IdParametroGP, this.entityData.IdParametroGP);
					this.entityData.IdParametroGP = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}

					OnColumnChanged(GPHistoricoParametroColumn.IdParametroGP, this.entityData.IdParametroGP);
					OnPropertyChanged("IdParametroGP");
				}
			}
		}
		
		/// <remarks>
		///			<para>
		///			Default: getdate()
		///			</para>  	
		/// 			<para>Mapped to column: "Fecha"</para>
		/// 			<para>Table: "GPHistoricoParametro"</para>
		/// 		</remarks>
		/// <value>This type is datetime</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.DateTime Fecha
		{
			get
			{
				return this.entityData.Fecha;
			}
			
			set
			{
				if (this.entityData.Fecha != value)
				{
					OnColumnChanging(GPHistoricoParametroColumn.Fecha, this.entityData.Fecha);
					this.entityData.Fecha = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}

					OnColumnChanged(GPHistoricoParametroColumn.Fecha, this.entityData.Fecha);
					OnPropertyChanged("Fecha");
				}
			}
		}
		
		/// <remarks>
		/// 			<para>Mapped to column: "Unidades"</para>
		/// 			<para>Table: "GPHistoricoParametro"</para>
		/// 		</remarks>
		/// <value>This type is decimal</value>
		[Description("")]
		[Bindable(true)]
		public virtual System.Decimal Unidades
		{
			get
			{
				return this.entityData.Unidades;
			}
			
			set
			{
				if (this.entityData.Unidades != value)
				{
					OnColumnChanging(GPHistoricoParametroColumn.Unidades, this.entityData.Unidades);
					this.entityData.Unidades = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}

					OnColumnChanged(GPHistoricoParametroColumn.Unidades, this.entityData.Unidades);
					OnPropertyChanged("Unidades");
				}
			}
		}
		
		#region Source Properties
		
		
		/// <remarks>
		///	Mapped to column: IdParametroGP
		/// ¡This is the source property for the IdParametroGP column!
		///			<para>
		///			(FK_GPHistoricoParametro_GPParametro) <br />
		/// 							Causes the source table to be eager-loaded on source table 'IdParametroGPSource'
		///			</para>
		/// </remarks>
		[Bindable(false)]
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual GPParametro IdParametroGPSource
		{
			get
			{
				return this.entityData.IdParametroGPSource;
			}
			set
			{
				// Sets the loaded parent object only; it neither raises change events nor updates
				// IdParametroGP.
				this.entityData.IdParametroGPSource = value;
			}
		}
		#endregion Source Properties
		
		
		/// <summary>
		/// Will be raised after the AddValidationRules method has been executed. This is only raised if you are using the EntityEvents feature. 
		/// </summary>
		protected override void AddValidationRules()
		{
			if( AfterAddValidationRules != null )
			{ 
				AfterAddValidationRules( this, new EntityEventArgs(this) ); 
			}
		}

		#region IEntity implementations
		/// <summary>
		/// The name of the table the class maps to.
		/// </summary>
		///		<para>Table: GPHistoricoParametro</para>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override string TableName
		{
			get { return "GPHistoricoParametro"; }
		}
		
		/// <summary>
		/// The names of the columns mapped to the class (for the mapped table).
		/// </summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[]{"IdSysId", "IdParametroGP", "Fecha", "Unidades"};
			}
		}
		#endregion IEntity implementations
		#endregion Properties and Methods

		#region Cancel and Copy methods

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the CancelAddNewEvent event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if( handler != null )
				{
					handler( this, System.EventArgs.Empty );
				}
			}
		}
		


		#region IEditableObject Members
		
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				// Only the first BeginEdit takes a snapshot; nested calls keep the earlier backup
				// so CancelEdit restores the state from before the first one.
				this.backupData = entityData.Clone() as GPHistoricoParametroEntityData;
				this.inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restoring the backup also restores the entity state, because it lives in the
				// data object.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row added through binding and then cancelled is taken out of its owning list,
				// which only happens when a parent collection is set.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((GPHistoricoParametro)this);
					}
				}
								
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				
				if (this.IsDirty)
				{
					// Bindings or EditableObjects support.
					if (this.bindingIsNew)
					{
						// A new row being committed becomes Added and stops being treated as
						// binding-new.
						EntityState = EntityState.Added;
						bindingIsNew = false;
						
					}
					else if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed;}
				}
				
				// Cleared even when nothing changed, so a later CancelEdit will not remove the row
				// from its list.
				this.bindingIsNew = false;
				this.inTxn = false;
				
			}
		}
		#endregion IEditableObject Members

		[ Browsable(false) ]
		[ XmlIgnore ]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any value that is not a TList of this type is stored as null.
			set { parentCollection = value as TList<GPHistoricoParametro>; }
		}

		private void OnEntityChanged()
		{
			// The parent collection is told of changes only outside an edit and while events are
			// not suppressed.
			if( !SuppressEntityEvents && !inTxn && (this.parentCollection != null) )
			{
				parentCollection.EntityChanged(this as GPHistoricoParametro);
			}
		}

	    /// <summary>
		///  Deep copy from, and to, any GPHistoricoParametro derived class type.<br/>
		/// </summary>
		/// <remarks>
		/// You should use the Copy() or DeepCopy() methods instead of this method directly.
		/// </remarks>
		/// <param name="existingCopies">
		/// A dictionary that is used to store and retrieve the copied objects. If this is passed as null, the dictionary will
		/// be created and the key/value pair for this class instance will be stored in the dictionary.
		/// This is also passed to the MakeCopyOf method to handle the copying of custom field values and child relationships.
		/// </param>
		///	<returns>A Copy of this object.</returns>
		///<seealso cref="Copy()" />
		///<seealso cref="DeepCopy()" />
		///<seealso cref="MakeCopyOf(object)" />
		protected virtual GPHistoricoParametro Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			
			GPHistoricoParametro copy = new GPHistoricoParametro();
			
			// store the copied entity in the dictionary...
			if( ! existingCopies.Contains( this ) )
				existingCopies.Add( this, copy );
			
			// Suppressing events keeps the setters from notifying listeners; the state is set
			// explicitly below, because the setters would otherwise leave it as Added.
			copy.SuppressEntityEvents = true;
				
			copy.IdSysId = this.IdSysId;
				
			copy.IdParametroGP = this.IdParametroGP;
				
			copy.Fecha = this.Fecha;
				
			copy.Unidades = this.Unidades;
				
			
			// Reuses a copy already made in this pass so shared or cyclic parents are copied once.
			if ( this.IdParametroGPSource != null && existingCopies.Contains( this.IdParametroGPSource ) ) //prevent cycles
				copy.IdParametroGPSource = existingCopies[ this.IdParametroGPSource ] as GPParametro;
			else
				copy.IdParametroGPSource = Obvobex.Altrix.Model.GPHistoricoParametroBase.MakeCopyOf( this.IdParametroGPSource, existingCopies ) as GPParametro;
			
			
			foreach ( DictionaryEntry entry in this.CustomFields )
				copy.SetPropertyValue( entry.Key.ToString(), entry.Value );
				
			// The copy takes on the source's state, for example Changed stays Changed, instead of
			// looking like a new row.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		///  Copy from, and to, any GPHistoricoParametro derived class type.<br/>
		/// </summary>
		/// <returns>A Copy of this object.</returns>
		///<seealso cref="Copy(IDictionary)" />
		///<seealso cref="DeepCopy()" />
		public virtual GPHistoricoParametro Copy()
		{
			return this.Copy(null);
		}
		

		#region ICloneable Members
		/// <summary>
		///  Copy from, and to, any GPHistoricoParametro derived class type.<br/>
		/// </summary>
		/// <returns>A Copy of this object.</returns>
		public object Clone()
		{
			return Copy(null);
		}
		#endregion

		#region ICloneableEx Members
		
		/// <summary>
		/// Supports the creation of a copy of this instance of the entity,
		/// copying or cloning (depending on which is passed to operate) the children,
		/// making sure that each copied child entity has it's parent set to the newly copied parent
		/// that the child collection was being copied for (i.e. we don't simply copy and set the
		/// parent of the child to the parent of where it was copied FROM).
		/// </summary>
		/// <remarks>
		/// You should use the Copy() or DeepCopy() methods instead of this method directly.
		/// </remarks>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Helper method for making a copy of an object that implements ICloneable.
		/// Simply calls the Clone method.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// Helper method for making a copy of an object, whether or not it implements ICloneable or ICloneableEx.
		/// Simply calls the Clone method.
		/// </summary>
		/// <param name="x">The source entity that provides the data to copy.</param>
		/// <param name="existingCopies">If not null, this dictionary obtains keys for every object already copied, as copies are being made,
		/// where the value is a reference to the copy. This, prevents duplicate copies from being produced, and handles cyclic relations.</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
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
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		#endregion
		
		/// <summary>
		///  Deep copy from, and to, any GPHistoricoParametro derived class type.<br/>
		/// </summary>
		/// <returns>A Deep Copy of this object.</returns>
		///<seealso cref="Copy()" />
		///<seealso cref="Copy(IDictionary)" />
		///<seealso cref="MakeCopyOf(object)" />
		public virtual GPHistoricoParametro DeepCopy()
		{			
			return EntityHelper.Clone<GPHistoricoParametro>(this as GPHistoricoParametro);
		}
		
		#endregion Cancel and Copy methods
		
		#region Changed/Original column value methods
		
		/// <summary>
		/// Cancels any changes made to the data for this instance of the business object.
		/// </summary>
		public override void CancelChanges()
		{
			// Closes any open edit first, which for a binding-new row can remove it from its
			// parent collection.
			IEditableObject self = this;
			self.CancelEdit();
			
			this.entityData = null;
			
			// Without an AcceptChanges snapshot, cancelling resets to a blank Added record instead
			// of the loaded values.
			if (_originalData != null)
			{
				this.entityData = _originalData.Clone() as GPHistoricoParametroEntityData; 
			}
			else
			{
				this.entityData = new GPHistoricoParametroEntityData();
			}
		}
		
		public override void  AcceptChanges()
		{
			base.AcceptChanges();	
			this._originalData = null;
			// The snapshot is a clone so later edits to entityData do not change it.
			this._originalData = this.entityData.Clone() as GPHistoricoParametroEntityData; 
		}
		
		/// <summary>
		/// Property to determine if a column has been modified.
		/// </summary>
		/// <param name="column">The GPHistoricoParametroColumn enumeration that you wish to check for changes.</param>
		/// <returns>Returns true if the column value was modified.</returns>
		public bool IsPropertyChanged(GPHistoricoParametroColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case GPHistoricoParametroColumn.IdSysId:
					// Counts the entity as changed if AcceptChanges has never run, because
					// _originalData is still null.
					return (this.entityData.IdSysId != this._originalData.IdSysId);
				case GPHistoricoParametroColumn.IdParametroGP:
					return (this.entityData.IdParametroGP != this._originalData.IdParametroGP);
				case GPHistoricoParametroColumn.Fecha:
					return (this.entityData.Fecha != this._originalData.Fecha);
				case GPHistoricoParametroColumn.Unidades:
					return (this.entityData.Unidades != this._originalData.Unidades);
				default:
					return false;
			}

		}
		
		/// <summary>
		/// Property to determine if the data has changed since the last time it was loaded.
		/// </summary>
		/// <returns>Returns true if the entity has changed.</returns>
		public bool HasDataChanged()
		{
			// Counts the entity as changed if AcceptChanges has never run; it compares the columns
			// only and ignores the entity state.
			bool result = false;
			if (this._originalData == null)
				return true;
			
			result = result || (this.entityData.IdSysId != this._originalData.IdSysId);
			result = result || (this.entityData.IdParametroGP != this._originalData.IdParametroGP);
			result = result || (this.entityData.Fecha != this._originalData.Fecha);
			result = result || (this.entityData.Unidades != this._originalData.Unidades);

			return result;
		}
		
		/// <summary>
		/// Gets the original entity from the values last loaded instead of the current values.
		/// </summary>
		/// <returns>A GPHistoricoParametro object.</returns>
		public GPHistoricoParametro GetOriginalEntity()
		{
			// With no snapshot this returns a copy of the current values; otherwise a new entity
			// from the snapshot, with IdSysId left at zero.
			return (this._originalData == null) ?
				(GPHistoricoParametro) this.Clone() :
				GPHistoricoParametroBase.CreateGPHistoricoParametro(this._originalData.IdParametroGP, this._originalData.Fecha, this._originalData.Unidades);
		}

		#endregion Changed/Original column value methods
		
		#region Misc Methods and Functions
		
		public override bool Equals(object Object1)
		{
			// Any object derived from this base is accepted, so instances of different subclasses
			// with equal columns compare equal.
			if ((Object1 != null) && (Object1 != DBNull.Value) && Object1 is GPHistoricoParametroBase)
			{
				return ValueEquals(this, (GPHistoricoParametroBase)Object1);
			}
			else { return false; }
		}		
		
		/// <summary>
		/// Generates a hash code for the instance.
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		public override int GetHashCode()
		{
			// Uses the same four columns as ValueEquals, so equal objects hash alike; a value
			// change alters the hash, so entities should not change while they are stored in
			// hashed collections.
			return this.IdSysId.GetHashCode() ^ this.IdParametroGP.GetHashCode() ^ this.Fecha.GetHashCode() ^ this.Unidades.GetHashCode();
		}

		
		/// <summary>
		/// Indicates whether the current instance has the same values as a specified object.
		/// </summary>
		/// <param name="toObject">The object to compare with the current instance.</param>
		/// <returns>true if the current instance has the same values as the object parameter; otherwise, false.</returns>
		public virtual bool Equals(GPHistoricoParametroBase toObject)
		{
			if (toObject == null) { return false; }
							
			return ValueEquals(this, toObject);
		}
		
		
		/// <summary>
		/// Takes 2 objects of this type and determines if their values are equal.
		/// </summary>
		/// <param name="Object1">The first object to compare.</param>
		/// <param name="Object2">The second object to compare.</param>
		/// <returns>true if the objects values are the same; otherwise, false.</returns>
		public static bool ValueEquals(GPHistoricoParametroBase Object1, GPHistoricoParametroBase Object2)
		{			
			// Two nulls count as equal; exactly one null does not.
			if ((Object1 == null) && (Object2 == null)) { return true; }
			else if ((Object1 == null) ^ (Object2 == null)) { return false; }
			
			bool equal = true;
			
			if (Object1.IdSysId != Object2.IdSysId) { equal = false; }
			
			if (Object1.IdParametroGP != Object2.IdParametroGP) { equal = false; }
			
			if (Object1.Fecha != Object2.Fecha) { equal = false; }
			
			if (Object1.Unidades != Object2.Unidades) { equal = false; }
			
			return equal;
		}

		#endregion

	

		#region Implementación de IComponent






	 	/// <summary>
		/// La implementación de IComponent en GPHistoricoParametroBase permite el enlace al diseñador y declaraciones anidadas.
		/// </summary>
		private ISite _site = null;

		[ XmlIgnore]
		[ SoapIgnore]
		[ Browsable(false)]
		public ISite Site
		{
			get {return _site;}
			set {_site = value;}
		}


		/// <summary>
		/// Procesa un evento que se genera en cualquier componente contenido o herederdado directa o indirectamente de GPHistoricoParametroBase.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed; 
	
	
		
		/// <summary>
		/// Libera los recursos de .NET y los recursos no administrados.
		/// </summary>
		///	<remarks>
		///		La implementación de IComponent en GPHistoricoParametroBase permite el enlace al diseñador y declaraciones anidadas.
		///	</remarks>
		public virtual void Dispose()
		{
			// The parent link is dropped before the Disposed handlers run.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);		
		}
	
		
		/// <summary>
		/// Libera recursos de .NET y los recursos no administrados.
		/// </summary>
		///	<remarks>
		///		La implementación de IComponent en GPHistoricoParametroBase permite el enlace al diseñador y declaraciones anidadas.
		///	</remarks>
		protected virtual void Dispose(bool disposing)
		{
			if( disposing )
			{
				//free other state (managed objects).
				EventHandler handler = this.Disposed;
				if( handler != null ) handler( this, EventArgs.Empty );
			}
	    }
		#endregion


		#region IBase Members


		[XmlIgnore]
		public virtual GPHistoricoParametroKey EntityId
		{
			get
			{
				if( this._entityId == null )
				{
					// The key is built from the current IdSysId and keeps a back reference to this
					// entity.
					this._entityId = new GPHistoricoParametroKey(this);
				}
				return this._entityId;
			}
			set
			{
				if( value != null )
				{
					// Binds the new key to this entity so later key IdSysId writes reach the
					// entity.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}

		/// <summary>
		/// The entity state of this item within the collection. 
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{ 
				get { return this.entityData.EntityState; }
				set { this.entityData.EntityState = value; }
		}

		[System.Xml.Serialization.XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				if( this.entityTrackingKey == null )
				{
					// Computed once and cached; a later change to IdSysId does not refresh it. For
					// IdSysId 42 the key is GPHistoricoParametro|42.
					this.entityTrackingKey = new StringBuilder("GPHistoricoParametro")
						.Append("|").Append( this.IdSysId.ToString() ).ToString();
				}
				return this.entityTrackingKey;
			}
			set
			{
				if( value != null )
					this.entityTrackingKey = value;
			}
		}


		#endregion

		#region ToString Method
		
		/// <summary>
		/// Returns a string that represents the current values of the GPHistoricoParametro object.
		/// </summary>
		/// <returns>A string that represents the current values of the GPHistoricoParametro object.</returns>
		public override string ToString()
		{
			// Index 5 is the runtime type name, and each field is on its own line using NewLine.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{5}{4}- IdSysId: {0}{4}- IdParametroGP: {1}{4}- Fecha: {2}{4}- Unidades: {3}{4}", this.IdSysId, this.IdParametroGP, this.Fecha, this.Unidades, System.Environment.NewLine, this.GetType());
		}
		#endregion

		#region IObjectState Members

		/// <summary>
		/// Raised before a column value of this GPHistoricoParametro changes.
		/// </summary>
		[field: NonSerialized]
		public event GPHistoricoParametroEventHandler ColumnChanging;

		/// <summary>
		/// Raised after a column value of this GPHistoricoParametro has changed.
		/// </summary>
		[field: NonSerialized]
		public event GPHistoricoParametroEventHandler ColumnChanged;
		
		/// <summary>
		/// Notifies the GPHistoricoParametro object that a change to a specific field is about to occur.
		/// </summary>
		///<param name="column">The GPHistoricoParametroColumn that is about to change.</param>
		public virtual void OnColumnChanging(GPHistoricoParametroColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Notifies the GPHistoricoParametro object that a change to a specific field has occured.
		/// </summary>
		///<param name="column">The GPHistoricoParametroColumn that changed.</param>
		public virtual void OnColumnChanged(GPHistoricoParametroColumn column)
		{
			this.OnColumnChanged(column, null);
		}
	
		/// <summary>
		/// Notifies the GPHistoricoParametro object that a change to a specific field is about to occur.
		/// </summary>
		///<param name="column">The GPHistoricoParametroColumn that is about to change.</param>
		///<param name="value">Specifies the current value of the field.</param>
		public virtual void OnColumnChanging(GPHistoricoParametroColumn column, object value)
		{
			if( !SuppressEntityEvents )
			{
				GPHistoricoParametroEventHandler handler = this.ColumnChanging;
				if( handler != null )
				{
					handler( this, new GPHistoricoParametroEventArgs(column, value) );
				}
			}
		}

		/// <summary>
		/// Notifies the GPHistoricoParametro object that a change to a specific field has occured.
		/// </summary>
		///<param name="column">The GPHistoricoParametroColumn that changed.</param>
		///<param name="value">Specifies the current value of the field.</param>
		public virtual void OnColumnChanged(GPHistoricoParametroColumn column, object value)
		{
			if( !SuppressEntityEvents )
			{
				GPHistoricoParametroEventHandler handler = this.ColumnChanged;
				if( handler != null )
				{
					handler( this, new GPHistoricoParametroEventArgs(column, value) );
				}
				// Change notification to the parent collection happens only after the column
				// changed event, and only while events are not suppressed.
				this.OnEntityChanged();
			}
		}
	
		#endregion
		
		#region Data Properties

		[ Browsable (false)]
		public GPHistoricoParametroEntityData OriginalData
		{
			get { return this._originalData; }
		}

		[ Browsable (false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		
		#region GPHistoricoParametroEntityData class
		/// <summary>
		/// Holds the column values and the entity state of a GPHistoricoParametro.
		/// </summary>
		[Serializable()] 
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class GPHistoricoParametroEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// New data records start as Added until a caller changes them.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public System.Int64 IdSysId;
			public System.Int32 IdParametroGP = 0;
			public System.DateTime Fecha = System.DateTime.MinValue;
			public System.Decimal Unidades = 0.0M;

			#endregion Variable Declarations

			#region ICloneable Members
			
			/// <summary>
			/// Standard .NET method to support cloning of objects. Creates a deep copy
			/// of the object and returns a generic .NET object
			/// that must be cast to the actual object type.
			/// </summary>
			/// <returns>A deep copy of the object.</returns>
			public object Clone()
			{
				var theClone = new GPHistoricoParametroEntityData();
				theClone.IdSysId = this.IdSysId;
				theClone.IdParametroGP = this.IdParametroGP;
				theClone.Fecha = this.Fecha;
				theClone.Unidades = this.Unidades;

				// Clones the parent through ICloneable alone, with no cycle map; MakeCopyOf throws
				// NotSupportedException if the parent is not cloneable.
				if (IdParametroGPSource != null) 
					theClone.IdParametroGPSource = GPHistoricoParametroBase.MakeCopyOf(IdParametroGPSource) as Obvobex.Altrix.Model.GPParametro;
				theClone.EntityState = this.EntityState;

				return theClone;
			}
			
			/// <summary>
			/// Standard .NET method to support cloning of objects. Creates a deep copy
			/// of the object and returns a generic .NET object that must be cast to the actual object type.
			/// </summary>
			/// <param name="existingCopies">A dictionary that is used to store and retrieve the copied objects. If this is passed as null, the dictionary will
			///	be created and the key/value pair for this class instance will be stored in the dictionary.
			///	This is also passed to the MakeCopyOf method to handle the copying of custom field values and child relationships.
			///	</param>
			/// <returns>A deep copy of the object.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if ( existingCopies == null )
				{
					existingCopies = new Hashtable();
				}
				var theClone = new GPHistoricoParametroEntityData();
				theClone.IdSysId = this.IdSysId;
				theClone.IdParametroGP = this.IdParametroGP;
				theClone.Fecha = this.Fecha;
				theClone.Unidades = this.Unidades;
				// The cycle map makes a parent already copied in this pass be shared instead of
				// copied again.
				if ( this.IdParametroGPSource != null && existingCopies.Contains( this.IdParametroGPSource ) ) //prevent cycles
					theClone.IdParametroGPSource = existingCopies[ this.IdParametroGPSource ] as Obvobex.Altrix.Model.GPParametro;
				else
					theClone.IdParametroGPSource = GPHistoricoParametroBase.MakeCopyOf( this.IdParametroGPSource, existingCopies ) as Obvobex.Altrix.Model.GPParametro;
				
				theClone.EntityState = this.EntityState;

				return theClone;
			}
			#endregion
			
			#region Source Properties
					private Obvobex.Altrix.Model.GPParametro _idParametroGPSource = null;
		
				/// <summary>
		///	Causes the source table to be eager-loaded on source table 'IdParametroGPSource'
		/// </summary>
		/// <remarks>
		///	Mapped to column: IdParametroGP
		///	This is the source property for the IdParametroGP column!
		///		<para>Table: GPHistoricoParametro</para>
		///		<para>(FK_GPHistoricoParametro_GPParametro) <br /> Causes the source table to be eager-loaded on source table 'IdParametroGPSource'</para>
		/// </remarks>
		[Browsable(false)]
		[XmlIgnore]
		public virtual Obvobex.Altrix.Model.GPParametro IdParametroGPSource
		{
			get
			{
				return this._idParametroGPSource;
			}
			set
			{
				this._idParametroGPSource = value;
			}
		}
			#endregion Source Properties
			
			
						/// <summary>
			/// The local copy of the EntityState
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
		}
		#endregion
	}
}
