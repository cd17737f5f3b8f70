/*
 * Holds one 'GPOperacionGranulacion' row as a change-tracked entity whose column values all live
 * in one nested data object, so swapping that object restores every value and the EntityState
 * together. Each property setter ignores a value equal to the current one. Otherwise it raises
 * ColumnChanging with the old value, stores the new one, moves Unchanged to Changed, and raises
 * ColumnChanged and PropertyChanged. AcceptChanges snapshots the data, and IsPropertyChanged and
 * CancelChanges compare against or restore that snapshot. The IEditableObject methods keep a
 * separate backup for one edit at a time, and the Copy methods share a dictionary of originals to
 * copies so that each object is copied once.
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
	/// An entity class that represents a single row in the 'GPOperacionGranulacion' table.
	/// Built from the columns of <see cref="GPOperacionGranulacionColumn"/> and the members of <see cref="IGPOperacionGranulacion"/>,
	/// in the form of its sibling entity bases.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class GPOperacionGranulacionBase : EntityBase, IGPOperacionGranulacion, IEntityId<GPOperacionGranulacionKey>, IEntity
	{
		#region Variable Declarations
		/// <summary>
		/// Live column values and EntityState; every property reads and writes here, and BeginEdit,
		/// CancelEdit and CancelChanges may replace the whole object.
		/// </summary>
		private GPOperacionGranulacionEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; stays null until that first call, which makes
		/// IsPropertyChanged report every column as changed.
		/// </summary>
		private GPOperacionGranulacionEntityData _originalData;
		/// <summary>
		/// Clone of entityData taken by BeginEdit; non-null only while inTxn is true.
		/// </summary>
		private GPOperacionGranulacionEntityData backupData;
		/// <summary>
		/// Cached text returned by EntityTrackingKey; null until first read.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, further BeginEdit calls
		/// keep the first backup and parent notifications are held back.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection and sends no
		/// EntityChanged calls until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<GPOperacionGranulacion> parentCollection;
		#endregion

		#region Events
		/// <summary>
		/// Static, so one subscription is raised for every instance whose AddValidationRules runs,
		/// and the subscriber stays attached for all later instances.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Raised before a column's value is stored, with the old value; handlers are not
		/// serialized with the entity.
		/// </summary>
		[field:NonSerialized]
		public event GPOperacionGranulacionEventHandler ColumnChanging;

		/// <summary>
		/// Raised after the value is stored, with the new value, and followed by a notice to the
		/// parent collection.
		/// </summary>
		[field:NonSerialized]
		public event GPOperacionGranulacionEventHandler ColumnChanged;
		#endregion

		#region Constructors
		/// <summary>
		/// The new data object starts with EntityState Added, so a freshly constructed entity
		/// counts as added until its state is set otherwise.
		/// </summary>
		public GPOperacionGranulacionBase()
		{
			entityData = new GPOperacionGranulacionEntityData();
			backupData = null;
		}
		#endregion

		#region Entity Properties
		[DescriptionAttribute(""), Bindable(true)]
		public virtual long IdGranulacion
		{
			get { return entityData.IdGranulacion; }
			set
			{
				// An equal value ends the setter here, so assigning the current key raises no
				// events and leaves EntityState untouched.
				if (entityData.IdGranulacion == value)
					return;

				// Order matters to subscribers: Changing sees the old value, then the store, the
				// key update and the state change, then Changed and PropertyChanged see the new
				// one.
				OnColumnChanging(GPOperacionGranulacionColumn.IdGranulacion, entityData.IdGranulacion);
				entityData.IdGranulacion = value;
				// The key object is kept in step with the column so EntityId reflects the new
				// value; OriginalIdGranulacion and a cached EntityTrackingKey are not updated
				// here.
				EntityId.IdGranulacion = value;
				// Only Unchanged moves to Changed; an Added entity stays Added, and other states
				// are left as they are.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionGranulacionColumn.IdGranulacion, entityData.IdGranulacion);
				OnPropertyChanged("IdGranulacion");
			}
		}

		/// <summary>
		/// Plain store with no equality check, events or state change, and nothing in this class
		/// copies IdGranulacion into it.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdGranulacion
		{
			get { return entityData.OriginalIdGranulacion; }
			set { entityData.OriginalIdGranulacion = value; }
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long IdSysArticulo
		{
			get { return entityData.IdSysArticulo; }
			set
			{
				if (entityData.IdSysArticulo == value)
					return;

				OnColumnChanging(GPOperacionGranulacionColumn.IdSysArticulo, entityData.IdSysArticulo);
				entityData.IdSysArticulo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionGranulacionColumn.IdSysArticulo, entityData.IdSysArticulo);
				OnPropertyChanged("IdSysArticulo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal Unidades
		{
			get { return entityData.Unidades; }
			set
			{
				// Decimal equality ignores trailing zeros, so changing 2.5 to 2.50 ends here
				// without marking the entity Changed.
				if (entityData.Unidades == value)
					return;

				OnColumnChanging(GPOperacionGranulacionColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionGranulacionColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int IdSysSiloOrigen
		{
			get { return entityData.IdSysSiloOrigen; }
			set
			{
				if (entityData.IdSysSiloOrigen == value)
					return;

				OnColumnChanging(GPOperacionGranulacionColumn.IdSysSiloOrigen, entityData.IdSysSiloOrigen);
				entityData.IdSysSiloOrigen = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionGranulacionColumn.IdSysSiloOrigen, entityData.IdSysSiloOrigen);
				OnPropertyChanged("IdSysSiloOrigen");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int IdSysSiloDestino
		{
			get { return entityData.IdSysSiloDestino; }
			set
			{
				if (entityData.IdSysSiloDestino == value)
					return;

				OnColumnChanging(GPOperacionGranulacionColumn.IdSysSiloDestino, entityData.IdSysSiloDestino);
				entityData.IdSysSiloDestino = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionGranulacionColumn.IdSysSiloDestino, entityData.IdSysSiloDestino);
				OnPropertyChanged("IdSysSiloDestino");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual System.DateTime FechaInicio
		{
			get { return entityData.FechaInicio; }
			set
			{
				// DateTime equality compares ticks only, so a value that differs just in Kind
				// counts as equal and is ignored.
				if (entityData.FechaInicio == value)
					return;

				OnColumnChanging(GPOperacionGranulacionColumn.FechaInicio, entityData.FechaInicio);
				entityData.FechaInicio = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionGranulacionColumn.FechaInicio, entityData.FechaInicio);
				OnPropertyChanged("FechaInicio");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual System.DateTime? FechaFin
		{
			get { return entityData.FechaFin; }
			set
			{
				// Lifted comparison on the nullable: null to null returns early, while null to any
				// date or the reverse goes on to raise events.
				if (entityData.FechaFin == value)
					return;

				OnColumnChanging(GPOperacionGranulacionColumn.FechaFin, entityData.FechaFin);
				entityData.FechaFin = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionGranulacionColumn.FechaFin, entityData.FechaFin);
				OnPropertyChanged("FechaFin");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual bool GranulacionCompleta
		{
			get { return entityData.GranulacionCompleta; }
			set
			{
				if (entityData.GranulacionCompleta == value)
					return;

				OnColumnChanging(GPOperacionGranulacionColumn.GranulacionCompleta, entityData.GranulacionCompleta);
				entityData.GranulacionCompleta = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionGranulacionColumn.GranulacionCompleta, entityData.GranulacionCompleta);
				OnPropertyChanged("GranulacionCompleta");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long IdOF
		{
			get { return entityData.IdOF; }
			set
			{
				if (entityData.IdOF == value)
					return;

				OnColumnChanging(GPOperacionGranulacionColumn.IdOF, entityData.IdOF);
				entityData.IdOF = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionGranulacionColumn.IdOF, entityData.IdOF);
				OnPropertyChanged("IdOF");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long? IdGPArticulo
		{
			get { return entityData.IdGPArticulo; }
			set
			{
				if (entityData.IdGPArticulo == value)
					return;

				OnColumnChanging(GPOperacionGranulacionColumn.IdGPArticulo, entityData.IdGPArticulo);
				entityData.IdGPArticulo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionGranulacionColumn.IdGPArticulo, entityData.IdGPArticulo);
				OnPropertyChanged("IdGPArticulo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long? IdSysFormula
		{
			get { return entityData.IdSysFormula; }
			set
			{
				if (entityData.IdSysFormula == value)
					return;

				OnColumnChanging(GPOperacionGranulacionColumn.IdSysFormula, entityData.IdSysFormula);
				entityData.IdSysFormula = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionGranulacionColumn.IdSysFormula, entityData.IdSysFormula);
				OnPropertyChanged("IdSysFormula");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? IdNode
		{
			get { return entityData.IdNode; }
			set
			{
				if (entityData.IdNode == value)
					return;

				OnColumnChanging(GPOperacionGranulacionColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionGranulacionColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string PackMedicado
		{
			get { return entityData.PackMedicado; }
			set
			{
				// String equality is by value, so an equal but separate string is ignored; the
				// 20-character limit is checked by the validation rules, not here.
				if (entityData.PackMedicado == value)
					return;

				OnColumnChanging(GPOperacionGranulacionColumn.PackMedicado, entityData.PackMedicado);
				entityData.PackMedicado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionGranulacionColumn.PackMedicado, entityData.PackMedicado);
				OnPropertyChanged("PackMedicado");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int IdSysSiloDestinoAlternativo
		{
			get { return entityData.IdSysSiloDestinoAlternativo; }
			set
			{
				if (entityData.IdSysSiloDestinoAlternativo == value)
					return;

				OnColumnChanging(GPOperacionGranulacionColumn.IdSysSiloDestinoAlternativo, entityData.IdSysSiloDestinoAlternativo);
				entityData.IdSysSiloDestinoAlternativo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionGranulacionColumn.IdSysSiloDestinoAlternativo, entityData.IdSysSiloDestinoAlternativo);
				OnPropertyChanged("IdSysSiloDestinoAlternativo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal Porcentaje
		{
			get { return entityData.Porcentaje; }
			set
			{
				// Same decimal rule as Unidades: 10 and 10.00 are equal, so no events fire and the
				// state stays as it is.
				if (entityData.Porcentaje == value)
					return;

				OnColumnChanging(GPOperacionGranulacionColumn.Porcentaje, entityData.Porcentaje);
				entityData.Porcentaje = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionGranulacionColumn.Porcentaje, entityData.Porcentaje);
				OnPropertyChanged("Porcentaje");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int Lotes
		{
			get { return entityData.Lotes; }
			set
			{
				if (entityData.Lotes == value)
					return;

				OnColumnChanging(GPOperacionGranulacionColumn.Lotes, entityData.Lotes);
				entityData.Lotes = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GPOperacionGranulacionColumn.Lotes, entityData.Lotes);
				OnPropertyChanged("Lotes");
			}
		}

		#endregion

		#region Source and Collection Properties
		/// <summary>
		/// Collection setters bypass the change tracking: replacing a list raises no events and
		/// does not touch EntityState.
		/// </summary>
		[Bindable(false)]
		public virtual TList<GPBatch> GPBatchCollection
		{
			get { return entityData.GPBatchCollection; }
			set { entityData.GPBatchCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<GPDetalleGranulacion> GPDetalleGranulacionCollection
		{
			get { return entityData.GPDetalleGranulacionCollection; }
			set { entityData.GPDetalleGranulacionCollection = value; }
		}

		#endregion

		#region Validation and Rule Methods
		protected override void AddValidationRules()
		{
			// PackMedicado is limited to 20 characters; the rule reports an over-long value
			// through the validation rules instead of blocking the setter.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("PackMedicado", "PackMedicado", 20));
			// Handlers run after the built-in rule has been added, so subscribers can add more
			// rules to this instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Metadata
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "GPOperacionGranulacion"; }
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// A new array on each call, in declaration order; ToString walks it, so a column left
			// out here also drops out of that text.
			get { return new string[] {"IdGranulacion", "IdSysArticulo", "Unidades", "IdSysSiloOrigen", "IdSysSiloDestino", "FechaInicio", "FechaFin", "GranulacionCompleta", "IdOF", "IdGPArticulo", "IdSysFormula", "IdNode", "PackMedicado", "IdSysSiloDestinoAlternativo", "Porcentaje", "Lotes"}; }
		}
		#endregion

		#region Implement IEditableObject
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is a no-op, so CancelEdit always returns to the state from the
			// first call.
			if (inTxn == false)
			{
				// The backup is a clone, with its own copies of any already-built child lists, so
				// later edits to entityData don't reach it.
				backupData = entityData.Clone() as GPOperacionGranulacionEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				// Restoring the whole data object also restores EntityState and both child lists
				// as they were at BeginEdit.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added through binding and then cancelled is asked to Remove itself from
				// its parent list.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((GPOperacionGranulacion)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				backupData = null;
				// With nothing dirty the state is left alone; a dirty bound new row becomes Added,
				// and a dirty Unchanged row becomes Changed.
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
				// Cleared on every path so a later edit session doesn't treat this row as newly
				// bound.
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
			// Uses 'as', so assigning a list of another type stores null instead of throwing.
			set { parentCollection = value as TList<GPOperacionGranulacion>; }
		}

		private void OnEntityChanged()
		{
			// The parent hears of changes only outside an edit session and only when events are
			// not suppressed; changes made during BeginEdit…EndEdit send no notice of their own.
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
				parentCollection.EntityChanged((GPOperacionGranulacion)this);
		}
		#endregion

		#region Clone's
		/// <summary>
		/// The dictionary maps each original to its copy and is shared by all nested copying, so an
		/// object met twice is copied once.
		/// </summary>
		protected virtual GPOperacionGranulacion Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();

			GPOperacionGranulacion copy = new GPOperacionGranulacion();
			// This entity is registered before its data is cloned, so a nested MakeCopyOf that
			// reaches it again gets this copy from the dictionary and does not recurse.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events are suppressed while the copy is filled so that setting custom fields fires
			// no change handlers.
			copy.SuppressEntityEvents = true;
			copy.entityData = entityData.Clone(existingCopies) as GPOperacionGranulacionEntityData;
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// The copied data already carries the state; this assignment makes the copy report
			// exactly the source's EntityState.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual GPOperacionGranulacion Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Hides the inherited Clone and always starts a fresh dictionary.
		/// </summary>
		public new System.Object Clone()
		{
			return this.Copy(null);
		}

		public System.Object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		public static object MakeCopyOf(object x)
		{
			// Null gives null; anything else must implement ICloneable, otherwise
			// NotSupportedException is thrown.
			if (x == null)
				return null;
			else if (x is System.ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// The lookup calls existingCopies, which must be non-null; the Clone methods in this
			// class create one before calling here.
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

		/// <summary>
		/// Hands this entity to EntityHelper.Clone and returns its result.
		/// </summary>
		public virtual GPOperacionGranulacion DeepCopy()
		{
			return EntityHelper.Clone<GPOperacionGranulacion>(this as GPOperacionGranulacion);
		}
		#endregion

		#region GPOperacionGranulacionEntityData class
		/// <summary>
		/// Plain field holder whose values are copied by MemberwiseClone; only the two child lists
		/// are copied separately.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class GPOperacionGranulacionEntityData : System.ICloneable, ICloneableEx
		{
			public long IdGranulacion;
			public long OriginalIdGranulacion;
			public long IdSysArticulo;
			public decimal Unidades;
			public int IdSysSiloOrigen;
			public int IdSysSiloDestino;
			public System.DateTime FechaInicio;
			public System.DateTime? FechaFin;
			public bool GranulacionCompleta;
			public long IdOF;
			public long? IdGPArticulo;
			public long? IdSysFormula;
			public int? IdNode;
			public string PackMedicado;
			public int IdSysSiloDestinoAlternativo;
			public decimal Porcentaje;
			public int Lotes;
			private TList<GPBatch> _GPBatchCollection;
			public TList<GPBatch> GPBatchCollection
			{
				get
				{
					// Created on first read, so a getter never returns null, but a list that was
					// never read stays null and is skipped when cloning.
					if (_GPBatchCollection == null)
						_GPBatchCollection = new TList<GPBatch>();
					return _GPBatchCollection;
				}
				set { _GPBatchCollection = value; }
			}
			private TList<GPDetalleGranulacion> _GPDetalleGranulacionCollection;
			public TList<GPDetalleGranulacion> GPDetalleGranulacionCollection
			{
				get
				{
					if (_GPDetalleGranulacionCollection == null)
						_GPDetalleGranulacionCollection = new TList<GPDetalleGranulacion>();
					return _GPDetalleGranulacionCollection;
				}
				set { _GPDetalleGranulacionCollection = value; }
			}

			public System.Object Clone()
			{
				// MemberwiseClone copies every value field, the string reference and the state;
				// the lists are then replaced by copies so the two objects share no list.
				GPOperacionGranulacionEntityData copy = (GPOperacionGranulacionEntityData)MemberwiseClone();
				if (_GPBatchCollection != null)
					copy._GPBatchCollection = (TList<GPBatch>)GPOperacionGranulacionBase.MakeCopyOf(_GPBatchCollection);
				if (_GPDetalleGranulacionCollection != null)
					copy._GPDetalleGranulacionCollection = (TList<GPDetalleGranulacion>)GPOperacionGranulacionBase.MakeCopyOf(_GPDetalleGranulacionCollection);
				return copy;
			}

			public System.Object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				// Same as Clone(), except that list copies go through the shared dictionary.
				GPOperacionGranulacionEntityData copy = (GPOperacionGranulacionEntityData)MemberwiseClone();
				if (_GPBatchCollection != null)
					copy._GPBatchCollection = (TList<GPBatch>)GPOperacionGranulacionBase.MakeCopyOf(_GPBatchCollection, existingCopies);
				if (_GPDetalleGranulacionCollection != null)
					copy._GPDetalleGranulacionCollection = (TList<GPDetalleGranulacion>)GPOperacionGranulacionBase.MakeCopyOf(_GPDetalleGranulacionCollection, existingCopies);
				return copy;
			}

			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// Starts as Added; because it lives in this object, every clone or restore of the data
			/// carries the state with it.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		public bool IsPropertyChanged(GPOperacionGranulacionColumn column)
		{
			switch(column)
			{
				case GPOperacionGranulacionColumn.IdGranulacion:
					// Before any AcceptChanges every column reports true. After AcceptChanges with
					// Lotes 5, setting 7 gives true and setting 5 again gives false, although
					// EntityState stays Changed.
					return _originalData == null || !Equals(entityData.IdGranulacion, _originalData.IdGranulacion);
				case GPOperacionGranulacionColumn.IdSysArticulo:
					return _originalData == null || !Equals(entityData.IdSysArticulo, _originalData.IdSysArticulo);
				case GPOperacionGranulacionColumn.Unidades:
					return _originalData == null || !Equals(entityData.Unidades, _originalData.Unidades);
				case GPOperacionGranulacionColumn.IdSysSiloOrigen:
					return _originalData == null || !Equals(entityData.IdSysSiloOrigen, _originalData.IdSysSiloOrigen);
				case GPOperacionGranulacionColumn.IdSysSiloDestino:
					return _originalData == null || !Equals(entityData.IdSysSiloDestino, _originalData.IdSysSiloDestino);
				case GPOperacionGranulacionColumn.FechaInicio:
					return _originalData == null || !Equals(entityData.FechaInicio, _originalData.FechaInicio);
				case GPOperacionGranulacionColumn.FechaFin:
					return _originalData == null || !Equals(entityData.FechaFin, _originalData.FechaFin);
				case GPOperacionGranulacionColumn.GranulacionCompleta:
					return _originalData == null || !Equals(entityData.GranulacionCompleta, _originalData.GranulacionCompleta);
				case GPOperacionGranulacionColumn.IdOF:
					return _originalData == null || !Equals(entityData.IdOF, _originalData.IdOF);
				case GPOperacionGranulacionColumn.IdGPArticulo:
					return _originalData == null || !Equals(entityData.IdGPArticulo, _originalData.IdGPArticulo);
				case GPOperacionGranulacionColumn.IdSysFormula:
					return _originalData == null || !Equals(entityData.IdSysFormula, _originalData.IdSysFormula);
				case GPOperacionGranulacionColumn.IdNode:
					return _originalData == null || !Equals(entityData.IdNode, _originalData.IdNode);
				case GPOperacionGranulacionColumn.PackMedicado:
					return _originalData == null || !Equals(entityData.PackMedicado, _originalData.PackMedicado);
				case GPOperacionGranulacionColumn.IdSysSiloDestinoAlternativo:
					return _originalData == null || !Equals(entityData.IdSysSiloDestinoAlternativo, _originalData.IdSysSiloDestinoAlternativo);
				case GPOperacionGranulacionColumn.Porcentaje:
					return _originalData == null || !Equals(entityData.Porcentaje, _originalData.Porcentaje);
				case GPOperacionGranulacionColumn.Lotes:
					return _originalData == null || !Equals(entityData.Lotes, _originalData.Lotes);
				default:
					// A column value outside the listed cases is reported as unchanged.
					return false;
			}
		}

		#region Helper Methods
		[Browsable(false)]
		public GPOperacionGranulacionEntityData OriginalData
		{
			get { return _originalData; }
		}

		public override void CancelChanges()
		{
			IEditableObject iEditable = this as IEditableObject;
			// Ends any open edit session first; otherwise a later CancelEdit would bring back the
			// backup over the restored values.
			iEditable.CancelEdit();
			entityData = null;
			// The snapshot's clone restores the values and the EntityState from AcceptChanges;
			// with no snapshot the entity becomes an empty new row in the Added state.
			if (_originalData != null)
				entityData = _originalData.Clone() as GPOperacionGranulacionEntityData;
			else
				entityData = new GPOperacionGranulacionEntityData();
		}

		public override void AcceptChanges()
		{
			// The base call runs first, so the snapshot records the entity after any state change
			// the base makes.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as GPOperacionGranulacionEntityData;
		}
		#endregion

		#region IEntityId Members
		[XmlIgnore]
		public virtual GPOperacionGranulacionKey EntityId
		{
			get
			{
				// Built lazily from this entity on first read.
				if (_entityId == null)
					_entityId = new GPOperacionGranulacionKey(this);
				return _entityId;
			}
			set
			{
				// An assigned key is bound to this entity before it is stored; null clears the
				// key, and the next read builds a new one.
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		GPOperacionGranulacionKey _entityId;
		#endregion

		#region EntityState
		/// <summary>
		/// The state lives in entityData, so replacing entityData also replaces the state.
		/// </summary>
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
				// Built once as the table name, a bar and IdGranulacion (for example
				// "GPOperacionGranulacion|42") and then cached, so later key changes leave it as
				// it was.
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("GPOperacionGranulacion").Append("|").Append(this.IdGranulacion).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored and keeps the cached key.
				if (value != null) entityTrackingKey = value;
			}
		}
		#endregion

		#region Misc
		public override string ToString()
		{
			// Produces the type name, then one "- Column: value" line per entry of TableColumns,
			// then a final newline.
			StringBuilder sb = new StringBuilder(GetType().ToString());
			foreach (string column in TableColumns)
				sb.Append(Environment.NewLine).Append("- ").Append(column).Append(": ").Append(EntityUtil.GetPropertyValue(this, column));
			return sb.Append(Environment.NewLine).ToString();
		}

		public virtual void OnColumnChanging(GPOperacionGranulacionColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				// The handler is read into a local first, so a subscriber removed between the null
				// check and the call can't cause a null call.
				GPOperacionGranulacionEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new GPOperacionGranulacionEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(GPOperacionGranulacionColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				GPOperacionGranulacionEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new GPOperacionGranulacionEventArgs(column, value));
				// Parent notification follows the Changed event and is skipped, along with the
				// event, while events are suppressed.
				OnEntityChanged();
			}
		}

		/// <summary>
		/// Always false for this entity.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	}
}
