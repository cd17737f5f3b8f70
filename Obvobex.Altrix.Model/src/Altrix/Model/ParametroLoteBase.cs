using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Globalization;
using System.Drawing.Design;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	///	<summary>
	///	This class is the base class for any <see cref="ParametroLoteBase"/> implementation.
	///		
	///	All entities (either regular or typed) should typically inherit from the <see cref="ParametroLoteBase"/> class, 
	///	allowing for the use of the <see cref="ParametroLote"/> class.
	///	</summary>
	///	<remarks>
	///	Use of this class is required in order to make use of the <see cref="EntityManager"/> class. 
	///	</remarks>
	///	<seealso cref="ParametroLote"/>
	///	<seealso cref="ParametroLoteColumn"/>
	///	<seealso cref="ParametroLoteComparer"/>
	///	<seealso cref="ParametroLoteEventArgs"/>
	///	<seealso cref="ParametroLoteEventHandler"/>
	///	<seealso cref="ParametroLoteKey"/>
	///	<seealso cref="ParametroLoteBase.ParametroLoteEntityData"/>
	///	<seealso cref="EntityBase"/>
	///	<seealso cref="System.ComponentModel.INotifyPropertyChanged"/>
	///	<seealso cref="System.ComponentModel.IEditableObject"/>
	[Serializable]
	[CLSCompliant(true)]
	public abstract partial class ParametroLoteBase : EntityBase, Obvobex.Altrix.Model.IParametroLote, Obvobex.Altrix.Model.IEntityId<ParametroLoteKey>, IEntity, IComparable, ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Holds the current values; it is swapped out by CancelEdit and CancelChanges rather than
		/// being changed in place.
		/// </summary>
		private ParametroLoteEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; it stays null until then, so IsPropertyChanged and
		/// HasDataChanged count the entity as changed before the first AcceptChanges.
		/// </summary>
		private ParametroLoteEntityData _originalData;
		/// <summary>
		/// Snapshot taken when an IEditableObject edit begins, restored by CancelEdit and cleared
		/// by EndEdit.
		/// </summary>
		private ParametroLoteEntityData backupData;
		
		
		
		private string entityTrackingKey;
		private ParametroLoteKey _entityId;
		[NonSerialized]
		private TList<ParametroLote> parentCollection;
		/// <summary>
		/// True while an IEditableObject edit is open; while it is set, OnEntityChanged does not
		/// notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;
		#endregion

		#region Static Events

		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region Events Triggers
		[field:NonSerialized]
		public event ParametroLoteEventHandler ColumnChanging;
		[field:NonSerialized]
		public event ParametroLoteEventHandler ColumnChanged;

		#endregion
		
		#region Constructors
		public ParametroLoteBase()
		{			
			entityData = new ParametroLoteEntityData();
			backupData = null;			
		}
		
		/// <summary>
		/// Goes through the property setters, so column events fire and EntityState moves only if
		/// it was Unchanged; a fresh entity data object starts as Added, so it stays Added.
		/// </summary>
		public ParametroLoteBase(int _idPropiedadLote, string _nombrePropiedad, long _idSysLote, string _valorParametro)
		{
			this.entityData = new ParametroLoteEntityData();
			this.backupData = null;

			this.IdPropiedadLote = _idPropiedadLote;
			this.NombrePropiedad = _nombrePropiedad;
			this.IdSysLote = _idSysLote;
			this.ValorParametro = _valorParametro;
		}
		
		/// <summary>
		/// Creates a new <see cref="ParametroLote"/> instance.
		/// </summary>
		public static ParametroLote CreateParametroLote(int _idPropiedadLote, string _nombrePropiedad, long _idSysLote, string _valorParametro)
		{
			ParametroLote newParametroLote = new ParametroLote();
			newParametroLote.IdPropiedadLote = _idPropiedadLote;
			newParametroLote.NombrePropiedad = _nombrePropiedad;
			newParametroLote.IdSysLote = _idSysLote;
			newParametroLote.ValorParametro = _valorParametro;
			return newParametroLote;
		}
		#endregion
		
		#region Public Properties
		
		[ReadOnlyAttribute(false)]		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.Int64 IdParametroLote
		{
			get
			{
				return entityData.IdParametroLote;
			}
			
			// An unchanged value returns early, so no events fire and the state is left alone.
			set
			{
				if ( entityData.IdParametroLote == value )
					return;

				OnColumnChanging(ParametroLoteColumn.IdParametroLote, this.entityData.IdParametroLote);
				entityData.IdParametroLote = value;
				// The key object is updated too; reading EntityId creates the key on first use,
				// and the key writes the value back into this entity, which returns early on the
				// equality check.
				this.EntityId.IdParametroLote = value;
				
				// Only Unchanged moves to Changed, so an Added or Deleted state is never
				// downgraded by an edit.
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(ParametroLoteColumn.IdParametroLote, this.entityData.IdParametroLote);
				OnPropertyChanged("IdParametroLote");
			}
		}

		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.Int32 IdPropiedadLote
		{
			get
			{
				return entityData.IdPropiedadLote;
			}
			
			set
			{
				if ( entityData.IdPropiedadLote == value )
					return;

				OnColumnChanging(ParametroLoteColumn.IdPropiedadLote, this.entityData.IdPropiedadLote);
				entityData.IdPropiedadLote = value;
				
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(ParametroLoteColumn.IdPropiedadLote, this.entityData.IdPropiedadLote);
				OnPropertyChanged("IdPropiedadLote");
			}
		}

		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.String NombrePropiedad
		{
			get
			{
				return entityData.NombrePropiedad;
			}
			
			set
			{
				// Uses string ==, which compares by value; null and an empty string count as
				// different.
				if ( entityData.NombrePropiedad == value )
					return;

				OnColumnChanging(ParametroLoteColumn.NombrePropiedad, this.entityData.NombrePropiedad);
				entityData.NombrePropiedad = value;
				
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(ParametroLoteColumn.NombrePropiedad, this.entityData.NombrePropiedad);
				OnPropertyChanged("NombrePropiedad");
			}
		}

		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.Int64 IdSysLote
		{
			get
			{
				return entityData.IdSysLote;
			}
			
			set
			{
				if ( entityData.IdSysLote == value )
					return;

				OnColumnChanging(ParametroLoteColumn.IdSysLote, this.entityData.IdSysLote);
				entityData.IdSysLote = value;
				
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(ParametroLoteColumn.IdSysLote, this.entityData.IdSysLote);
				OnPropertyChanged("IdSysLote");
			}
		}

		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.String ValorParametro
		{
			get
			{
				return entityData.ValorParametro;
			}
			
			set
			{
				if ( entityData.ValorParametro == value )
					return;

				OnColumnChanging(ParametroLoteColumn.ValorParametro, this.entityData.ValorParametro);
				entityData.ValorParametro = value;
				
				if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(ParametroLoteColumn.ValorParametro, this.entityData.ValorParametro);
				OnPropertyChanged("ValorParametro");
			}
		}

		/// <summary>
		///	Source ParametroLoteBase.IdSysLote to Lote.IdSisLote.
		///	</summary>
		[XmlIgnore()]		
		[Browsable(false)]
		[BindableAttribute(BindableSupport.No)]
		public virtual Lote IdSysLoteSource
		{
			get
			{
				return entityData.IdSysLoteSource;
			}
			
			// The related Lote is stored without touching IdSysLote, state or events, so the
			// reference and the id can disagree.
			set
			{
				entityData.IdSysLoteSource = value;
			}
		}
		
		/// <summary>
		///	Source ParametroLoteBase.IdPropiedadLote to PropiedadLote.IdPropiedadLote.
		///	</summary>
		[XmlIgnore()]		
		[Browsable(false)]
		[BindableAttribute(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.PropiedadLote IdPropiedadLoteSource
		{
			get
			{
				return entityData.IdPropiedadLoteSource;
			}
			
			set
			{
				entityData.IdPropiedadLoteSource = value;
			}
		}

		#endregion

		#region Methods
	
		///<summary>
		/// Validation rules interface
		///</summary>
		protected override void AddValidationRules()
		{			
			// Length caps are 150 characters for NombrePropiedad and 4000 for ValorParametro.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("NombrePropiedad", "Nombre Propiedad", 150));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ValorParametro", "Valor Parametro", 4000));
			
			// The static hook runs after the built-in rules, so handlers can add further rules to
			// every ParametroLote instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion
		
		#region Data Properties

		/// <summary>
		/// Gets or sets the database table owner
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "ParametroLote"; }
		}

		/// <summary>
		/// Gets the current columns
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{
				return new string[] { "IdParametroLote", "IdPropiedadLote", "NombrePropiedad", "IdSysLote", "ValorParametro"};
			}
		}		
		
		#endregion

		#region ICancellable Members

		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		#region OnCancelAddNew
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{	
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				
				if( handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		#endregion
		
		#region IEditableObject Members
		/// <summary>
		/// Nested BeginEdit calls are ignored, so the backup always reflects the state from the
		/// first call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as ParametroLoteEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot object itself rather than a copy of it.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

				// A row that binding added and then cancelled is removed from its owning list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((ParametroLote)this);
				}
			}
		}
	    
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;

				// A dirty new row becomes Added; a dirty existing row moves from Unchanged to
				// Changed.
				if(IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// Cleared even when the row is not dirty, so a later cancel no longer removes the
				// row.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get 
			{
				return parentCollection;
			}
			set
			{
				// Anything that is not a TList<ParametroLote> is stored as null.
				parentCollection = value as TList<ParametroLote>;
			}
		}
		
		/// <summary>
		/// Tells the owning list about a column change, but not during an edit or while events are
		/// suppressed.
		/// </summary>
		private void OnEntityChanged()
		{
			if(!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as ParametroLote);
			}		
		}

		#endregion
		
		#region ICloneable Members
		/// <summary>
		/// existingCopies maps originals to their copies, so shared or cyclic related objects are
		/// copied once and references between them are kept.
		/// </summary>
		protected virtual ParametroLote Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
		
			ParametroLote copy = new ParametroLote();
			// The copy is registered before the related objects are cloned, so a cycle leading
			// back to this entity reuses this copy instead of recursing forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events are off while the fields are copied, so the copy raises no column events and
			// notifies no collection.
			copy.SuppressEntityEvents = true;
			
			copy.IdParametroLote = this.IdParametroLote;
			copy.IdPropiedadLote = this.IdPropiedadLote;
			copy.NombrePropiedad = this.NombrePropiedad;
			copy.IdSysLote = this.IdSysLote;
			copy.ValorParametro = this.ValorParametro;
			
			if (this.IdSysLoteSource != null && existingCopies.Contains(this.IdSysLoteSource))
				copy.IdSysLoteSource = existingCopies[this.IdSysLoteSource] as Lote;
			else
				copy.IdSysLoteSource = MakeCopyOf(this.IdSysLoteSource, existingCopies)	as Lote;
				
			if (this.IdPropiedadLoteSource != null && existingCopies.Contains(this.IdPropiedadLoteSource))
				copy.IdPropiedadLoteSource = existingCopies[this.IdPropiedadLoteSource] as Obvobex.Altrix.Model.PropiedadLote;
			else
				copy.IdPropiedadLoteSource = MakeCopyOf(this.IdPropiedadLoteSource, existingCopies)	as Obvobex.Altrix.Model.PropiedadLote;
			
			foreach (DictionaryEntry item in this.CustomFields)
				copy.SetPropertyValue(item.Key.ToString(), item.Value);
			
			// The setters above may have left the copy as Changed, so the state is copied
			// afterwards to match the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		///	<summary>
		///	Returns a copy of the current entity.
		///	</summary>
		/// <returns>A copy of this entity</returns>
		public virtual ParametroLote Copy()
		{
			return Copy(null);
		}
		
		public object Clone()
		{	
			return Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{	
			return Copy(existingCopies);
		}

		/// <summary>
		/// Throws NotSupportedException for any non-null object that is not ICloneable.
		/// </summary>
		public static object MakeCopyOf(object x)
		{		
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Prefers ICloneableEx so the shared copy map is passed along; a plain ICloneable falls
		/// back to Clone without it.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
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
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		///<summary>
		/// 	Creates a deep copy of the current instance.
		///		<remarks>
		///		Making a deep copy of an entity can be useful in scenarios where 
		///		instance data needs to be cloned first before it is persisted. 
		///		This allows the user to get the latest updated version of the 
		///		entity from the database without having to overwrite the existing data.
		///		<code>
		///			using(TransactionScope scope = new TransactionScope())
		///			{
		///				ParametroLote copy = entity.DeepCopy();
		///				copy.AcceptChanges();
		///				copy.ApplyChanges(entity);
		///				this.Save(copy);
		///				entity.AcceptChanges();
		///				scope.Complete();
		///			}
		///		</code>
		///		</remarks>
		///</summary> 
		///<returns>ParametroLote Copy</returns>
		public virtual ParametroLote DeepCopy()
		{
			 return EntityHelper.Clone<ParametroLote>(this as ParametroLote);
		}
		#endregion

		#region IPersistable Members
		///	<summary>
		///	This method cancels any changes that were made to the entity. If called, 
		///	the entity is reverted to the original state that it was loaded in.
		///	</summary>
		public override void CancelChanges()
		{
			// Any open edit is rolled back first, so the restore below is not overwritten by a
			// later CancelEdit.
			System.ComponentModel.IEditableObject item = (System.ComponentModel.IEditableObject)this;
			item.CancelEdit();
			entityData = null;

			if(_originalData != null)
			{
				// A clone of the snapshot is used, so the snapshot stays untouched for any later
				// cancel.
				entityData = _originalData.Clone() as ParametroLoteEntityData;
			}
			else
			{
				// With no snapshot, every value goes back to its default and the state becomes
				// Added.
				entityData = new ParametroLoteEntityData();
			}
		}
		
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone of the current data, so later edits do not change it.
			_originalData = entityData.Clone() as ParametroLoteEntityData;
		}
		
		public bool IsPropertyChanged(ParametroLoteColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case ParametroLoteColumn.IdParametroLote:
					return entityData.IdParametroLote != _originalData.IdParametroLote;		
				case ParametroLoteColumn.IdPropiedadLote:
					return entityData.IdPropiedadLote != _originalData.IdPropiedadLote;		
				case ParametroLoteColumn.NombrePropiedad:
					return entityData.NombrePropiedad != _originalData.NombrePropiedad;		
				case ParametroLoteColumn.IdSysLote:
					return entityData.IdSysLote != _originalData.IdSysLote;		
				case ParametroLoteColumn.ValorParametro:
					return entityData.ValorParametro != _originalData.ValorParametro;		
				default:
					return false;
			}
		}

		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;
			result = result || this.entityData.IdParametroLote != this._originalData.IdParametroLote;
			result = result || this.entityData.IdPropiedadLote != this._originalData.IdPropiedadLote;
			result = result || this.entityData.NombrePropiedad != this._originalData.NombrePropiedad;
			result = result || this.entityData.IdSysLote != this._originalData.IdSysLote;
			result = result || this.entityData.ValorParametro != this._originalData.ValorParametro;
			return result;
		}
		
		/// <summary>
		///	Returns a new ParametroLote built from the original data, or a clone when there is no original data.
		/// </summary>
		public ParametroLote GetOriginalEntity()
		{
			// The rebuilt entity carries no IdParametroLote and no related objects, and it starts
			// as Added.
			if(this._originalData != null)
				return (ParametroLote)ParametroLoteBase.CreateParametroLote(this._originalData.IdPropiedadLote, this._originalData.NombrePropiedad, this._originalData.IdSysLote, this._originalData.ValorParametro);
			else
				return (ParametroLote)Clone();
		}
		#endregion
		
		#region IEntity Members
		/// <summary>
		///	Compares if two objects are equal. Override of base Equals implementation.
		///</summary>
		///<param name="Object1">An System.Object instance to compare.</param>
		///<returns>
		/// true if Object1 is ParametroLoteBase and has the same value; otherwise, false.
		///</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and any object that is not a ParametroLoteBase compare unequal.
			if (!(Object1 == null || Object1 == System.DBNull.Value) && Object1 is Obvobex.Altrix.Model.ParametroLoteBase)
				return ValueEquals(this, (ParametroLoteBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		///	Gets the hash code of the instance.
		///</summary>
		///<returns>
		///A 32-bit signed integer hash code.
		///</returns>
		public override int GetHashCode()
		{
			// Combines every column with XOR and maps null strings to String.Empty; the value
			// changes when any field changes, so a hashed set keyed on an entity loses it after an
			// edit.
			return	this.IdParametroLote.GetHashCode() ^
				this.IdPropiedadLote.GetHashCode() ^
				((this.NombrePropiedad == null ? System.String.Empty : this.NombrePropiedad.ToString()).GetHashCode()) ^
				this.IdSysLote.GetHashCode() ^
				((this.ValorParametro == null ? System.String.Empty : this.ValorParametro.ToString()).GetHashCode())
				;
		}
		#endregion

		/// <summary>
		/// Determines whether the given instance has the same property values as the current instance.
		/// </summary>
		public virtual bool Equals(ParametroLoteBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		///	<summary>
		///	Determines if two <see cref="ParametroLoteBase"/> instances
		///	match based on the values of their properties.
		///	</summary>
		///	<returns>
		///	True if all values are equal, false if one or more values are different.
		///	</returns>
		public static bool ValueEquals(ParametroLoteBase Object1, ParametroLoteBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			
			// We already know one isn't null. If the other is that means the two are obviously different.
			if (Object1 == null ^ Object2 == null)
				return false;

			bool equal = true;
			if (!(Object1.IdParametroLote == Object2.IdParametroLote))
				equal = false;

			if (!(Object1.IdPropiedadLote == Object2.IdPropiedadLote))
				equal = false;

			// Two null strings count as equal; null and empty count as different.
			if (Object1.NombrePropiedad != null && Object2.NombrePropiedad != null)
			{
				if (Object1.NombrePropiedad != Object2.NombrePropiedad)
					equal = false;
			}
			else
			if ((Object1.NombrePropiedad == null) ^ (Object2.NombrePropiedad == null))
			{
				equal = false;
			}

			if (!(Object1.IdSysLote == Object2.IdSysLote))
				equal = false;

			if (Object1.ValorParametro != null && Object2.ValorParametro != null)
			{
				if (Object1.ValorParametro != Object2.ValorParametro)
					equal = false;
			}
			else
			if ((Object1.ValorParametro == null) ^ (Object2.ValorParametro == null))
			{
				equal = false;
			}


			return equal;
		}
		#region IComponent Members

		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site {
			get {
				return _site;
			}
			set {
				_site = value;
			}
		}
		#endregion
		#region IDisposable Members

		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Disposes this object
		/// </summary>
		public virtual void Dispose()
		{
			// The parent collection link is dropped before the Disposed event is raised.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion

		[XmlIgnore]
		public virtual ParametroLoteKey EntityId
		{
			get
			{
				// Created on first read and bound to this entity, so id changes made through the
				// key reach the entity.
				if (_entityId == null)
				{
					_entityId = new ParametroLoteKey(this);
				}
				return _entityId;
			}
			set
			{
				// An assigned key is bound back to this entity, so setting its id later updates
				// this entity.
				if(value!= null)
					value.Entity = this;
				
				_entityId = value;
			}
		}
	
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets or sets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the id at first read, for example "ParametroLote|7"; a later id
				// change does not rebuild it.
				if(null == entityTrackingKey)
					entityTrackingKey = new StringBuilder("ParametroLote").Append("|").Append( this.IdParametroLote.ToString()).ToString();
					
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so a key can never be reset to be rebuilt.
				if(null != value)
					entityTrackingKey = value;
			}
		}

		#region IDebugTrace Members

		/// <summary>
		/// Converts the Instance to a string.
		/// </summary>
		public override string ToString()
		{
			// The type name is printed first, then each column on its own line; null strings print
			// as empty.
			return string.Format(CultureInfo.InvariantCulture, "{6}{5}- IdParametroLote: {0}{5}- IdPropiedadLote: {1}{5}- NombrePropiedad: {2}{5}- IdSysLote: {3}{5}- ValorParametro: {4}{5}", this.IdParametroLote, this.IdPropiedadLote, this.NombrePropiedad == null ? System.String.Empty : this.NombrePropiedad.ToString(), this.IdSysLote, this.ValorParametro == null ? System.String.Empty : this.ValorParametro.ToString(), System.Environment.NewLine,  this.GetType());
		}
		#endregion

		#region OnColumnChanging

		///	<summary>
		///	Raises the ColumChanging event.
		///	</summary>
		///	<param name="column">One of the <see cref="ParametroLoteColumn"/> values.</param>
		///	<remarks>
		///	Use this function if you wish to re-route the default event handling 
		///	mechanism for the current class.
		///	</remarks>
		public virtual void OnColumnChanging(ParametroLoteColumn column)
		{			
			this.OnColumnChanging(column, null);
		}
		#endregion

		#region OnColumnChanged

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">One of the <see cref="ParametroLoteColumn"/> values.</param>
		/// <remarks>
		/// Use this function if you wish to re-route the default event handling 
		/// mechanism for the current class.
		/// </remarks>
		public virtual void OnColumnChanged(ParametroLoteColumn column)
		{			
			this.OnColumnChanged(column, null);
		}
		#endregion
		#region OnColumnChanging
		///	<summary>
		///	Raises the ColumChanging event.
		///	</summary>
		///	<param name="column">One of the <see cref="ParametroLoteColumn"/> values.</param>
		///	<param name="value">The value of the Column.</param>
		///	<remarks>
		///	Use this function if you wish to re-route the default event handling 
		///	mechanism for the current class.
		///	</remarks>
		public virtual void OnColumnChanging(ParametroLoteColumn column, object value)
		{
			if (! this.SuppressEntityEvents)
			{
				ParametroLoteEventHandler handler = ColumnChanging;

				if( handler != null)
				{
					handler(this, new ParametroLoteEventArgs(column, value));
				}
			}
		}
		#endregion
		#region OnColumnChanged
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">One of the <see cref="ParametroLoteColumn"/> values.</param>
		/// <param name="value">The value of the Column.</param>
		/// <remarks>
		/// Use this function if you wish to re-route the default event handling 
		/// mechanism for the current class.
		/// </remarks>
		public virtual void OnColumnChanged(ParametroLoteColumn column, object value)
		{
			// The collection is notified here and only when events are not suppressed, so
			// suppressed changes never reach the parent list.
			if (! this.SuppressEntityEvents)
			{	
				ParametroLoteEventHandler handler = ColumnChanged;

				if(handler != null)
				{
					handler(this, new ParametroLoteEventArgs(column, value));
				}
				
				OnEntityChanged();
			}
		}
		#endregion

		/// <summary>
		/// Gets the original data.
		/// </summary>
		/// <value>The original data.</value>
		[Browsable(false)]
		public ParametroLoteBase.ParametroLoteEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		/// Returns	true if is a internal property
		/// </summary>
		[Browsable(false)]	
		public override bool IsInternal
		{
			get { return false; }
		}
	

		#region ParametroLoteEntityData	class

		/// <summary>
		/// Encapsulates the data for <see cref="ParametroLote"/> object.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class ParametroLoteEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations

			/// <summary>
			/// New data starts as Added, so a new entity counts as not yet persisted.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public System.Int64 IdParametroLote;
			public System.Int32 IdPropiedadLote = 0;
			public System.String NombrePropiedad = null;
			public System.Int64 IdSysLote = (long) 0;
			public System.String ValorParametro = null;
			private Lote _idSysLoteSource = null;
			private Obvobex.Altrix.Model.PropiedadLote _idPropiedadLoteSource = null;
			#endregion
			#region Default ( Empty ) Constructor
			/// <summary>
			/// Initializes a new instance of the <see cref="ParametroLoteEntityData"/> class.
			/// </summary>
			public ParametroLoteEntityData()
			{
			}
			#endregion Default ( Empty ) Class Constructor

			#region Source Target Properties
			
			/// <summary>
			///	Source:ParametroLoteBase.IdSysLote Target:Lote.IdSisLote
			/// </summary>
			[XmlIgnore()]		
			[Browsable(false)]
			public virtual Lote IdSysLoteSource
			{
				get { return this._idSysLoteSource; }
				set { this._idSysLoteSource = value; }
			}
			
			/// <summary>
			///	Source:ParametroLoteBase.IdPropiedadLote Target:PropiedadLote.IdPropiedadLote
			/// </summary>
			[XmlIgnore()]		
			[Browsable(false)]
			public virtual Obvobex.Altrix.Model.PropiedadLote IdPropiedadLoteSource
			{
				get { return this._idPropiedadLoteSource; }
				set { this._idPropiedadLoteSource = value; }
			}
			
			#endregion
			
			
			#region Clone
			/// <summary>
			/// Creates and returns a copy of the current object. 
			/// </summary>
			/// <returns>A copy of the current object. </returns>
			public object Clone()
			{
				ParametroLoteEntityData _tmp = new ParametroLoteEntityData();
			
				_tmp.IdParametroLote = this.IdParametroLote;
				_tmp.IdPropiedadLote = this.IdPropiedadLote;
				_tmp.NombrePropiedad = this.NombrePropiedad;
				_tmp.IdSysLote = this.IdSysLote;
				_tmp.ValorParametro = this.ValorParametro;
				// The plain Clone copies the related objects without a copy map, so shared
				// references in them are not kept.
				if (this.IdSysLoteSource != null)
					_tmp.IdSysLoteSource = ParametroLoteBase.MakeCopyOf(this.IdSysLoteSource) as Lote; 
				if (this.IdPropiedadLoteSource != null)
					_tmp.IdPropiedadLoteSource = ParametroLoteBase.MakeCopyOf(this.IdPropiedadLoteSource) as Obvobex.Altrix.Model.PropiedadLote; 
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				ParametroLoteEntityData _tmp = new ParametroLoteEntityData();
			
				_tmp.IdParametroLote = this.IdParametroLote;
				_tmp.IdPropiedadLote = this.IdPropiedadLote;
				_tmp.NombrePropiedad = this.NombrePropiedad;
				_tmp.IdSysLote = this.IdSysLote;
				_tmp.ValorParametro = this.ValorParametro;
				
				// The lookup shares one copy per original object across the whole graph.
				if (this.IdSysLoteSource != null && existingCopies.Contains(this.IdSysLoteSource))
					_tmp.IdSysLoteSource = existingCopies[this.IdSysLoteSource] as Lote;
				else
					_tmp.IdSysLoteSource = ParametroLoteBase.MakeCopyOf(this.IdSysLoteSource, existingCopies)	as Lote;
					
				if (this.IdPropiedadLoteSource != null && existingCopies.Contains(this.IdPropiedadLoteSource))
					_tmp.IdPropiedadLoteSource = existingCopies[this.IdPropiedadLoteSource] as Obvobex.Altrix.Model.PropiedadLote;
				else
					_tmp.IdPropiedadLoteSource = ParametroLoteBase.MakeCopyOf(this.IdPropiedadLoteSource, existingCopies)	as Obvobex.Altrix.Model.PropiedadLote;
					
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			#endregion
			
			#region EntityState

			/// <summary>
			/// Gets or sets the entity state.
			/// </summary>
			/// <value>The state of the entity.</value>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}	
			#endregion

		}
		#endregion ParametroLoteEntityData	
		#region CancelAddNewEventHandler delegate
		/// <summary>
		/// Handler type for CancelAddNew, which carries no data beyond the sender.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion CancelAddNewEventHandler delegate
		
	} // end class
} // end namespace
