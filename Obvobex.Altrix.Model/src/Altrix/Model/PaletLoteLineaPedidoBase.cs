using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Text;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// This class is the base class for any <see cref="PaletLoteLineaPedido"/> implementation.
	/// It implements all abstract methods
	/// in <see cref="EntityBase"/> as well as all properties and methods.
	/// </summary>
	[Serializable]
	[CLSCompliant( true )]
	public abstract class PaletLoteLineaPedidoBase : EntityBase, IPaletLoteLineaPedido, IEntityId<PaletLoteLineaPedidoKey>, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent
	{
		#region Variable Declarations

		///<summary>
		/// A reference to the  "parent" collection that this entity is loaded in.
		///</summary>
		[NonSerialized]
		private TList<PaletLoteLineaPedido> parentCollection;
		private PaletLoteLineaPedidoEntityData entityData;
		private PaletLoteLineaPedidoEntityData _originalData;
		private PaletLoteLineaPedidoEntityData backupData;
		private string entityTrackingKey;
		private PaletLoteLineaPedidoKey _entityId;	

		#endregion

		/// <summary>
		/// Static, so one subscription applies to all instances.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#region Events declaration

		[field: NonSerialized]
		public event PaletLoteLineaPedidoEventHandler ColumnChanging;
		[field: NonSerialized]
		public event PaletLoteLineaPedidoEventHandler ColumnChanged;

		#endregion
			
		#region Constructors

		///<summary>
		/// Creates a new <see cref="PaletLoteLineaPedidoBase"/> instance.
		///</summary>
		public PaletLoteLineaPedidoBase()
		{		
			// EntityState is kept in the data container, so a new entity starts as Added.
			entityData = new PaletLoteLineaPedidoEntityData();
			backupData = null;
		}

		///<summary>
		/// Creates a new <see cref="PaletLoteLineaPedidoBase"/> instance.
		///</summary>
		public PaletLoteLineaPedidoBase(System.Int64 _idLineaPedido, System.String _idLote, System.Int32 _asignacionPalet, System.Int64 _idSysPalet)
		{
			this.entityData = new PaletLoteLineaPedidoEntityData();
			backupData = null;

			this.IdLineaPedido = _idLineaPedido;
			this.IdLote = _idLote;
			this.AsignacionPalet = _asignacionPalet;
			this.IdSysPalet = _idSysPalet;
		}

		/// <summary>
		/// Static Create instance method to create new instance of <see cref="PaletLoteLineaPedido"/>.
		/// </summary>
		/// <returns>Returns newly created instance of <see cref="PaletLoteLineaPedido"/> class.</returns>
		public static PaletLoteLineaPedido CreatePaletLoteLineaPedido(System.Int64 _idLineaPedido, System.String _idLote, System.Int32 _asignacionPalet, System.Int64 _idSysPalet)
		{
			PaletLoteLineaPedido newInstance = new PaletLoteLineaPedido();
			newInstance.IdLineaPedido = _idLineaPedido;
			newInstance.IdLote = _idLote;
			newInstance.AsignacionPalet = _asignacionPalet;
			newInstance.IdSysPalet = _idSysPalet;
			return newInstance;

		}		

		#endregion Constructors

		#region Nested type EntityData struct

		/// <summary>
		/// Entity strong-typed data container structure.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class PaletLoteLineaPedidoEntityData : System.ICloneable, ICloneableEx
		{
			public System.Int64 IdLineaPedido;
			public System.Int64 OriginalIdLineaPedido;
			public System.String IdLote;
			public System.String OriginalIdLote;
			public System.Int32 AsignacionPalet = 0;
			public System.Int64 IdSysPalet;
			public System.Int64 OriginalIdSysPalet;

				
			private LineasPedidos _idLineaPedidoSource = null;
			
			[XmlIgnore]
			[Browsable(false) ]
			public virtual LineasPedidos IdLineaPedidoSource
			{
				get
				{
					return _idLineaPedidoSource;
				}
				set
				{
					_idLineaPedidoSource = value;
				}
			}

			private Palet _idSysPaletSource = null;
			
			[XmlIgnore]
			[Browsable(false) ]
			public virtual Palet IdSysPaletSource
			{
				get
				{
					return _idSysPaletSource;
				}
				set
				{
					_idSysPaletSource = value;
				}
			}

			public object Clone()
			{
				PaletLoteLineaPedidoEntityData _tmp = new PaletLoteLineaPedidoEntityData();
				
				_tmp.IdLineaPedido = this.IdLineaPedido;
				_tmp.OriginalIdLineaPedido = this.OriginalIdLineaPedido;
				_tmp.IdLote = this.IdLote;
				_tmp.OriginalIdLote = this.OriginalIdLote;
				_tmp.IdSysPalet = this.IdSysPalet;
				_tmp.OriginalIdSysPalet = this.OriginalIdSysPalet;
				_tmp.AsignacionPalet = this.AsignacionPalet;
				// Without a copies dictionary, each referenced entity is cloned independently.
				// Shared references therefore become separate copies.
				if( this.IdLineaPedidoSource != null)
					_tmp.IdLineaPedidoSource = MakeCopyOf(this.IdLineaPedidoSource) as LineasPedidos;
				if( this.IdSysPaletSource != null)
					_tmp.IdSysPaletSource = MakeCopyOf(this.IdSysPaletSource) as Palet;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone( IDictionary existingCopies )
			{
				if( existingCopies == null )
					existingCopies = new Hashtable();

				PaletLoteLineaPedidoEntityData _tmp = new PaletLoteLineaPedidoEntityData();
				
				_tmp.IdLineaPedido = this.IdLineaPedido;
				_tmp.OriginalIdLineaPedido = this.OriginalIdLineaPedido;
				_tmp.IdLote = this.IdLote;
				_tmp.OriginalIdLote = this.OriginalIdLote;
				_tmp.IdSysPalet = this.IdSysPalet;
				_tmp.OriginalIdSysPalet = this.OriginalIdSysPalet;
				_tmp.AsignacionPalet = this.AsignacionPalet;
				// Referenced entities already copied in this pass are reused, so shared references
				// stay shared in the result.
				if ( this.IdLineaPedidoSource != null && existingCopies.Contains(this.IdLineaPedidoSource))
					_tmp.IdLineaPedidoSource = existingCopies[this.IdLineaPedidoSource] as LineasPedidos;
				else
					_tmp.IdLineaPedidoSource = MakeCopyOf(this.IdLineaPedidoSource, existingCopies ) as LineasPedidos;
				if ( this.IdSysPaletSource != null && existingCopies.Contains(this.IdSysPaletSource))
					_tmp.IdSysPaletSource = existingCopies[this.IdSysPaletSource] as Palet;
				else
					_tmp.IdSysPaletSource = MakeCopyOf(this.IdSysPaletSource, existingCopies ) as Palet;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}			

			/// <summary>
			/// A new container starts as Added. For that reason the property setters never mark a
			/// freshly created entity as Changed.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
		}

		#endregion

		#region Column Names Reference Method
		
		#region Strong Column Name Properties

		/// <summary>
		/// The IdLineaPedido property.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int64 IdLineaPedido
		{
			get { return entityData.IdLineaPedido; }
			set 
			{ 				
				// This early return on an unchanged value is what ends the round trip with
				// PaletLoteLineaPedidoKey. The key's setter writes back into this property, and
				// this property writes into the key, so the second pass must stop here.
				if ( entityData.IdLineaPedido == value ) return;
				
				OnColumnChanging(PaletLoteLineaPedidoColumn.IdLineaPedido, entityData.IdLineaPedido);
				entityData.IdLineaPedido = value;
				// Keeps the cached EntityId in step with the data. Reading EntityId creates the
				// key on first use, so every key column change also materialises the key.
				this.EntityId.IdLineaPedido = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PaletLoteLineaPedidoColumn.IdLineaPedido, entityData.IdLineaPedido);
				OnPropertyChanged("IdLineaPedido");
			}
		}

		/// <summary>
		/// The original IdLineaPedido.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdLineaPedido
		{
			get { return entityData.OriginalIdLineaPedido; }
			set { entityData.OriginalIdLineaPedido = value; }
		}

		/// <summary>
		/// The IdLote property.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String IdLote
		{
			get { return entityData.IdLote; }
			set 
			{ 				
				if ( entityData.IdLote == value ) return;
				
				OnColumnChanging(PaletLoteLineaPedidoColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				this.EntityId.IdLote = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PaletLoteLineaPedidoColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}

		/// <summary>
		/// The original IdLote.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdLote
		{
			get { return entityData.OriginalIdLote; }
			set { entityData.OriginalIdLote = value; }
		}

		/// <summary>
		/// The AsignacionPalet property.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32 AsignacionPalet
		{
			get { return entityData.AsignacionPalet; }
			set 
			{ 				
				if ( entityData.AsignacionPalet == value ) return;
				
				OnColumnChanging(PaletLoteLineaPedidoColumn.AsignacionPalet, entityData.AsignacionPalet);
				entityData.AsignacionPalet = value;
				// AsignacionPalet is not part of the primary key, so unlike the other three
				// setters this one does not touch EntityId.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PaletLoteLineaPedidoColumn.AsignacionPalet, entityData.AsignacionPalet);
				OnPropertyChanged("AsignacionPalet");
			}
		}

		/// <summary>
		/// The IdSysPalet property.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int64 IdSysPalet
		{
			get { return entityData.IdSysPalet; }
			set 
			{ 				
				if ( entityData.IdSysPalet == value ) return;
				
				OnColumnChanging(PaletLoteLineaPedidoColumn.IdSysPalet, entityData.IdSysPalet);
				entityData.IdSysPalet = value;
				this.EntityId.IdSysPalet = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PaletLoteLineaPedidoColumn.IdSysPalet, entityData.IdSysPalet);
				OnPropertyChanged("IdSysPalet");
			}
		}

		/// <summary>
		/// The original IdSysPalet.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdSysPalet
		{
			get { return entityData.OriginalIdSysPalet; }
			set { entityData.OriginalIdSysPalet = value; }
		}

		///<summary>
		/// Underlying View/Table that this entity maps to
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "PaletLoteLineaPedido"; }
		}

		/// <summary>
		/// Underlying View/Table that this entity maps to
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get { return new string[] {"IdLineaPedido", "IdLote", "AsignacionPalet", "IdSysPalet"}; }
		}

		#endregion

		#endregion

		///<summary>
		/// Property which provides access to the LineasPedidos entity which this one refers to.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual LineasPedidos IdLineaPedidoSource
		{
			get
			{
				return entityData.IdLineaPedidoSource;
			}
			set
			{
				entityData.IdLineaPedidoSource = value;
			}
		}
		
		///<summary>
		/// Property which provides access to the Palet entity which this one refers to.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Palet IdSysPaletSource
		{
			get
			{
				return entityData.IdSysPaletSource;
			}
			set
			{
				entityData.IdSysPaletSource = value;
			}
		}

		
		#region String Property Setter Helpers
		#endregion

		#region ValidationRules
		protected override void AddValidationRules()
		{
			// IdLote must be non-null and at most 30 characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs( "IdLote", "Id Lote"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs( "IdLote", "Id Lote", 30));
 
			// The static event runs for every instance when its rules are added, so handlers can
			// append extra rules.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		#endregion

		#region Convenience Methods

		#region CancelAddNew

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Occurs when adding a new record into a binded grid is cancelled by the user.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the CancelAddNew event when new record is cancelled in a parent grid.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (this.SuppressEntityEvents == false)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;

				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion

		#region IEditableObject Members

		/// <summary>
		/// Only the first BeginEdit takes a snapshot. Nested calls while inTxn is set are ignored,
		/// so CancelEdit always returns to the state before the outermost edit.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as PaletLoteLineaPedidoEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Rolls back to the snapshot taken at BeginEdit. Because EntityState lives inside the data
		/// container, the state reverts along with the values. A row that a grid had just added
		/// (bindingIsNew) is also taken out of its parent collection.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				if (bindingIsNew)
				{
                    if (this.parentCollection != null)
						this.parentCollection.Remove((PaletLoteLineaPedido)this);
				}
			}
		}

		/// <summary>
		/// A dirty row that a grid created becomes Added. A dirty existing row moves from Unchanged
		/// to Changed. bindingIsNew is cleared in every case, so a later CancelEdit never removes
		/// the row.
		/// </summary>
		void IEditableObject.EndEdit()
		{
            if (inTxn)
            {
                this.backupData = null;

                if (this.IsDirty)
                {
                    if (bindingIsNew)
                    {
                        this.EntityState = EntityState.Added;
                        this.bindingIsNew = false;
                    }
                    else
                    {
                        if (this.EntityState == EntityState.Unchanged)
                            this.EntityState = EntityState.Changed;
                    }
                }

                this.bindingIsNew = false;
                this.inTxn = false;
            }
		}

		#endregion

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any value that is not a TList of this entity type is stored as null, which disables
			// collection notifications and removal on cancel.
			set { 
				this.parentCollection = value as TList<PaletLoteLineaPedido>;
			}
		}

		private void OnEntityChanged()
		{
			// Parent collection notifications are held back while a grid edit is open, and also
			// while events are suppressed.
			if (!SuppressEntityEvents && this.inTxn == false)
			{
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as PaletLoteLineaPedido);
				}
			}
		}

		#region Copy Methods

		///<summary>
		/// Creates a new <see cref="PaletLoteLineaPedido"/> object that is a copy of the current instance.
		///</summary>
		///<returns>A new <see cref="PaletLoteLineaPedido"/> that is a copy of this instance.</returns>
		protected virtual PaletLoteLineaPedido Copy( IDictionary existingCopies)
		{
			if( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}

			PaletLoteLineaPedido copy = new PaletLoteLineaPedido();
			// The copy is registered before the referenced entities are copied. A cycle that leads
			// back to this instance then resolves to this copy instead of recursing again.
			if ( !existingCopies.Contains(this) )
				existingCopies.Add(this, copy);
			// Events are suppressed while the fields are filled, so the copy raises no
			// ColumnChanging or ColumnChanged events and does not notify a parent collection.
			copy.SuppressEntityEvents = true;
			copy.IdLineaPedido = this.IdLineaPedido;
			copy.OriginalIdLineaPedido = this.OriginalIdLineaPedido;
			copy.IdLote = this.IdLote;
			copy.OriginalIdLote = this.OriginalIdLote;
			copy.AsignacionPalet = this.AsignacionPalet;
			copy.IdSysPalet = this.IdSysPalet;
			copy.OriginalIdSysPalet = this.OriginalIdSysPalet;
			if ( this.IdLineaPedidoSource != null && existingCopies.Contains(this.IdLineaPedidoSource))
				copy.IdLineaPedidoSource = existingCopies[this.IdLineaPedidoSource] as LineasPedidos;
			else
				copy.IdLineaPedidoSource = MakeCopyOf(this.IdLineaPedidoSource, existingCopies ) as LineasPedidos;
			if ( this.IdSysPaletSource != null && existingCopies.Contains(this.IdSysPaletSource))
				copy.IdSysPaletSource = existingCopies[this.IdSysPaletSource] as Palet;
			else
				copy.IdSysPaletSource = MakeCopyOf(this.IdSysPaletSource, existingCopies ) as Palet;
			// Custom fields are copied by name through SetPropertyValue, after the mapped columns.
			foreach(DictionaryEntry item in this.CustomFields)
				copy.SetPropertyValue(item.Key.ToString(), item.Value);
			// EntityState must be copied after the setters. Otherwise the copy's own setters would
			// leave the state they produced, instead of the source state.
			copy.EntityState = this.EntityState; 
			copy.SuppressEntityEvents = false;
			return copy;
		}

		///<summary>
		/// Creates a new <see cref="PaletLoteLineaPedido"/> object that is a copy of the current instance.
		///</summary>
		///<returns>A new <see cref="PaletLoteLineaPedido"/> that is a copy of this instance.</returns>
		public virtual PaletLoteLineaPedido Copy()
		{
			return this.Copy( null );
		}

		public object Clone()
		{
			return this.Copy( null );
		}

		public object Clone( IDictionary existingCopies )
		{
			return this.Copy( existingCopies );
		}

		///<summary>
		/// Static Clone method.
		///</summary>
		///<param name="x">Instance of <see cref="PaletLoteLineaPedido"/> to clone</param>
		///<returns>A cloned <see cref="PaletLoteLineaPedido"/> object.</returns>
		public static object MakeCopyOf(object x)
		{
			if( x == null )
				return null;
			else if( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		///<summary>
		/// Static Clone method.
		///</summary>
		///<param name="x">Instance of <see cref="PaletLoteLineaPedido"/> to clone</param>
		///<returns>A cloned <see cref="PaletLoteLineaPedido"/> object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if( x == null )
				return null;
			
			// ICloneableEx is preferred so that the copies dictionary is passed along. A plain
			// ICloneable falls back to a copy that does not share instances.
			if( x is ICloneableEx )
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if( x is ICloneable )
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		///<summary>
		/// Returns a deep copy of this object.
		///</summary>
		///<returns>A deep copy of this <see cref="PaletLoteLineaPedido"/> instance.</returns>
		public virtual PaletLoteLineaPedido DeepCopy()
		{
			return EntityHelper.Clone<PaletLoteLineaPedido>(this as PaletLoteLineaPedido);
		}

		#endregion

		#region CancelChanges

		/// <summary>
		/// CancelEdit runs first so that any open grid edit is closed and a cancelled new row is
		/// removed. The data is then replaced by the AcceptChanges snapshot. When there is none, a
		/// fresh container is used, whose state is Added.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject _tmp = this;
			_tmp.CancelEdit();
            this.entityData = null;
			if ( _originalData != null)
			{
				// The snapshot is cloned rather than assigned, so later edits never alter
				// _originalData.
				this.entityData = _originalData.Clone() as PaletLoteLineaPedidoEntityData;

			}
			else
			{
                this.entityData = new PaletLoteLineaPedidoEntityData();
			}
		}

		#endregion

		#region AcceptChanges
		/// <summary>
		/// After the base call, a clone of the current data becomes the baseline that
		/// IsPropertyChanged, HasDataChanged, GetOriginalEntity and CancelChanges read.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
            _originalData = this.entityData.Clone() as PaletLoteLineaPedidoEntityData;
		}
		#endregion

		#region Changed Column Values
		/// <summary>
		/// Indicates whether specified PaletLoteLineaPedido property was modified since the last AcceptChanges method call.
		/// </summary>
		/// <param name="column">PaletLoteLineaPedidoColumn item to check</param>
		/// <returns>Returns true if column value was modified.</returns>
		public bool IsPropertyChanged(PaletLoteLineaPedidoColumn column)
		{
			// Compares against _originalData, which is assigned only by AcceptChanges. Before the
			// first AcceptChanges the entity counts as changed.
			if (_originalData == null)
				return true;
			switch(column)
			{
				case PaletLoteLineaPedidoColumn.IdLineaPedido:
					return this.entityData.IdLineaPedido != _originalData.IdLineaPedido;
				case PaletLoteLineaPedidoColumn.IdLote:
					return this.entityData.IdLote != _originalData.IdLote;
				case PaletLoteLineaPedidoColumn.AsignacionPalet:
					return this.entityData.AsignacionPalet != _originalData.AsignacionPalet;
				case PaletLoteLineaPedidoColumn.IdSysPalet:
					return this.entityData.IdSysPalet != _originalData.IdSysPalet;
				default :
					return false;
			}
		}

		/// <summary>
		/// Indicates whether any of the <see cref="PaletLoteLineaPedido" /> properties were modified since the last <see cref="AcceptChanges" /> method call.
		/// </summary>
		/// <returns>Returns true if any of the properties were modified.</returns>
		public bool HasDataChanged()
		{
			// Uses the same baseline as IsPropertyChanged, so before the first AcceptChanges the
			// entity counts as changed. The flags are ORed so that every column is checked.
			bool _tmp = false;
			if (_originalData == null)
				return true;
			_tmp |= this.entityData.IdLineaPedido != _originalData.IdLineaPedido;
			_tmp |= this.entityData.IdLote != _originalData.IdLote;
			_tmp |= this.entityData.AsignacionPalet != _originalData.AsignacionPalet;
			_tmp |= this.entityData.IdSysPalet != _originalData.IdSysPalet;
			return _tmp;
		}
		#endregion

		///<summary>
		/// Returns an instance of <see cref="PaletLoteLineaPedido"/> class with the original data valuesn of this instance before any subsequent modifications.
		///</summary>
		///<returns>An instance of <see cref="PaletLoteLineaPedido"/> class.</returns>
		public PaletLoteLineaPedido GetOriginalEntity()
		{
			// Without a snapshot, this returns a copy of the current values, because nothing
			// earlier has been recorded.
			if ( _originalData != null)
				return PaletLoteLineaPedido.CreatePaletLoteLineaPedido(this._originalData.IdLineaPedido, this._originalData.IdLote, this._originalData.AsignacionPalet, this._originalData.IdSysPalet);
			else
				return (PaletLoteLineaPedido)this.Clone();
		}

        public override bool Equals( object Object1 )
        {
            // DBNull and objects of other types never compare equal.
            if (Object1 != null && (Object1 != DBNull.Value)
                    && (Object1 is PaletLoteLineaPedidoBase))
                        return ValueEquals(this, (PaletLoteLineaPedidoBase) Object1);

            return false;
        }

		public override int GetHashCode()
        {
			// The hash includes AsignacionPalet, which is not a key column, so it matches
			// ValueEquals, which compares all four values. Equal long values cancel out under XOR:
			// IdLineaPedido 5 and IdSysPalet 5 together contribute 0. Changing any column changes
			// the hash.
			return this.IdLineaPedido.GetHashCode()^(this.IdLote == null ? 0 : this.IdLote.GetHashCode())^this.AsignacionPalet.GetHashCode()^this.IdSysPalet.GetHashCode();
        }

		public virtual bool Equals(PaletLoteLineaPedidoBase toObject)
		{
            if( toObject == null )
				return false;

			return ValueEquals(this, toObject);
		}

        public static bool ValueEquals(PaletLoteLineaPedidoBase Object1, PaletLoteLineaPedidoBase Object2)
        {
            // both are null
            if (Object1 == null && Object2 == null)
                return true;

            // one or another is null, but not both
            if ((Object1 == null) ^ (Object2 == null))
                return false;

            // Every column is checked, rather than returning at the first difference. The result
            // is the AND of all four comparisons.
            bool bEquals = true;
		
            if( Object1.IdLineaPedido != Object2.IdLineaPedido)
                bEquals = false;
		
            // Two null IdLote values count as equal. Otherwise the string comparison is by value
            // and ordinal.
            if( !(Object1.IdLote == null && Object2.IdLote == null) )
            {
                if( Object1.IdLote != Object2.IdLote)
                    bEquals = false;
            }
		
            if( Object1.AsignacionPalet != Object2.AsignacionPalet)
                bEquals = false;
		
            if( Object1.IdSysPalet != Object2.IdSysPalet)
                bEquals = false;

            return bEquals;
        }


		#region IComponent Members

		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get {
				return this._site;
			}
			set {
				this._site = value;
			}
		}

		#endregion

			private ISite _site = null;
		[field: NonSerialized]
		public event EventHandler Disposed;

		public virtual void Dispose()
		{
			// The parent collection link is dropped before Disposed is raised.
			this.parentCollection = null;

			Dispose( true );
			GC.SuppressFinalize( this );
		}

		protected virtual void Dispose( bool disposing )
		{
			if( disposing )
			{
				EventHandler handler = this.Disposed;
				if( handler != null ) handler(this, EventArgs.Empty);
			}
		}

		#region Entity Key

		[XmlIgnore]
		public virtual PaletLoteLineaPedidoKey EntityId 
		{
			get 
			{ 
				if(_entityId == null)
				{  
					_entityId = new PaletLoteLineaPedidoKey(this);
				}
				return _entityId; 
			}
			set 
			{ 
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value; 
			}
		}

	private bool inTxn = false;
			
		#endregion

        #region EntityState
		[Browsable(false)]
        [XmlIgnore]
        public override EntityState EntityState
        {
            get { return this.entityData.EntityState; }
            set { this.entityData.EntityState = value; }
        }
        #endregion
		
        #region EntityTrackingKey
        [XmlIgnore]
		public override string EntityTrackingKey 
		{ 
			get 
			{ 
				// The key text is built on first read and then cached. For example, 12, "L1" and 7
				// give "PaletLoteLineaPedido|12|L1|7". Later key changes do not rebuild it.
				if ( this.entityTrackingKey == null )
					this.entityTrackingKey = new StringBuilder("PaletLoteLineaPedido").Append("|").Append( this.IdLineaPedido.ToString()).Append("|").Append( this.IdLote).Append("|").Append( this.IdSysPalet.ToString()).ToString();
			 	return this.entityTrackingKey; 
			} 
			set 
			{ 
				// A null assignment is ignored, so the cached text is kept.
				if ( value != null)
					this.entityTrackingKey = value; 
			} 		
		}
        #endregion


		public override string ToString()
		{
			// Argument 5 (the type) comes first and argument 4 is the line break, so each column
			// appears on its own line.
			return string.Format(CultureInfo.InvariantCulture, "{5}{4}- IdLineaPedido: {0}{4}- IdLote: {1}{4}- AsignacionPalet: {2}{4}- IdSysPalet: {3}{4}", IdLineaPedido, IdLote, AsignacionPalet, IdSysPalet, Environment.NewLine, GetType());
		}

		public virtual void OnColumnChanging(PaletLoteLineaPedidoColumn column)
		{
			this.OnColumnChanging( column, null );
		}

		public virtual void OnColumnChanged(PaletLoteLineaPedidoColumn column)
		{
			this.OnColumnChanged( column, null );
		}

		public virtual void OnColumnChanging(PaletLoteLineaPedidoColumn column, object value)
		{
			if (SuppressEntityEvents == false && ColumnChanging != null)
			{				
				ColumnChanging(this, new PaletLoteLineaPedidoEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(PaletLoteLineaPedidoColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{				
				if (ColumnChanged != null)
					ColumnChanged(this, new PaletLoteLineaPedidoEventArgs(column, value));
				// Perform OnEntityChanged executions here 
				OnEntityChanged();
			}
		}

        [Browsable(false)]
		public PaletLoteLineaPedidoEntityData OriginalData
		{
			get { return this._originalData; }
		}

        [Browsable(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

		#endregion
		
	}//End of Class

    #region PaletLoteLineaPedidoEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class PaletLoteLineaPedidoEventArgs : System.EventArgs
	{
		private PaletLoteLineaPedidoColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="PaletLoteLineaPedidoEventArgs"/> class
		/// </summary>
		/// <param name="column">Column whose value is to be changed</param>
		public PaletLoteLineaPedidoEventArgs(PaletLoteLineaPedidoColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PaletLoteLineaPedidoEventArgs"/> class
		/// </summary>
		/// <param name="column">Column whose value is being changed</param>
		/// <param name="value">New value the column is being set to</param>		
		public PaletLoteLineaPedidoEventArgs(PaletLoteLineaPedidoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
	
		/// <summary>
		/// Returns the column being changed
		/// </summary>
		public PaletLoteLineaPedidoColumn Column
		{
            get {return this.column;}
		}

		/// <summary>
		/// Returns the new value the column is being changed to
		/// </summary>
		public object Value
		{
			get {return this.value;}
		}
	}
	#endregion

	#region PaletLoteLineaPedidoComparer

	/// <summary>
	/// This class is an implementation of the 'IComparer' interface.
	/// </summary>
	public class PaletLoteLineaPedidoComparer : System.Collections.Generic.IComparer<PaletLoteLineaPedido>
	{
        #region Variable Declarations
		private PaletLoteLineaPedidoColumn whichComparison;
		#endregion
		
		#region Constructors
		public PaletLoteLineaPedidoComparer()
		{
			this.whichComparison = (PaletLoteLineaPedidoColumn)Enum.GetValues(typeof(PaletLoteLineaPedidoColumn)).GetValue(0);
		}
		public PaletLoteLineaPedidoComparer(PaletLoteLineaPedidoColumn column)
		{
			this.whichComparison = column;
		}
		#endregion
	
		#region IComparer<PaletLoteLineaPedido> Members
		/// <summary>
		/// Equality here means only that the selected column compares as 0, not that the whole
		/// entity is equal.
		/// </summary>
		public bool Equals(PaletLoteLineaPedido a, PaletLoteLineaPedido b)
		{
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Get hashkey for the given entity
		/// </summary>
		/// <param name="entity">entity instance</param>
		/// <returns>the entity's hash code</returns>
		public int GetHashCode(PaletLoteLineaPedido entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(PaletLoteLineaPedido a, PaletLoteLineaPedido b)
		{
			// The comparison goes by the property named after the selected column. A comparer
			// built with the default constructor uses the enum's first (lowest) defined member.
			EntityPropertyComparer comparerObj = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparerObj.Compare(a, b);
		}
		#endregion
	
		#region Properties
		public PaletLoteLineaPedidoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion
	}
	
	#endregion

	#region PaletLoteLineaPedidoKey Class
	
	/// <summary>
	///  Encapsulates the Primary Key for the PaletLoteLineaPedido object.
	/// </summary>
	[Serializable]
	[CLSCompliant( true )]
	public class PaletLoteLineaPedidoKey : EntityKeyBase
	{	
		#region Variable Declarations

		private PaletLoteLineaPedidoBase _entity;
		private System.Int64 _idLineaPedido;
		private System.String _idLote;
		private System.Int64 _idSysPalet;

		#endregion

		#region Constructors

		public PaletLoteLineaPedidoKey()
		{}

		public PaletLoteLineaPedidoKey(PaletLoteLineaPedidoBase entity)
		{
			// Entity is assigned before the columns are copied. Each column write then goes back
			// into the same entity with an equal value, which returns immediately.
			Entity = entity;
			if (entity != null)
			{
				IdLineaPedido = entity.IdLineaPedido;
				IdLote = entity.IdLote;
				IdSysPalet = entity.IdSysPalet;
			}
		}

		/// <summary>
		/// No entity is attached, so these values stay local to the key.
		/// </summary>
		public PaletLoteLineaPedidoKey(System.Int64 _idLineaPedido, System.String _idLote, System.Int64 _idSysPalet)
		{
			// Set members
			IdLineaPedido = _idLineaPedido;
			IdLote = _idLote;
			IdSysPalet = _idSysPalet;
		}
		#endregion Constructors

		#region Properties

		/// <summary>
		/// Entity as PaletLoteLineaPedidoBase
		/// </summary>
		public PaletLoteLineaPedidoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		/// Gets or sets the IdLineaPedido property.
		/// </summary>
		public System.Int64 IdLineaPedido
		{
			get
			{
				return this._idLineaPedido;
			}
			set
			{
				// Writing a key column also writes it into the attached entity. The entity setter
				// pushes the value back here, and the loop stops because the value is then
				// unchanged.
				if (Entity != null)
					Entity.IdLineaPedido = value;
				this._idLineaPedido = value;
			}
		}

		/// <summary>
		/// Gets or sets the IdLote property.
		/// </summary>
		public System.String IdLote
		{
			get
			{
				return this._idLote;
			}
			set
			{
				if (Entity != null)
					Entity.IdLote = value;
				this._idLote = value;
			}
		}

		/// <summary>
		/// Gets or sets the IdSysPalet property.
		/// </summary>
		public System.Int64 IdSysPalet
		{
			get
			{
				return this._idSysPalet;
			}
			set
			{
				if (Entity != null)
					Entity.IdSysPalet = value;
				this._idSysPalet = value;
			}
		}

		#endregion Properties

		#region Methods

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// Missing entries default to 0 for the numeric columns and to an empty string for
				// IdLote. When Entity is set, the loaded values are also written into the entity.
				IdLineaPedido = (values["IdLineaPedido"] != null) ? (System.Int64) EntityUtil.ChangeType(values["IdLineaPedido"], typeof(System.Int64)) : (long)0;
				IdLote = (values["IdLote"] != null) ? (System.String) EntityUtil.ChangeType(values["IdLote"], typeof(System.String)) : string.Empty;
				IdSysPalet = (values["IdSysPalet"] != null) ? (System.Int64) EntityUtil.ChangeType(values["IdSysPalet"], typeof(System.Int64)) : (long)0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdLineaPedido", IdLineaPedido);
			values.Add("IdLote", IdLote);
			values.Add("IdSysPalet", IdSysPalet);
			return values;
		}

		public override string ToString()
		{
			return string.Format("IdLineaPedido: {0}{3}IdLote: {1}{3}IdSysPalet: {2}{3}", IdLineaPedido, IdLote, IdSysPalet, Environment.NewLine);
		}

		#endregion Methods
	}
	
	#endregion
}
