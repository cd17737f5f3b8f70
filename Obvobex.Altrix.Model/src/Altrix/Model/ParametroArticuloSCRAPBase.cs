#region Using directives

using System;
using System.Data;
using System.Text;
using System.Collections;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

using System.ComponentModel;
using System.Xml.Serialization;

#endregion Using directives

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// A strong-typed entity which is a row in the <c>ParametroArticuloSCRAP</c> table. 
	///	<para>This type supports the Obvobex.Zennolin framework and is not intended to be used directly from your code.</para>
	/// Encapsulates a single row of data and tracks its state.
	/// </summary>
	/// <remark>
	/// You can customize the behavior of this class by modifying the <see cref="ParametroArticuloSCRAP"/> class.
	/// </remark>
	/// <seealso cref="ParametroArticuloSCRAP"/>
	/// <seealso cref="ParametroArticuloSCRAPKey"/>
	[Serializable]		
	[CLSCompliant(true)]		
	public abstract class ParametroArticuloSCRAPBase
		: Obvobex.Altrix.Model.EntityBase
		, IParametroArticuloSCRAP
		, Obvobex.Altrix.Model.IEntityId<ParametroArticuloSCRAPKey>
	{
		#region Variable Declarations

		/// <summary>
		/// Holds information about the state of this ParametroArticuloSCRAP object.
		/// </summary>		
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ParametroArticuloSCRAPEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public long IdParametroArticuloSCRAP;
			public long OriginalIdParametroArticuloSCRAP;
			public long IdParametroSCRAP = 0;
			public System.String IdArticulo = string.Empty;
			public System.String ValorParametro = string.Empty;
			private Articulos _idArticuloSource = null;
			private ParametroSCRAP _idParametroSCRAPSource = null;
			#endregion Variable Declarations

			#region Source Properties
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return this._idArticuloSource; }
				set { this._idArticuloSource = value; }
			} // End Source Property
		
			[XmlIgnore]
			[Browsable(false)]
			public virtual ParametroSCRAP IdParametroSCRAPSource
			{
				get { return this._idParametroSCRAPSource; }
				set { this._idParametroSCRAPSource = value; }
			} // End Source Property
			#endregion Source Properties
			
			#region ICloneable Members
			
			/// <summary>
			/// Makes a deep copy of this current ParametroArticuloSCRAPEntityData object.
			/// </summary>
			public object Clone()
			{
				ParametroArticuloSCRAPEntityData _tmp = new ParametroArticuloSCRAPEntityData();

				_tmp.IdParametroArticuloSCRAP = this.IdParametroArticuloSCRAP;
				_tmp.OriginalIdParametroArticuloSCRAP = this.OriginalIdParametroArticuloSCRAP;
				_tmp.IdParametroSCRAP = this.IdParametroSCRAP;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.ValorParametro = this.ValorParametro;
				if (this.IdArticuloSource != null) _tmp.IdArticuloSource = ParametroArticuloSCRAPBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				if (this.IdParametroSCRAPSource != null) _tmp.IdParametroSCRAPSource = ParametroArticuloSCRAPBase.MakeCopyOf(this.IdParametroSCRAPSource) as ParametroSCRAP;
				// State is copied so a clone of a changed row still reports as changed.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Makes a deep copy of this current ParametroArticuloSCRAPEntityData object.
			/// </summary>
			/// <param name="existingCopies">This is a collection of objects already being copied (used to prevent circular reference exceptions).</param>
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced so nested copies can still share one map for cycle
				// detection.
				if (existingCopies == null) existingCopies = new Hashtable();
				ParametroArticuloSCRAPEntityData _tmp = new ParametroArticuloSCRAPEntityData();

				_tmp.IdParametroArticuloSCRAP = this.IdParametroArticuloSCRAP;
				_tmp.OriginalIdParametroArticuloSCRAP = this.OriginalIdParametroArticuloSCRAP;
				_tmp.IdParametroSCRAP = this.IdParametroSCRAP;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.ValorParametro = this.ValorParametro;
				// Reuses a copy already made in this pass so shared or circular references point
				// to one copy; otherwise copies it now, registering it in the same map.
				if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource)) _tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
					else _tmp.IdArticuloSource = ParametroArticuloSCRAPBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				if (this.IdParametroSCRAPSource != null && existingCopies.Contains(this.IdParametroSCRAPSource)) _tmp.IdParametroSCRAPSource = existingCopies[this.IdParametroSCRAPSource] as ParametroSCRAP;
					else _tmp.IdParametroSCRAPSource = ParametroArticuloSCRAPBase.MakeCopyOf(this.IdParametroSCRAPSource, existingCopies) as ParametroSCRAP;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion ICloneable Members
			
			#region Data Properties
			/// <summary>
			/// Tracks the current EntityState of the entity.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// Gets or sets the current EntityState of the entity.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { this.currentEntityState = value; }
			}

			#endregion Data Properties
		} // End Struct ParametroArticuloSCRAPEntityData
		#region ColumnChanging Event Handler
		/// <summary>
		/// Raised before a column value changes.
		/// </summary>
		[field: NonSerialized]
		public event ParametroArticuloSCRAPEventHandler ColumnChanging;
		#endregion ColumnChanging Event Handler

		#region ColumnChanged Event Handler
		/// <summary>
		/// Raised after a column value has changed.
		/// </summary>
		[field: NonSerialized]
		public event ParametroArticuloSCRAPEventHandler ColumnChanged;
		#endregion ColumnChanged Event Handler

		#region Private Members
		private ParametroArticuloSCRAPEntityData entityData;
		private ParametroArticuloSCRAPEntityData _originalData;
		private ParametroArticuloSCRAPEntityData backupData;
		private string entityTrackingKey;
		private bool inTxn = false;
		private ISite _site = null;
		#endregion Private Members

		#endregion Variable Declarations
				
        #region Parent Property
        [NonSerialized]
        private TList<ParametroArticuloSCRAP> parentCollection;		
        
		/// <summary>
		/// Gets or sets the parent collection.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<ParametroArticuloSCRAP>; }
		}
		
		/// <summary>
		/// Notifies the parent collection that this entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// Parent notification is held back while events are suppressed and during a
			// BeginEdit/EndEdit transaction, so bound lists see one change at commit rather than
			// one per field.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as ParametroArticuloSCRAP);
			}
		}
        #endregion Parent Property
        			
		#region Primary Key

		private ParametroArticuloSCRAPKey _entityId;

		/// <summary>
		/// Gets or sets the primary key of this entity.
		/// </summary>
		[XmlIgnore]
		public virtual ParametroArticuloSCRAPKey EntityId
		{
			get 
			{
				if (this._entityId == null)
				{
					this._entityId = new ParametroArticuloSCRAPKey(this);
				}
				return this._entityId; 
			}
			set 
			{
				if (value != null)
				{
					value.Entity = this;
				}
				this._entityId = value; 
			}
		} // End Property
		#endregion
		
		#region IEditableObject Interface Members
		/// <summary>
		/// Starts a transaction.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always holds the state from the
			// first call.
			if (!this.inTxn)
			{
				this.backupData = this.entityData.Clone() as ParametroArticuloSCRAPEntityData;
				this.inTxn = true;
			}
		} // End BeginEdit

		/// <summary>
		/// Cancel the current transaction.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the snapshot taken in BeginEdit; it was cloned, so edits since then
				// never reached it.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// we are canceling the addition of a new entity
				if (this.bindingIsNew)
				{
					// remove it from it's parent collection
					if (this.parentCollection != null)
						this.parentCollection.Remove((ParametroArticuloSCRAP)(object)this);
				}
			}
		} // End CancelEdit

		/// <summary>
		/// Commits the current transaction.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;

				// Only a dirty row changes state; a new row becomes Added and an existing
				// Unchanged row becomes Changed, while Added or Deleted rows keep their state.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				
				// Cleared even when nothing was edited, so a later CancelEdit never removes a
				// committed row.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		} // End EndEdit
		#endregion
		
		#region ICloneableEx Members
		
		/// <summary>
		/// Makes a deep copy of this current ParametroArticuloSCRAP object.
		/// </summary>
		protected virtual ParametroArticuloSCRAP Copy(IDictionary existingCopies)
		{
			// Prevent looping and clone sub-objects with circular references
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			ParametroArticuloSCRAP _tmp = new ParametroArticuloSCRAP();
			// SAVE ME TO PREVENT LOOPS
			if (!existingCopies.Contains(this)) existingCopies.Add(this, _tmp);
			// Events are off while the copy is filled so its setters raise nothing and reach no
			// parent list.
			_tmp.SuppressEntityEvents = true;
			
			_tmp.IdParametroArticuloSCRAP = this.IdParametroArticuloSCRAP;
			_tmp.OriginalIdParametroArticuloSCRAP = this.OriginalIdParametroArticuloSCRAP;
			_tmp.IdParametroSCRAP = this.IdParametroSCRAP;
			_tmp.IdArticulo = this.IdArticulo;
			_tmp.ValorParametro = this.ValorParametro;
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource)) 
				_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			else
				_tmp.IdArticuloSource = ParametroArticuloSCRAPBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			if (this.IdParametroSCRAPSource != null && existingCopies.Contains(this.IdParametroSCRAPSource)) 
				_tmp.IdParametroSCRAPSource = existingCopies[this.IdParametroSCRAPSource] as ParametroSCRAP;
			else
				_tmp.IdParametroSCRAPSource = ParametroArticuloSCRAPBase.MakeCopyOf(this.IdParametroSCRAPSource, existingCopies) as ParametroSCRAP;
			
			foreach(DictionaryEntry pair in this.CustomFields)
				_tmp.SetPropertyValue(pair.Key.ToString(), pair.Value);
			
			
			// Set last because the setters above would otherwise have moved the state to Changed.
			_tmp.EntityState = this.EntityState;
			_tmp.SuppressEntityEvents = false;
			return _tmp;
		}

		/// <summary>
		/// Returns a copy of the current object.
		/// </summary>
		/// <returns>A copy of the current object.</returns>
		/// <remarks> 
        /// This method always makes a deep copy.
        /// </remarks>
		public virtual ParametroArticuloSCRAP Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Makes a deep copy of this current ParametroArticuloSCRAP object.
		/// </summary>
		public object Clone()
		{
			ParametroArticuloSCRAP _tmp = Copy(null);

			return _tmp;
		}
		
		/// <summary>
		/// Makes a deep copy of this current ParametroArticuloSCRAP object.
		/// </summary>
		/// <param name="existingCopies">This is a collection of objects already being copied (used to prevent circular reference exceptions).</param>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Recursively crawls through all sub-objects creating copies.  Keeps track of what 
		/// objects have already been copied to prevent an infinite loop.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Anything not cloneable throws rather than being shared by reference.
			if (x == null) return null;
			else if (x is ICloneable) 
			{
				return ((ICloneable)(x)).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Recursively crawls through all sub-objects creating copies.  Keeps track of what 
		/// objects have already been copied (in existingCopies) to prevent an infinite loop.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Prefers the map-aware clone so cycles are tracked; a plain ICloneable gets no cycle
			// protection.
			if (x == null) return null;
			if (x is ICloneableEx) 
			{
				return ((ICloneableEx)(x)).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)(x)).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Returns a deep copy.
		/// </summary>
		/// <returns>A deep copy of ParametroArticuloSCRAP</returns>
		public virtual ParametroArticuloSCRAP DeepCopy()
		{
			return EntityHelper.Clone<ParametroArticuloSCRAP>(this as ParametroArticuloSCRAP);
		}
		#endregion ICloneableEx Members

		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroArticuloSCRAPBase"/> class.
		/// </summary>		
		public ParametroArticuloSCRAPBase()
		{
			// The key is not created here; EntityId builds it lazily from this entity on first
			// use.
			this.entityData = new ParametroArticuloSCRAPEntityData();			this.backupData = null;
		} // End Constructor


		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroArticuloSCRAPBase"/> class.
		/// </summary>
		public ParametroArticuloSCRAPBase(
			System.Int64 _idParametroArticuloSCRAP, 
			System.Int64 _idParametroSCRAP, 
			System.String _idArticulo, 
			System.String _valorParametro
			)
		{
			this.entityData = new ParametroArticuloSCRAPEntityData();			this.backupData = null;

			this.IdParametroArticuloSCRAP = _idParametroArticuloSCRAP;
			this.IdParametroSCRAP = _idParametroSCRAP;
			this.IdArticulo = _idArticulo;
			this.ValorParametro = _valorParametro;
		} // End Constructor

		/// <summary>
		/// Creates a new <see cref="ParametroArticuloSCRAP"/> with the given values.
		/// </summary>		
		public static ParametroArticuloSCRAP CreateParametroArticuloSCRAP(
			System.Int64 _idParametroArticuloSCRAP, 
			System.Int64 _idParametroSCRAP, 
			System.String _idArticulo, 
			System.String _valorParametro)
		{
			ParametroArticuloSCRAP newParametroArticuloSCRAP = new ParametroArticuloSCRAP();
			newParametroArticuloSCRAP.IdParametroArticuloSCRAP = _idParametroArticuloSCRAP;
			newParametroArticuloSCRAP.IdParametroSCRAP = _idParametroSCRAP;
			newParametroArticuloSCRAP.IdArticulo = _idArticulo;
			newParametroArticuloSCRAP.ValorParametro = _valorParametro;
			return newParametroArticuloSCRAP;
		}
		#endregion Construction

		#region Public Properties

		/// <value>This property is required.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Int64 IdParametroArticuloSCRAP
		{
			get { return entityData.IdParametroArticuloSCRAP; }
			
			set
			{
				// Setting the same value is a no-op: no events, no state change.
				if (entityData.IdParametroArticuloSCRAP == value) return;
					
				// Changing is raised with the old value and Changed with the new one.
				OnColumnChanging(ParametroArticuloSCRAPColumn.IdParametroArticuloSCRAP, entityData.IdParametroArticuloSCRAP);
				entityData.IdParametroArticuloSCRAP = value;
				// Keeps the cached key in step; reading EntityId creates the key if it does not
				// exist yet.
				EntityId.IdParametroArticuloSCRAP = value;		
				// Added and Deleted rows keep their state; only an unchanged row becomes Changed.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(ParametroArticuloSCRAPColumn.IdParametroArticuloSCRAP, entityData.IdParametroArticuloSCRAP);
				OnPropertyChanged("IdParametroArticuloSCRAP");
			}
		}		

		/// <summary>
		/// Returns the Original Value of the IdParametroArticuloSCRAP column.
		///	
		/// </summary>		
		/// <value>When the column has change this property acts like the IdParametroArticuloSCRAP property.</value>
		/// <remarks>This property provides access to the underlying data</remarks>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdParametroArticuloSCRAP
		{
			get { return entityData.OriginalIdParametroArticuloSCRAP; }
			set { entityData.OriginalIdParametroArticuloSCRAP = value; }
		}

		/// <value>This property is required.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Int64 IdParametroSCRAP
		{
			get { return entityData.IdParametroSCRAP; }
			
			set
			{
				if (entityData.IdParametroSCRAP == value) return;
					
				OnColumnChanging(ParametroArticuloSCRAPColumn.IdParametroSCRAP, entityData.IdParametroSCRAP);
				entityData.IdParametroSCRAP = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(ParametroArticuloSCRAPColumn.IdParametroSCRAP, entityData.IdParametroSCRAP);
				OnPropertyChanged("IdParametroSCRAP");
			}
		}		

		/// <value>This property is required.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String IdArticulo
		{
			get { return entityData.IdArticulo; }
			
			set
			{
				// Ordinal string comparison; null and empty count as different values.
				if (entityData.IdArticulo == value) return;
					
				OnColumnChanging(ParametroArticuloSCRAPColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(ParametroArticuloSCRAPColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}		

		/// <value>This property is required.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String ValorParametro
		{
			get { return entityData.ValorParametro; }
			
			set
			{
				if (entityData.ValorParametro == value) return;
					
				OnColumnChanging(ParametroArticuloSCRAPColumn.ValorParametro, entityData.ValorParametro);
				entityData.ValorParametro = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				
				OnColumnChanged(ParametroArticuloSCRAPColumn.ValorParametro, entityData.ValorParametro);
				OnPropertyChanged("ValorParametro");
			}
		}		

		[XmlIgnore]
		[Browsable(false)]
		[BindableAttribute(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		} // End Property
		
		[XmlIgnore]
		[Browsable(false)]
		[BindableAttribute(BindableSupport.No)]
		public virtual ParametroSCRAP IdParametroSCRAPSource
		{
			get { return entityData.IdParametroSCRAPSource; }
			set { entityData.IdParametroSCRAPSource = value; }
		} // End Property
		#endregion Public Properties
		
		#region Validation Rules
		///<summary>
		///This method is called when a After Add Validation Rules is fired.
		///</summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Adds validation rules for this object.
		/// </summary>
		/// <remarks>
		/// Override this method to add validtion rules to your object.
		/// </remarks>
		protected override void AddValidationRules()
		{
#region Add Rules

		// IdArticulo must be non-null and at most 20 characters.
		ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));

		ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("ValorParametro", "Valor Parametro"));
		// ValorParametro must be non-null and at most 4000 characters.
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ValorParametro", "Valor Parametro", 4000));
#endregion

			// Static event, so a handler added once extends the rules of every instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}//End AddValidationRules
		#endregion Validation Rules
		
		#region Source Methods Invokers
		#endregion Source Methods Invokers

		#region Default SQL Methods Invokers
		#endregion Default SQL Methods Callers

		#region Dependency Properties
		#endregion
		
		#region Misc
		///<summary> 
		///The name of the underlying database table
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "ParametroArticuloSCRAP"; }
		} // End Property

		///<summary>
		///Returns a <see cref="String[]"/> array containing the columns of this table.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get { return new string[] { "IdParametroArticuloSCRAP", "IdParametroSCRAP", "IdArticulo", "ValorParametro" }; }
		} // End Property	

		/// <summary>
		/// Gets or sets the state of this entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets or sets the key used to track this entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the id at first read; later id changes do not update it, e.g. id
				// 7 gives "ParametroArticuloSCRAP|7".
				if (entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("ParametroArticuloSCRAP")
						.Append("|").Append(this.IdParametroArticuloSCRAP.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored so the key cannot be cleared back to unbuilt.
				if (value != null)
					entityTrackingKey = value;
			}
		}

		/// <summary>
		/// Gets the original values of this entity.
		/// </summary>
		[Browsable(false)]
		public ParametroArticuloSCRAPEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		/// Gets whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion Misc

		#region Changes Tracking
		/// <summary>
		/// Reverts all changes and restores the original values.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = (IEditableObject)this;
			// Any open binding edit is rolled back first, which may also remove a row new in
			// binding from its list.
			obj.CancelEdit();

			this.entityData = null;
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as ParametroArticuloSCRAPEntityData;
			}
			else
			{
				// With no accepted snapshot, cancelling resets to the defaults of a new row.
				this.entityData = new ParametroArticuloSCRAPEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			this._originalData = null;
			// The snapshot is a clone so later edits do not alter the original values.
			this._originalData = this.entityData.Clone() as ParametroArticuloSCRAPEntityData;
		}

		/// <summary>
		/// Determines whether the value of the given column differs from its original value.
		/// </summary>
		/// <param name="column">The column to check.</param>
		public bool IsPropertyChanged(ParametroArticuloSCRAPColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case ParametroArticuloSCRAPColumn.IdParametroArticuloSCRAP:
					// Before the first AcceptChanges the original data is null and the entity
					// counts as changed.
					return entityData.IdParametroArticuloSCRAP != _originalData.IdParametroArticuloSCRAP;
				case ParametroArticuloSCRAPColumn.IdParametroSCRAP:
					return entityData.IdParametroSCRAP != _originalData.IdParametroSCRAP;
				case ParametroArticuloSCRAPColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				case ParametroArticuloSCRAPColumn.ValorParametro:
					return entityData.ValorParametro != _originalData.ValorParametro;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether any value differs from its original value.
		/// </summary>
		public bool HasDataChanged()
		{
			// Also counts the entity as changed with no accepted snapshot; comparison is per
			// value, so editing a field and setting it back reads as unchanged.
			bool result = false;
			if (_originalData == null)
				return true;
			result = result || entityData.IdParametroArticuloSCRAP != _originalData.IdParametroArticuloSCRAP;
			result = result || entityData.IdParametroSCRAP != _originalData.IdParametroSCRAP;
			result = result || entityData.IdArticulo != _originalData.IdArticulo;
			result = result || entityData.ValorParametro != _originalData.ValorParametro;
			return result;
		}

		/// <summary>
		/// Returns an entity built from the original values, or a copy if there are none.
		/// </summary>
		public ParametroArticuloSCRAP GetOriginalEntity()
		{
			// Built through the factory, so the result has state Added rather than the original
			// state.
			if (_originalData != null)
				return CreateParametroArticuloSCRAP(
					_originalData.IdParametroArticuloSCRAP,
					_originalData.IdParametroSCRAP,
					_originalData.IdArticulo,
					_originalData.ValorParametro
					);

			// With no snapshot the current values are returned as a deep copy.
			return (ParametroArticuloSCRAP)this.Clone();
		}
		#endregion Changes Tracking

		#region Equality
		/// <summary>
		/// Determines whether the specified object has the same values as this one.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// Equality is by column values, not identity; DBNull and other types are never equal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is ParametroArticuloSCRAPBase)
				return ValueEquals(this, (ParametroArticuloSCRAPBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Serves as a hash function for this entity.
		/// </summary>
		public override int GetHashCode()
		{
			// A null IdArticulo or ValorParametro contributes zero; equal rows hash the same, but edits
			// change the hash, so do not edit a row while it is a hash key.
			return this.IdParametroArticuloSCRAP.GetHashCode() ^ 
					this.IdParametroSCRAP.GetHashCode() ^ 
					(this.IdArticulo == null ? 0 : this.IdArticulo.GetHashCode()) ^ 
					(this.ValorParametro == null ? 0 : this.ValorParametro.GetHashCode());
		}

		/// <summary>
		/// Determines whether the specified entity has the same values as this one.
		/// </summary>
		public virtual bool Equals(ParametroArticuloSCRAPBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether two entities have the same values.
		/// </summary>
		public static bool ValueEquals(ParametroArticuloSCRAPBase Object1, ParametroArticuloSCRAPBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			// Exactly one null means unequal.
			if (Object1 == null ^ Object2 == null)
				return false;

			bool equal = true;
			if (Object1.IdParametroArticuloSCRAP != Object2.IdParametroArticuloSCRAP)
				equal = false;
			if (Object1.IdParametroSCRAP != Object2.IdParametroSCRAP)
				equal = false;
			if (Object1.IdArticulo != Object2.IdArticulo)
				equal = false;
			if (Object1.ValorParametro != Object2.ValorParametro)
				equal = false;
			return equal;
		}
		#endregion Equality

		#region IComponent Members
		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		#endregion IComponent Members

		#region IDisposable Members
		/// <summary>
		/// Raised when the entity is disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases the entity.
		/// </summary>
		public virtual void Dispose()
		{
			// Detached first so a disposed entity no longer notifies its list.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the entity and raises the Disposed event.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion IDisposable Members

		#region ToString Method
		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// Type name first, then one line per column; invariant culture keeps numbers the same
			// on every machine.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{5}{4}- IdParametroArticuloSCRAP: {0}{4}- IdParametroSCRAP: {1}{4}- IdArticulo: {2}{4}- ValorParametro: {3}{4}",
				this.IdParametroArticuloSCRAP,
				this.IdParametroSCRAP,
				this.IdArticulo,
				this.ValorParametro,
				System.Environment.NewLine,
				this.GetType());
		}
		#endregion ToString Method

		#region Events trigger
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="ParametroArticuloSCRAPColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanging(ParametroArticuloSCRAPColumn column)
		{
			// The value passed on is null, so handlers cannot rely on Value.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="ParametroArticuloSCRAPColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanged(ParametroArticuloSCRAPColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="ParametroArticuloSCRAPColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanging(ParametroArticuloSCRAPColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ParametroArticuloSCRAPEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new ParametroArticuloSCRAPEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="ParametroArticuloSCRAPColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanged(ParametroArticuloSCRAPColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ParametroArticuloSCRAPEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new ParametroArticuloSCRAPEventArgs(column, value));
				}

				// Parent notification follows ColumnChanged and is skipped with it when events are
				// suppressed.
				OnEntityChanged();
			}
		}
		#endregion Events trigger
		
		#region Delegates
		///<summary>
		///Represents the method that handles an event that is raised when the <c>ParametroArticuloSCRAP</c> entity is canceled.
		///</summary>
		///<param name="sender"><see cref="object"/></param>
		///<param name="e"><see cref="EventArgs"/></param>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
					
		///<summary>
		///This event is raised when the pending add is canceled.
		///</summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
			
		///<summary>
		///This method raises an event that cancels the pending add.
		///</summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				ParametroArticuloSCRAPBase.CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				} // if
			} // if
		} //end method
		#endregion Delegates

		#region Table Metadata
			
		#endregion Table Metadata
	} // End Class
} // End Namespace
