using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///   This is the base class for <see cref="Images"/>.
	/// </summary>
	/// <remarks>
	///    All customizations should be made to Images.
	/// </remarks>
	/// <seealso cref="Images"/>
	[Serializable, CLSCompliant(true)]
	public abstract class ImagesBase : EntityBase, IImages, IEntityId<ImagesKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
	
		#region Delegates and Events

		public static event EntityEventHandler AfterAddValidationRules;


		#endregion		

		#region ImagesEntityData class
		
		/// <summary>
		/// This class holds the actual entity's data in a serializable structure.
		/// This allows us to easily handle all property changes without implementing a bunch of if statements,
		/// it also makes cloning and accepting/rejecting easy!
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable]
		public class ImagesEntityData : ICloneable, ICloneableEx
		{
			///<summary>
			/// The IdSysImage key property.
			///</summary>
			public long IdSysImage;

			///<summary>
			/// The original value for the IdSysImage key property.
			///</summary>
			public long OriginalIdSysImage;
					
			///<summary>
			/// This value is used to track the EntityState of the ImagesBase object, so we know what has happened to the data.
			///</summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			// Track the current EntityState so we know what state this entity is in.
			private EntityState currentEntityState = EntityState.Added;
		
			public System.Nullable<long> IdSysRelObject = default(System.Nullable<long>);
			public System.Nullable<int> IdTabla = default(System.Nullable<int>);
			public byte[] Imagen = null;
			public bool IdSysInternal = false;
			public string TipoImagen = null;
			
			private Tabla _idTablaSource = null;
			/// <summary>
			/// Strongly Typed ForeignKey property to the Tabla object.
			/// </summary>
			[Browsable(false), XmlIgnoreAttribute]
			public virtual Tabla IdTablaSource 
			{
				get { return _idTablaSource; }
				set { _idTablaSource = value; }
			}
		
			/// <summary>
			/// Clones this instance.
			/// </summary>
			public object Clone()
			{		
				ImagesEntityData _tmp = new ImagesEntityData();
					 _tmp.IdSysImage = this.IdSysImage;
					 _tmp.OriginalIdSysImage = this.OriginalIdSysImage;
					 _tmp.IdSysRelObject = this.IdSysRelObject;
					 _tmp.IdTabla = this.IdTabla;
					 // Imagen is copied by reference, so the clone and the source share one byte
					 // array.
					 _tmp.Imagen = this.Imagen;
					 _tmp.IdSysInternal = this.IdSysInternal;
					 _tmp.TipoImagen = this.TipoImagen;
				// The related Tabla is copied too, and this throws NotSupportedException if it is
				// not ICloneable.
				if( this.IdTablaSource != null ) _tmp.IdTablaSource = MakeCopyOf(this.IdTablaSource) as Tabla;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			
			/// <summary>
			/// Clones this instance, creating a deep copy.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// existingCopies maps each source object to its copy, so a Tabla reached twice in
				// one graph is copied once and cycles end.
				if(existingCopies == null) existingCopies = new Hashtable();
				ImagesEntityData _tmp = new ImagesEntityData();
				_tmp.IdSysImage = this.IdSysImage;
				_tmp.OriginalIdSysImage = this.OriginalIdSysImage;
				_tmp.IdSysRelObject = this.IdSysRelObject;
				_tmp.IdTabla = this.IdTabla;
				_tmp.Imagen = this.Imagen;
				_tmp.IdSysInternal = this.IdSysInternal;
				_tmp.TipoImagen = this.TipoImagen;
				// Reuse the Tabla copy if this pass already made one; otherwise make one and
				// record it in the same map.
				if( this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource) ) 
					_tmp.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
				else
					_tmp.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}		
		}//End of Datastructure	
		#endregion

		#region Variable Declarations
		private ImagesEntityData entityData;
		/// <summary>
		/// This class holds the original values of the entity, if it has been changed.
		/// </summary>
		/// <remarks>
		/// When the ImagesBase.AcceptChanges method is called, we'll take the current property values
		/// and update the _originalData structure with them.
		/// </remarks>
		private ImagesEntityData _originalData;
		private ImagesEntityData backupData;
		private string entityTrackingKey;
        /// <summary>
        /// The parent list is not serialized, so a deserialized entity no longer tells its list
        /// about changes until ParentCollection is set again.
        /// </summary>
        [NonSerialized]
		private TList<Images> parentCollection;
		private bool inTxn = false;
		#endregion
				
		
		/// <summary>
		/// Initializes a new instance of the ImagesBase class.
		/// </summary>
		public ImagesBase()
		{
			entityData = new ImagesEntityData();
			backupData = null;
		}

		
		/// <summary> 
		/// Initializes a new instance of the ImagesBase class.
		/// </summary>
		public ImagesBase(long _idSysImage, System.Nullable<long> _idSysRelObject, System.Nullable<int> _idTabla, byte[] _imagen, bool _idSysInternal, string _tipoImagen)
		{
			entityData = new ImagesEntityData();
			backupData = null;
	
			this.IdSysImage = _idSysImage;
			this.IdSysRelObject = _idSysRelObject;
			this.IdTabla = _idTabla;
			this.Imagen = _imagen;
			this.IdSysInternal = _idSysInternal;
			this.TipoImagen = _tipoImagen;
		}
		
		
		/// <summary>
		/// Creates a new <seealso cref="Images"/> instance with the given property values.
		/// </summary>
		public static Images CreateImages(long _idSysImage, System.Nullable<long> _idSysRelObject, System.Nullable<int> _idTabla, byte[] _imagen, bool _idSysInternal, string _tipoImagen)
		{
			Images newImages = new Images();
			newImages.IdSysImage = _idSysImage;
			newImages.IdSysRelObject = _idSysRelObject;
			newImages.IdTabla = _idTabla;
			newImages.Imagen = _imagen;
			newImages.IdSysInternal = _idSysInternal;
			newImages.TipoImagen = _tipoImagen;
		    return newImages;
		}
		
		#region Properties	
			
		#region IdSysImage
		/// <summary> 
		/// This property gets or sets the current value for the IdSysImage field, which
		/// is the primary key column.
		/// </summary>
		/// <remarks>
		/// The IdSysImage property is not readonly and can be directly modified.
		/// </remarks>
		/// <value>This type is 'bigint'.</value>
		[Description("")]		
		[Bindable(BindableSupport.Yes)]						
		public virtual  long IdSysImage
		{
			get
			{
				return entityData.IdSysImage; 
			}
			set
			{
				// Setting the same value returns early, so no events fire and EntityState stays as
				// it is.
				if (entityData.IdSysImage == value)
					return;
					
				// ColumnChanging gets the old value, and ColumnChanged below gets the new one.
				OnColumnChanging(ImagesColumn.IdSysImage, entityData.IdSysImage);
				entityData.IdSysImage = value;			
				// The key object is kept in step with the field, so EntityId and
				// EntityTrackingKey-related lookups see the new id.
				EntityId.IdSysImage = value;
				// Only Unchanged moves to Changed; Added and other states stay, so a new row is
				// still inserted and not updated.
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ImagesColumn.IdSysImage, entityData.IdSysImage);
				OnPropertyChanged("IdSysImage");
			}
		}

		[Browsable(false)]
		public virtual long OriginalIdSysImage
		{
			get { return entityData.OriginalIdSysImage; }
			set { entityData.OriginalIdSysImage = value;}
		}
		#endregion
		
		#region IdSysRelObject
		/// <summary> 
		/// This property gets or sets the current value for the IdSysRelObject field.
		/// </summary>
		/// <remarks>
		/// The IdSysRelObject property is not readonly and can be directly modified.
		/// </remarks>
		/// <value>This type is 'bigint'.</value>
		[Description("")]		
		[Bindable(BindableSupport.Yes)]						
		public virtual  System.Nullable<long> IdSysRelObject
		{
			get
			{
				return entityData.IdSysRelObject; 
			}
			set
			{
				if (entityData.IdSysRelObject == value)
					return;
					
				OnColumnChanging(ImagesColumn.IdSysRelObject, entityData.IdSysRelObject);
				entityData.IdSysRelObject = value;								
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ImagesColumn.IdSysRelObject, entityData.IdSysRelObject);
				OnPropertyChanged("IdSysRelObject");
			}
		}
		#endregion
		
		#region IdTabla
		/// <summary> 
		/// This property gets or sets the current value for the IdTabla field.
		/// </summary>
		/// <remarks>
		/// The IdTabla property is not readonly and can be directly modified.
		/// </remarks>
		/// <value>This type is 'int'.</value>
		[Description("")]		
		[Bindable(BindableSupport.Yes)]						
		public virtual  System.Nullable<int> IdTabla
		{
			get
			{
				return entityData.IdTabla; 
			}
			set
			{
				if (entityData.IdTabla == value)
					return;
					
				OnColumnChanging(ImagesColumn.IdTabla, entityData.IdTabla);
				entityData.IdTabla = value;								
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ImagesColumn.IdTabla, entityData.IdTabla);
				OnPropertyChanged("IdTabla");
			}
		}
		#endregion
		
		#region Imagen
		/// <summary> 
		/// This property gets or sets the current value for the Imagen field.
		/// </summary>
		/// <value>This type is 'binary'.</value>
		[Description("")]		
		[Bindable(BindableSupport.Yes)]						
		public virtual  byte[] Imagen
		{
			get
			{
				return entityData.Imagen; 
			}
			set
			{
				// This compares array references, so assigning a new array with the same bytes
				// still counts as a change.
				if (entityData.Imagen == value)
					return;
					
				OnColumnChanging(ImagesColumn.Imagen, entityData.Imagen);
				entityData.Imagen = value;								
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ImagesColumn.Imagen, entityData.Imagen);
				OnPropertyChanged("Imagen");
			}
		}
		#endregion
		
		#region IdSysInternal
		/// <summary> 
		/// This property gets or sets the current value for the IdSysInternal field.
		/// </summary>
		/// <value>This type is 'bit'.</value>
		[Description("")]		
		[Bindable(BindableSupport.Yes)]						
		public virtual  bool IdSysInternal
		{
			get
			{
				return entityData.IdSysInternal; 
			}
			set
			{
				if (entityData.IdSysInternal == value)
					return;
					
				OnColumnChanging(ImagesColumn.IdSysInternal, entityData.IdSysInternal);
				entityData.IdSysInternal = value;								
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ImagesColumn.IdSysInternal, entityData.IdSysInternal);
				OnPropertyChanged("IdSysInternal");
			}
		}
		#endregion
		
		#region TipoImagen
		/// <summary> 
		/// This property gets or sets the current value for the TipoImagen field.
		/// </summary>
		/// <value>This type is 'varchar'.</value>
		[Description("")]		
		[Bindable(BindableSupport.Yes)]						
		public virtual  string TipoImagen
		{
			get
			{
				return entityData.TipoImagen; 
			}
			set
			{
				// String equality here is by value and ordinal, so a change of case counts as a
				// change.
				if (entityData.TipoImagen == value)
					return;
					
				OnColumnChanging(ImagesColumn.TipoImagen, entityData.TipoImagen);
				entityData.TipoImagen = value;								
				if (this.EntityState == EntityState.Unchanged) 
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ImagesColumn.TipoImagen, entityData.TipoImagen);
				OnPropertyChanged("TipoImagen");
			}
		}
		#endregion
		
		#region IdTablaSource	
		/// <summary>
		/// Strongly Typed ForeignKey property to the Tabla object.
		/// </summary>
		[XmlIgnoreAttribute, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Tabla IdTablaSource 
		{
			get { return entityData.IdTablaSource; }
			// Assigning the related Tabla skips the change events and does not touch EntityState.
			set { entityData.IdTablaSource = value; }
		}
		#endregion
		#endregion

		#region Validation
		
		/// <summary>
		/// Adds the validation rules of this entity and then raises <see cref="AfterAddValidationRules"/>.
		/// </summary>
		protected override void AddValidationRules()
		{		
			// TipoImagen may be at most 50 characters, for example 51 characters fails validation.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoImagen", "Tipo Imagen", 50));
			// The event is static, so a handler added once runs for every Images entity that
			// builds its rules.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
				
		#region Source Objects
		/// <summary>
		/// Gets the name of the underlying table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get {return "Images";}
		}
		
		/// <summary>
		/// Gets the column names of the underlying table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// The column order here must match the table's columns.
				return new string[] { 
					"IdSysImage", 
					"IdSysRelObject", "IdTabla", "Imagen", "IdSysInternal", "TipoImagen"};
			}
		}
		#endregion

		#region CancelAddNew

        /// <summary>
        /// Occurs when the CancelNew method is calledd.
        /// </summary>
        [field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
        
		/// <summary>
		/// Represents the method that will handle the CancelAddNew event of a ImagesBase.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Raises the CancelAddNew.
		/// </summary>
        public void OnCancelAddNew()
        {
			if ( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null )
				{
					handler(this, EventArgs.Empty);
				}
			}
        }

        void IEditableObject.BeginEdit()
        {
			// A nested BeginEdit keeps the first backup, so CancelEdit goes back to the state from
			// before the outermost edit.
			if ( !inTxn )
			{
				backupData = entityData.Clone() as ImagesEntityData;
				inTxn = true;
			}
        }

		void IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				// The backup from BeginEdit replaces the current data, which also restores
				// EntityState.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row that was new during data binding is taken out of its list when its edit is
				// cancelled.
				if ( this.bindingIsNew )
				{
					if (  this.parentCollection != null )
					    this.parentCollection.Remove((Images)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if ( inTxn )
			{		
				backupData = null;
				if( this.IsDirty )
				{
					// A bound row that was new becomes Added on EndEdit, whatever its state was
					// before.
					if ( this.bindingIsNew )
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if( this.EntityState == EntityState.Unchanged ) 
					    this.EntityState = EntityState.Changed;
				}
				// This is cleared even when nothing changed, so a later CancelEdit will not drop
				// the row from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
	
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<Images>; }
		}
		
		private void OnEntityChanged()
		{
			// The list is not told about changes during an edit or while events are suppressed, so
			// it is not notified once per field while the edit is still open.
			if ( !SuppressEntityEvents && !inTxn && this.parentCollection != null )
			{
				this.parentCollection.EntityChanged(this as Images);
			}
		}
		
		protected virtual Images Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			Images copy = new Images();
			// The copy is registered before fields are copied, so a related object that points
			// back to this entity gets this copy and not a new one.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are off while copying, so filling the copy raises no ColumnChanged and does
			// not reach any list.
			copy.SuppressEntityEvents = true;
			copy.IdSysImage = IdSysImage;
			copy.OriginalIdSysImage = OriginalIdSysImage;
			copy.IdSysRelObject = IdSysRelObject;
			copy.IdTabla = IdTabla;
			copy.Imagen = Imagen;
			copy.IdSysInternal = IdSysInternal;
			copy.TipoImagen = TipoImagen;
			if (this.IdTablaSource != null && existingCopies.Contains(this.IdTablaSource))
				copy.IdTablaSource = (existingCopies[this.IdTablaSource] as Tabla);
			else 
				copy.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
			// Custom fields are copied by name through SetPropertyValue, after the typed columns.
			foreach (DictionaryEntry key in this.CustomFields)
				copy.SetPropertyValue(key.Key.ToString(), key.Value);
			// The state is copied last because the setters above would otherwise leave the copy in
			// whatever state they set.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
	    }
		
		public virtual Images Copy()
		{
			return this.Copy(null);
		}
		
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
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is tried first so the shared copy map is passed on; plain ICloneable
			// copies lose that sharing.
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
				
		public virtual Images DeepCopy()
		{
			return EntityHelper.Clone<Images>(this as Images);
		}
		#endregion		

		/// <summary>
		/// Method called when the object is updated.
		/// </summary>
		/// <remarks>
		/// This method resets the
		/// original values of the object, so the modified properties are no longer valid.
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			//Clear the entityData._originalData
			_originalData = null;
			this._originalData = this.entityData.Clone() as ImagesEntityData;
		}
		
		/// <summary>
		/// Rejects all pending changes that are held by the entity.
		/// This method first calls CancelEdit, because if you have begun an edit
		/// it needs to cancel out of the edit, and then sets the entityData back to the original object.
		/// </summary>
		public override void CancelChanges()
		{
			//If we are inTxn an edited object, cancel out.
			((IEditableObject)this).CancelEdit();
			// CancelEdit runs first so an open edit is rolled back and its backup dropped before
			// the data is replaced.
			entityData = null;

			if (this._originalData != null)
			{
				//We've been modified, revert the changed fields back to original.
				this.entityData = _originalData.Clone() as ImagesEntityData;
			}
			else
			{
				//This object has probably been added and not saved, start from empty data.
				this.entityData = new ImagesEntityData();
			}
		}
		
		/// <summary>
		/// Determines if the specified ImagesColumn property has changed.
		/// </summary>
		public bool IsPropertyChanged(ImagesColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case ImagesColumn.IdSysImage:
					// _originalData is null until AcceptChanges has run, and until then the
					// entity counts as changed.
					return entityData.IdSysImage != _originalData.IdSysImage;
				case ImagesColumn.IdSysRelObject:
					return (System.Nullable<long>)entityData.IdSysRelObject != (System.Nullable<long>)_originalData.IdSysRelObject;
				case ImagesColumn.IdTabla:
					return (System.Nullable<int>)entityData.IdTabla != (System.Nullable<int>)_originalData.IdTabla;
				case ImagesColumn.Imagen:
					// Imagen is compared by reference, as in the property setter.
					return entityData.Imagen != _originalData.Imagen;
				case ImagesColumn.IdSysInternal:
					return entityData.IdSysInternal != _originalData.IdSysInternal;
				case ImagesColumn.TipoImagen:
					return entityData.TipoImagen != _originalData.TipoImagen;
				default: 
					return false;
			}
		}
		
		/// <summary>
		/// Determines if the data has changed from the original copy.
		/// </summary>
		public bool HasDataChanged()
		{
			// The || chain stops comparing at the first difference.
			bool _hasChanged = false;
			if (_originalData == null)
				return true;

			_hasChanged = _hasChanged || (entityData.IdSysImage != _originalData.IdSysImage);
			_hasChanged = _hasChanged || ((System.Nullable<long>)entityData.IdSysRelObject != (System.Nullable<long>)_originalData.IdSysRelObject);
			_hasChanged = _hasChanged || ((System.Nullable<int>)entityData.IdTabla != (System.Nullable<int>)_originalData.IdTabla);
			_hasChanged = _hasChanged || (entityData.Imagen != _originalData.Imagen);
			_hasChanged = _hasChanged || (entityData.IdSysInternal != _originalData.IdSysInternal);
			_hasChanged = _hasChanged || (entityData.TipoImagen != _originalData.TipoImagen);
			
			return _hasChanged;
		}
		
		/// <summary>
		/// Gets an <see cref="Images"/> object with the original entity's data.
		/// </summary>
		public Images GetOriginalEntity()
		{
			// With no snapshot the current values are returned as a copy, so the "original" equals
			// the present state.
			if(_originalData != null)
				return ImagesBase.CreateImages(_originalData.IdSysImage, _originalData.IdSysRelObject, _originalData.IdTabla, _originalData.Imagen, _originalData.IdSysInternal, _originalData.TipoImagen);
			else
				return (Images)this.Clone();
		}
		
		#region Comparision Methods
		
		/// <summary>
		/// Compares this instance against the supplied object and returns 
		/// if they are equal or not.
		/// </summary>
		/// <param name="Object1">The ImagesBase instance.</param>
		public override bool Equals(object Object1)
		{
			// DBNull and null are both treated as not equal to any entity.
			if (Object1 != null & Object1 != System.DBNull.Value)
			if (Object1 is ImagesBase)
				return ValueEquals(this, ((ImagesBase)Object1));
			else
				return false;
			else
				return false;
		}

		/// <summary>
		/// Computes a hash code of the instance's property values.
		/// </summary>
		public override int GetHashCode()
		{
			// The fields are combined with XOR, and null values hash as the empty string, so a
			// null IdTabla and an empty one hash alike.
			return this.IdSysImage.GetHashCode()
				 ^ (!this.IdSysRelObject.HasValue ? string.Empty : this.IdSysRelObject.ToString()).GetHashCode()
				 ^ (!this.IdTabla.HasValue ? string.Empty : this.IdTabla.ToString()).GetHashCode()
				 ^ (this.Imagen is DBNull || this.Imagen == null ? string.Empty : this.Imagen.ToString()).GetHashCode()
				 ^ this.IdSysInternal.GetHashCode()
				 ^ (this.TipoImagen is DBNull || this.TipoImagen == null ? string.Empty : this.TipoImagen.ToString()).GetHashCode()
				;
		}

		/// <summary>
		/// Compares the current instance with a specific object and indicates
		/// if they are equal.
		/// </summary>
		public virtual bool Equals(ImagesBase toObject)
		{
			if (toObject == null)
				return false;
			else
			    return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Tests strict (unconverted) equality of the property members of two objects.
		/// </summary>
		/// <param name="Object1">ImagesBase Instance 1.</param>
		/// <param name="Object2">ImagesBase Instance 2.</param>
		public static bool ValueEquals(ImagesBase Object1, ImagesBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;
			bool ReturnValue = true; 
			
			// Every field is checked and the result is returned at the end; nothing returns early
			// on the first difference.
			if (!(Object1.IdSysImage == Object2.IdSysImage)) ReturnValue  = false;
			if (Object1.IdSysRelObject != null && Object2.IdSysRelObject != null)
			{
				if (!(Object1.IdSysRelObject == Object2.IdSysRelObject)) ReturnValue  = false;
			}
			else if (Object1.IdSysRelObject == null ^ Object2.IdSysRelObject == null)
			{
				ReturnValue = false; 
			}
			if (Object1.IdTabla != null && Object2.IdTabla != null)
			{
				if (!(Object1.IdTabla == Object2.IdTabla)) ReturnValue  = false;
			}
			else if (Object1.IdTabla == null ^ Object2.IdTabla == null)
			{
				ReturnValue = false; 
			}
			if (Object1.Imagen != null && Object2.Imagen != null)
			{
				// Imagen is compared by reference, so two arrays with the same bytes are unequal.
				if (!(Object1.Imagen == Object2.Imagen)) ReturnValue  = false;
			}
			else if (Object1.Imagen == null ^ Object2.Imagen == null)
			{
				ReturnValue = false; 
			}
			if (!(Object1.IdSysInternal == Object2.IdSysInternal)) ReturnValue  = false;
			if (Object1.TipoImagen != null && Object2.TipoImagen != null)
			{
				if (!(Object1.TipoImagen == Object2.TipoImagen)) ReturnValue  = false;
			}
			else if (Object1.TipoImagen == null ^ Object2.TipoImagen == null)
			{
				ReturnValue = false; 
			}
			
			return ReturnValue;
		}
		#endregion
		 
		#region IComponent Members
		private System.ComponentModel.ISite _site = null;
		[field:NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		/// <value></value>
		/// <returns>The <see cref="T:System.ComponentModel.ISite"/> associated with the <see cref="T:System.ComponentModel.IComponent"/>.</returns>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get
			{
				return _site;
			}
			set
			{
				_site = value;
			}
		}
		
		public virtual void Dispose()
		{
		    this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			// Disposed fires only on a Dispose(true) call.
			if (!disposing)
				return;
			
			if (Disposed != null)
				Disposed(this, EventArgs.Empty);
		}
		#endregion
		
		
		#region EntityId
		// member variable for the EntityId property
		private ImagesKey _entityId;

		/// <summary>
		/// Represents the entity's key, if any.
		/// </summary>
		/// <value>A <see cref="ImagesKey"/> that represents the primary key of the entity.</value>
		[XmlIgnore]
		public virtual ImagesKey EntityId
		{
			get
			{
				// The key is made on first use and tied to this entity, so setting its id writes
				// back to IdSysImage.
				if (_entityId == null)
				{
					_entityId = new ImagesKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// A key assigned from outside is tied back to this entity, so setting its id
					// later changes this entity too.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion

		#region ToString Method
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once from the id at that time, as "Images|" plus the id, for
				// example "Images|42", and is not rebuilt when IdSysImage changes later.
				if ( entityTrackingKey == null )
					this.entityTrackingKey = new StringBuilder("Images").Append("|").Append(this.IdSysImage.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the stored key cannot be reset to be rebuilt.
				if ( value != null )
					entityTrackingKey = value;
			}
		}

		public override string ToString()
		{
			// Placeholder {7} is the type name, printed first, and {6} is the line break after
			// each field.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{7}{6}- IdSysImage: {0}{6}- IdSysRelObject: {1}{6}- IdTabla: {2}{6}- Imagen: {3}{6}- IdSysInternal: {4}{6}- TipoImagen: {5}{6}", this.IdSysImage, this.IdSysRelObject, this.IdTabla, this.Imagen, this.IdSysInternal, this.TipoImagen, Environment.NewLine, GetType());
		}
		#endregion
		
		#region Events
		/// <summary>
		/// Occurs when a column value is changing.
		/// </summary>
		[field:NonSerialized]
		public event ImagesEventHandler ColumnChanging;
		/// <summary>
		/// Occurs when a column value has changed.
		/// </summary>
		[field:NonSerialized]
		public event ImagesEventHandler ColumnChanged;
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanging( ImagesColumn column )
		{
			this.OnColumnChanging( column, null );
		}
		
				
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		public virtual void OnColumnChanged( ImagesColumn column )
		{
			this.OnColumnChanged( column, null );
		}
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The current value.</param>
		public virtual void OnColumnChanging( ImagesColumn column, object value )
		{
			if ( !SuppressEntityEvents )
			{
				ImagesEventHandler handler = ColumnChanging;
				if( handler != null )
				{
					handler(this, new ImagesEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged( ImagesColumn column, object value )
		{
			if ( !SuppressEntityEvents )
			{
				ImagesEventHandler handler = ColumnChanged;
				if( handler != null )
				{
					handler(this, new ImagesEventArgs(column, value));
				}
				// The list is told only after ColumnChanged handlers have run, and only when
				// events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion

		#region Data Properties

		/// <summary>
		/// Gets the original values of the entity, as captured when changes were last accepted.
		/// </summary>
		[Browsable(false)]
		public ImagesEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
		}
		
		[Browsable(false)]
		public override bool IsInternal
		{
			// An entity counts as internal exactly when IdSysInternal is true.
			get { return IdSysInternal; }
		}
		
		#endregion
	}//End of class
} //End of namespace
