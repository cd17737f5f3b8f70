/*
 * Implements the abstract entity base for one row of the Pack table: fourteen column properties
 * held in a nested PackEntityData object, a lazily created DetallePack list, length validation,
 * edit transactions and cloning. Setters raise ColumnChanging, write entityData, promote
 * EntityState and raise ColumnChanged, which also notifies the owning TList when events are not
 * suppressed and no edit is open. BeginEdit keeps a cloned backup that CancelEdit swaps back in,
 * while AcceptChanges snapshots entityData into _originalData for IsPropertyChanged and
 * CancelChanges. EntityState lives inside entityData, so every swap or clone of that object
 * carries the state with it.
 */
#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// An entity class that represents a single row in the 'Pack' table.
	/// Built from the columns of <see cref="PackColumn"/> and the members of <see cref="IPack"/>,
	/// in the form of its sibling entity bases.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class PackBase : EntityBase, IPack, IEntityId<PackKey>, IEntity
	{
		#region Variable Declarations
		/// <summary>
		/// Holds every column and the EntityState. CancelEdit, CancelChanges and Copy replace the
		/// whole object, so a reference taken earlier goes stale.
		/// </summary>
		private PackEntityData entityData;
		/// <summary>
		/// Snapshot written only by AcceptChanges. While it is null, IsPropertyChanged reports
		/// every column as changed and CancelChanges resets to blank data.
		/// </summary>
		private PackEntityData _originalData;
		/// <summary>
		/// Clone made by BeginEdit. It is non-null only between BeginEdit and the matching EndEdit
		/// or CancelEdit.
		/// </summary>
		private PackEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// True while an IEditableObject edit is open. It blocks parent-collection notifications
		/// and makes a second BeginEdit a no-op.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Excluded from serialization, so a deserialized Pack has no parent until ParentCollection
		/// is assigned again.
		/// </summary>
		[NonSerialized]
		private TList<Pack> parentCollection;
		#endregion

		#region Events
		/// <summary>
		/// Static, so a handler added once runs at the end of AddValidationRules for every Pack
		/// instance and stays attached until it is removed.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// The field: target applies to the event's backing delegate, so subscribers are not
		/// serialized with the entity and a deserialized copy starts with no handlers.
		/// </summary>
		[field:NonSerialized]
		public event PackEventHandler ColumnChanging;

		[field:NonSerialized]
		public event PackEventHandler ColumnChanged;
		#endregion

		#region Constructors
		public PackBase()
		{
			// The new PackEntityData starts with EntityState Added from its field initializer, so
			// a fresh Pack reads as Added before any column is set.
			entityData = new PackEntityData();
			backupData = null;
		}
		#endregion

		#region Entity Properties
		[DescriptionAttribute(""), Bindable(true)]
		public virtual int IdPack
		{
			get { return entityData.IdPack; }
			set
			{
				if (entityData.IdPack == value)
					return;

				OnColumnChanging(PackColumn.IdPack, entityData.IdPack);
				entityData.IdPack = value;
				// Only the key column also updates EntityId, which creates the PackKey on first
				// access. The tracking key is not refreshed here, since it is cached.
				EntityId.IdPack = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PackColumn.IdPack, entityData.IdPack);
				OnPropertyChanged("IdPack");
			}
		}

		/// <summary>
		/// Pass-through with no guard, events or state change, so setting it never marks the entity
		/// Changed.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdPack
		{
			get { return entityData.OriginalIdPack; }
			set { entityData.OriginalIdPack = value; }
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string NumPack
		{
			get { return entityData.NumPack; }
			set
			{
				if (entityData.NumPack == value)
					return;

				OnColumnChanging(PackColumn.NumPack, entityData.NumPack);
				entityData.NumPack = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PackColumn.NumPack, entityData.NumPack);
				OnPropertyChanged("NumPack");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal? Unidades
		{
			get { return entityData.Unidades; }
			set
			{
				if (entityData.Unidades == value)
					return;

				OnColumnChanging(PackColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PackColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual System.DateTime? FechaAlta
		{
			get { return entityData.FechaAlta; }
			set
			{
				if (entityData.FechaAlta == value)
					return;

				OnColumnChanging(PackColumn.FechaAlta, entityData.FechaAlta);
				entityData.FechaAlta = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PackColumn.FechaAlta, entityData.FechaAlta);
				OnPropertyChanged("FechaAlta");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string Observaciones
		{
			get { return entityData.Observaciones; }
			set
			{
				if (entityData.Observaciones == value)
					return;

				OnColumnChanging(PackColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PackColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual bool EsModelo
		{
			get { return entityData.EsModelo; }
			set
			{
				if (entityData.EsModelo == value)
					return;

				OnColumnChanging(PackColumn.EsModelo, entityData.EsModelo);
				entityData.EsModelo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PackColumn.EsModelo, entityData.EsModelo);
				OnPropertyChanged("EsModelo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long? IdLineaAlbaran
		{
			get { return entityData.IdLineaAlbaran; }
			set
			{
				if (entityData.IdLineaAlbaran == value)
					return;

				OnColumnChanging(PackColumn.IdLineaAlbaran, entityData.IdLineaAlbaran);
				entityData.IdLineaAlbaran = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PackColumn.IdLineaAlbaran, entityData.IdLineaAlbaran);
				OnPropertyChanged("IdLineaAlbaran");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long? IdLineaPedido
		{
			get { return entityData.IdLineaPedido; }
			set
			{
				if (entityData.IdLineaPedido == value)
					return;

				OnColumnChanging(PackColumn.IdLineaPedido, entityData.IdLineaPedido);
				entityData.IdLineaPedido = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PackColumn.IdLineaPedido, entityData.IdLineaPedido);
				OnPropertyChanged("IdLineaPedido");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long? IdOF
		{
			get { return entityData.IdOF; }
			set
			{
				if (entityData.IdOF == value)
					return;

				OnColumnChanging(PackColumn.IdOF, entityData.IdOF);
				entityData.IdOF = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PackColumn.IdOF, entityData.IdOF);
				OnPropertyChanged("IdOF");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual bool Bloqueado
		{
			get { return entityData.Bloqueado; }
			set
			{
				if (entityData.Bloqueado == value)
					return;

				OnColumnChanging(PackColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PackColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string Codigo
		{
			get { return entityData.Codigo; }
			set
			{
				if (entityData.Codigo == value)
					return;

				OnColumnChanging(PackColumn.Codigo, entityData.Codigo);
				entityData.Codigo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PackColumn.Codigo, entityData.Codigo);
				OnPropertyChanged("Codigo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string Descripcion
		{
			get { return entityData.Descripcion; }
			set
			{
				if (entityData.Descripcion == value)
					return;

				OnColumnChanging(PackColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PackColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? TipoPack
		{
			get { return entityData.TipoPack; }
			set
			{
				if (entityData.TipoPack == value)
					return;

				OnColumnChanging(PackColumn.TipoPack, entityData.TipoPack);
				entityData.TipoPack = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PackColumn.TipoPack, entityData.TipoPack);
				OnPropertyChanged("TipoPack");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? IdReceta
		{
			get { return entityData.IdReceta; }
			set
			{
				if (entityData.IdReceta == value)
					return;

				OnColumnChanging(PackColumn.IdReceta, entityData.IdReceta);
				entityData.IdReceta = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PackColumn.IdReceta, entityData.IdReceta);
				OnPropertyChanged("IdReceta");
			}
		}

		#endregion

		#region Source and Collection Properties
		/// <summary>
		/// Reads never return null, because the PackEntityData getter creates an empty list
		/// whenever the field is null, even right after null was assigned. Assigning raises no
		/// events and leaves EntityState alone.
		/// </summary>
		[Bindable(false)]
		public virtual TList<DetallePack> DetallePackCollection
		{
			get { return entityData.DetallePackCollection; }
			set { entityData.DetallePackCollection = value; }
		}

		#endregion

		#region Validation and Rule Methods
		/// <summary>
		/// Limits are NumPack 25, Codigo 20 and Descripcion 255 characters, so a 26-character
		/// NumPack breaks the first rule. AfterAddValidationRules fires after these are added, so
		/// its handlers can add further rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NumPack", "NumPack", 25));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Codigo", "Codigo", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Metadata
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "Pack"; }
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// Builds a new array on each call. The order here is the order in which ToString
			// prints the columns.
			get { return new string[] {"IdPack", "NumPack", "Unidades", "FechaAlta", "Observaciones", "EsModelo", "IdLineaAlbaran", "IdLineaPedido", "IdOF", "Bloqueado", "Codigo", "Descripcion", "TipoPack", "IdReceta"}; }
		}
		#endregion

		#region Implement IEditableObject
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always holds the data from before
			// the first call.
			if (inTxn == false)
			{
				backupData = entityData.Clone() as PackEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				// Restores by swapping in the backup object rather than copying fields. Because
				// EntityState lives in entityData it reverts too, and no column events are raised.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row still flagged bindingIsNew is also removed from the parent list, so
				// cancelling a row added through binding discards it.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((Pack)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				backupData = null;
				// Example: a row added by binding and then edited ends as Added, while an existing
				// Unchanged row that is dirty ends as Changed. bindingIsNew is cleared either way.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Parent Property
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<Pack>; }
		}

		private void OnEntityChanged()
		{
			// The parent list hears of changes only when events are not suppressed, no edit is
			// open and a parent is set. Edits made inside BeginEdit and EndEdit produce no
			// per-column notification here.
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
				parentCollection.EntityChanged((Pack)this);
		}
		#endregion

		#region Clone's
		protected virtual Pack Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();

			Pack copy = new Pack();
			// The original is registered before its data is cloned, so a child that refers back to
			// this Pack maps to copy instead of being copied again.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events stay off while data and custom fields are copied, so building the copy never
			// notifies listeners.
			copy.SuppressEntityEvents = true;
			copy.entityData = entityData.Clone(existingCopies) as PackEntityData;
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// The copy gets no _originalData, backup or parent, so its IsPropertyChanged reports
			// every column as changed until AcceptChanges runs.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual Pack Copy()
		{
			return this.Copy(null);
		}

		public new System.Object Clone()
		{
			return this.Copy(null);
		}

		public System.Object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Null yields null, an ICloneable yields its Clone result, and anything else throws
		/// NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is System.ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// The dictionary is checked first, so an object already copied returns the same copy.
		/// existingCopies must be non-null whenever x is non-null.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (existingCopies.Contains(x))
				return existingCopies[x];
			else if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is System.ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		public virtual Pack DeepCopy()
		{
			return EntityHelper.Clone<Pack>(this as Pack);
		}
		#endregion

		#region PackEntityData class
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class PackEntityData : System.ICloneable, ICloneableEx
		{
			public int IdPack;
			public int OriginalIdPack;
			public string NumPack;
			public decimal? Unidades;
			public System.DateTime? FechaAlta;
			public string Observaciones;
			public bool EsModelo;
			public long? IdLineaAlbaran;
			public long? IdLineaPedido;
			public long? IdOF;
			public bool Bloqueado;
			public string Codigo;
			public string Descripcion;
			public int? TipoPack;
			public int? IdReceta;
			private TList<DetallePack> _DetallePackCollection;
			/// <summary>
			/// Lazy: the list is created on first read, so an untouched entity allocates none and
			/// Clone skips it while the field is null.
			/// </summary>
			public TList<DetallePack> DetallePackCollection
			{
				get
				{
					if (_DetallePackCollection == null)
						_DetallePackCollection = new TList<DetallePack>();
					return _DetallePackCollection;
				}
				set { _DetallePackCollection = value; }
			}

			public System.Object Clone()
			{
				// MemberwiseClone copies value fields and shares string references. The
				// DetallePack list is the only member given its own copy, and EntityState is
				// copied with the rest.
				PackEntityData copy = (PackEntityData)MemberwiseClone();
				if (_DetallePackCollection != null)
					copy._DetallePackCollection = (TList<DetallePack>)PackBase.MakeCopyOf(_DetallePackCollection);
				return copy;
			}

			public System.Object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				PackEntityData copy = (PackEntityData)MemberwiseClone();
				if (_DetallePackCollection != null)
					copy._DetallePackCollection = (TList<DetallePack>)PackBase.MakeCopyOf(_DetallePackCollection, existingCopies);
				return copy;
			}

			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// Defaults to Added, so new or reset data reads as Added, including after
			/// CancelChanges with no snapshot.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		/// <summary>
		/// Compares against the AcceptChanges snapshot with object.Equals, so current values count,
		/// not the edit history. Example: after accepting NumPack "A", setting "B" gives true and
		/// setting "A" again gives false, although EntityState stays Changed.
		/// </summary>
		public bool IsPropertyChanged(PackColumn column)
		{
			switch(column)
			{
				case PackColumn.IdPack:
					return _originalData == null || !Equals(entityData.IdPack, _originalData.IdPack);
				case PackColumn.NumPack:
					return _originalData == null || !Equals(entityData.NumPack, _originalData.NumPack);
				case PackColumn.Unidades:
					return _originalData == null || !Equals(entityData.Unidades, _originalData.Unidades);
				case PackColumn.FechaAlta:
					return _originalData == null || !Equals(entityData.FechaAlta, _originalData.FechaAlta);
				case PackColumn.Observaciones:
					return _originalData == null || !Equals(entityData.Observaciones, _originalData.Observaciones);
				case PackColumn.EsModelo:
					return _originalData == null || !Equals(entityData.EsModelo, _originalData.EsModelo);
				case PackColumn.IdLineaAlbaran:
					return _originalData == null || !Equals(entityData.IdLineaAlbaran, _originalData.IdLineaAlbaran);
				case PackColumn.IdLineaPedido:
					return _originalData == null || !Equals(entityData.IdLineaPedido, _originalData.IdLineaPedido);
				case PackColumn.IdOF:
					return _originalData == null || !Equals(entityData.IdOF, _originalData.IdOF);
				case PackColumn.Bloqueado:
					return _originalData == null || !Equals(entityData.Bloqueado, _originalData.Bloqueado);
				case PackColumn.Codigo:
					return _originalData == null || !Equals(entityData.Codigo, _originalData.Codigo);
				case PackColumn.Descripcion:
					return _originalData == null || !Equals(entityData.Descripcion, _originalData.Descripcion);
				case PackColumn.TipoPack:
					return _originalData == null || !Equals(entityData.TipoPack, _originalData.TipoPack);
				case PackColumn.IdReceta:
					return _originalData == null || !Equals(entityData.IdReceta, _originalData.IdReceta);
				default:
					return false;
			}
		}

		#region Helper Methods
		[Browsable(false)]
		public PackEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// Closes any open edit first, then restores a fresh clone of the snapshot so later edits
		/// cannot alter it, or blank Added data if AcceptChanges never ran. No events fire.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject iEditable = this as IEditableObject;
			iEditable.CancelEdit();
			entityData = null;
			if (_originalData != null)
				entityData = _originalData.Clone() as PackEntityData;
			else
				entityData = new PackEntityData();
		}

		public override void AcceptChanges()
		{
			// The snapshot is taken after base.AcceptChanges, so it records whatever state that
			// call leaves in entityData.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as PackEntityData;
		}
		#endregion

		#region IEntityId Members
		[XmlIgnore]
		public virtual PackKey EntityId
		{
			get
			{
				if (_entityId == null)
					_entityId = new PackKey(this);
				return _entityId;
			}
			set
			{
				// Assigning a key binds it to this entity. A null assignment makes the next read
				// create a fresh PackKey.
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		PackKey _entityId;
		#endregion

		#region EntityState
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion

		#region Entity Tracking Key
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once as "Pack|" plus IdPack, for example "Pack|7" for IdPack 7, and then
				// cached, so changing IdPack afterwards keeps the old key. Null assignments are
				// ignored.
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("Pack").Append("|").Append(this.IdPack).ToString();
				return entityTrackingKey;
			}
			set
			{
				if (value != null) entityTrackingKey = value;
			}
		}
		#endregion

		#region Misc
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder(GetType().ToString());
			// Values are fetched by column name through EntityUtil, one line per column with a "-
			// " prefix.
			foreach (string column in TableColumns)
				sb.Append(Environment.NewLine).Append("- ").Append(column).Append(": ").Append(EntityUtil.GetPropertyValue(this, column));
			return sb.Append(Environment.NewLine).ToString();
		}

		public virtual void OnColumnChanging(PackColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				// Copying the delegate to a local means that a handler removed on another thread
				// between the null check and the call cannot cause a null invocation.
				PackEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new PackEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(PackColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				PackEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new PackEventArgs(column, value));
				// Parent notification rides on ColumnChanged, so suppressing entity events also
				// silences the owning list.
				OnEntityChanged();
			}
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	}
}
