using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates a row of data from the 'FormatoTexto' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class FormatoTextoBase : EntityBase, IFormatoTexto, IEntityId<FormatoTextoKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Event

		/// <summary>
		/// Static event, so one handler added here receives the rule setup of every FormatoTexto
		/// instance.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		[field:NonSerialized]
		public event FormatoTextoEventHandler ColumnChanging;
		[field:NonSerialized]
		public event FormatoTextoEventHandler ColumnChanged;

		#endregion
		#region FormatoTextoEntityData class

		/// <summary>
		/// Holds the table's column data.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class FormatoTextoEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations

			public int IdFormatoTexto;
			public int OriginalIdFormatoTexto;
			public string Nombre = null;
			public string Observaciones = null;
		
			/// <summary>
			/// A new row starts as Added until it is loaded or changes are accepted.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			#endregion
			
			#region Navigation Property Definitions
			
			private TList<ParametroCC> idParametroCCParametroCCCollectionFromFormatoTextoParametro;
			
			/// <summary>
			/// One to many collection for FormatoTexto.IdParametroCCParametroCCCollection_From_FormatoTextoParametro
			/// </summary>
			public TList<ParametroCC> IdParametroCCParametroCCCollection_From_FormatoTextoParametro
			{
				// Created on first read, so this getter never returns null unless null was set
				// explicitly.
				get
				{
					if(idParametroCCParametroCCCollectionFromFormatoTextoParametro == null)
					{
						idParametroCCParametroCCCollectionFromFormatoTextoParametro = new TList<ParametroCC>();
					}
					return idParametroCCParametroCCCollectionFromFormatoTextoParametro;
				}
				set 
				{
					idParametroCCParametroCCCollectionFromFormatoTextoParametro = value;
				}
			}
			
			private TList<FormatoTextoParametro> _formatoTextoParametroIdFormatoTexto;
			
			/// <summary>
			/// One to Many Collection for FormatoTexto  via: FK_FormatoTextoParametro_FormatoTexto
			/// </summary>
			public TList<FormatoTextoParametro> FormatoTextoParametroCollection
			{
				get
				{
					if(_formatoTextoParametroIdFormatoTexto == null)
					{
						_formatoTextoParametroIdFormatoTexto = new TList<FormatoTextoParametro>();
					}
					return _formatoTextoParametroIdFormatoTexto;
				}
				set { _formatoTextoParametroIdFormatoTexto = value; }
			}
			#endregion
			
			#region ICloneable Members
		
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone()
			{
				FormatoTextoEntityData _tmp = new FormatoTextoEntityData();	
				_tmp.IdFormatoTexto = this.IdFormatoTexto;
				_tmp.OriginalIdFormatoTexto = this.OriginalIdFormatoTexto;
				_tmp.Nombre = this.Nombre;
				_tmp.Observaciones = this.Observaciones;
		        // Reads the field and not the property, so a list that was never created stays
		        // null in the copy instead of being created empty.
		        if(idParametroCCParametroCCCollectionFromFormatoTextoParametro != null)
		        {
					_tmp.IdParametroCCParametroCCCollection_From_FormatoTextoParametro = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroCC>) Obvobex.Altrix.Model.FormatoTextoBase.MakeCopyOf(this.IdParametroCCParametroCCCollection_From_FormatoTextoParametro);
		        }
		        if(_formatoTextoParametroIdFormatoTexto != null)
		        {
					_tmp.FormatoTextoParametroCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTextoParametro>) Obvobex.Altrix.Model.FormatoTextoBase.MakeCopyOf(this.FormatoTextoParametroCollection);
		        }
				// State is copied as it is, so a backup restored by CancelEdit brings back the
				// earlier EntityState too.
				_tmp.EntityState = this.EntityState;


		        return _tmp;
			}
			
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <param name="existingCopies">public IDictionary of existing copies so that circular references can be handled.</param>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// A fresh map is used when none is given, so shared references are only matched up
				// within this one clone.
				if(existingCopies == null)
				{
					existingCopies = new Hashtable();
				}
				
				FormatoTextoEntityData _tmp = new FormatoTextoEntityData();	
				_tmp.IdFormatoTexto = this.IdFormatoTexto;
				_tmp.OriginalIdFormatoTexto = this.OriginalIdFormatoTexto;
				_tmp.Nombre = this.Nombre;
				_tmp.Observaciones = this.Observaciones;
		        // The property getters create empty lists here, so this copy always carries
		        // non-null lists.
		        _tmp.IdParametroCCParametroCCCollection_From_FormatoTextoParametro = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroCC>) Obvobex.Altrix.Model.FormatoTextoBase.MakeCopyOf(this.IdParametroCCParametroCCCollection_From_FormatoTextoParametro, existingCopies);
		        _tmp.FormatoTextoParametroCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormatoTextoParametro>) Obvobex.Altrix.Model.FormatoTextoBase.MakeCopyOf(this.FormatoTextoParametroCollection, existingCopies);
				_tmp.EntityState = this.EntityState;


				return _tmp;
			}

			#endregion
			
			#region Public Properties
			
			[System.Xml.Serialization.XmlIgnore()]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			#endregion
		}
		
		#endregion
		
		#region Private Variables
		
		/// <summary>
		/// entityData holds the current values; _originalData holds the snapshot from
		/// AcceptChanges; backupData holds the copy taken by BeginEdit.
		/// </summary>
		private FormatoTextoEntityData entityData;
		private FormatoTextoEntityData _originalData;

		private FormatoTextoEntityData backupData;

		// Key used to track this entity
		string entityTrackingKey;

		[NonSerialized]
		private TList<FormatoTexto> parentCollection;

		FormatoTextoKey _entityId;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, parent collection
		/// notifications are held back.
		/// </summary>
		private bool inTxn = false;
		
		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="FormatoTextoBase"/> class.
		/// </summary>
		public FormatoTextoBase()
		{
			entityData = new FormatoTextoEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FormatoTextoBase"/> class.
		/// </summary>
		public FormatoTextoBase(int _idFormatoTexto, System.String _nombre, System.String _observaciones) : this()
		{
			this.IdFormatoTexto = _idFormatoTexto;
			this.Nombre = _nombre;
			this.Observaciones = _observaciones;
		}

		/// <summary>
		/// Create an entity of type <see cref="FormatoTextoBase"/> with initialized values from a <see cref="FormatoTexto"/>.
		/// </summary>
		public static FormatoTexto CreateFormatoTexto(int _idFormatoTexto, System.String _nombre, System.String _observaciones)
		{		
			FormatoTexto _tmp = new FormatoTexto();
			_tmp.IdFormatoTexto	= _idFormatoTexto;
			_tmp.Nombre	= _nombre;
			_tmp.Observaciones	= _observaciones;
			return _tmp;
		}
		#endregion

		#region IdFormatoTexto

		/// <summary>
		/// Gets or sets the IdFormatoTexto property. 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdFormatoTexto
		{
			// entityData must be set before EntityId is updated. The key setter writes the value
			// back to this property, and the equality check below then ends that second call.
			get { return entityData.IdFormatoTexto; }
			set
			{
				// Setting the same value raises no events and leaves EntityState unchanged.
				if (entityData.IdFormatoTexto == value)
					return;

				OnColumnChanging(FormatoTextoColumn.IdFormatoTexto, entityData.IdFormatoTexto);
				entityData.IdFormatoTexto = value;
				EntityId.IdFormatoTexto = value;
				// Only Unchanged turns into Changed; Added and other states stay as they are, so a
				// new row is still inserted.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(FormatoTextoColumn.IdFormatoTexto, entityData.IdFormatoTexto);
				OnPropertyChanged("IdFormatoTexto");
			}
		}
		
		/// <summary>
		/// Gets or sets the original IdFormatoTexto property. 
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdFormatoTexto
		{
			// Plain field access with no events and no state change; this keeps the id the row was
			// loaded with, for updates that change the key.
			get { return entityData.OriginalIdFormatoTexto; }
			set { entityData.OriginalIdFormatoTexto = value; }
		}		
		#endregion		
		
		#region Nombre

		/// <summary>
		/// Gets or sets the Nombre property. 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Nombre
		{
			get { return entityData.Nombre; }
			set
			{
				// Ordinal string comparison; null and an empty string count as different values.
				if (entityData.Nombre == value)
					return;

				// The changing event receives the old value, and the changed event below receives
				// the new one.
				OnColumnChanging(FormatoTextoColumn.Nombre, entityData.Nombre);
				entityData.Nombre = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(FormatoTextoColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}
		#endregion		
		
		#region Observaciones

		/// <summary>
		/// Gets or sets the Observaciones property. 
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Observaciones
		{
			get { return entityData.Observaciones; }
			set
			{
				if (entityData.Observaciones == value)
					return;

				OnColumnChanging(FormatoTextoColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(FormatoTextoColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}
		#endregion		
		#region ParentCollection properties
		
		/// <summary>
		/// Gets the ParametroCC where FK_FormatoTextoParametro_FormatoTexto Constraint on FormatoTextoParametro
		/// Many to many
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ParametroCC> IdParametroCCParametroCCCollection_From_FormatoTextoParametro
		{
			get { return entityData.IdParametroCCParametroCCCollection_From_FormatoTextoParametro; }
			set	{ entityData.IdParametroCCParametroCCCollection_From_FormatoTextoParametro = value; }
		}
		
		/// <summary>
		/// Gets the FormatoTexto where FK_FormatoTextoParametro_FormatoTexto Constraint on FormatoTextoParametro
		/// One to many
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<FormatoTextoParametro> FormatoTextoParametroCollection
		{
			get { return entityData.FormatoTextoParametroCollection; }
			set	{ entityData.FormatoTextoParametroCollection = value; }
		}
		
	
		#endregion

		#region Validation

		/// <summary>
		/// Assigns delegates as event handlers for validation purposes.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Maximum lengths: Nombre 75 and Observaciones 2048 characters. Custom rules attached
			// through AfterAddValidationRules run after these ones.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));

			
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Public Properties
		
		/// <summary>
		/// Gets the associated table's name.
		/// </summary>
		/// <value>The name of the table.</value>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override string TableName 
		{
			get { return "FormatoTexto"; }
		}


		/// <summary>
		/// Gets an ordered list of the associated table's column names as a string array.
		/// </summary>
		/// <value>A string array.</value>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override string[] TableColumns
		{
			// The order here is the column order of the table; a new array is returned on each
			// read.
			get { return new string[] { 
			"IdFormatoTexto", 
			"Nombre", 
			"Observaciones"};}
		}

		#endregion

		#region Cancel Events

		/// <summary>
		/// Occurs when the <see cref="CancelAddNew"/> method is called.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Called when the <see cref="CancelAddNew"/> method is called.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region Delegate declarations

		/// <summary>
		/// Represents the method that will handle the CancelAddNew event raised when the CancelAddNew method is called.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
		
		
		#region IEditableObject Members

		/// <summary>
		/// A second BeginEdit during an open edit is ignored, so the backup still holds the values
		/// from the first call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as FormatoTextoEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Puts back the backup, including its EntityState. A row that was added through binding is
		/// then removed from its parent collection.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as FormatoTexto);
				}
			}
		}

		/// <summary>
		/// The backup is dropped. A binding-new row becomes Added only if it is dirty, and the new
		/// flag is cleared either way.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
			


		#endregion

		#region Parent Properties

		/// <summary>
		/// The <see cref="TList&lt;FormatoTexto&gt;"/> instance that this instance is contained by.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any object that is not a TList of FormatoTexto is stored as null.
			set { this.parentCollection = value as TList<FormatoTexto>; }
		}
		
		/// <summary>
		/// Skipped during an edit or when events are suppressed, so the parent is not told of
		/// changes that may still be cancelled.
		/// </summary>
		private void OnEntityChanged()
		{
			if(!SuppressEntityEvents && !inTxn)
			{
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as FormatoTexto);
				}
			}
		}


		#endregion
		
		#region Misc

		/// <summary>
		/// Creates a new <see cref="FormatoTexto"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="FormatoTexto"/> object that is a copy of this instance.</returns>
		protected virtual FormatoTexto Copy(IDictionary existingCopies)
		{
			// Registers this entity with its copy before copying the child lists, so a child that
			// refers back to this entity is mapped to the same copy instead of being copied again.
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			FormatoTexto _tmp = new FormatoTexto();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, _tmp);
							
			// Events are off while the values are copied, so copying raises no change events and
			// no parent notifications.
			_tmp.SuppressEntityEvents = true;
			
			_tmp.IdFormatoTexto = this.IdFormatoTexto;
			_tmp.OriginalIdFormatoTexto = this.OriginalIdFormatoTexto;
			_tmp.Nombre = this.Nombre;
			_tmp.Observaciones = this.Observaciones;
			foreach (System.Collections.DictionaryEntry item in CustomFields)
				_tmp.SetPropertyValue(item.Key.ToString(), item.Value);
			
			_tmp.IdParametroCCParametroCCCollection_From_FormatoTextoParametro = (TList<ParametroCC>)Obvobex.Altrix.Model.FormatoTextoBase.MakeCopyOf(this.IdParametroCCParametroCCCollection_From_FormatoTextoParametro, existingCopies);		
			_tmp.FormatoTextoParametroCollection = (TList<FormatoTextoParametro>)Obvobex.Altrix.Model.FormatoTextoBase.MakeCopyOf(this.FormatoTextoParametroCollection, existingCopies);		
			// State is set last, so the copy's state matches the source whatever the setters above
			// set it to.
			_tmp.EntityState = this.EntityState;
			_tmp.SuppressEntityEvents = false;
			return _tmp;
		}
		
		/// <summary>
		/// Creates a new <see cref="FormatoTexto"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="FormatoTexto"/> object that is a copy of this instance.</returns>
		public virtual FormatoTexto Copy()
		{
			return this.Copy(null);
		}

		#endregion

		#region ICloneable Members
		
		/// <summary>
		/// Creates a new <see cref="FormatoTexto"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="FormatoTexto"/> object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new <see cref="FormatoTexto"/> object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">public IDictionary of existing copies so that circular references can be handled.</param>
		/// <returns>A new <see cref="FormatoTexto"/> object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a copy of an object.
		/// </summary>
		/// <param name="x">The object to make a copy from.</param>
		/// <returns>Returns a copy of the object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// Returns a copy of an object.
		/// </summary>
		/// <param name="x">The object to make a copy from.</param>
		/// <param name="existingCopies">public IDictionary of existing copies so that circular references can be handled.</param>
		/// <returns>Returns a copy of the object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			if (x is ICloneableEx)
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
		/// Returns a deep copy of this instance.
		/// </summary>
		public virtual FormatoTexto DeepCopy()
		{
			return EntityHelper.Clone<FormatoTexto>(this as FormatoTexto);
		}
		#endregion
				
		/// <summary>
		/// Cancels any changes made to the item.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			this.entityData = null;
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as FormatoTextoEntityData;
			}
			else
			{
				entityData = new FormatoTextoEntityData();
			}
		}
		
		/// <summary>
		/// Marks the object as being unchanged.
		/// Calling AcceptChanges erases the object's change history.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			// Erase the Original Data
			this._originalData = null;
			
			// Save away the Original Data
			this._originalData = this.entityData.Clone() as FormatoTextoEntityData;
		}
		
		#region HasDataChanged / HasColumnChanged

		/// <summary>
		/// Returns a bool indicating whether the given column has changed.
		/// </summary>
		/// <returns></returns>
		public bool IsPropertyChanged(FormatoTextoColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case FormatoTextoColumn.IdFormatoTexto:
					return !(this.entityData.IdFormatoTexto == this._originalData.IdFormatoTexto);
				case FormatoTextoColumn.Nombre:
					return this.entityData.Nombre != this._originalData.Nombre;
				case FormatoTextoColumn.Observaciones:
					return this.entityData.Observaciones != this._originalData.Observaciones;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Returns a bool indicating whether any data has changed.
		/// </summary>
		/// <returns></returns>
		public bool HasDataChanged()
		{
			bool _Changed = false;
			if (this._originalData == null)
				return true;
			
			_Changed = (_Changed || !(this.entityData.IdFormatoTexto == this._originalData.IdFormatoTexto));
			_Changed = (_Changed || this.entityData.Nombre != this._originalData.Nombre);
			_Changed = (_Changed || this.entityData.Observaciones != this._originalData.Observaciones);

			return _Changed;			
		}

		#endregion

		#region GetOriginalEntity

		/// <summary>
		/// Gets the original of the current object.
		/// </summary>		
		/// <returns></returns>
		public FormatoTexto GetOriginalEntity()
		{
			if (this._originalData != null)
				return CreateFormatoTexto(this._originalData.IdFormatoTexto,this._originalData.Nombre,this._originalData.Observaciones);
			else
				return this.Clone() as FormatoTexto;
		}
		#endregion
		
		
		#region ValueEquals methods

		/// <summary>
		/// Determines whether the specified <see cref="FormatoTexto"/> is equal to the current <see cref="FormatoTexto"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="FormatoTexto"/> to compare with the current <see cref="FormatoTexto"/>.</param>
		/// <returns><c>true</c> if the specified <see cref="FormatoTexto"/> is equal to the current
		/// <see cref="FormatoTexto"/>; otherwise, <c>false</c>.</returns>
		public override bool Equals(object Object1)
		{
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is FormatoTextoBase)
			{
				return ValueEquals(this, (FormatoTextoBase) Object1);
			}
			return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="M:System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			return (this.IdFormatoTexto.GetHashCode() ^ (this.Nombre == null ? string.Empty : this.Nombre.ToString()).GetHashCode() ^ (this.Observaciones == null ? string.Empty : this.Observaciones.ToString()).GetHashCode());
		}
		

		/// <summary>
		/// Compare two FormatoTexto objects, overrides the base object <see cref="Object.Equals()"/>
		/// </summary>
		/// <param name="toObject">The <see cref="FormatoTexto"/> instance to compare.</param>
		/// <returns>A bool indicating whether the values are the Equal.</returns>
		public virtual bool Equals(FormatoTextoBase toObject)
		{
			if (toObject == null)
				return false;

			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Static version to compare two instances of FormatoTexto.
		/// </summary>
		/// <param name="Object1">The first FormatoTexto to compare.</param>
		/// <param name="Object2">The second FormatoTexto to compare.</param>
		/// <returns>A bool indicating whether the Values are the same.</returns>
		public static bool ValueEquals(FormatoTextoBase Object1, FormatoTextoBase Object2)
		{
			// Two nulls count as equal, and exactly one null counts as not equal.
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;
			
			bool Equal = true;
			if (!(Object1.IdFormatoTexto == Object2.IdFormatoTexto)) Equal = false;
			
			// Two null strings count as equal, and a null never equals an empty string.
			if (Object1.Nombre != null && Object2.Nombre != null)
            {
                if (Object1.Nombre != Object2.Nombre) Equal = false;
            }
            else if ((Object1.Nombre == null) ^ (Object2.Nombre == null))
            {
                Equal = false;
            }
            			
			if (Object1.Observaciones != null && Object2.Observaciones != null)
            {
                if (Object1.Observaciones != Object2.Observaciones) Equal = false;
            }
            else if ((Object1.Observaciones == null) ^ (Object2.Observaciones == null))
            {
                Equal = false;
            }
            			
			return Equal;
		}
		#endregion
		
		#region IComponent Members
		
		ISite _site = null;
		
		/// <summary>
		/// Gets or sets the ISite of the IComponent.
		/// </summary>
		[XmlIgnore()]
		[System.Xml.Serialization.SoapIgnore()]
		[Browsable(false)]
		public ISite Site 
		{
			get 
			{
				return this._site; 
			}
			
			set 
			{
				this._site = value; 
			}
		}

		#endregion
		
		#region IDisposable Members
		
		/// <summary>
		/// IDisposable
		/// </summary>
		[field:NonSerialized]
		public event EventHandler	Disposed;
		
		/// <summary>
		/// IDisposable
		/// </summary>
		public virtual void Dispose()
		{	
			// Release references
			this.parentCollection = null;
	
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		//	Implement the Dispose(bool) method to free resources of unmanaged objects
		//	and optionally managed objects
		protected virtual void Dispose(bool disposing)
		{
			// Only cleanup our resources if we're being called from Dispose
			if (disposing)
			{
				// Notify anyone that's interested in knowing we're getting disposed
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
					
			}
		}
		
		#endregion

		#region FormatoTexto EntityId

		/// <summary>
		/// Gets or sets the EntityId property.
		///		Wraps the EntityKey collection for this entity.
		/// </summary>
		[XmlIgnore()]
		public virtual FormatoTextoKey EntityId
		{
			// Created on first read from the current id. After that the key and the entity keep
			// each other's id in step through their setters.
			get
			{
				if(this._entityId == null)
				{
					_entityId = new FormatoTextoKey(this);
				}
				return this._entityId;
			}
			set
			{
				// Ties the key to this entity, so setting the key's id changes this entity's id.
				if (value != null)
				{
					value.Entity = this;
				}
				
				this._entityId = value;
			}		
		}
		#endregion

		#region EntityState
		
		/// <summary>
		/// Gets or sets the <see cref="EntityState"/> for this instance.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			// The state lives inside entityData, so replacing entityData (cancel or restore)
			// replaces the state as well.
			get 
			{ 
				return this.entityData.EntityState; 
			}
			set 
			{
				this.entityData.EntityState = value; 
			}
		}
		#endregion
		
		#region EntityTrackingKey

		/// <summary>
		/// Gets or sets the EntityTrackingKey property.  A string to entity track each instance.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached, for example "FormatoTexto|7"; a later change of the id
				// does not change the key.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("FormatoTexto")
						.Append("|").Append(this.IdFormatoTexto.ToString()).ToString();
					
				return this.entityTrackingKey;
			}
			set
			{
				// A null value leaves the current key in place
				if (value != null)
				{
					this.entityTrackingKey = value;
				}
			}		
		}
		#endregion


		#region User Defined Code and Methods

			#region Custom To String Method

			/// <summary>
			/// Returns a <see cref="String"/> containing the values of the current instance.
			/// </summary>
			/// <returns></returns>
			public override string ToString()
			{
				// Begins with the type name, then one "- Name: value" line for each column; null
				// text prints as empty.
				return string.Format(CultureInfo.InvariantCulture, 
					"{4}{3}- IdFormatoTexto: {0}" + 
					"{3}- Nombre: {1}" + 
					"{3}- Observaciones: {2}" + 
					"{3}", 
					this.IdFormatoTexto,
				(this.Nombre == null ? string.Empty : this.Nombre.ToString()),
				(this.Observaciones == null ? string.Empty : this.Observaciones.ToString()),
					Environment.NewLine,
					this.GetType()
					);
			}
		
			#endregion

		#endregion

		#region On Change Properties
		/// <summary>
		/// Occurs when the property is about to be changed.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanging(FormatoTextoColumn column)
		{
			// These overloads pass null as the value to the handlers.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Occurs when the property has changed.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanged(FormatoTextoColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Occurs when the <see cref="Property" /> is about to change.
		/// </summary>
		/// <param name="column">One of the <see cref="FormatoTexto"/> enumerated values.</param>
		/// 
		/// <param name="value"></param>
		public virtual void OnColumnChanging(FormatoTextoColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				FormatoTextoEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new FormatoTextoEventArgs(column, value));
				}	
			}
		}
		
		/// <summary>
		/// Occurs when the property has changed.
		/// </summary>
		/// <param name="column">One of the <see cref="FormatoTexto"/> enumerated values.</param>
		/// 
		/// <param name="value"></param>
		public virtual void OnColumnChanged(FormatoTextoColumn column, object value)
		{
			// Handlers run first, then the parent collection is notified; nothing runs at all
			// while events are suppressed.
			if(!SuppressEntityEvents)
			{
				FormatoTextoEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new FormatoTextoEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}
		#endregion

		#region Public Properties
		
		/// <summary>
		/// Gets the original data, the current data may have different values.
		/// </summary>
		[Browsable(false)]
		public FormatoTextoEntityData OriginalData
		{
			// Null until AcceptChanges has been called.
			get { return this._originalData; }
		}
		
		/// <summary>
		/// Gets a value indicating if this instance represents an 'internal' type.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	}
	
	
	#region FormatoTextoEventArgs class
	/// <summary>
	/// Provides data for the <see cref="FormatoTextoBase.ColumnChanging"/>, <see cref="FormatoTextoBase.ColumnChanged"/> events.
	/// </summary>
	public class FormatoTextoEventArgs : EventArgs
	{
		#region Private Variables
		private FormatoTextoColumn column;
		private object value;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Obvobex.Altrix.Model.FormatoTextoEventArgs"/> class.
		/// </summary>
		/// <param name="column">One of the <see cref="FormatoTexto"/> enumerated values.</param>
		public FormatoTextoEventArgs(FormatoTextoColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Obvobex.Altrix.Model.FormatoTextoEventArgs"/> class.
		/// </summary>
		/// <param name="column">One of the <see cref="FormatoTexto"/> enumerated values.</param>
		/// <param name="value">The new value.</param>
		public FormatoTextoEventArgs(FormatoTextoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Gets the column being changed.
		/// </summary>
		/// <value>One of the <see cref="FormatoTextoColumn"/> enumerated values.</value>
		public FormatoTextoColumn Column
		{
			get { return this.column; }
		}
    
        	
		/// <summary>
		/// Gets the value of the column being changed.
		/// </summary>
		/// <value>This value should map to the underlying type for the column.</value>
		public object Value
		{
			get { return this.value; }
		}
    
        	
		#endregion
	}
	#endregion	

	#region FormatoTextoComparer

	/// <summary>
	/// Compares <see cref="FormatoTexto"/> instances on a selected column.
	/// </summary>
	public class FormatoTextoComparer : System.Collections.Generic.IComparer<FormatoTexto>
	{
		FormatoTextoColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FormatoTextoComparer"/> class.
		/// </summary>
		public FormatoTextoComparer()
		{
			this.whichComparison = (FormatoTextoColumn)Enum.GetValues(typeof(FormatoTextoColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FormatoTextoComparer"/> class.
		/// </summary>
		/// <param name="column">One of the <see cref="FormatoTexto"/> enumerated values.</param>
		public FormatoTextoComparer(FormatoTextoColumn column)
		{
			this.whichComparison = column;
		}

		#region Compare
		
		/// <summary>Determines whether two instances of FormatoTexto compare as equal.</summary>
		/// <param name="a">An instance of FormatoTexto.</param>
		/// <param name="b">An instance of FormatoTexto.</param>
		/// <returns>true if a and b compare as equal on the selected column.</returns>
		public bool Equals(FormatoTexto a, FormatoTexto b)
		{
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Returns the hash code of the given entity.
		/// </summary>
		/// <param name="entity">An instance of FormatoTexto.</param>
		/// <returns>The entity's hash code.</returns>
		public int GetHashCode(FormatoTexto entity)
		{
			return entity.GetHashCode();		
		}

		/// <summary>
		/// Compares two instances of FormatoTexto and returns an indication of their relative values.
		/// </summary>
		/// <param name="a">An instance of FormatoTexto.</param>
		/// <param name="b">An instance of FormatoTexto.</param>
		/// <returns>-1 or 0 or 1 if a is &lt; b or a = b or a &gt; b.</returns>
		public int Compare(FormatoTexto a, FormatoTexto b)
		{
			EntityPropertyComparer _comparer = new EntityPropertyComparer(whichComparison.ToString());
			return _comparer.Compare(a, b);
		}
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the name of the column to compare on.
		/// </summary>		
		public FormatoTextoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion
	}
	#endregion
}
