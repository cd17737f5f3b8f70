/*
 * Holds one TipoCobro record (an integer id, a string, an optional long and an optional bool)
 * inside a swappable TipoCobroEntityData object, so edit backups, original snapshots and restores
 * are whole-object clones or swaps. Each column setter ignores equal values, raises ColumnChanging
 * with the old value, writes the data, moves Unchanged to Changed, then raises ColumnChanged,
 * which also tells the owning TList unless events are suppressed or an edit is open. The
 * IEditableObject methods keep a cloned backup between BeginEdit and EndEdit or CancelEdit.
 * AcceptChanges stores a snapshot that IsPropertyChanged, HasDataChanged, GetOriginalEntity and
 * CancelChanges compare against or restore.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	#region TipoCobroBase
	
	// Base Class
	[Serializable, CLSCompliant(true)]
	public abstract class TipoCobroBase : EntityBase, ITipoCobro, IEntityId<TipoCobroKey>
	{
		#region Changed Event Handler
		
		/// <summary>
		/// Static, so a handler added here runs from AddValidationRules on every instance and can
		/// append further rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// NonSerialized on the backing field keeps subscribers out of serialized copies.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event TipoCobroEventHandler ColumnChanging;
		[field:NonSerializedAttribute()]
		public event TipoCobroEventHandler ColumnChanged;
		
		#endregion
		
		#region Private Members
		
		/// <summary>
		/// True from the first IEditableObject.BeginEdit until EndEdit or CancelEdit; while it is
		/// set, OnEntityChanged does not notify the parent list.
		/// </summary>
		private bool inTxn = false;
		/// <summary>
		/// Current values and EntityState. CancelEdit and CancelChanges replace this object as a
		/// whole, so outside code must not keep a reference to it.
		/// </summary>
		private TipoCobroEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until then, and while it is null
		/// IsPropertyChanged and HasDataChanged report true.
		/// </summary>
		private TipoCobroEntityData _originalData;
		/// <summary>
		/// Clone taken at BeginEdit. CancelEdit restores it and EndEdit drops it.
		/// </summary>
		private TipoCobroEntityData backupData;
		
		/// <summary>
		/// Owning list, assigned through ParentCollection. It is cleared on Dispose.
		/// </summary>
		[NonSerialized()]
		private TList<TipoCobro> parentCollection;
		
		#endregion

		#region Constructors
		
		public TipoCobroBase()
		{
			entityData = new TipoCobroEntityData();
			backupData = null;
		}
	
		/// <summary>
		/// Assigns through the property setters, so column events fire and EntityId is updated. New
		/// data is in Added state, so the setters leave the state as Added.
		/// </summary>
		public TipoCobroBase(int _idTipoCobro, string _tipoCobro, System.Nullable<long> _cuentaContable, System.Nullable<bool> _bloqueado)
		{
			entityData = new TipoCobroEntityData();
			backupData = null;

			this.IdTipoCobro = _idTipoCobro;
			this.TipoCobro = _tipoCobro;
			this.CuentaContable = _cuentaContable;
			this.Bloqueado = _bloqueado;
		}

		/// <summary>
		/// Builds the concrete TipoCobro through its setters. The result stays in Added state
		/// because only Unchanged is promoted to Changed.
		/// </summary>
		public static TipoCobro CreateTipoCobro(int _idTipoCobro, string _tipoCobro, System.Nullable<long> _cuentaContable, System.Nullable<bool> _bloqueado)
		{
			TipoCobro newTipoCobro = new TipoCobro();
			newTipoCobro.IdTipoCobro = _idTipoCobro;
			newTipoCobro.TipoCobro = _tipoCobro;
			newTipoCobro.CuentaContable = _cuentaContable;
			newTipoCobro.Bloqueado = _bloqueado;
			return newTipoCobro;
		}

		#endregion
		
		#region Public Properties
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdTipoCobro
		{
			get
			{
				return entityData.IdTipoCobro;
			}
			
			set
			{
				// Equal values return here, so no events fire and the state is not touched.
				if (entityData.IdTipoCobro == value)
					return;
				// The changing event carries the old value; the changed event below carries the
				// new one.
				OnColumnChanging(TipoCobroColumn.IdTipoCobro, entityData.IdTipoCobro);
				entityData.IdTipoCobro = value;
				// Keeps the key in step; reading EntityId creates the key on first use. The key's
				// IdTipoCobro setter writes back into this property, and the equality check above
				// ends that round trip because entityData already holds the value.
				this.EntityId.IdTipoCobro = value;
				// Only Unchanged becomes Changed; any other state, such as Added, is left as it
				// is.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoCobroColumn.IdTipoCobro, entityData.IdTipoCobro);
				OnPropertyChanged("IdTipoCobro");
			}
		}
		
		/// <summary>
		/// Plain field access with no events and no state change. Copy carries this value across to
		/// the copy.
		/// </summary>
		[BrowsableAttribute(false)]
		public virtual int OriginalIdTipoCobro
		{
			get
			{
				return entityData.OriginalIdTipoCobro;
			}
			set
			{
				entityData.OriginalIdTipoCobro = value;
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string TipoCobro
		{
			get
			{
				return entityData.TipoCobro;
			}
			
			set
			{
				if (entityData.TipoCobro == value)
					return;
				OnColumnChanging(TipoCobroColumn.TipoCobro, entityData.TipoCobro);
				entityData.TipoCobro = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoCobroColumn.TipoCobro, entityData.TipoCobro);
				OnPropertyChanged("TipoCobro");
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> CuentaContable
		{
			get
			{
				return entityData.CuentaContable;
			}
			
			set
			{
				if (entityData.CuentaContable == value)
					return;
				OnColumnChanging(TipoCobroColumn.CuentaContable, entityData.CuentaContable);
				entityData.CuentaContable = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoCobroColumn.CuentaContable, entityData.CuentaContable);
				OnPropertyChanged("CuentaContable");
			}
		}
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<bool> Bloqueado
		{
			get
			{
				return entityData.Bloqueado;
			}
			
			set
			{
				if (entityData.Bloqueado == value)
					return;
				OnColumnChanging(TipoCobroColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoCobroColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}
		
		#endregion
		
		#region Source Foreign Key Property
		
		/// <summary>
		/// The data object creates the list lazily, so this getter never returns null. Assigning
		/// null makes the next read create an empty list.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Cobro> CobroCollection
		{
			get
			{
				return entityData.CobroCollection;
			}
			set
			{
				entityData.CobroCollection = value;
			}
		}
		
		#endregion
		
		#region Validation Methods
		
		/// <summary>
		/// TipoCobro must be non-null and at most 100 characters. The static
		/// AfterAddValidationRules is raised last, so its handlers add rules after these two.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull,
				new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("TipoCobro", "Tipo Cobro"));
				
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("TipoCobro", "Tipo Cobro", (100)));
			
			if (AfterAddValidationRules!=null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#endregion
        #region Table Metadata
		[BrowsableAttribute(false), XmlIgnore]
		public override string TableName
		{
			get 
			{
				return "TipoCobro";
			}
		}
	
		[BrowsableAttribute(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Returns a new array on each read, in the same column order as the constructor
				// and ToString.
				return new string[]
				{
					"IdTipoCobro",
					"TipoCobro",
					"CuentaContable",
					"Bloqueado"
				};
			}
		}
		#endregion
		#region Table Metadata
//Cancel Add New
		[field:NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Does nothing while SuppressEntityEvents is set. Copying the handler to a local keeps an
		/// unsubscribe between the null check and the call from causing a null call.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null) 
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
	
		/// <summary>
		/// Nested BeginEdit calls are ignored, so the backup is the state at the first call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{			
				this.backupData = this.entityData.Clone() as TipoCobroEntityData;
				inTxn = true;
			}
		}
	
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Swaps the backup object back in, which also restores the EntityState stored in
				// it.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				// An item that binding added and then cancelled is removed from its owning list.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((TipoCobro)this);
					}
				}
			}
		}
	
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// When dirty, an item new from binding becomes Added; an existing Unchanged item
				// becomes Changed.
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
				// Cleared whether or not anything changed, so a later CancelEdit will not remove
				// the item from its list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		[XmlIgnore, BrowsableAttribute(false)]		
		public override object ParentCollection
		{
			get { return parentCollection; }
			// The 'as' cast stores null when the value is not a TList<TipoCobro>.
			set { parentCollection = value as TList<TipoCobro>; }
		}
		
		/// <summary>
		/// Reached from OnColumnChanged. Changes made between BeginEdit and EndEdit do not reach
		/// the list.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents && !inTxn)
			{
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as TipoCobro);
				}
			}
		}

		/// <summary>
		/// The existingCopies map links each original to its copy. This entity is registered before
		/// the Cobro list is copied, so a Clone(existingCopies) further down can find this copy.
		/// </summary>
		protected virtual TipoCobro Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TipoCobro copy = new TipoCobro();
			if (!existingCopies.Contains(this)) 
				existingCopies.Add(this, copy);
			// Events are suppressed while the fields are written. EntityState is copied after the
			// setters, so the copy ends in the source's state, not in Added.
			copy.SuppressEntityEvents = true;
			copy.IdTipoCobro = this.IdTipoCobro;
			copy.OriginalIdTipoCobro = this.OriginalIdTipoCobro;
			copy.TipoCobro = this.TipoCobro;
			copy.CuentaContable = this.CuentaContable;
			copy.Bloqueado = this.Bloqueado;
			// Custom fields are copied by key name through SetPropertyValue.
			foreach(DictionaryEntry _dict in this.CustomFields)
				copy.SetPropertyValue(_dict.Key.ToString(), _dict.Value);
			// The Cobro list is copied with the shared map, not shared by reference.
			copy.CobroCollection = (TList<Cobro>) MakeCopyOf(this.CobroCollection, existingCopies);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual TipoCobro Copy()
		{
			return this.Copy(null);
		}
	
		/// <summary>
		/// Both Clone overloads go through Copy, so the result is a TipoCobro with its own copy of
		/// the Cobro list.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Null stays null; an object that does not implement ICloneable throws
		/// NotSupportedException.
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
				throw  new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Prefers ICloneableEx so the copy map is passed on. A plain ICloneable clone runs without
		/// the map.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return  ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return  ((ICloneable)x).Clone();
			}
			else
				throw  new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		public virtual TipoCobro DeepCopy()
		{
			return EntityHelper.Clone<TipoCobro>(this as TipoCobro);
		}

		#endregion
		
		#region Data Properties
		
		/// <summary>
		/// Ends any open edit first by restoring its backup. It then swaps in a clone of the
		/// AcceptChanges snapshot, so later edits leave the snapshot intact. With no snapshot it
		/// swaps in empty data in Added state.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
    		this.entityData = null;
			if (_originalData != null)
			{
				this.entityData = _originalData.Clone() as TipoCobroEntityData;
			}
			else
			{
				this.entityData = new TipoCobroEntityData();
			}
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// Cloned after base.AcceptChanges has run, so later edits to entityData do not alter
			// the snapshot.
			this._originalData = this.entityData.Clone() as TipoCobroEntityData;
		}
		
		/// <summary>
		/// Before the first AcceptChanges _originalData is null and the entity counts as changed.
		/// </summary>
		public bool IsPropertyChanged(TipoCobroColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case TipoCobroColumn.IdTipoCobro:
					return !(this.entityData.IdTipoCobro.Equals(this._originalData.IdTipoCobro));
				case TipoCobroColumn.TipoCobro:
					// The string uses operator != for a value comparison in which two nulls are
					// equal. For the nullable columns, Equals also treats two nulls as equal.
					return this.entityData.TipoCobro != this._originalData.TipoCobro;
				case TipoCobroColumn.CuentaContable:
					return !(this.entityData.CuentaContable.Equals(this._originalData.CuentaContable));
				case TipoCobroColumn.Bloqueado:
					return !(this.entityData.Bloqueado.Equals(this._originalData.Bloqueado));
				// Unknown columns report as unchanged.
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Applies the comparisons of IsPropertyChanged to all four columns and returns true if any
		/// differs or no snapshot exists.
		/// </summary>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (this._originalData == null)
				return true;
			hasDataChanged = hasDataChanged || !(this.entityData.IdTipoCobro.Equals(this._originalData.IdTipoCobro));
			hasDataChanged = hasDataChanged || this.entityData.TipoCobro != this._originalData.TipoCobro;
			hasDataChanged = hasDataChanged || !(this.entityData.CuentaContable.Equals(this._originalData.CuentaContable));
			hasDataChanged = hasDataChanged || !(this.entityData.Bloqueado.Equals(this._originalData.Bloqueado));
			return hasDataChanged;
		}
		
		/// <summary>
		/// Rebuilds from the snapshot through CreateTipoCobro, so the result has only the four
		/// columns, OriginalIdTipoCobro 0, and Added state. With no snapshot it returns a full copy
		/// of the current entity.
		/// </summary>
		public TipoCobro GetOriginalEntity()
		{
			if (_originalData != null)
				return CreateTipoCobro(_originalData.IdTipoCobro, _originalData.TipoCobro, _originalData.CuentaContable, _originalData.Bloqueado);
			else
				return (TipoCobro)this.Clone();
		}
		
		#endregion

        #region Comparision Methods
        
		public override bool Equals(object Object1)
		{
			// DBNull and non-TipoCobroBase objects are unequal. Any TipoCobroBase subclass with
			// the same four values is equal.
			if (Object1 != null && !(Object1 is System.DBNull) && Object1 is TipoCobroBase)
            {
				return ValueEquals(this,(TipoCobroBase)Object1);
            }
			return false;
		}
		
		public override int GetHashCode()
		{
			// XOR of the four column hashes, each taken from the same values that ValueEquals
			// compares. The nullable columns hash their string form, with the empty string for
			// null; for example, CuentaContable 5 hashes "5".
			return IdTipoCobro.GetHashCode() ^ (TipoCobro == null ? 0 : TipoCobro.GetHashCode()) ^ (!CuentaContable.HasValue ? String.Empty : CuentaContable.ToString()).GetHashCode() ^ (!Bloqueado.HasValue ? String.Empty : Bloqueado.ToString()).GetHashCode();
		}

		public virtual bool Equals(TipoCobroBase toObject)
		{
			if (toObject == null)
				return false;
				
			return ValueEquals(this,toObject);
		}
		
		public static bool ValueEquals(TipoCobroBase Object1,TipoCobroBase Object2)
		{
			if (Object1 == null && Object2 == null) 
				return true;
			else
			{
				// The XOR is true when exactly one side is null.
				if(Object1 == null ^ Object2 == null)
					return false;
				
				// All four checks run even after a mismatch; only the single flag is returned.
				bool equal = true;
				
				if (!Object1.IdTipoCobro.Equals(Object2.IdTipoCobro)) equal = false;
				
				if (Object1.TipoCobro != Object2.TipoCobro) equal = false;
				
				// Unequal when both have values that differ, or when exactly one has a value. For
				// example, null against 5 trips the second clause, and null against null counts as
				// equal.
				if ((Object1.CuentaContable.HasValue && Object2.CuentaContable.HasValue && !Object1.CuentaContable.Value.Equals(Object2.CuentaContable.Value)) || (!Object1.CuentaContable.HasValue ^ !Object2.CuentaContable.HasValue)) equal = false;
				
				if ((Object1.Bloqueado.HasValue && Object2.Bloqueado.HasValue && !Object1.Bloqueado.Value.Equals(Object2.Bloqueado.Value)) || (!Object1.Bloqueado.HasValue ^ !Object2.Bloqueado.HasValue)) equal = false;
				
				return equal;
			}
		}
		
		#endregion
		#region IComponent Members

		ISite _site = null;
		[BrowsableAttribute(false), XmlIgnore, SoapIgnore]
		public ISite Site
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
		
		[field:NonSerializedAttribute()]
		public event EventHandler Disposed;

		/// <summary>
		/// Detaches from the owning list before raising Disposed.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}

		#endregion
		#region EntityId

		/// <summary>
		/// Created on the first read of EntityId from the current IdTipoCobro.
		/// </summary>
		TipoCobroKey _entityId = null;
		
		[XmlIgnore]
		public virtual TipoCobroKey EntityId
		{
			get
			{
				if (_entityId == null)
					_entityId = new TipoCobroKey(this);
				return _entityId;
			}
			set
			{
				// Binds the key to this entity, so a later change to the key's IdTipoCobro also
				// updates this entity.
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		#endregion
		#region ITrackingAware Members

		[Browsable(false), XmlIgnore]		
		public override EntityState EntityState
		{
			// Stored inside entityData, so the state is swapped together with the data by
			// CancelEdit and CancelChanges.
			get
			{
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;
			}
		}
	
		/// <summary>
		/// Built on the first read as "TipoCobro|" plus the id (for example "TipoCobro|7") and then
		/// cached. Assigning null is ignored.
		/// </summary>
		string entityTrackingKey;

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TipoCobro")
						.Append("|").Append( this.IdTipoCobro.ToString() ).ToString();
				return this.entityTrackingKey;
			}
			set
			{ if (value != null) this.entityTrackingKey = value; }
		}
		#endregion

		#region Object Overrides
		
		/// <summary>
		/// Implementation of the ToString for the TipoCobro object
		/// </summary>
		public override string ToString()
		{
			
			// Prints the type name, then one line per column, with {4} as the line break. Null
			// nullable columns print as empty.
			return  string.Format(System.Globalization.CultureInfo.InvariantCulture, "{5}{4}- IdTipoCobro: {0}{4}- TipoCobro: {1}{4}- CuentaContable: {2}{4}- Bloqueado: {3}{4}", 
				IdTipoCobro,
				TipoCobro,
				(!CuentaContable.HasValue ? String.Empty : CuentaContable.ToString()),
				(!Bloqueado.HasValue ? String.Empty : Bloqueado.ToString()),
				System.Environment.NewLine,
				GetType());
		}
		#endregion

		#region OnColumnChanged/OnColumnChanging
		/// <summary>
		/// These overloads pass null as the event value.
		/// </summary>
		public virtual void OnColumnChanging(TipoCobroColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(TipoCobroColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(TipoCobroColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TipoCobroEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new TipoCobroEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Notifies the parent list after the handlers run. Both steps are skipped while
		/// SuppressEntityEvents is set.
		/// </summary>
		public virtual void OnColumnChanged(TipoCobroColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TipoCobroEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new TipoCobroEventArgs(column, value));
				}
				this.OnEntityChanged();
			}
		}			
		
		#endregion
		
		#region OriginalData class for storing original values
		
		[Browsable(false)]
		public TipoCobroEntityData OriginalData
		{
			get	{ return this._originalData; }
		}
		
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		/// <summary>
		/// Value holder whose public fields let the entity clone, back up or swap its whole state
		/// in one step.
		/// </summary>
		[Serializable(), EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class TipoCobroEntityData : ICloneable, ICloneableEx
		{
	    	public int IdTipoCobro;
			public int OriginalIdTipoCobro;
			/// <summary>
			/// Starts as an empty string rather than null.
			/// </summary>
			public string TipoCobro = string.Empty;
			public System.Nullable<long> CuentaContable = null;
			public System.Nullable<bool> Bloqueado = null;
			
			#region Source Foreign Key Property
			
			private TList<Cobro> _cobroIdTipoCobro;
			
			public TList<Cobro> CobroCollection
			{
				get
				{
					if (_cobroIdTipoCobro == null)
					{
						_cobroIdTipoCobro = new TList<Cobro>();
					}
					return _cobroIdTipoCobro;
				}
				
				set { _cobroIdTipoCobro = value; }
			}
			
			#endregion
			
			/// <summary>
			/// Copies the Cobro list only if it already exists, so this clone does not create the
			/// lazy list. Clone(IDictionary) below reads CobroCollection and so always creates and
			/// copies a list.
			/// </summary>
			public object Clone()
			{
				TipoCobroEntityData _tmp = new TipoCobroEntityData();
				_tmp.IdTipoCobro = this.IdTipoCobro;
				_tmp.OriginalIdTipoCobro = this.OriginalIdTipoCobro;
				_tmp.TipoCobro = this.TipoCobro;
				_tmp.CuentaContable = this.CuentaContable;
				_tmp.Bloqueado = this.Bloqueado;
				if (this._cobroIdTipoCobro != null)
					_tmp.CobroCollection = (TList<Cobro>) TipoCobroBase.MakeCopyOf(this.CobroCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				TipoCobroEntityData _tmp = new TipoCobroEntityData();
				_tmp.IdTipoCobro = this.IdTipoCobro;
				_tmp.OriginalIdTipoCobro = this.OriginalIdTipoCobro;
				_tmp.TipoCobro = this.TipoCobro;
				_tmp.CuentaContable = this.CuentaContable;
				_tmp.Bloqueado = this.Bloqueado;
				_tmp.CobroCollection = (TList<Cobro>) TipoCobroBase.MakeCopyOf(this.CobroCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}

			/// <summary>
			/// New data starts as Added, so the setters on a new entity leave it Added until
			/// something sets another state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		
		#endregion
	}
	
	#endregion
}
