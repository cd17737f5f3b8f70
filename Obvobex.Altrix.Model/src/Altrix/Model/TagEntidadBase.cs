using System;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Security.Permissions;
using System.Text;
using System.Collections;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#pragma warning disable 1591

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// This object represents the properties and methods of a TagEntidad object.
	///</summary>
	[Serializable, CLSCompliant(true)]
	public abstract class TagEntidadBase : EntityBase, ITagEntidad, IEntityId<TagEntidadKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Current Row Data
		/// </summary>
		/// <remarks>The structure is initialized in the constructor.</remarks>
		TagEntidadEntityData entityData;
		
		/// <summary>
		/// Original Row Data
		/// </summary>
		/// <remarks>The structure is initialized in the constructor.</remarks>
		TagEntidadEntityData _originalData;

		/// <summary>
		/// Backup Row Data for Transaction Support
		/// </summary>
		/// <remarks>The structure is initialized in the constructor.</remarks>
		TagEntidadEntityData backupData;
		
		/// <summary>
		/// A dynamic Key that may be used to identify this object in a collection or cache
		/// </summary>
		/// <value>The entity tracking key.</value>
		string entityTrackingKey;

		[field:NonSerializedAttribute()]
		public event TagEntidadEventHandler ColumnChanging;
		[field:NonSerializedAttribute()]
		public event TagEntidadEventHandler ColumnChanged;
		
		///<summary>
		/// The parent collection that contains this entity, if any.
		///</summary>
		[NonSerialized]
		TList<TagEntidad> parentCollection;
		
		private bool inTxn = false;
		#endregion

		#region Constructors
		///<summary>
		/// Initializes a new instance of the TagEntidadBase class.
		///</summary>
		public TagEntidadBase()
		{
			entityData = new TagEntidadEntityData();
			backupData = null;
		}

		///<summary>
		/// Initializes a new instance of the TagEntidadBase class.
		///</summary>
		public TagEntidadBase(System.DateTime _fecha, System.String _idUsuario, System.String _entidad, System.String _entidadId, System.String _tag, System.String _color)
		{
			// Both constructors start from a fresh data record whose state is Added; the property
			// setters below then only move Unchanged to Changed, so a constructed entity stays
			// Added.
			entityData = new TagEntidadEntityData();
			backupData = null;

			// Each assignment goes through the setter, so ColumnChanging/ColumnChanged and
			// PropertyChanged fire for every value that differs from the defaults.
			this.Fecha = _fecha;
			this.IdUsuario = _idUsuario;
			this.Entidad = _entidad;
			this.EntidadId = _entidadId;
			this.Tag = _tag;
			this.Color = _color;
		}

		public static TagEntidad CreateTagEntidad(System.DateTime _fecha, System.String _idUsuario, System.String _entidad, System.String _entidadId, System.String _tag, System.String _color)
		{
			TagEntidad newTagEntidad = new TagEntidad();
			newTagEntidad.Fecha = _fecha;
			newTagEntidad.IdUsuario = _idUsuario;
			newTagEntidad.Entidad = _entidad;
			newTagEntidad.EntidadId = _entidadId;
			newTagEntidad.Tag = _tag;
			newTagEntidad.Color = _color;
			return newTagEntidad;
		}

		#endregion

		#region Properties

		[Bindable(true), ReadOnly(false), Description("")]
		public virtual System.Int32 Id
		{
			get { return entityData.Id; }
			set
			{
				// Setting a property to its current value returns here, so no events fire and the
				// state is not marked Changed.
				if (entityData.Id == value)
					return;

				OnColumnChanging(TagEntidadColumn.Id, entityData.Id);
				entityData.Id = value;
				// The cached key is kept in step with the field; without this line the key
				// returned by EntityId would keep the old Id after a change.
				EntityId.Id = value;
				// Only Unchanged becomes Changed; an Added or Deleted state is left as is, so a
				// new row is never turned into an update.
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TagEntidadColumn.Id, entityData.Id);
				OnPropertyChanged("Id");
			}
		}
		
		[Bindable(true), Description("")]
		public virtual System.DateTime Fecha
		{
			get { return entityData.Fecha; }
			set
			{
				if (entityData.Fecha == value)
					return;

				OnColumnChanging(TagEntidadColumn.Fecha, entityData.Fecha);
				entityData.Fecha = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TagEntidadColumn.Fecha, entityData.Fecha);
				OnPropertyChanged("Fecha");
			}
		}
		
		[Bindable(true), Description("")]
		public virtual System.String IdUsuario
		{
			get { return entityData.IdUsuario; }
			set
			{
				if (entityData.IdUsuario == value)
					return;

				OnColumnChanging(TagEntidadColumn.IdUsuario, entityData.IdUsuario);
				entityData.IdUsuario = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TagEntidadColumn.IdUsuario, entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
			}
		}
		
		[Bindable(true), Description("")]
		public virtual System.String Entidad
		{
			get { return entityData.Entidad; }
			set
			{
				if (entityData.Entidad == value)
					return;

				OnColumnChanging(TagEntidadColumn.Entidad, entityData.Entidad);
				entityData.Entidad = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TagEntidadColumn.Entidad, entityData.Entidad);
				OnPropertyChanged("Entidad");
			}
		}
		
		[Bindable(true), Description("")]
		public virtual System.String EntidadId
		{
			get { return entityData.EntidadId; }
			set
			{
				if (entityData.EntidadId == value)
					return;

				OnColumnChanging(TagEntidadColumn.EntidadId, entityData.EntidadId);
				entityData.EntidadId = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TagEntidadColumn.EntidadId, entityData.EntidadId);
				OnPropertyChanged("EntidadId");
			}
		}
		
		[Bindable(true), Description("")]
		public virtual System.String Tag
		{
			get { return entityData.Tag; }
			set
			{
				if (entityData.Tag == value)
					return;

				OnColumnChanging(TagEntidadColumn.Tag, entityData.Tag);
				entityData.Tag = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TagEntidadColumn.Tag, entityData.Tag);
				OnPropertyChanged("Tag");
			}
		}
		
		[Bindable(true), Description("")]
		public virtual System.String Color
		{
			get { return entityData.Color; }
			set
			{
				if (entityData.Color == value)
					return;

				OnColumnChanging(TagEntidadColumn.Color, entityData.Color);
				entityData.Color = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TagEntidadColumn.Color, entityData.Color);
				OnPropertyChanged("Color");
			}
		}
		
		[Bindable(false)]
		[XmlIgnore, Browsable(false)]
		public virtual Usuarios IdUsuarioSource
		{
			get { return entityData.IdUsuarioSource; }
			set{ entityData.IdUsuarioSource = value; }
		}


		#endregion

		#region Validation Rules
		
		///<summary>
		/// Occurs after all standard rules have been added.
		///</summary>
		public static event EntityEventHandler AfterAddValidationRules;

		protected override void AddValidationRules()
		{
			// IdUsuario and Color get only a length rule, so null is allowed for them; Entidad,
			// EntidadId and Tag must be non-null. Limits are 50, 50, 50, 100 and 100 characters.
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));

			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Entidad", "Entidad"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Entidad", "Entidad", 50));

			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("EntidadId", "Entidad Id"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("EntidadId", "Entidad Id", 50));

			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Tag", "Tag"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Tag", "Tag", 100));

			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Color", "Color", 100));

			// Raised last, after the standard rules, so handlers can add rules of their own to the
			// same list.
			if (AfterAddValidationRules!= null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion


		#region Table Metadata

		[XmlIgnore, Browsable(false)]
		public override string TableName
		{
			get { return "TagEntidad"; }
		}


		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			// The order matches the column order used by GetHashCode, ToString and the copy
			// methods; keep the lists in step when adding a column.
			get { return new string[] { "Id", "Fecha", "IdUsuario", "Entidad", "EntidadId", "Tag", "Color" }; }
		}

		#endregion

		#region Events

		[field:NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Method for raising the CancelAddNew event
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if ( handler != null )
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while an edit is open is ignored, so the backup always holds the
			// values from the first call.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as TagEntidadEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup also holds the entity state, so restoring it undoes any state change
				// made during the edit.
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;
				// A row that was just added by a binding and then cancelled is removed from its
				// collection rather than kept empty.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TagEntidad) this);
				}
			}	
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// The state only changes when data differ; a new binding row with no edits keeps
				// its state, while bindingIsNew is still cleared below.
				if ( this.IsDirty )
				{
					if ( this.bindingIsNew )
					{ 
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				}
				this.bindingIsNew = false;
				inTxn = false;
			}	
		}
		
		///<summary>
		/// For internal use only. 
		/// Gets and sets the parent collection that contains this entity, if any.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<TagEntidad>; }
		}

		void OnEntityChanged()
		{
			// Collection notifications are held back while an edit is open, so a bound list is not
			// refreshed for each keystroke.
			if (!SuppressEntityEvents && !inTxn)
			{
				if ( parentCollection != null )
				{
					parentCollection.EntityChanged(this as TagEntidad);
				}
			}
		}

		#endregion

		#region Misc

		#region Copy
		protected virtual TagEntidad Copy(IDictionary existingCopies)
		{
			if ( existingCopies == null )
			{
				// The map from originals to copies lets a graph with shared or circular references
				// be copied once per object.
				existingCopies = new Hashtable();
			}
			TagEntidad copy = new TagEntidad();
			// The copy is registered before the related Usuarios is copied, so a cycle back to
			// this entity finds the copy instead of recursing forever.
			if ( ! existingCopies.Contains(this) )
				existingCopies.Add(this, copy);
			
				// Events are switched off so that setting each property on the copy does not raise
				// change events or alter its state.
				copy.SuppressEntityEvents = true;
				copy.Id = this.Id;
				copy.Fecha = this.Fecha;
				copy.IdUsuario = this.IdUsuario;
				copy.Entidad = this.Entidad;
				copy.EntidadId = this.EntidadId;
				copy.Tag = this.Tag;
				copy.Color = this.Color;
				if (IdUsuarioSource!= null && existingCopies.Contains(IdUsuarioSource))
					copy.IdUsuarioSource = existingCopies[IdUsuarioSource] as Usuarios;
				else copy.IdUsuarioSource = MakeCopyOf(IdUsuarioSource, existingCopies)  as Usuarios;	
							foreach ( DictionaryEntry item in CustomFields )
					copy.SetPropertyValue( item.Key.ToString(), item.Value );
					
			// Set after the properties because the setters would otherwise have moved the copy to
			// Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;

			return copy;
		}

		public virtual TagEntidad Copy()
		{
			return this.Copy(null);
		}

		#endregion

		#region ICloneable Members

		public object Clone()
		{
			return this.Copy(null);
		}

		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		public static object MakeCopyOf(object x)
		{
			if ( x == null ) return null;
			if ( x is ICloneable ) return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// ICloneableEx is tried first so the shared copy map is passed on; a plain ICloneable
		/// loses it, and an object with neither throws.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if ( x == null ) return null;
			if ( x is ICloneableEx ) return ((ICloneableEx)x).Clone(existingCopies);
			if ( x is ICloneable ) return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		public virtual TagEntidad DeepCopy()
		{
			return EntityHelper.Clone<TagEntidad>(this as TagEntidad);
		}

		#endregion

		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			// CancelEdit runs first so any open edit is closed; the data is then reset to the last
			// accepted values, or to defaults when none were accepted.
			entityData = null;
			if ( _originalData != null )
			{
				entityData = _originalData.Clone() as TagEntidadEntityData;
			}
			else
			{
				entityData = new TagEntidadEntityData();
			}
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// A copy is stored, not the live record, so later edits do not alter the snapshot.
			_originalData = entityData.Clone() as TagEntidadEntityData;
		}

		public bool IsPropertyChanged(TagEntidadColumn column)
		{
			// Before the first AcceptChanges, this and HasDataChanged count the entity as
			// changed.
			if (_originalData == null)
				return true;
			switch ( column )
			{
				case TagEntidadColumn.Id:
					 return entityData.Id != _originalData.Id;
				case TagEntidadColumn.Fecha:
					 return entityData.Fecha != _originalData.Fecha;
				case TagEntidadColumn.IdUsuario:
					 return entityData.IdUsuario != _originalData.IdUsuario;
				case TagEntidadColumn.Entidad:
					 return entityData.Entidad != _originalData.Entidad;
				case TagEntidadColumn.EntidadId:
					 return entityData.EntidadId != _originalData.EntidadId;
				case TagEntidadColumn.Tag:
					 return entityData.Tag != _originalData.Tag;
				case TagEntidadColumn.Color:
					 return entityData.Color != _originalData.Color;
 			
				default:
					return false;
			}
		}

		public bool HasDataChanged()
		{
			bool changed = false;
			if (_originalData == null)
				return true;
			changed = changed || entityData.Id != _originalData.Id;
			changed = changed || entityData.Fecha != _originalData.Fecha;
			changed = changed || entityData.IdUsuario != _originalData.IdUsuario;
			changed = changed || entityData.Entidad != _originalData.Entidad;
			changed = changed || entityData.EntidadId != _originalData.EntidadId;
			changed = changed || entityData.Tag != _originalData.Tag;
			changed = changed || entityData.Color != _originalData.Color;
			return changed;
		}
		
		public TagEntidad GetOriginalEntity()
		{
			// Without a snapshot a clone of the current entity is returned. The snapshot path goes
			// through CreateTagEntidad, which has no Id argument, so Id keeps its default 0 there.
			return (_originalData != null) ? CreateTagEntidad(_originalData.Fecha, _originalData.IdUsuario, _originalData.Entidad, _originalData.EntidadId, _originalData.Tag, _originalData.Color) : (TagEntidad) this.Clone();
		}

		#region Comparision Methods
		/// <summary>
		/// Implements object.Equals(). Compares the this entity to another TagEntidadBase typed entity.
		/// </summary>
		/// <param name="Object1">The TagEntidadBase typed entity to compare to.</param>
		/// <returns>If the entity being compared to is not null and has the same property values
		/// returns true, false otherwise.</returns>
		public override bool Equals(object Object1)
		{
			if ( Object1 != null && Object1 != DBNull.Value && Object1 is TagEntidadBase )
				return TagEntidadBase.ValueEquals(this, (TagEntidadBase) Object1);
			return false;
		}

		/// <summary>
		/// Gets the hash code, this is a proper override for this object.
		/// </summary>
		/// <returns>System.Int32.</returns>
		public override int GetHashCode()
		{
			// XOR of all column hashes. A null Entidad, EntidadId, Tag, IdUsuario or Color hashes
			// like an empty string.
			return this.Id.GetHashCode() ^ this.Fecha.GetHashCode() ^ (this.IdUsuario == null ? String.Empty : this.IdUsuario.ToString()).GetHashCode() ^ (this.Entidad == null ? String.Empty : this.Entidad.ToString()).GetHashCode() ^ (this.EntidadId == null ? String.Empty : this.EntidadId.ToString()).GetHashCode() ^ (this.Tag == null ? String.Empty : this.Tag.ToString()).GetHashCode() ^ (this.Color == null ? String.Empty : this.Color.ToString()).GetHashCode();
		}

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="toObject">An object to compare with this instance.</param>
		/// <returns>True if the object is equal, false otherwise.</returns>
		public virtual bool Equals(TagEntidadBase toObject)
		{
			if (toObject == null) return false;
			return TagEntidadBase.ValueEquals(this, toObject as TagEntidadBase);
		}

		/// <summary>
		/// Compares the object1 with another object of the same type for property equality.
		/// </summary>
		/// <param name="object1">An object to compare.</param>
		/// <param name="object2">An object to compare.</param>
		/// <returns>True if the object are equal, false otherwise.</returns>
		public static bool ValueEquals(TagEntidadBase Object1, TagEntidadBase Object2)
		{
			if ( Object1 == null && Object2 == null ) return true;
			// Exactly one side is null, so they differ.
			if ( Object1 == null ^ Object2 == null ) return false;
			
			bool equal = true;
			if ( !(Object1.Id == Object2.Id) ) equal = false;
			if ( Object1.Fecha != Object2.Fecha ) equal = false;
			// Two null strings count as equal; a null on one side only counts as a difference.
			if ( Object1.IdUsuario != null && Object2.IdUsuario != null )
			{
				if ( Object1.IdUsuario != Object2.IdUsuario ) equal = false;
			}
			else if ( Object1.IdUsuario == null ^ Object2.IdUsuario == null )
			{
				equal = false;
			}
			if ( Object1.Entidad != Object2.Entidad ) equal = false;
			if ( Object1.EntidadId != Object2.EntidadId ) equal = false;
			if ( Object1.Tag != Object2.Tag ) equal = false;
			if ( Object1.Color != null && Object2.Color != null )
			{
				if ( Object1.Color != Object2.Color ) equal = false;
			}
			else if ( Object1.Color == null ^ Object2.Color == null )
			{
				equal = false;
			}
			
			return equal;
		}

		#endregion // Comparision Methods

		#region System.ComponentModel.ISite
		[field:NonSerializedAttribute()]
		public event EventHandler Disposed;

		ISite _site = null;
		
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set{ _site = value; }
		}

		/// <summary>
		/// Releases all resources used by <see cref="TagEntidadBase">TagEntidadBase</see>.
		/// See <see cref="Dispose(bool)"></see>
		/// </summary>
		public virtual void Dispose()
		{
			// The entity is detached from its collection before Disposed fires.
			this.parentCollection = null;	
			Dispose(true);
			GC.SuppressFinalize(this);
		}
 
		///<summary>
		/// Releases all resources used by <see cref="TagEntidadBase"></see>
		///</summary>
		///<param name="disposing">
		/// If disposing equals true, the method has been called directly
		/// or indirectly by a user's code. Managed and unmanaged resources
		/// can be disposed.
		/// If false only unmanaged resources are disposed.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing == true)
			{
				EventHandler handler = this.Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		#endregion

		#region EntityId "part 2"

		[XmlIgnore]
		public virtual TagEntidadKey EntityId
		{
			get
			{
				// Created on first use from the current Id; the Id setter keeps it in step
				// afterwards.
				if ( _entityId == null )
				{
					_entityId = new TagEntidadKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null) 
				{
					// The assigned key is bound back to this entity, so later Id changes on the
					// key reach the entity too.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		TagEntidadKey _entityId;

		#endregion

		#region Entity Data

		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class TagEntidadEntityData : ICloneable, ICloneableEx
		{
			#region Declarations
			public System.Int32 Id = 0;
			[XmlIgnore, Browsable(false)]
			public virtual Usuarios IdUsuarioSource
			{
				get{ return this._idUsuarioSource; }
				set{ this._idUsuarioSource = value;}
			}
			public System.DateTime Fecha = System.DateTime.MinValue;
			public System.String IdUsuario = null;
			public System.String Entidad = string.Empty;
			public System.String EntidadId = string.Empty;
			public System.String Tag = string.Empty;
			public System.String Color = null;
			Usuarios _idUsuarioSource = null;
			/// <summary>
			/// New data records start as Added, which is what a freshly built entity reports.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			#endregion
			
			#region Clone
			public object Clone() 
			{
				TagEntidadEntityData _tmp = new TagEntidadEntityData();
				_tmp.Id = Id;
				_tmp.Fecha = Fecha;
				_tmp.IdUsuario = IdUsuario;
				_tmp.Entidad = Entidad;
				_tmp.EntidadId = EntidadId;
				_tmp.Tag = Tag;
				_tmp.Color = Color;
				// This overload copies the related Usuarios without a copy map, so shared
				// references are not preserved.
				if ( IdUsuarioSource!= null) _tmp.IdUsuarioSource = TagEntidad.MakeCopyOf(IdUsuarioSource) as Usuarios;	
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			public object Clone(IDictionary existingCopies) 
			{
				if ( existingCopies == null ) existingCopies = new Hashtable();
				TagEntidadEntityData _tmp = new TagEntidadEntityData();
				_tmp.Id = Id;
					_tmp.Fecha = Fecha;
					_tmp.IdUsuario = IdUsuario;
					_tmp.Entidad = Entidad;
					_tmp.EntidadId = EntidadId;
					_tmp.Tag = Tag;
					_tmp.Color = Color;
					if ( IdUsuarioSource != null && existingCopies.Contains(IdUsuarioSource))
					_tmp.IdUsuarioSource = existingCopies[IdUsuarioSource] as Usuarios;
				else _tmp.IdUsuarioSource = TagEntidad.MakeCopyOf(IdUsuarioSource, existingCopies) as Usuarios;	
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion

			#region EntityState
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
		}
		#endregion
		
		#region EntityState

		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get{ return entityData.EntityState; }
			set{ entityData.EntityState = value; }
		}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached, so a later Id change does not update the key; for Id 42
				// the key is "TagEntidad|42".
				if ( entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("TagEntidad")
						.Append("|").Append( this.Id.ToString()).ToString();
						
				return entityTrackingKey; 
			}
			// A null value is ignored, so the key can never be cleared back to the computed form.
			set{ if ( null != value ) entityTrackingKey = value; }
		}

		public override string ToString()
		{
			return	string.Format
				(
					System.Globalization.CultureInfo.InvariantCulture,
					@"{8}{7}- Id: {0}{7}- Fecha: {1}{7}- IdUsuario: {2}{7}- Entidad: {3}{7}- EntidadId: {4}{7}- Tag: {5}{7}- Color: {6}{7}",
					this.Id, this.Fecha, (this.IdUsuario == null ? String.Empty : this.IdUsuario.ToString()), this.Entidad, this.EntidadId, this.Tag, (this.Color == null ? String.Empty : this.Color.ToString()), System.Environment.NewLine, this.GetType()
				);
		}
		
		public virtual void OnColumnChanging(TagEntidadColumn column)
		{
			OnColumnChanging(column, null);
		}
		public virtual void OnColumnChanged(TagEntidadColumn column)
		{
			OnColumnChanged(column, null);
		}
		public virtual void OnColumnChanging(TagEntidadColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TagEntidadEventHandler handler = ColumnChanging;
				if ( handler != null )
				{
					handler(this, new TagEntidadEventArgs(column, value));
				}
			}
		}
		public virtual void OnColumnChanged(TagEntidadColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TagEntidadEventHandler handler = ColumnChanged;
				if ( handler != null )
				{
					handler(this, new TagEntidadEventArgs(column, value));
				}
				// The collection is notified only after the ColumnChanged handlers have run.
				OnEntityChanged();
			}
		}
	

		/// <summary>
		/// Gets the original values - that is, the values that were in place when last retrieved from the database.
		/// </summary>
		/// <value></value>
		[Browsable(false)]
		public TagEntidadEntityData OriginalData
		{
			get { return this._originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion
	}
	#region TagEntidadEventArgs class
	/// <summary>
	/// TagEntidadEventArgs
	/// </summary>
	public class TagEntidadEventArgs : System.EventArgs
	{
		TagEntidadColumn column;
		object value;

		public TagEntidadEventArgs(TagEntidadColumn column)
		{
			this.column = column;
		}

		public TagEntidadEventArgs(TagEntidadColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		public TagEntidadColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion

	#region TagEntidadComparer
	/// <summary>
	/// TagEntidadComparer: A Comparer Class for TagEntidad objects.
	/// </summary>
	public class TagEntidadComparer : System.Collections.Generic.IComparer<TagEntidad>
	{
		TagEntidadColumn whichComparison;

		public TagEntidadComparer() { whichComparison = (TagEntidadColumn)Enum.GetValues(typeof(TagEntidadColumn)).GetValue(0); }
		public TagEntidadComparer(TagEntidadColumn column) { whichComparison = column; }
		public bool Equals(TagEntidad a, TagEntidad b) { return this.Compare(a, b) == 0; }
		public int GetHashCode(TagEntidad entity){ return entity.GetHashCode(); }
		
		/// <summary>
		/// <para>Compares two TagEntidad instances.</para>
		/// </summary>
		/// <remarks>
		/// <para> Compares the specified column value of each object.</para>
		/// </remarks>
		/// <param name="a">A TagEntidad object to compare with object2.</param> 
		/// <param name="b">A TagEntidad object to compare with object1.</param>
		/// <returns>
		/// <para>Less than zero if a is less than b.</para> 
		/// <para>Zero if a equals b.</para>
		/// <para>Greater than zero is a is greater than b.</para>
		/// </returns>
		public int Compare(TagEntidad a, TagEntidad b)
		{
			EntityPropertyComparer c = new EntityPropertyComparer(whichComparison.ToString());
			return c.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the column to compare.
		/// </summary>
		public TagEntidadColumn WhichComparison 
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion
	#region TagEntidadKey Class
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TagEntidad"></see> object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class TagEntidadKey : EntityKeyBase
	{
		#region Constructors
		public TagEntidadKey(){}
		public TagEntidadKey(TagEntidadBase entity)
		{ 
			this.Entity = entity; 
			
			if ( entity != null )
			{
				this.Id = entity.Id;
			}
		}
		public TagEntidadKey(System.Int32 _id) 
		{ 
			this.Id = _id; 
		}
		#endregion

		#region Properties

		
		/// <summary>
		/// Gets or sets the instance of the entity.
		/// </summary>
		/// <value>The- entity.</value>
		public TagEntidadBase Entity 
		{
			get { return this._entity;  }
			set { this._entity = value; }
		}
		
		TagEntidadBase _entity = null;
		
		public System.Int32 Id
		{
			get{ return this._id; }
			set
			{ 
				// Setting the key's Id also writes through to a bound entity, whose setter in turn
				// updates this key.
				if (this.Entity != null) this.Entity.Id = value; 
				
				this._id = value; 
			}
		}
		// member variable for the Id property
		private System.Int32 _id;
		
		#endregion
		
		#region Methods
		///<summary>
		/// Loads the object's key with data from a <see cref="IDictionary"/>.
		///</summary>
		/// <param name="values">The <see cref="IDictionary"/> that contains the data to load.</param>
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				
				// A missing or null "Id" entry loads as 0.
				this.Id = values["Id"] != null ? (System.Int32) EntityUtil.ChangeType(values["Id"], typeof(System.Int32)) : (int)0;
			}
		}
		
		///<summary>
		/// Converts the object's key to type <see cref="IDictionary"/>.
		///</summary>
		///<returns>An <see cref="IDictionary"/> containing the object's data.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add("Id", this.Id);
			
			return values;
		}
		
		///<summary>
		/// Returns the object's data in string format.
		///</summary>
		///<returns>A <see cref="string"/> that contains the object's key data.</returns>
		public override string ToString()
		{
			return string.Format( "Id: {0}{1}", this.Id, System.Environment.NewLine );
		}
		
		#endregion
	}
	#endregion
}
