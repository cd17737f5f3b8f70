/*
 * Implements a data-bound entity for one parameter row. Its column values live in a nested data
 * object, so the whole row can be snapshotted, restored and cloned as a unit. Every column setter
 * skips equal values, raises ColumnChanging with the old value, stores the new one, moves an
 * Unchanged entity to Changed, then raises ColumnChanged (which also notifies the owning list) and
 * a property notification. AcceptChanges keeps a copy of the current data as the original;
 * IsPropertyChanged, HasDataChanged, GetOriginalEntity and CancelChanges compare against or
 * restore that copy. IEditableObject calls keep a separate backup for one binding edit. The key
 * class wraps the single id and writes it back into its entity.
 */
#pragma warning disable 1591

namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	using System.Text;
	using System.Collections;	
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Collections.Generic;	
		
	#region ParametroOFBase Class

	/// <summary>
	/// ParametroOFBase Base Class.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public abstract class ParametroOFBase : Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.IParametroOF, Obvobex.Altrix.Model.IEntityId<ParametroOFKey>
	{
		#region Variable Declarations

		/// <summary>
		/// Current column values plus the entity state. CancelEdit and CancelChanges replace this
		/// object wholesale, so code must not hold on to a reference to it.
		/// </summary>
		private ParametroOFBase.ParametroOFEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until then, and while it is null
		/// IsPropertyChanged and HasDataChanged report every column as changed.
		/// </summary>
		private ParametroOFBase.ParametroOFEntityData _originalData;
		/// <summary>
		/// Copy taken by the first BeginEdit so CancelEdit can restore it. It is null outside a
		/// binding edit.
		/// </summary>
		private ParametroOFBase.ParametroOFEntityData backupData;		
		/// <summary>
		/// Cache for EntityTrackingKey. It is filled on the first read or by an explicit non-null
		/// assignment.
		/// </summary>
		private string entityTrackingKey;			
		/// <summary>
		/// Excluded from serialization, so a serialized entity does not drag its owning list along
		/// and comes back with no parent list.
		/// </summary>
		[System.NonSerialized]
		private TList<ParametroOF> parentCollection;
		/// <summary>
		/// Created lazily by the EntityId getter, or assigned through its setter.
		/// </summary>
		private ParametroOFKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While set, further BeginEdit calls are
		/// ignored and OnEntityChanged does not notify the owning list.
		/// </summary>
		private bool inTxn = false;

		#endregion
		
		#region Static Events
		// to be used by Business subclasses
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region Events
	
		/// <summary>
		/// The event backing fields are not serialized, so subscribers are neither written out nor
		/// present after deserialization.
		/// </summary>
		[field: NonSerialized]
		public event ParametroOFEventHandler ColumnChanging;
		[field: NonSerialized]
		public event ParametroOFEventHandler ColumnChanged;
		#endregion

		#region Constructors
		
		/// <summary>
		/// The fresh data object starts with EntityState Added, zero ids and null strings.
		/// </summary>
		public ParametroOFBase()
		{
			this.entityData = new ParametroOFBase.ParametroOFEntityData();
			backupData = null;
		}

		/// <summary>
		/// Assigns through the property setters. State stays Added because setters only promote
		/// Unchanged, and IdParametroOF keeps its default of 0 since it is not a parameter.
		/// </summary>
		public ParametroOFBase(System.Int32 _idParametroProduccion, System.String _nombreParametro, System.Int64 _idOF, System.String _valorParametro, System.String _observacionesProduccion, System.Int32? _idNode)
		{
			this.entityData = new ParametroOFBase.ParametroOFEntityData();
			backupData = null;

			this.IdParametroProduccion = _idParametroProduccion;
			this.NombreParametro = _nombreParametro;
			this.IdOF = _idOF;
			this.ValorParametro = _valorParametro;
			this.ObservacionesProduccion = _observacionesProduccion;
			this.IdNode = _idNode;
		}

		/// <summary>
		/// 	Create an Entity with the minimum fields required to make a Insert call to a data store.
		/// </summary>
		/// <returns>A ParametroOF object.</returns>
		public static ParametroOF CreateParametroOF(System.Int32 _idParametroProduccion, System.String _nombreParametro, System.Int64 _idOF, System.String _valorParametro, System.String _observacionesProduccion, System.Int32? _idNode)
		{
			// Goes through the setters just like the constructor. IdParametroOF is not an argument
			// and stays 0, and the new entity reports Added.
			ParametroOF newParametroOF = new ParametroOF();
			newParametroOF.IdParametroProduccion = _idParametroProduccion;
			newParametroOF.NombreParametro = _nombreParametro;
			newParametroOF.IdOF = _idOF;
			newParametroOF.ValorParametro = _valorParametro;
			newParametroOF.ObservacionesProduccion = _observacionesProduccion;
			newParametroOF.IdNode = _idNode;

			return newParametroOF;
		}

		#endregion Constructors

		#region Properties	
					
		[System.ComponentModel.ReadOnly(false)]
		[System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int64 IdParametroOF
		{
			get
			{
				return this.entityData.IdParametroOF;
			}
			set
			{
				// Returns early on an equal value, so setting 7 when the column already holds 7
				// raises no events and leaves EntityState untouched.
				if (this.entityData.IdParametroOF == value)
					return;
					
				// ColumnChanging receives the value about to be replaced, not the new one.
				this.OnColumnChanging(ParametroOFColumn.IdParametroOF, this.entityData.IdParametroOF);								
				this.entityData.IdParametroOF = value;
				// Keeps the key in step. The key's setter writes back into this property, and that
				// nested call stops at the equality check because the value is already stored.
				this.EntityId.IdParametroOF = value;
				
				// Only Unchanged is promoted. An Added entity stays Added, so a row not yet stored
				// is still inserted rather than updated.
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}

				// ColumnChanged receives the newly stored value, and through OnColumnChanged it
				// also notifies the owning list.
				this.OnColumnChanged(ParametroOFColumn.IdParametroOF, this.entityData.IdParametroOF);
				this.OnPropertyChanged("IdParametroOF");
			}
		}
		
		[System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32 IdParametroProduccion
		{
			get
			{
				return this.entityData.IdParametroProduccion;
			}
			set
			{
				if (this.entityData.IdParametroProduccion == value)
					return;
					
				this.OnColumnChanging(ParametroOFColumn.IdParametroProduccion, this.entityData.IdParametroProduccion);								
				this.entityData.IdParametroProduccion = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}

				this.OnColumnChanged(ParametroOFColumn.IdParametroProduccion, this.entityData.IdParametroProduccion);
				this.OnPropertyChanged("IdParametroProduccion");
			}
		}
		
		[System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String NombreParametro
		{
			get
			{
				return this.entityData.NombreParametro;
			}
			set
			{
				// String equality compares content, so null and empty differ: changing null to ""
				// raises events and marks the entity Changed.
				if (this.entityData.NombreParametro == value)
					return;
					
				this.OnColumnChanging(ParametroOFColumn.NombreParametro, this.entityData.NombreParametro);								
				this.entityData.NombreParametro = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}

				this.OnColumnChanged(ParametroOFColumn.NombreParametro, this.entityData.NombreParametro);
				this.OnPropertyChanged("NombreParametro");
			}
		}
		
		[System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int64 IdOF
		{
			get
			{
				return this.entityData.IdOF;
			}
			set
			{
				if (this.entityData.IdOF == value)
					return;
					
				this.OnColumnChanging(ParametroOFColumn.IdOF, this.entityData.IdOF);								
				this.entityData.IdOF = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}

				this.OnColumnChanged(ParametroOFColumn.IdOF, this.entityData.IdOF);
				this.OnPropertyChanged("IdOF");
			}
		}
		
		[System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String ValorParametro
		{
			get
			{
				return this.entityData.ValorParametro;
			}
			set
			{
				if (this.entityData.ValorParametro == value)
					return;
					
				this.OnColumnChanging(ParametroOFColumn.ValorParametro, this.entityData.ValorParametro);								
				this.entityData.ValorParametro = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}

				this.OnColumnChanged(ParametroOFColumn.ValorParametro, this.entityData.ValorParametro);
				this.OnPropertyChanged("ValorParametro");
			}
		}
		
		[System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String ObservacionesProduccion
		{
			get
			{
				return this.entityData.ObservacionesProduccion;
			}
			set
			{
				if (this.entityData.ObservacionesProduccion == value)
					return;
					
				this.OnColumnChanging(ParametroOFColumn.ObservacionesProduccion, this.entityData.ObservacionesProduccion);								
				this.entityData.ObservacionesProduccion = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}

				this.OnColumnChanged(ParametroOFColumn.ObservacionesProduccion, this.entityData.ObservacionesProduccion);
				this.OnPropertyChanged("ObservacionesProduccion");
			}
		}
		
		[System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32? IdNode
		{
			get
			{
				return this.entityData.IdNode;
			}
			set
			{
				// Lifted nullable comparison: null equals null, but null and 0 are different, so
				// setting 0 over null counts as a change.
				if (this.entityData.IdNode == value)
					return;
										
				this.OnColumnChanging(ParametroOFColumn.IdNode, this.entityData.IdNode);								
				this.entityData.IdNode = value;
				
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}

				this.OnColumnChanged(ParametroOFColumn.IdNode, this.entityData.IdNode);
				this.OnPropertyChanged("IdNode");
			}
		}
		 
		/// <summary>
		/// The related-object references are plain pass-throughs to the data object. Setting one
		/// raises no events and changes neither EntityState nor the matching id column.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.OF IdOFSource
		{
			get { return this.entityData.IdOFSource; }
			set { this.entityData.IdOFSource = value; }
		}
		
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.OrganizacionActivo IdNodeSource
		{
			get { return this.entityData.IdNodeSource; }
			set { this.entityData.IdNodeSource = value; }
		}
		
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.ParametroProduccion IdParametroProduccionSource
		{
			get { return this.entityData.IdParametroProduccionSource; }
			set { this.entityData.IdParametroProduccionSource = value; }
		}
		
		#endregion Properties

		#region Methods
		
		protected override void AddValidationRules()
		{
			// Length limits checked by the rules: 150 characters for NombreParametro, 4000 for
			// ValorParametro and 512 for ObservacionesProduccion.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("NombreParametro", "Nombre Parametro", 150));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ValorParametro", "Valor Parametro", 4000));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ObservacionesProduccion", "Observaciones Produccion", 512));
			
			// call the user defined AddValidationRules
			if (ParametroOFBase.AfterAddValidationRules != null)
			{
				// The static hook fires for every entity whose rules are being added, passing that
				// entity both as sender and inside the event args.
				ParametroOFBase.AfterAddValidationRules(this, new EntityEventArgs(this));
			}	
		}

        #region Public Properties
        
        [Browsable(false), XmlIgnore]
        public override string TableName
        {
        	get
			{
				return "ParametroOF";
			}
        }

        [Browsable(false), XmlIgnore]
     	public override string[] TableColumns
     	{
        	get
			{
				// A new array is built on each call, so a caller may alter it without affecting
				// other callers. The names follow the order the column properties are declared in.
				return new string[]
               	{
               		"IdParametroOF",
               		"IdParametroProduccion",
               		"NombreParametro",
               		"IdOF",
               		"ValorParametro",
               		"ObservacionesProduccion",
               		"IdNode"
				};
			}
        }

		#endregion

		#region ICancelAddNew Interface

		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
	
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
  
		/// <summary>
		/// Raised only when entity events are not suppressed. Copying the handler to a local means
		/// an unsubscribe between the check and the call cannot leave a null delegate to invoke.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{	
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		#endregion	
		
		#region IEditableObject Interface

		void IEditableObject.BeginEdit()
		{
			// Only the outermost BeginEdit takes a backup. Nested calls keep the first one, so
			// CancelEdit always returns to the state before the edit began.
			if (!inTxn)
			{
				backupData = this.entityData.Clone() as ParametroOFEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{				
				// Restores the whole data object, EntityState included, and then clears the edit
				// state.
				this.entityData = backupData;				
				backupData = null;
				inTxn = false;
				// A row that binding had just added and whose edit is cancelled is removed from
				// its owning list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as ParametroOF);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			// Drops the backup. If the entity is dirty, a row new to binding becomes Added and an
			// Unchanged one becomes Changed; other states are kept.
			if (inTxn)
			{
				backupData = null;
				if (this.IsDirty == true)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later edit on this row no longer counts
				// as a new binding row.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Public Methods
		
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// The as cast stores null for any value that is not a TList of ParametroOF.
			set { this.parentCollection = value as TList<ParametroOF>; }
		}
		
		private void OnEntityChanged()
		{
			// The list is told about a change only outside a binding edit and when events are not
			// suppressed.
			if (!this.SuppressEntityEvents && !this.inTxn)
			{
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as ParametroOF);
				}
			}
		}
		
		/// <summary>
		/// Creates a new <see cref="ParametroOF"/> object.
		/// </summary>
		protected virtual ParametroOF Copy(IDictionary existingCopies)
		{
			// The map pairs each original object with its copy and is shared by the whole copy of
			// the object graph.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			ParametroOF copy = new ParametroOF();
			// The copy is registered before any related object is copied, so a related object that
			// points back to this entity resolves to this copy instead of recursing forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Events are silenced while the copy is filled. Its data starts as Added, so the
			// setters do not alter its state; the real state is copied at the end.
			copy.SuppressEntityEvents = true;
			copy.IdParametroOF = this.IdParametroOF;
			copy.IdParametroProduccion = this.IdParametroProduccion;
			copy.NombreParametro = this.NombreParametro;
			copy.IdOF = this.IdOF;
			copy.ValorParametro = this.ValorParametro;
			copy.ObservacionesProduccion = this.ObservacionesProduccion;
			copy.IdNode = this.IdNode;
			// A related object already in the map reuses its existing copy, which keeps shared
			// references shared in the copied graph. Otherwise it is copied through MakeCopyOf,
			// where null stays null.
			if( this.IdOFSource != null && existingCopies.Contains(this.IdOFSource) )
				copy.IdOFSource = existingCopies[this.IdOFSource] as Obvobex.Altrix.Model.OF;
			else
				copy.IdOFSource = ParametroOFBase.MakeCopyOf(this.IdOFSource, existingCopies) as Obvobex.Altrix.Model.OF;
			if( this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource) )
				copy.IdNodeSource = existingCopies[this.IdNodeSource] as Obvobex.Altrix.Model.OrganizacionActivo;
			else
				copy.IdNodeSource = ParametroOFBase.MakeCopyOf(this.IdNodeSource, existingCopies) as Obvobex.Altrix.Model.OrganizacionActivo;
			if( this.IdParametroProduccionSource != null && existingCopies.Contains(this.IdParametroProduccionSource) )
				copy.IdParametroProduccionSource = existingCopies[this.IdParametroProduccionSource] as Obvobex.Altrix.Model.ParametroProduccion;
			else
				copy.IdParametroProduccionSource = ParametroOFBase.MakeCopyOf(this.IdParametroProduccionSource, existingCopies) as Obvobex.Altrix.Model.ParametroProduccion;
			
			// Custom fields are copied over by key name through SetPropertyValue.
			foreach(DictionaryEntry item in this.CustomFields )
				copy.SetPropertyValue(item.Key.ToString(), item.Value);
			
			// Copied last, after every setter has run, so the copy reports exactly the same state
			// as the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			
			return copy;
		}
		
		/// <summary>
		/// Creates a new <see cref="ParametroOF"/> object.
		/// </summary>
		public virtual ParametroOF Copy()
		{
			// Starts a fresh map, so related objects are copied anew for this call.
			return this.Copy(null);
		}
			
		/// <summary>
		/// Clone this Entity.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Clone this Entity.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			// Shares the caller's map, so objects copied earlier in the same operation are reused.
			return (ParametroOF)this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Make a copy of the provided object.
		/// If the object implements the ICloneable, it returns a call to Clone().
		/// Otherwise if the object is null it returns null else throws a NotSupportedException.
		/// </summary>
		/// <param name="x">The object to Copy.</param>
		public static object MakeCopyOf(object x)
		{
			// if the object is null, return null
			if (x == null)
				return null;

			// if it implements IClonable, return a call to Clone()
			if (x is ICloneable)
			{
				// The single-argument form cannot pass a map along, so cycles and shared
				// references are not tracked through this path.
				return ((ICloneable) x).Clone();
			}

			// A non-null object that offers neither clone method ends the copy with this
			// exception.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Make a copy of the provided object.
		/// If the object implements the ICloneableEx, it returns a call to Clone().
		/// Otherwise if the object is null it returns null else throws a NotSupportedException.
		/// </summary>
		/// <param name="x">The object to Copy.</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// if the object is null, return null
			if (x == null)
				return null;

			// ICloneableEx is tried first so the shared map travels into the related object's
			// copy. Plain ICloneable is only a fallback, and that fallback starts its own copying
			// without the map.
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
    
    /// <summary>
	/// Create a deep copy of this object.
	/// </summary>
	public virtual ParametroOF DeepCopy()
	{
		// Copying is handed to EntityHelper.Clone; this method only casts its result.
		return (ParametroOF) EntityHelper.Clone(this as ParametroOF);
	}
    
		/// <summary>
		/// Cancel any current changes made to the ParametroOF object.
		/// </summary>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
			// First ends any pending binding edit, then replaces the data: with a copy of the
			// snapshot if one exists, otherwise with blank data that reports Added. Cloning the
			// snapshot keeps later edits from altering it.
			this.entityData = null;
			if ( _originalData != null )
			{
				this.entityData = (ParametroOFBase.ParametroOFEntityData)_originalData.Clone();
			}
			else
			{	
				this.entityData = new ParametroOFBase.ParametroOFEntityData();
			}				
		}
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// <para>After calling the method, the original values (as returned by the <see cref="GetOriginalEntity"/> method), is reset to match the current values.</para>
		/// <para>The current <see cref="EntityState"/> may also be effected by this operation.</para>
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base runs first, so the snapshot records whatever EntityState the base call
			// leaves behind. The clone keeps later edits out of the snapshot.
			base.AcceptChanges();
			_originalData = null;
			_originalData = (ParametroOFBase.ParametroOFEntityData)this.entityData.Clone();
		}
		
		public bool IsPropertyChanged(ParametroOFColumn column)
		{
			// With no snapshot, every column counts as changed.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case ParametroOFColumn.IdParametroOF:
					return !this.entityData.IdParametroOF.Equals(_originalData.IdParametroOF);
				case ParametroOFColumn.IdParametroProduccion:
					return !this.entityData.IdParametroProduccion.Equals(_originalData.IdParametroProduccion);
				case ParametroOFColumn.NombreParametro:
					// String columns are compared by content, with null and empty treated as
					// different.
					return this.entityData.NombreParametro != _originalData.NombreParametro;
				case ParametroOFColumn.IdOF:
					return !this.entityData.IdOF.Equals(_originalData.IdOF);
				case ParametroOFColumn.ValorParametro:
					return this.entityData.ValorParametro != _originalData.ValorParametro;
				case ParametroOFColumn.ObservacionesProduccion:
					return this.entityData.ObservacionesProduccion != _originalData.ObservacionesProduccion;
				case ParametroOFColumn.IdNode:
					return !this.entityData.IdNode.Equals(_originalData.IdNode);
				default:
					// A column value outside the seven handled cases reports no change.
					return false;
			}

		}
		
		public bool HasDataChanged()
		{
			// Each line short-circuits once a difference is found. For example, IdOF 5 against a
			// snapshot holding 6 makes the result true, and the later columns are not compared.
			bool hasDataChanged = false;
			if (_originalData == null)
				return true;
				
			hasDataChanged = hasDataChanged || !this.entityData.IdParametroOF.Equals(_originalData.IdParametroOF);
			hasDataChanged = hasDataChanged || !this.entityData.IdParametroProduccion.Equals(_originalData.IdParametroProduccion);
			hasDataChanged = hasDataChanged || this.entityData.NombreParametro != _originalData.NombreParametro;
			hasDataChanged = hasDataChanged || !this.entityData.IdOF.Equals(_originalData.IdOF);
			hasDataChanged = hasDataChanged || this.entityData.ValorParametro != _originalData.ValorParametro;
			hasDataChanged = hasDataChanged || this.entityData.ObservacionesProduccion != _originalData.ObservacionesProduccion;
			hasDataChanged = hasDataChanged || this.entityData.IdNode != _originalData.IdNode;
			return hasDataChanged;
		
		}		
		
		/// <summary>
		/// Returns the original entity as it is in the database.
		/// </summary>
		public ParametroOF GetOriginalEntity()
		{
			// With a snapshot, a new entity is built from its values through CreateParametroOF.
			// Without one, a copy of the current entity is returned.
			if ( _originalData != null  )
				return CreateParametroOF(_originalData.IdParametroProduccion, _originalData.NombreParametro, _originalData.IdOF, _originalData.ValorParametro, _originalData.ObservacionesProduccion, _originalData.IdNode);
			else
				return (ParametroOF)this.Clone();
		}

		public override bool Equals(object Object1)
		{
			// DBNull and non-entity arguments are unequal. Any ParametroOFBase, subclass or not,
			// is compared column by column.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is ParametroOFBase)
			{
				return ValueEquals(this, (ParametroOFBase) Object1);
			}
			else
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			// XORs the hash of every column. Null strings hash as the empty string, so null and ""
			// give the same hash even though ValueEquals tells them apart; IdNode 5 hashes as the
			// string "5".
			return this.IdParametroOF.GetHashCode() ^ this.IdParametroProduccion.GetHashCode() ^ (this.NombreParametro == null ? string.Empty : this.NombreParametro.ToString()).GetHashCode() ^ this.IdOF.GetHashCode() ^ (this.ValorParametro == null ? string.Empty : this.ValorParametro.ToString()).GetHashCode() ^ (this.ObservacionesProduccion == null ? string.Empty : this.ObservacionesProduccion.ToString()).GetHashCode() ^ (this.IdNode == null ? string.Empty : this.IdNode.ToString()).GetHashCode();
		}

		public virtual bool Equals(ParametroOFBase toObject)
		{			
			if (toObject == null)
				return false;
			else
				return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Returns true if the value of the following properties are equal between objects.
		/// IdParametroOF, IdParametroProduccion, NombreParametro, IdOF, ValorParametro, ObservacionesProduccion, IdNode
		/// </summary>
		public static bool ValueEquals(ParametroOFBase Object1, ParametroOFBase Object2)
		{
			// Two nulls are equal; exactly one null is not.
			if (Object1 == null && Object2 == null)
				return true;
			else if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;

			// Every column is checked without stopping early, and any mismatch clears the flag.
			bool equal = true;
				if (Object1.IdParametroOF != Object2.IdParametroOF)
					equal = false;
					
				if (Object1.IdParametroProduccion != Object2.IdParametroProduccion)
					equal = false;
					
				// Two nulls match, and two non-null strings match by content. A null against ""
				// mismatches through the XOR branch.
				if ((Object1.NombreParametro != null) && (Object2.NombreParametro != null))
				{
					if (Object1.NombreParametro != Object2.NombreParametro)
						equal = false;
				}
				else if ((Object1.NombreParametro == null) ^ (Object2.NombreParametro == null))
				{
					equal = false;
				}
					
				if (Object1.IdOF != Object2.IdOF)
					equal = false;
					
				if ((Object1.ValorParametro != null) && (Object2.ValorParametro != null))
				{
					if (Object1.ValorParametro != Object2.ValorParametro)
						equal = false;
				}
				else if ((Object1.ValorParametro == null) ^ (Object2.ValorParametro == null))
				{
					equal = false;
				}
					
				if ((Object1.ObservacionesProduccion != null) && (Object2.ObservacionesProduccion != null))
				{
					if (Object1.ObservacionesProduccion != Object2.ObservacionesProduccion)
						equal = false;
				}
				else if ((Object1.ObservacionesProduccion == null) ^ (Object2.ObservacionesProduccion == null))
				{
					equal = false;
				}
					
				// Same null rules for the nullable id: null with null matches, null with 0 does
				// not.
				if (Object1.IdNode != null && Object2.IdNode != null)
				{
					if (Object1.IdNode != Object2.IdNode)
						equal = false;
				}
				else if ((Object1.IdNode == null) ^ (Object2.IdNode == null))
				{
					equal = false;
				}

			return equal;
		}	
		
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}

		#region IComponent Interface
		
		/// <summary>
		/// Storage for the component site; nothing else in this class reads it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		public virtual void Dispose()
		{			
			// The entity is detached from its list before Disposed is raised, so handlers see it
			// without a parent.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{			
			// Disposed is raised only on the disposing path, which the public Dispose always
			// takes.
			if (disposing)
			{
				if (this.Disposed != null)
				{
					Disposed(this, EventArgs.Empty);
				}
			}
		}
		
		#endregion

	#endregion

	#endregion

		#region EntityId
		/// <summary>
		/// 	Returns the ParametroOFKey EntityId.
		/// </summary>
		[XmlIgnore]
		public virtual ParametroOFKey EntityId
		{
			get
			{
				// Created on first access from the current id and bound to this entity, so later
				// writes to the key reach the entity.
				if ( _entityId == null )
				{
					_entityId = new ParametroOFKey(this);
				}
				return _entityId;
			}
			set
			{
				// Binds the assigned key to this entity. Its id is not copied into the entity
				// here; only later writes through the key reach it.
				if ( value != null )
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
	
		#endregion
		
		#region EntityTrackingKey

		/// <summary>
		/// Gets or sets the current state of the entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			// The state lives in the data object, so CancelEdit and CancelChanges restore it
			// together with the column values.
			get{ return entityData.EntityState;	}
			set{ entityData.EntityState = value; }
		}

		///<summary>
		/// EntityTrackingKey Property
		///</summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once on first read, e.g. id 42 gives "ParametroOF|42". A later change of
				// IdParametroOF does not rebuild it. The object cast forces a reference null
				// check.
				if((object)entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("ParametroOF")
						.Append("|").Append( this.IdParametroOF.ToString() ).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null assignments are ignored, so the cached key cannot be reset to be rebuilt.
				if((object)value != null)
					entityTrackingKey = value;
			}
		}

		#endregion

		#region ToString Method

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// Placeholder 8 is the runtime type and 7 is a newline. Each column goes on its own
			// line prefixed "- ", with null strings and a null IdNode shown as empty.
			return string.Format(
				System.Globalization.CultureInfo.InvariantCulture,
				@"{8}{7}- IdParametroOF: {0}{7}- IdParametroProduccion: {1}{7}- NombreParametro: {2}{7}- IdOF: {3}{7}- ValorParametro: {4}{7}- ObservacionesProduccion: {5}{7}- IdNode: {6}{7}",
				this.IdParametroOF,
				this.IdParametroProduccion,
				(this.NombreParametro == null ? string.Empty : this.NombreParametro.ToString()),
				this.IdOF,
				(this.ValorParametro == null ? string.Empty : this.ValorParametro.ToString()),
				(this.ObservacionesProduccion == null ? string.Empty : this.ObservacionesProduccion.ToString()),
				(this.IdNode == null ? string.Empty : this.IdNode.ToString()),
				System.Environment.NewLine,
				this.GetType()
				);
		}
		#endregion

		#region OnColumnChanging, OnColumnChanged Methods

		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">Indicates which column value that is changing.</param>
		public virtual void OnColumnChanging(ParametroOFColumn column)
		{
			// The overloads without a value pass null as the event value.
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">Indicates which column value that has changed.</param>
		public virtual void OnColumnChanged(ParametroOFColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		public virtual void OnColumnChanging(ParametroOFColumn column, object value)
		{
			// Suppression silences the event and also skips the list notification, since that
			// comes after this return in OnColumnChanged.
			if (this.SuppressEntityEvents)
			{
				return;
			}
			
			ParametroOFEventHandler handler = this.ColumnChanging;
				
			if (handler != null)
			{
				handler(this, new ParametroOFEventArgs(column, value));
			}
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		public virtual void OnColumnChanged(ParametroOFColumn column, object value)
		{
			if (this.SuppressEntityEvents)
			{
				return;
			}
			
			ParametroOFEventHandler handler = this.ColumnChanged;
				
			if (handler != null)
			{
				handler(this, new ParametroOFEventArgs(column, value));
			}
			
			// The owning list is notified after the ColumnChanged handlers run.
			this.OnEntityChanged();
		}

		#endregion
		
		#region Nested Class : ParametroOFEntityData
		
		/// <summary>
		/// Holds the row as public fields. Writing a field directly bypasses events and state
		/// tracking, which is why the entity's properties go through setters.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ParametroOFEntityData : ICloneable, ICloneableEx
		{
			public System.Int64 IdParametroOF;
			/// <summary>
			/// IdParametroOF defaults to 0 implicitly; the other columns start at 0 or null.
			/// </summary>
			public System.Int32 IdParametroProduccion = (System.Int32)0;
			public System.String NombreParametro = null;
			public System.Int64 IdOF = (System.Int64)0;
			public System.String ValorParametro = null;
			public System.String ObservacionesProduccion = null;
			public System.Int32? IdNode = null;

			private Obvobex.Altrix.Model.OF _idOFSource = null;
			private Obvobex.Altrix.Model.OrganizacionActivo _idNodeSource = null;
			private Obvobex.Altrix.Model.ParametroProduccion _idParametroProduccionSource = null;
            
			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public virtual Obvobex.Altrix.Model.OF IdOFSource
			{
				get { return _idOFSource; }
				set { _idOFSource = value; }
			}
			
			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public virtual Obvobex.Altrix.Model.OrganizacionActivo IdNodeSource
			{
				get { return _idNodeSource; }
				set { _idNodeSource = value; }
			}
			
			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public virtual Obvobex.Altrix.Model.ParametroProduccion IdParametroProduccionSource
			{
				get { return _idParametroProduccionSource; }
				set { _idParametroProduccionSource = value; }
			}
			
			/// <summary>
			/// Clone a ParametroOFEntityData.
			/// </summary>
			public object Clone()
			{
				// Strings are shared, since they are immutable. Related objects are copied through
				// the single-argument MakeCopyOf, which throws if one is not ICloneable.
				ParametroOFEntityData other = new ParametroOFEntityData();
				other.IdParametroOF = this.IdParametroOF;
				other.IdParametroProduccion = this.IdParametroProduccion;
				other.NombreParametro = this.NombreParametro;
				other.IdOF = this.IdOF;
				other.ValorParametro = this.ValorParametro;
				other.ObservacionesProduccion = this.ObservacionesProduccion;
				other.IdNode = this.IdNode;
				if( this.IdOFSource != null )
					other.IdOFSource = ParametroOFBase.MakeCopyOf(this.IdOFSource) as Obvobex.Altrix.Model.OF;
				if( this.IdNodeSource != null )
					other.IdNodeSource = ParametroOFBase.MakeCopyOf(this.IdNodeSource) as Obvobex.Altrix.Model.OrganizacionActivo;
				if( this.IdParametroProduccionSource != null )
					other.IdParametroProduccionSource = ParametroOFBase.MakeCopyOf(this.IdParametroProduccionSource) as Obvobex.Altrix.Model.ParametroProduccion;
				// The state is copied as well, so restoring a backup or snapshot also restores
				// EntityState.
				other.EntityState = this.EntityState;
				
				return other;
			}
			
			/// <summary>
			/// Clone a ParametroOFEntityData.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced by an empty one, so this overload can be called without
				// an existing copy context.
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				ParametroOFEntityData other = new ParametroOFEntityData();
				other.IdParametroOF = this.IdParametroOF;
				other.IdParametroProduccion = this.IdParametroProduccion;
				other.NombreParametro = this.NombreParametro;
				other.IdOF = this.IdOF;
				other.ValorParametro = this.ValorParametro;
				other.ObservacionesProduccion = this.ObservacionesProduccion;
				other.IdNode = this.IdNode;
				if( this.IdOFSource != null && existingCopies.Contains(this.IdOFSource) )
					other.IdOFSource = existingCopies[this.IdOFSource] as Obvobex.Altrix.Model.OF;
				else
					other.IdOFSource = ParametroOFBase.MakeCopyOf(this.IdOFSource, existingCopies) as Obvobex.Altrix.Model.OF;
				if( this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource) )
					other.IdNodeSource = existingCopies[this.IdNodeSource] as Obvobex.Altrix.Model.OrganizacionActivo;
				else
					other.IdNodeSource = ParametroOFBase.MakeCopyOf(this.IdNodeSource, existingCopies) as Obvobex.Altrix.Model.OrganizacionActivo;
				if( this.IdParametroProduccionSource != null && existingCopies.Contains(this.IdParametroProduccionSource) )
					other.IdParametroProduccionSource = existingCopies[this.IdParametroProduccionSource] as Obvobex.Altrix.Model.ParametroProduccion;
				else
					other.IdParametroProduccionSource = ParametroOFBase.MakeCopyOf(this.IdParametroProduccionSource, existingCopies) as Obvobex.Altrix.Model.ParametroProduccion;
				other.EntityState = this.EntityState;
				
				return other;
			}

			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get{ return this.currentEntityState;	}
				set{ this.currentEntityState = value;  }
			}
			/// <summary>
			/// New data reports Added until something assigns another state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;		
		}		
		#endregion

		#region Properties	
		[Browsable(false)]
		public ParametroOFEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy, so changing it changes what the
			// change checks compare against.
			get { return _originalData; }
		}

		/// <summary>
		/// Always returns false for this entity.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		
		#endregion
	}

	#endregion

	#region ParametroOFEventArgs class
	/// <summary>
	/// Provides data for the ParametroOF.ColumnChanging and ParametroOF.ColumnChanged events.
	/// </summary>
	public class ParametroOFEventArgs : System.EventArgs
	{
	
		#region Declarations

		ParametroOFColumn column;
		object value;
		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroOFEventArgs"/> class.
		/// </summary>
		public ParametroOFEventArgs(ParametroOFColumn column)
		{
			// Value stays null with this constructor.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroOFEventArgs"/> class.
		/// </summary>
		public ParametroOFEventArgs(ParametroOFColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		#endregion
		
		#region Properties	
		///<summary>
		///The name of the column that has changed.
		///</summary>
		public ParametroOFColumn Column
		{
			get { return column; }
		}
		
		///<summary>
		///The value of the column that is changing.
		///Is null in the ParametroOF.ColumnChanged events.
		///</summary>
		public object Value
		{
			get { return value; }
		}
		
		#endregion
	}
	#endregion
	

	#region ParametroOFComparer

	/// <summary>
	/// IComparer class that can be used for sorting a collection of ParametroOF entities.
	/// </summary>
	public class ParametroOFComparer : System.Collections.Generic.IComparer<ParametroOF>
	{
		ParametroOFColumn whichComparison;
			
		#region Constructors
		
		public ParametroOFComparer()
		{
			// The starting column for comparisons; WhichComparison can change it later.
			this.whichComparison = (ParametroOFColumn)Enum.GetValues(typeof(ParametroOFColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Without a column, the comparison uses the enum's first (lowest) defined member.
		/// </summary>
		public ParametroOFComparer(ParametroOFColumn column)
		{
			this.whichComparison = column;
		}
		
		#endregion Constructors

		#region Public Methods
		public bool Equals(ParametroOF a, ParametroOF b)
		{
			// Equality here means only that the chosen column compares equal; other columns are
			// ignored.
			return Compare(a,b) == 0;
		}
		
		public int GetHashCode(ParametroOF entity)
		{
			// Returns the entity's own hash, which is built from all of its column values.
			return entity.GetHashCode();
		}
		
		public int Compare(ParametroOF a, ParametroOF b)
		{
			// The comparer is created on each call from the enum member's name, so each
			// ParametroOFColumn name must match a property of the entity.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		#endregion Public Methods

		#region Properties

		public ParametroOFColumn WhichComparison
		{
			get
			{
				return whichComparison;
			}
			set
			{
				whichComparison = value;
			}
		}
		#endregion Properties
	}

	#endregion
	
	
	#region ParametroOFKey Class

	/// <summary>
	/// Wraps the unique identifier values for the <c>ParametroOF</c> entity.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class ParametroOFKey : EntityKeyBase
	{
		#region Private Members
		// member variable for the Entity property
		private ParametroOFBase _entity;
		private System.Int64 _idParametroOF;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroOFKey"/> class.
		/// </summary>
		public ParametroOFKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroOFKey"/> class.
		/// </summary>
		public ParametroOFKey(ParametroOFBase entity)
		{
			// The entity is bound before the id is set, so the id setter writes the entity's own
			// id back into it; the equality check in the entity's setter makes that a no-op.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdParametroOF = entity.IdParametroOF;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroOFKey"/> class.
		/// </summary>
		public ParametroOFKey(System.Int64 _idParametroOF)
		{
			// No entity is bound, so the id is only stored in the key.
			this.IdParametroOF = _idParametroOF;
		}
		#endregion Constructors
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the <see cref="Entity"/> property.
		/// </summary>
		public ParametroOFBase Entity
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
		/// <summary>
		/// Gets or sets the IdParametroOF column value for the <c>ParametroOF</c> entity.
		/// and updates the <see cref="Entity" /> <c>ParametroOF</c> object with the value.
		/// </summary>
		public System.Int64 IdParametroOF
		{
			get
			{
				return _idParametroOF;
			}
			set
			{
				// Writes through to the bound entity first, so a key taken from EntityId also
				// changes the row's id column.
				if ( this.Entity != null)
					this.Entity.IdParametroOF = value;
					
				_idParametroOF = value;
			}
		}
	
		#endregion
		
		#region Public Methods

		/// <summary>
		/// Loads an <c>IDictionary</c> with the values of this Entity Key.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A null entry sets the id to 0; otherwise the value is converted with
				// EntityUtil.ChangeType. Either way it writes through to the bound entity.
				this.IdParametroOF = values["IdParametroOF"]!=null?(System.Int64)EntityUtil.ChangeType(values["IdParametroOF"], typeof(System.Int64)):(long)0;
			}
		}
		
		/// <summary>
		/// Returns an <c>IDictionary</c> which represents the current key.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary holds a single entry, named like the column, with the current id.
			values.Add("IdParametroOF", this.IdParametroOF);
			return values;
		}

		/// <summary>
		/// Returns the string representation of the Entity Key.
		/// </summary>
		public override string ToString()
		{
			// For id 42 this yields "IdParametroOF: 42" followed by a newline.
			return string.Format("IdParametroOF: {0}{1}",
								this.IdParametroOF,
								System.Environment.NewLine);
		}

		#endregion
	}
	#endregion
}
