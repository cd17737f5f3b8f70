using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Text;

using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	///<summary>
	///The <c>LineaJornada</c>class is an object representation of the database table LineaJornada.
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class LineaJornadaBase : EntityBase, ILineaJornada, IEntityId<LineaJornadaKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Constructors

		///<summary>
		///Initializes a new instance of the <c>LineaJornada</c> class.
		///</summary>
		public LineaJornadaBase()
		{
			// backupData stays null until BeginEdit starts an edit transaction.
			this.entityData = new LineaJornadaEntityData();
			this.backupData = null;
		}
		
		public LineaJornadaBase(
			int _idJornada,
			System.DateTime _horaInicio,
			System.DateTime _horaFin,
			bool _laborable,
			int? _idTurno,
			string _nombreTurno)
		{
			this.entityData = new LineaJornadaEntityData();
			this.backupData = null;

			// These go through the property setters, so change events and state updates run while
			// the object is being built.
			this.IdJornada = _idJornada;
			this.HoraInicio = _horaInicio;
			this.HoraFin = _horaFin;
			this.Laborable = _laborable;
			this.IdTurno = _idTurno;
			this.NombreTurno = _nombreTurno;
		}
		#endregion Constructors
		#region Factory Methods
		
		public static LineaJornada CreateLineaJornada(
			int _idJornada,
			System.DateTime _horaInicio,
			System.DateTime _horaFin,
			bool _laborable,
			int? _idTurno,
			string _nombreTurno)
		{
			// IdLineaJornada is not set by this factory, so the new object keeps id 0.
			var newLineaJornada = new LineaJornada();
			newLineaJornada.IdJornada = _idJornada;
			newLineaJornada.HoraInicio = _horaInicio;
			newLineaJornada.HoraFin = _horaFin;
			newLineaJornada.Laborable = _laborable;
			newLineaJornada.IdTurno = _idTurno;
			newLineaJornada.NombreTurno = _nombreTurno;
			return newLineaJornada;
		}
		
		#endregion Factory Methods

		#region Properties
		
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32 IdJornada
		{
			get
			{
				return this.entityData.IdJornada;
			}

			set
			{
				// A write of the same value returns early: it raises no events and does not mark
				// the entity Changed.
				if (this.entityData.IdJornada == value)
					return;

				this.OnColumnChanging(LineaJornadaColumn.IdJornada, this.entityData.IdJornada);
				this.entityData.IdJornada = value;
				// Only Unchanged moves to Changed; an Added or Deleted state is left as it is.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(LineaJornadaColumn.IdJornada, this.entityData.IdJornada);
				this.OnPropertyChanged("IdJornada");
			}
		}
		
		[ReadOnly(false)]
		[Description("")]
		[Bindable(true)]
		public virtual System.Int64 IdLineaJornada
		{
			get
			{
				return this.entityData.IdLineaJornada;
			}

			set
			{
				if (this.entityData.IdLineaJornada == value)
					return;

				this.OnColumnChanging(LineaJornadaColumn.IdLineaJornada, this.entityData.IdLineaJornada);
				this.entityData.IdLineaJornada = value;
				// Keeps the cached key in step with the id. Reading EntityId creates the key if it
				// does not exist yet.
				EntityId.IdLineaJornada = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(LineaJornadaColumn.IdLineaJornada, this.entityData.IdLineaJornada);
				this.OnPropertyChanged("IdLineaJornada");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual System.DateTime HoraInicio
		{
			get
			{
				return this.entityData.HoraInicio;
			}

			set
			{
				if (this.entityData.HoraInicio == value)
					return;

				this.OnColumnChanging(LineaJornadaColumn.HoraInicio, this.entityData.HoraInicio);
				this.entityData.HoraInicio = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(LineaJornadaColumn.HoraInicio, this.entityData.HoraInicio);
				this.OnPropertyChanged("HoraInicio");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual System.DateTime HoraFin
		{
			get
			{
				return this.entityData.HoraFin;
			}

			set
			{
				if (this.entityData.HoraFin == value)
					return;

				this.OnColumnChanging(LineaJornadaColumn.HoraFin, this.entityData.HoraFin);
				this.entityData.HoraFin = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(LineaJornadaColumn.HoraFin, this.entityData.HoraFin);
				this.OnPropertyChanged("HoraFin");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual System.Boolean Laborable
		{
			get
			{
				return this.entityData.Laborable;
			}

			set
			{
				if (this.entityData.Laborable == value)
					return;

				this.OnColumnChanging(LineaJornadaColumn.Laborable, this.entityData.Laborable);
				this.entityData.Laborable = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(LineaJornadaColumn.Laborable, this.entityData.Laborable);
				this.OnPropertyChanged("Laborable");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32? IdTurno
		{
			get
			{
				return this.entityData.IdTurno;
			}

			set
			{
				if (this.entityData.IdTurno == value)
					return;

				this.OnColumnChanging(LineaJornadaColumn.IdTurno, this.entityData.IdTurno);
				this.entityData.IdTurno = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(LineaJornadaColumn.IdTurno, this.entityData.IdTurno);
				this.OnPropertyChanged("IdTurno");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual System.String NombreTurno
		{
			get
			{
				return this.entityData.NombreTurno;
			}

			set
			{
				if (this.entityData.NombreTurno == value)
					return;

				this.OnColumnChanging(LineaJornadaColumn.NombreTurno, this.entityData.NombreTurno);
				this.entityData.NombreTurno = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(LineaJornadaColumn.NombreTurno, this.entityData.NombreTurno);
				this.OnPropertyChanged("NombreTurno");
			}
		}
		
		
		
		[XmlIgnore]
		[Bindable(false)]
		[Browsable(false)]
		public virtual Jornada IdJornadaSource
		{
			get { return entityData.IdJornadaSource; }
			set { entityData.IdJornadaSource = value; }
		}

		[XmlIgnore]
		[Bindable(false)]
		[Browsable(false)]
		public virtual Turno IdTurnoSource
		{
			get { return entityData.IdTurnoSource; }
			set { entityData.IdTurnoSource = value; }
		}
		
		#endregion Properties

		#region Validation

		/// <summary>
		/// Adds the object's validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// NombreTurno is limited to 150 characters; subscribers to AfterAddValidationRules can
			// add further rules after it.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NombreTurno", "Nombre Turno", 150));
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Errors

		///<summary>
		///The TableName for this object is "LineaJornada".
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get
			{
				return "LineaJornada";
			}
		}
		
		///<summary>
		///The column names of the table LineaJornada.
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {"IdJornada", "IdLineaJornada", "HoraInicio", "HoraFin", "Laborable", "IdTurno", "NombreTurno"};
			}
		}
		
		#endregion Errors

		#region Private Members

		private LineaJornadaEntityData entityData;
		private LineaJornadaEntityData _originalData;
		private LineaJornadaEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<LineaJornada> parentCollection;
		private LineaJornadaKey _entityId;
		/// <summary>
		/// This event is static, so one handler runs for every LineaJornada instance.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion Private Members

		/// <summary>
		/// The AddNew transaction helper.
		/// </summary>
		/// <remarks>Returns whether or not we're in a transaction.</remarks>
		/// <value><c>true</c> if [in txn]; otherwise, <c>false</c>.</value>
		private	bool inTxn = false;

		#region Events

		private ISite _site = null;
		
		[field: NonSerializedAttribute()]
		public event LineaJornadaEventHandler ColumnChanging;
		[field: NonSerializedAttribute()]
		public event LineaJornadaEventHandler ColumnChanged;

		[field: NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;
		///<summary>
		/// Event handler for CancelAddNew
		///</summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		/// <summary>
		/// Called when [CancelAddNew].
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion Events
		
		#region IEditableObject Members

        void IEditableObject.BeginEdit()
        {
            if (!inTxn)
            {
                // Takes a snapshot only on the first BeginEdit; nested calls keep the first
                // snapshot.
                this.backupData = (LineaJornadaEntityData)entityData.Clone();
                inTxn = true;
            }
        }

        void IEditableObject.CancelEdit()
        {
            if (inTxn)
            {
                // Restores the snapshot, which also restores the EntityState saved with the data.
                this.entityData = this.backupData;
                this.backupData = null;
                inTxn = false;
				// A row that was added through binding and then cancelled is taken out of its
				// containing list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((LineaJornada)this);
				}
            }
        }

        void IEditableObject.EndEdit()
        {
            if (inTxn)
            {
                this.backupData = null;
                if (this.IsDirty)
                {
					if (bindingIsNew)
					{
						// A dirty row that is new from binding becomes Added, not Changed.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                }
				// Cleared whether or not the row is dirty, so a later cancel will not remove the
				// row.
				bindingIsNew = false;
				inTxn = false;
            }
        }
        #endregion
		
		#region Parent/Child Containment

		/// <summary>
		/// Used internally by the containment framework to get/set the containing list on the dbo.LineaJornada.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Anything that is not a TList<LineaJornada> is stored as null.
			set { this.parentCollection = value as TList<LineaJornada>; }
		}
		
		#endregion Parent/Child Containment


		#region OnEntityChanged


		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents)
			{
				// The parent list is not told about changes made inside an edit transaction.
				if (!inTxn)
				{
					if (parentCollection != null)
					{
						parentCollection.EntityChanged(this as LineaJornada);
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Creates a new <see cref="LineaJornada"/> mapping a copy of the columns from this instance.	
		/// this class does not provide deep copy functionality for it's child collections
		/// </summary>
		protected virtual LineaJornada Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			LineaJornada copy = new LineaJornada();
			// The copy is registered before the related entities are copied, so a cycle back to
			// this row reuses the copy instead of recursing forever.
			if(!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Events are suppressed so that setting properties on the copy raises nothing.
			copy.SuppressEntityEvents = true;
			copy.IdJornada = IdJornada;
			copy.IdLineaJornada = IdLineaJornada;
			copy.HoraInicio = HoraInicio;
			copy.HoraFin = HoraFin;
			copy.Laborable = Laborable;
			copy.IdTurno = IdTurno;
			copy.NombreTurno = NombreTurno;
			if(IdJornadaSource != null && existingCopies.Contains(IdJornadaSource))
				copy.IdJornadaSource = existingCopies[IdJornadaSource] as Jornada;
			else copy.IdJornadaSource = (MakeCopyOf(IdJornadaSource, existingCopies) as Jornada);
			if(IdTurnoSource != null && existingCopies.Contains(IdTurnoSource))
				copy.IdTurnoSource = existingCopies[IdTurnoSource] as Turno;
			else copy.IdTurnoSource = (MakeCopyOf(IdTurnoSource, existingCopies) as Turno);
			// Custom fields are copied after the columns.
			foreach (DictionaryEntry de in CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value );
			// The state is copied last because the setters above would have set it to Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		/// <summary>
		/// Creates a new <see cref="LineaJornada"/> copying the columns from this instance.
		/// this method does not provide deep copy functionality for it's child collections
		/// </summary>
		public virtual LineaJornada Copy()
		{
			return Copy(null);
		}

		#region ICloneable members
		/// <summary>
		/// Basic Clone.
		/// </summary>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Extended Clone which takes a IDictionary of Existing Copies as a parameter.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Makes a copy of the Object, if it implements ICloneable.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
			{
				return null;
			}
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// Makes a copy of the Object, if it exists in the given dictionary, or implements ICloneableEx.
		/// If the Object is copied, it is added to the dictionary.
		/// </summary>		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if(x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if(x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		/// <summary>
		/// Creates a deep copy of this instance
		/// </summary>
		public virtual LineaJornada DeepCopy()
		{
			return EntityHelper.Clone<LineaJornada>(this as LineaJornada);
		}

		#region Source Implementation
		
		/// <summary>
		/// Revert all changes and restore original values.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = (IEditableObject)this;
			
			// Ends any open edit first. Then the data is rebuilt from _originalData, or reset to
			// defaults if AcceptChanges has never run.
			obj.CancelEdit();
			
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as LineaJornadaEntityData;
			}
			else
			{
				entityData = new LineaJornadaEntityData();
			}
		}
		
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot taken here is the baseline used by IsPropertyChanged, HasDataChanged
			// and GetOriginalEntity.
			_originalData = entityData.Clone() as LineaJornadaEntityData;
		}
		
		/// <summary>
		/// Determines whether the value of the given column differs from its original value.
		/// </summary>
		public bool IsPropertyChanged(LineaJornadaColumn column)
		{
			// If _originalData is null, before the first AcceptChanges, the entity counts as
			// changed.
			if (_originalData == null)
				return true;
			switch (column)
			{	
				case LineaJornadaColumn.IdJornada:
					return !(this.entityData.IdJornada == _originalData.IdJornada);
				case LineaJornadaColumn.IdLineaJornada:
					return !(this.entityData.IdLineaJornada == _originalData.IdLineaJornada);
				case LineaJornadaColumn.HoraInicio:
					return this.entityData.HoraInicio != _originalData.HoraInicio;
				case LineaJornadaColumn.HoraFin:
					return this.entityData.HoraFin != _originalData.HoraFin;
				case LineaJornadaColumn.Laborable:
					return !(this.entityData.Laborable == _originalData.Laborable);
				case LineaJornadaColumn.IdTurno:
					return !(Nullable.Equals(this.entityData.IdTurno, _originalData.IdTurno));
				case LineaJornadaColumn.NombreTurno:
					return this.entityData.NombreTurno != _originalData.NombreTurno;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether any column differs from its original value.
		/// </summary>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (_originalData == null)
				return true;
			// Counts the entity as changed with no _originalData, like IsPropertyChanged.
			hasDataChanged = hasDataChanged || !(this.entityData.IdJornada == _originalData.IdJornada);
			hasDataChanged = hasDataChanged || !(this.entityData.IdLineaJornada == _originalData.IdLineaJornada);
			hasDataChanged = hasDataChanged || this.entityData.HoraInicio != _originalData.HoraInicio;
			hasDataChanged = hasDataChanged || this.entityData.HoraFin != _originalData.HoraFin;
			hasDataChanged = hasDataChanged || !(this.entityData.Laborable == _originalData.Laborable);
			hasDataChanged = hasDataChanged ||  !(Nullable.Equals(this.entityData.IdTurno, _originalData.IdTurno));
			hasDataChanged = hasDataChanged || this.entityData.NombreTurno != _originalData.NombreTurno;

			return hasDataChanged;
		}
		

		/// <summary>
		/// Returns an instance of the original values member of the object
		/// </summary>
		public LineaJornada GetOriginalEntity()
		{
			if (_originalData != null)
			{
				// The rebuilt entity does not carry IdLineaJornada, so its id is 0.
				return LineaJornada.CreateLineaJornada(_originalData.IdJornada, _originalData.HoraInicio, _originalData.HoraFin, _originalData.Laborable, _originalData.IdTurno, _originalData.NombreTurno);
			}
			// Without an accepted baseline, the current values are returned as a copy.
			return (LineaJornada)this.Clone();
		}

		/// <summary>
		/// Return a value indicating whether this object is Equal to a given object
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types compare as not equal.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is LineaJornadaBase)
			{
				return LineaJornadaBase.ValueEquals(this, (LineaJornadaBase)Object1);
			}
			return false;
		}
		
		/// <summary>
		/// GetHashCode override
		/// </summary>
		public override int GetHashCode()
		{
			// A null IdTurno or null NombreTurno hashes as the empty string, which agrees with
			// ValueEquals treating two nulls as equal.
			return this.IdJornada.GetHashCode()^this.IdLineaJornada.GetHashCode()^this.HoraInicio.GetHashCode()^this.HoraFin.GetHashCode()^this.Laborable.GetHashCode()^(!this.IdTurno.HasValue ? string.Empty : this.IdTurno.ToString()).GetHashCode()^(this.NombreTurno == null ? string.Empty : this.NombreTurno.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Return a value indicating whether this object is Equal to a given object
		/// </summary>
		public virtual bool Equals(LineaJornadaBase toObject)
		{
			if (toObject == null) return false;
			return LineaJornadaBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Return a value indicating whether this object is Equal to a given object
		/// </summary>
		public static bool ValueEquals(LineaJornadaBase Object1, LineaJornadaBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// Exactly one of the two is null.
			if (Object1 == null ^ Object2 == null) return false;
			bool equal = true;
			if (!(Object1.IdJornada == Object2.IdJornada)) equal = false;
			if (!(Object1.IdLineaJornada == Object2.IdLineaJornada)) equal = false;
			if (Object1.HoraInicio != Object2.HoraInicio) equal = false;
			if (Object1.HoraFin != Object2.HoraFin) equal = false;
			if (!(Object1.Laborable == Object2.Laborable)) equal = false;

			// Two null shift ids count as equal; only one being null makes them differ.
			if (Object1.IdTurno.HasValue
				 && Object2.IdTurno.HasValue)
			{
				if (!(Object1.IdTurno.Value == Object2.IdTurno.Value)) equal = false;
			}
			else if (Object1.IdTurno.HasValue
				 ^ Object2.IdTurno.HasValue)
			{
				equal = false;
			}
			
			if (Object1.NombreTurno != null
				&& Object2.NombreTurno != null)
			{
				if (Object1.NombreTurno != Object2.NombreTurno) equal = false;
			}
			else if (Object1.NombreTurno == null
				^ Object2.NombreTurno == null)
			{
				equal = false;
			}
										
			return equal;
		}
		
		#endregion
		
		#region ISite Members

		///<summary>
		/// The ISite for this object.
		///</summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set {_site = value;}
		}
		#endregion
		
		#region IDisposable Members

		///<summary>
		/// Raised when this object is disposed.
		///</summary>
		[field: NonSerializedAttribute()]
		public event EventHandler Disposed;

		/// <summary>
		/// Clean up.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent list is detached before the Disposed event is raised.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Standard dispose method from the base interface IDisposable.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion
		
		/// <summary>
		/// Gets or sets the EntityId for this instance.
		/// </summary>
		[XmlIgnore]
		public virtual LineaJornadaKey EntityId
		{
			get
			{
				if(_entityId == null)
				{
					// Created lazily and bound to this entity, so the key's id setter writes
					// through to the entity.
					_entityId = new LineaJornadaKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// A key that is assigned is rebound to this entity.
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		/// <summary>
		/// Gets the entity data.
		/// </summary>
		/// <value>The entity data.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value;}
		}
		
		/// <summary>
		/// Gets or sets the Entity key tracking value.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder().Append("LineaJornada")
						.Append("|").Append(IdLineaJornada.ToString()).ToString();
				return entityTrackingKey; 
			}
			set
			{ 
				// Setting null is ignored, so the key can never be reset.
				if(value != null)
				  entityTrackingKey = value;
			}
		}		
		
		/// <summary>
		/// Converts the value of this instance to its equivalent string representation.
		/// </summary>
		/// <returns>LineaJornada state information.</returns>
		public override string ToString()
		{
			return string.Format(
			System.Globalization.CultureInfo.InvariantCulture,
			"{8}{7}- IdJornada: {0}{7}- IdLineaJornada: {1}{7}- HoraInicio: {2}{7}- HoraFin: {3}{7}- Laborable: {4}{7}- IdTurno: {5}{7}- NombreTurno: {6}{7}",
			// Entity properties
			IdJornada , IdLineaJornada , HoraInicio , HoraFin , Laborable , !IdTurno.HasValue ? string.Empty : IdTurno.ToString() , NombreTurno == null ? string.Empty : NombreTurno.ToString() , System.Environment.NewLine, this.GetType());
		}
		
		
		#region Changed Event Handlers
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> Event.
		/// </summary>
		public virtual void OnColumnChanging(LineaJornadaColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> Event.
		/// </summary>
		public virtual void OnColumnChanged(LineaJornadaColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> Event.
		/// </summary>
		public virtual void OnColumnChanging(LineaJornadaColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				LineaJornadaEventHandler handler = this.ColumnChanging;
				if ( handler != null )
				{
					handler(this, new LineaJornadaEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> Event.
		/// </summary>
		public virtual void OnColumnChanged(LineaJornadaColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				LineaJornadaEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new LineaJornadaEventArgs(column, value));
				}
				// The parent list is notified only when events are not suppressed.
				this.OnEntityChanged();
			}
		}
		#endregion Changed Event Handlers

		#region EntityData struct

		/// <summary>
		/// 	EntityData extracted for LineaJornada object
		/// </summary>
		/// <remarks>
		/// This structure is used by IDataChangeTrackable
		/// </remarks>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never) ]
		public class LineaJornadaEntityData : ICloneable, ICloneableEx
		{
			public long IdLineaJornada = (long)0;

			[XmlIgnore]
			[Browsable(false)]
			public virtual Jornada IdJornadaSource
			{
				get { return _idJornadaSource; }
				set { _idJornadaSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Turno IdTurnoSource
			{
				get { return _idTurnoSource; }
				set { _idTurnoSource = value; }
			}
			
			///<summary>
			///Returns a deep copy of this object
			///</summary>
			public object Clone()
			{
				// The related Jornada and Turno are cloned, not shared, unless they are null.
				LineaJornadaEntityData _tmp = new LineaJornadaEntityData();
				_tmp.IdLineaJornada = this.IdLineaJornada;			
				_tmp.IdJornada = this.IdJornada;
				_tmp.HoraInicio = this.HoraInicio;
				_tmp.HoraFin = this.HoraFin;
				_tmp.Laborable = this.Laborable;
				_tmp.IdTurno = this.IdTurno;
				_tmp.NombreTurno = this.NombreTurno;
			if(this.IdJornadaSource != null)
				_tmp.IdJornadaSource = LineaJornadaBase.MakeCopyOf(this.IdJornadaSource) as Jornada;
			if(this.IdTurnoSource != null)
				_tmp.IdTurnoSource = LineaJornadaBase.MakeCopyOf(this.IdTurnoSource) as Turno;
				// The cloned data carries the EntityState, which is why CancelEdit also restores
				// the state.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Extended Clone which takes a IDictionary of Existing Copies as a parameter.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
				LineaJornadaEntityData _tmp = new LineaJornadaEntityData();
				_tmp.IdLineaJornada = this.IdLineaJornada;
				_tmp.IdJornada = this.IdJornada;
				_tmp.HoraInicio = this.HoraInicio;
				_tmp.HoraFin = this.HoraFin;
				_tmp.Laborable = this.Laborable;
				_tmp.IdTurno = this.IdTurno;
				_tmp.NombreTurno = this.NombreTurno;
			if(this.IdJornadaSource != null && existingCopies.Contains(this.IdJornadaSource))
				_tmp.IdJornadaSource = existingCopies[this.IdJornadaSource] as Jornada;
			else	_tmp.IdJornadaSource = LineaJornadaBase.MakeCopyOf(this.IdJornadaSource, existingCopies) as Jornada;
			if(this.IdTurnoSource != null && existingCopies.Contains(this.IdTurnoSource))
				_tmp.IdTurnoSource = existingCopies[this.IdTurnoSource] as Turno;
			else	_tmp.IdTurnoSource = LineaJornadaBase.MakeCopyOf(this.IdTurnoSource, existingCopies) as Turno;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			/// <summary>
			/// New data starts as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			///<summary>
			///Returns the Entity State
			///</summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			///<summary>
			///Constructor
			///</summary>
			public LineaJornadaEntityData()
			{
			}
			public int IdJornada = (int)0;
			public System.DateTime HoraInicio = DateTime.MinValue;
			public System.DateTime HoraFin = DateTime.MinValue;
			public System.Boolean Laborable = (bool)false;
			public System.Int32? IdTurno = null;
			public System.String NombreTurno = null;
			// Extended Properties
			
			private Jornada _idJornadaSource = null;
			private Turno _idTurnoSource = null;
		}

		#endregion EntityData struct

		[Browsable(false)]
		public LineaJornadaEntityData OriginalData
		{
			get {
				return this._originalData;
				}
		}

		
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
	} // end LineaJornada
}
