#region Using Directives

using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Model
{
	#region EstadoCampanyaEmpresaBase Class
	/// <summary>
	/// This class is the base class for the <see cref="EstadoCampanyaEmpresa"/> class.
	/// </summary>	
	[CLSCompliant(true)]
	[Serializable]
	public abstract class EstadoCampanyaEmpresaBase
		: EntityBase, IEstadoCampanyaEmpresa, IEntityId<EstadoCampanyaEmpresaKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{

		#region Variable Declarations

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class EstadoCampanyaEmpresaEntityData : ICloneable, ICloneableEx
		{
			public Int64 IdEstadoCampanyaEmpresa;
			public Int64 OriginalIdEstadoCampanyaEmpresa;
			/// <summary>
			/// The description defaults to null and is optional.
			/// </summary>
			public String DescripcionEstadoCampanyaEmpresa = null;
			/// <summary>
			/// The status defaults to an empty string. That passes the NotNull rule, which checks
			/// for null.
			/// </summary>
			public String EstadoCampanyaEmpresa = string.Empty;

			private TList<SeguimientoCampanyaEmpresa> _seguimientoCampanyaEmpresaIdEstadoCampanyaEmpresa;

			#region IClonable Members
			public TList<SeguimientoCampanyaEmpresa> SeguimientoCampanyaEmpresaCollection
			{
				get
				{
					if ( _seguimientoCampanyaEmpresaIdEstadoCampanyaEmpresa == null )
					{
						_seguimientoCampanyaEmpresaIdEstadoCampanyaEmpresa = new TList<SeguimientoCampanyaEmpresa>();
					}
					return _seguimientoCampanyaEmpresaIdEstadoCampanyaEmpresa;
				}
				set{ _seguimientoCampanyaEmpresaIdEstadoCampanyaEmpresa = value;}
			}
			public object Clone()
			{
				EstadoCampanyaEmpresaEntityData _tmp = new EstadoCampanyaEmpresaEntityData();
				_tmp.IdEstadoCampanyaEmpresa = this.IdEstadoCampanyaEmpresa;
				_tmp.OriginalIdEstadoCampanyaEmpresa = this.OriginalIdEstadoCampanyaEmpresa;
				_tmp.DescripcionEstadoCampanyaEmpresa = this.DescripcionEstadoCampanyaEmpresa;
				_tmp.EstadoCampanyaEmpresa = this.EstadoCampanyaEmpresa;
				// Only a collection that has already been created is copied. Reading the property
				// would create an empty list just to copy it.
				if (_seguimientoCampanyaEmpresaIdEstadoCampanyaEmpresa !=null)
					_tmp.SeguimientoCampanyaEmpresaCollection = (TList<SeguimientoCampanyaEmpresa>) EstadoCampanyaEmpresaBase.MakeCopyOf(this.SeguimientoCampanyaEmpresaCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}			
			
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
					
				EstadoCampanyaEmpresaEntityData _tmp = new EstadoCampanyaEmpresaEntityData();
				_tmp.IdEstadoCampanyaEmpresa = this.IdEstadoCampanyaEmpresa;
				_tmp.OriginalIdEstadoCampanyaEmpresa = this.OriginalIdEstadoCampanyaEmpresa;
				_tmp.DescripcionEstadoCampanyaEmpresa = this.DescripcionEstadoCampanyaEmpresa;
				_tmp.EstadoCampanyaEmpresa = this.EstadoCampanyaEmpresa;
				// Reading the getter here always creates the collection, so this copy always has a
				// list, possibly an empty one.
				_tmp.SeguimientoCampanyaEmpresaCollection = (TList<SeguimientoCampanyaEmpresa>) EstadoCampanyaEmpresaBase.MakeCopyOf(this.SeguimientoCampanyaEmpresaCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState { get; set; } = EntityState.Added;
		}

		private EstadoCampanyaEmpresaEntityData entityData;
		private EstadoCampanyaEmpresaEntityData _originalData;
		private EstadoCampanyaEmpresaEntityData backupData;
		private string entityTrackingKey;
		private bool inTxn = false;
		#endregion
		
		#region  Parent


		[NonSerialized]
		private TList<EstadoCampanyaEmpresa> parentCollection;
		
		/// <summary>
		/// 	Parent Collection
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any value that is not a TList of this entity type is stored as null.
			set { this.parentCollection = value as TList<EstadoCampanyaEmpresa>; }
		}
		#endregion

		#region Events
		/// <summary>
		/// A static event. Handlers stay attached for the life of the application domain and run
		/// for every entity that builds its rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Occurs before a column value changes.
		/// </summary>
		[field:NonSerialized]
		public event EstadoCampanyaEmpresaEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after a column value has changed.
		/// </summary>
		[field:NonSerialized]
		public event EstadoCampanyaEmpresaEventHandler ColumnChanged;
		#endregion
		
		/// <summary>
		/// Called when 'Entity Data' has Changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// Parent notification is held back while an edit is open, so BeginEdit through EndEdit
			// changes do not reach the parent collection one column at a time.
			if (!this.SuppressEntityEvents && !this.inTxn) 
			{
				// fire event	
				if (parentCollection != null) 
				{
					parentCollection.EntityChanged(this as EstadoCampanyaEmpresa);				
				}
			}
		}

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoCampanyaEmpresaBase"/> class.
		/// </summary>
		public EstadoCampanyaEmpresaBase()
		{
			entityData = new EstadoCampanyaEmpresaEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoCampanyaEmpresaBase"/> class.
		/// </summary>
		public EstadoCampanyaEmpresaBase(Int64 _idEstadoCampanyaEmpresa, String _descripcionEstadoCampanyaEmpresa, String _estadoCampanyaEmpresa)
		{
			entityData = new EstadoCampanyaEmpresaEntityData();
			backupData = null;
			this.IdEstadoCampanyaEmpresa = _idEstadoCampanyaEmpresa;
			this.DescripcionEstadoCampanyaEmpresa = _descripcionEstadoCampanyaEmpresa;
			this.EstadoCampanyaEmpresa = _estadoCampanyaEmpresa;
		}

		/// <summary>
		/// CreateEstadoCampanyaEmpresa Factory method.
		/// </summary>
		/// <returns>EstadoCampanyaEmpresa</returns>
		public static EstadoCampanyaEmpresa CreateEstadoCampanyaEmpresa(Int64 _idEstadoCampanyaEmpresa, String _descripcionEstadoCampanyaEmpresa, String _estadoCampanyaEmpresa)
		{
			EstadoCampanyaEmpresa newEntity = new EstadoCampanyaEmpresa();
			newEntity.IdEstadoCampanyaEmpresa = _idEstadoCampanyaEmpresa;
			newEntity.DescripcionEstadoCampanyaEmpresa = _descripcionEstadoCampanyaEmpresa;
			newEntity.EstadoCampanyaEmpresa = _estadoCampanyaEmpresa;
			return newEntity;
		}	
		#endregion

		#region Properties

		#region IdEstadoCampanyaEmpresa
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual Int64 IdEstadoCampanyaEmpresa
		{
			get
			{
				return entityData.IdEstadoCampanyaEmpresa;
			}
			
			set
			{
				if ( entityData.IdEstadoCampanyaEmpresa == value )
					return;
					
				OnColumnChanging(EstadoCampanyaEmpresaColumn.IdEstadoCampanyaEmpresa, entityData.IdEstadoCampanyaEmpresa);				
				// The value is stored before the key is updated so the write-back from EntityId
				// finds the values already equal.
				entityData.IdEstadoCampanyaEmpresa = value;
				// Line 202 must run first. The key's setter writes the id back to this entity, and
				// the equality check at the top of this setter then returns early, so nothing
				// recurses.
				this.EntityId.IdEstadoCampanyaEmpresa = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EstadoCampanyaEmpresaColumn.IdEstadoCampanyaEmpresa, entityData.IdEstadoCampanyaEmpresa);
				OnPropertyChanged("IdEstadoCampanyaEmpresa");
			}
		}		
		
		[Browsable(false)]
		public virtual Int64 OriginalIdEstadoCampanyaEmpresa
		{
			get
			{
				return entityData.OriginalIdEstadoCampanyaEmpresa;
			}
			
			set
			{
				entityData.OriginalIdEstadoCampanyaEmpresa = value;
			}
		}		
		#endregion

		#region DescripcionEstadoCampanyaEmpresa
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual String DescripcionEstadoCampanyaEmpresa
		{
			get
			{
				return entityData.DescripcionEstadoCampanyaEmpresa;
			}
			
			set
			{
				if ( entityData.DescripcionEstadoCampanyaEmpresa == value )
					return;
					
				OnColumnChanging(EstadoCampanyaEmpresaColumn.DescripcionEstadoCampanyaEmpresa, entityData.DescripcionEstadoCampanyaEmpresa);				
				entityData.DescripcionEstadoCampanyaEmpresa = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EstadoCampanyaEmpresaColumn.DescripcionEstadoCampanyaEmpresa, entityData.DescripcionEstadoCampanyaEmpresa);
				OnPropertyChanged("DescripcionEstadoCampanyaEmpresa");
			}
		}		
		#endregion

		#region EstadoCampanyaEmpresa
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual String EstadoCampanyaEmpresa
		{
			get
			{
				return entityData.EstadoCampanyaEmpresa;
			}
			
			set
			{
				if ( entityData.EstadoCampanyaEmpresa == value )
					return;
					
				OnColumnChanging(EstadoCampanyaEmpresaColumn.EstadoCampanyaEmpresa, entityData.EstadoCampanyaEmpresa);				
				entityData.EstadoCampanyaEmpresa = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(EstadoCampanyaEmpresaColumn.EstadoCampanyaEmpresa, entityData.EstadoCampanyaEmpresa);
				OnPropertyChanged("EstadoCampanyaEmpresa");
			}
		}		
		#endregion
		
		#region SeguimientoCampanyaEmpresaCollection	-	Collection of SeguimientoCampanyaEmpresa

		/// <summary>
		/// Represents a collection of SeguimientoCampanyaEmpresa objects.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<SeguimientoCampanyaEmpresa> SeguimientoCampanyaEmpresaCollection
		{
			get
			{
				return entityData.SeguimientoCampanyaEmpresaCollection;
			}
			set
			{
				entityData.SeguimientoCampanyaEmpresaCollection = value;
			}
		}
		#endregion

		#endregion

		#region Validation
		
		protected override void AddValidationRules()
		{
			// Description limit is 255 characters; null is allowed.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionEstadoCampanyaEmpresa", "Descripcion Estado Campanya Empresa", 255));
			// The status is required and limited to 50 characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("EstadoCampanyaEmpresa", "Estado Campanya Empresa"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EstadoCampanyaEmpresa", "Estado Campanya Empresa", 50));
			// The handler is static, so subscribers can add rules to every instance of this type.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this,new EntityEventArgs(this));
		}
		#endregion
		
		#region Table Metadata


		
		#region TableName

		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
			{
				get {return "EstadoCampanyaEmpresa";}
			}		
		#endregion
				
		#region TableColumns

		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
			{
				get {return new string[] {"IdEstadoCampanyaEmpresa", "DescripcionEstadoCampanyaEmpresa", "EstadoCampanyaEmpresa"};}
			}		
		#endregion
				
		#endregion

		#region IEditableObject Members

		/// <summary>
		/// Handles the cancellation of an item newly added through data binding.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		public void OnCancelAddNew() 
		{
			if (!this.SuppressEntityEvents) 
			{
				CancelAddNewEventHandler cancelAddNew = CancelAddNew;			
				if (cancelAddNew != null) 
				{
					cancelAddNew(this, EventArgs.Empty);
				}
			}
		}
						
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{			
				// Takes a snapshot for CancelEdit. A second BeginEdit before EndEdit or CancelEdit
				// is ignored, so the first snapshot is kept.
				this.backupData = this.entityData.Clone() as EstadoCampanyaEmpresaEntityData;
				inTxn = true;
			}	
		}
		
		void IEditableObject.CancelEdit()
		{			
			if (this.inTxn)
			{
				// Puts back the snapshot from BeginEdit. This replaces every field, including
				// EntityState.
				entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row that data binding has just added and then cancelled is removed from its
				// parent collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						parentCollection.Remove((EstadoCampanyaEmpresa)this);

				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				// The state changes only if something was edited. A row that binding added becomes
				// Added, and an Unchanged row becomes Changed.
				if (this.IsDirty) 
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;	
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing was edited, so a later CancelEdit does not remove the
				// row.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		
		#endregion	
		
		#region ICloneable Members
		
		/// <summary>
		/// Returns a copy of this EstadoCampanyaEmpresa.
		/// </summary>
		protected virtual EstadoCampanyaEmpresa Copy(System.Collections.IDictionary existingCopies)
		{
			if(existingCopies == null)
					existingCopies = new Hashtable();
		
			var copy = new EstadoCampanyaEmpresa();
			// The copy is registered before any related collection is copied, so a child that
			// points back here gets this copy instead of starting another one. An entry that is
			// already present is left as it is.
			if( !existingCopies.Contains(this) )
				existingCopies.Add(this, copy);
            // Events are turned off while the copy is filled, so the setters below raise no
            // ColumnChanging or ColumnChanged and do not notify a parent collection.
            copy.SuppressEntityEvents = true;
			
			copy.IdEstadoCampanyaEmpresa = this.IdEstadoCampanyaEmpresa;
			copy.OriginalIdEstadoCampanyaEmpresa = this.OriginalIdEstadoCampanyaEmpresa;
			copy.DescripcionEstadoCampanyaEmpresa = this.DescripcionEstadoCampanyaEmpresa;
			copy.EstadoCampanyaEmpresa = this.EstadoCampanyaEmpresa;
			foreach(DictionaryEntry item in this.CustomFields)
			    copy.SetPropertyValue(item.Key.ToString(), item.Value );


			copy.SeguimientoCampanyaEmpresaCollection = (TList<SeguimientoCampanyaEmpresa>) MakeCopyOf(this.SeguimientoCampanyaEmpresaCollection, existingCopies);			
			// The state is copied last. A new copy starts as Added, so the setters above cannot
			// move it to Changed, and this line gives the copy the same state as the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;		
		}
		
		/// <summary>
		/// Returns a copy of this EstadoCampanyaEmpresa.
		/// </summary>
		public virtual EstadoCampanyaEmpresa Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// ICloneable.Clone
		/// </summary>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// ICloneableEx.MakeCopyOf
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is ICloneable) return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// ICloneableEx.MakeCopyOf
		/// </summary>
		public static object MakeCopyOf (object x, IDictionary existingCopies) 
		{	
			if (x == null) return null;
			if (x is ICloneableEx) return ((ICloneableEx)x).Clone(existingCopies);
			if (x is ICloneable) return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
				
		/// <summary>
		/// Returns a deep copy of this EstadoCampanyaEmpresa.
		/// </summary>
		public virtual EstadoCampanyaEmpresa DeepCopy()
		{
			return EntityHelper.Clone<EstadoCampanyaEmpresa>(this as EstadoCampanyaEmpresa);
		}		
		
		#endregion	

		#region ChangeTracking
		
		/// <summary>
		/// Rollback all the changes that were made to object's Data.
		/// </summary>
		public override void CancelChanges()
		{	
			((IEditableObject)this).CancelEdit();
			// Any open edit is cancelled first, and then the data from the last AcceptChanges is
			// restored. If AcceptChanges never ran, the entity resets to new data: id 0,
			// description null, status empty, state Added.
			this.entityData = null;
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as EstadoCampanyaEmpresaEntityData;
			}
			else
			{
				this.entityData = new EstadoCampanyaEmpresaEntityData();
			}
		}
		
		/// <summary>
		/// This method call AcceptChanges method to set the Original Data equal to the Current Data. 
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The original is a copy, so later edits to entityData do not change it.
			this._originalData = this.entityData.Clone() as EstadoCampanyaEmpresaEntityData;
		}

		public bool IsPropertyChanged(EstadoCampanyaEmpresaColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case EstadoCampanyaEmpresaColumn.IdEstadoCampanyaEmpresa:
					// _originalData is only set by AcceptChanges. Before that call, the entity
					// counts as changed.
					return this.entityData.IdEstadoCampanyaEmpresa != this._originalData.IdEstadoCampanyaEmpresa;
				case EstadoCampanyaEmpresaColumn.DescripcionEstadoCampanyaEmpresa:
					return this.entityData.DescripcionEstadoCampanyaEmpresa != this._originalData.DescripcionEstadoCampanyaEmpresa;
				case EstadoCampanyaEmpresaColumn.EstadoCampanyaEmpresa:
					return this.entityData.EstadoCampanyaEmpresa != this._originalData.EstadoCampanyaEmpresa;
			}
            return false;
		}
		
		
		public bool HasDataChanged()
		{
            bool hasDataChanged = false;
			if (this._originalData == null)
				return true;
			
			// Like IsPropertyChanged, this counts the entity as changed before the first
			// AcceptChanges. The related collection is not compared.
			hasDataChanged = hasDataChanged || this.entityData.IdEstadoCampanyaEmpresa != this._originalData.IdEstadoCampanyaEmpresa;
			hasDataChanged = hasDataChanged || this.entityData.DescripcionEstadoCampanyaEmpresa != this._originalData.DescripcionEstadoCampanyaEmpresa;
			hasDataChanged = hasDataChanged || this.entityData.EstadoCampanyaEmpresa != this._originalData.EstadoCampanyaEmpresa;
			return hasDataChanged;
		}
		/// <summary>
		/// Returns the Original Version of this entity.
		/// </summary>
		public EstadoCampanyaEmpresa GetOriginalEntity()
		{
			// Builds a new instance from the stored values through the factory, so its state is
			// Added and it has no related collection. Without an original, it returns a copy of
			// the current data.
			if (this._originalData != null)
				return EstadoCampanyaEmpresaBase.CreateEstadoCampanyaEmpresa(this._originalData.IdEstadoCampanyaEmpresa, this._originalData.DescripcionEstadoCampanyaEmpresa, this._originalData.EstadoCampanyaEmpresa);
				
			else
				return this.Clone() as EstadoCampanyaEmpresa;
		}
		#endregion

			#region System.Object Refreshers

		/// <summary>
		/// <para>Indicates whether the current instance is equal to a specified object.</para>
		/// <seealso cref="Object.Equals(object)"/>
		/// </summary>
		/// <param name="Object1">The System.Object to compare.</param>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to this entity.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is EstadoCampanyaEmpresaBase)
				return ValueEquals(this, (EstadoCampanyaEmpresaBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// <seealso cref="System.Object.GetHashCode()"/>
		/// </summary>
		public override int GetHashCode()
		{
			// The hash combines all three values, so it changes whenever any of them is edited. A
			// null description hashes like an empty string.
			return IdEstadoCampanyaEmpresa.GetHashCode() ^ 
			((DescripcionEstadoCampanyaEmpresa == null ? String.Empty : DescripcionEstadoCampanyaEmpresa.ToString()).GetHashCode()) ^ 
			((EstadoCampanyaEmpresa == null ? String.Empty : EstadoCampanyaEmpresa.ToString()).GetHashCode());
		}

		/// <summary>
		/// Indicates whether the current instance is equal to another.
		/// </summary>
		/// <param name="toObject">another object to compare to.</param>
		public virtual bool Equals(EstadoCampanyaEmpresaBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares the values of two EstadoCampanyaEmpresaBase objects.
		/// </summary>
		public static bool ValueEquals(EstadoCampanyaEmpresaBase Object1, EstadoCampanyaEmpresaBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;

			bool equal = true;
			if (Object1.IdEstadoCampanyaEmpresa != Object2.IdEstadoCampanyaEmpresa)
				equal = false;
			
			// Two null descriptions count as equal. One null and one set count as different.
			if ((Object1.DescripcionEstadoCampanyaEmpresa != null) && (Object2.DescripcionEstadoCampanyaEmpresa != null))
			{
				if (Object1.DescripcionEstadoCampanyaEmpresa != Object2.DescripcionEstadoCampanyaEmpresa)
					equal = false;
			}
			else
			{
				if ((Object1.DescripcionEstadoCampanyaEmpresa == null) ^ (Object2.DescripcionEstadoCampanyaEmpresa == null))
				{
					equal = false;
				}
			}
			
			// Ordinal string comparison, case-sensitive.
			if (Object1.EstadoCampanyaEmpresa != Object2.EstadoCampanyaEmpresa)
				equal = false;
			return equal;
		}
		#endregion		

		#region ToString Method
		/// <summary>
		/// Prints the fields and values defined in this class, to a string.
		/// </summary>
		/// <returns>The current EstadoCampanyaEmpresa instance fields and values, in a string.</returns>
		public override string ToString()
		{
			// Placeholder {4} is the runtime type and {3} is a newline, so each field goes on its
			// own line under the type name.
			return string.Format(CultureInfo.InvariantCulture, "{4}{3}- IdEstadoCampanyaEmpresa: {0}{3}- DescripcionEstadoCampanyaEmpresa: {1}{3}- EstadoCampanyaEmpresa: {2}{3}", this.IdEstadoCampanyaEmpresa, (this.DescripcionEstadoCampanyaEmpresa == null ? String.Empty : this.DescripcionEstadoCampanyaEmpresa.ToString()), this.EstadoCampanyaEmpresa, Environment.NewLine, this.GetType());
		}
		#endregion

		#region Strongly-typed Event Handlers
		
		/// <summary>
		/// Used to inform changes to column content.
		/// </summary>
		public virtual void OnColumnChanging(EstadoCampanyaEmpresaColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Used to inform changes to column content.
		/// </summary>
		public virtual void OnColumnChanged(EstadoCampanyaEmpresaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		///  Used to inform changes to column content.
		/// </summary>
		public virtual void OnColumnChanging(EstadoCampanyaEmpresaColumn column, object value)
		{
			if (!this.SuppressEntityEvents) 
			{
				// The delegate is copied before the null check, so an unsubscribe on another
				// thread cannot clear it between the check and the call.
				EstadoCampanyaEmpresaEventHandler handler = this.ColumnChanging;
				if ( handler != null )
				{
					handler(this, new EstadoCampanyaEmpresaEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Used to inform changes to column content.
		/// </summary>
		public virtual void OnColumnChanged(EstadoCampanyaEmpresaColumn column, object value)
		{
			if (!this.SuppressEntityEvents) 
			{
				EstadoCampanyaEmpresaEventHandler handler = this.ColumnChanged;
				if ( handler != null )
				{
					handler(this, new EstadoCampanyaEmpresaEventArgs(column, value));
				}
				// The parent collection is notified only after the ColumnChanged handlers have
				// run.
				OnEntityChanged();
			}
		}

		#endregion

		#region Properties ( Non-Generated)
		[Browsable(false)]
		public EstadoCampanyaEmpresaEntityData OriginalData 
		{
	      get { return this._originalData; }
	    }
		#endregion
		
		#region IComponent Members

		private ISite _site = null;

		/// <summary>
		/// Represents a component on a designer surface.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		/// <summary>
		/// Occurs when the component is disposed.
		/// </summary> 
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by the component.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so handlers no longer reach
			// the parent collection through this entity.
			parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases all resources used by the component.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing) 
			{
				EventHandler handler = this.Disposed;
				if( handler != null )
					handler(this, EventArgs.Empty);
			}	
		}

		#endregion
		
		#region IEntity Members

		/// <summary>
		/// Gets or sets the <see cref="EntityId"/> for this instance of the object. Used for EntityTracker.
		/// </summary>
		/// <value>The <see cref="EntityId"/> for this instance of the object.</value>
		[XmlIgnore]
		public virtual EstadoCampanyaEmpresaKey EntityId
		{
			get 
			{
				// Created on first use from the current id, and tied back to this entity so key
				// changes are written into it.
				if (_entityId == null)
				{
					_entityId = new EstadoCampanyaEmpresaKey(this);
				}
				return _entityId;
			}
			set
			{
				// An assigned key is bound to this entity so its setter writes here as well. A
				// null clears the key, and the next read builds a new one.
				if (value != null)
					value.Entity = this;
					
				_entityId = value;
			}
		}
		EstadoCampanyaEmpresaKey _entityId; 

		/// <summary>
		/// Gets the state of the Entity.
		/// </summary>
		/// <value>State of the entity.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get{ return entityData.EntityState;	}
			set{ entityData.EntityState =  value; }
		}
		
		/// <summary>
		/// Gets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (entityTrackingKey == null) 
					entityTrackingKey = new StringBuilder("EstadoCampanyaEmpresa").Append("|").Append( IdEstadoCampanyaEmpresa.ToString()).ToString();
				return entityTrackingKey; 
			}
			set{ if (value != null) entityTrackingKey = value; }
		}

		#endregion
		
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false;	}
		}
		
	}
	#endregion
	

	#region EstadoCampanyaEmpresaEventArgs
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class EstadoCampanyaEmpresaEventArgs : System.EventArgs
	{
		private EstadoCampanyaEmpresaColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoCampanyaEmpresaEventArgs"/> class.
		/// </summary>
		/// <param name="column">Column</param>
		public EstadoCampanyaEmpresaEventArgs(EstadoCampanyaEmpresaColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoCampanyaEmpresaEventArgs"/> class.
		/// </summary>
		/// <param name="column">Column</param>
		/// <param name="value">value</param>
		public EstadoCampanyaEmpresaEventArgs(EstadoCampanyaEmpresaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>Column</value>
		public EstadoCampanyaEmpresaColumn Column 
		{
			get {
				return this.column;
			}
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>Value</value>
		public object Value 
		{
			get {
				return this.value;
			}
		}

	}
	#endregion	

	#region EstadoCampanyaEmpresaComparer
	/// <summary>
	/// IComparer, IEqualityComparer Members
	/// </summary>
	public class EstadoCampanyaEmpresaComparer : System.Collections.Generic.IComparer<EstadoCampanyaEmpresa>	
	{

		EstadoCampanyaEmpresaColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoCampanyaEmpresaComparer"/> class.
		/// </summary>
		public EstadoCampanyaEmpresaComparer() 
		{
			this.whichComparison = (EstadoCampanyaEmpresaColumn)Enum.GetValues(typeof(EstadoCampanyaEmpresaColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoCampanyaEmpresaComparer"/> class.
		/// </summary>
		/// <param name="column">The column.</param>	
		public EstadoCampanyaEmpresaComparer(EstadoCampanyaEmpresaColumn column)
		{
			this.whichComparison = column;
		}

		#region IComparer Members
		/// <summary>
		/// Tru to compare 2 EstadoCampanyaEmpresa objects.
		/// </summary>
		/// <param name="a">EstadoCampanyaEmpresa object</param>
		/// <param name="b">EstadoCampanyaEmpresa object</param>
		public bool Equals(EstadoCampanyaEmpresa a, EstadoCampanyaEmpresa b)
		{
			// Equality here follows the sort column only, not ValueEquals.
			return this.Compare(a, b) == 0;			
		}

		/// <summary>
		/// Try to create the hascode for the entity type.
		/// </summary>
		public int GetHashCode(EstadoCampanyaEmpresa entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Method to Compare 2 Entity based on the SortByColumn Property
		/// </summary>
		/// <param name="a">EstadoCampanyaEmpresa object</param>
		/// <param name="b">EstadoCampanyaEmpresa object</param>
		public int Compare(EstadoCampanyaEmpresa a, EstadoCampanyaEmpresa b)
		{
			// The enum name is used as the property name, so every enum member must match a
			// property of the entity. A comparer built with no column uses the enum's first (lowest)
			// defined member.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the Column which should be compared with.
		/// </summary>
		/// <value>The which comparison.</value>
		public EstadoCampanyaEmpresaColumn WhichComparison
		{
			get { return this.whichComparison; }
			set	{ this.whichComparison = value; }
		}	
		#endregion		
	}//End Comparer Class
	#endregion
	

	#region EstadoCampanyaEmpresaKey Class
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="EstadoCampanyaEmpresa"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class EstadoCampanyaEmpresaKey : EntityKeyBase
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoCampanyaEmpresaKey"/> class.
		/// </summary>			
		public EstadoCampanyaEmpresaKey()
		{			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoCampanyaEmpresaKey"/> class.
		/// </summary>			
		public EstadoCampanyaEmpresaKey(EstadoCampanyaEmpresaBase entity) 
		{
			// The entity is bound before the id is set. The setter then writes the same id back,
			// and the equality check there makes that a no-op.
			Entity = entity;
			
			if (entity != null)
			{
				this.IdEstadoCampanyaEmpresa = entity.IdEstadoCampanyaEmpresa;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoCampanyaEmpresaKey"/> class.
		/// </summary>
		public EstadoCampanyaEmpresaKey(Int64 _idEstadoCampanyaEmpresa)
		{
			this.IdEstadoCampanyaEmpresa = _idEstadoCampanyaEmpresa;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the entity.
		/// </summary>
		/// <value>The entity.</value>
		public EstadoCampanyaEmpresaBase Entity
		{
			get
			{
				return _entity;
			}
			set
			{
				_entity = value;
			}
		}
		#region IdEstadoCampanyaEmpresa
		public Int64 IdEstadoCampanyaEmpresa
		{
			get
			{
				return _idEstadoCampanyaEmpresa;
			}
			set
			{
				// When the key is bound to an entity, the entity is updated first. That entity's
				// setter writes into its own key, so both hold the same value.
				if (Entity != null)
				Entity.IdEstadoCampanyaEmpresa = value;
			
				_idEstadoCampanyaEmpresa = value;
			}
		}
		#endregion
		#endregion
		
		#region Methods

		#region Load
		
		/// <summary>
		/// Loads the values to the current instance.
		/// </summary>
		/// <value>The values.</value>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry sets the id to 0. Any other value is converted to Int64,
				// and that also updates a bound entity.
				this.IdEstadoCampanyaEmpresa = values["IdEstadoCampanyaEmpresa"] != null ? (System.Int64) EntityUtil.ChangeType(values["IdEstadoCampanyaEmpresa"], typeof(System.Int64)) : (long)0;
			}
		}
		#endregion
		
		#region ToDictionary

		/// <summary>
		/// Converts this instance to a Dictionary
		/// </summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("IdEstadoCampanyaEmpresa", IdEstadoCampanyaEmpresa);
			return values;
		}
		#endregion
		
		#region ToString

		/// <summary>
		/// Converts this instance the a String.
		/// </summary>
		public override string ToString()
		{
			return String.Format("IdEstadoCampanyaEmpresa: {0}{1}", IdEstadoCampanyaEmpresa, Environment.NewLine);
		}
		#endregion
		#endregion	

		//member variables
		private EstadoCampanyaEmpresaBase _entity;
		private Int64 _idEstadoCampanyaEmpresa;
	}//End of Key Class
	#endregion
}
