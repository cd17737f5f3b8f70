using System;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Security.Permissions;
using System.Collections;
using System.Linq.Expressions;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This object represents the properties and methods of a LineaTarifa object.
	/// </summary>
	[System.CLSCompliant(true)]
	[Serializable()]
	public abstract class LineaTarifaBase 
		: EntityBase
        ,ILineaTarifa
		, IEntityId<LineaTarifaKey>
		, IEntity
        , IComparable
        , ICloneable
        , ICloneableEx
        , IEditableObject
        , IComponent
		, IDisposable
		, System.ComponentModel.INotifyPropertyChanged
	{
		#region LineaTarifaEntityData class
		/// <summary>
		/// The data structure representation of the LineaTarifa object.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable()]
		public class LineaTarifaEntityData : ICloneable, ICloneableEx
		{
	
			public long IdLineaTarifa = 0;
			public long OriginalIdLineaTarifa = 0;
			public long IdTarifa = 0;
			public decimal? Unidades = null;
			public decimal? Unidades2 = null;
			public decimal? Precio = null;
			public long? Descuento = null;
			public string ObservacionesLineaTarifa = null;
			
			private Tarifa _idTarifaSource = null;
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Tarifa IdTarifaSource
			{
				get { return _idTarifaSource; }
				set { _idTarifaSource = value; }
			}
			#region ICloneable Members
			
			/// <summary>
			/// Returns a Typed LineaTarifaEntityData object.
			/// </summary>
			public object Clone()
			{
				LineaTarifaEntityData _tmp = new LineaTarifaEntityData();
				_tmp.IdLineaTarifa = this.IdLineaTarifa;
				_tmp.OriginalIdLineaTarifa = this.OriginalIdLineaTarifa;
				_tmp.IdTarifa = this.IdTarifa;
				_tmp.Unidades = this.Unidades;
				_tmp.Unidades2 = this.Unidades2;
				_tmp.Precio = this.Precio;
				_tmp.Descuento = this.Descuento;
				_tmp.ObservacionesLineaTarifa = this.ObservacionesLineaTarifa;
				// This overload does not track existing copies, so each call makes its own copy of
				// the Tarifa even when several lines share it.
				if (IdTarifaSource != null)
					_tmp.IdTarifaSource = MakeCopyOf(IdTarifaSource) as Tarifa;
				// The state is copied as is, so a clone of a Changed row is still Changed rather
				// than becoming Added.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();

				LineaTarifaEntityData _tmp = new LineaTarifaEntityData();
				_tmp.IdLineaTarifa = this.IdLineaTarifa;
				_tmp.OriginalIdLineaTarifa = this.OriginalIdLineaTarifa;
				_tmp.IdTarifa = this.IdTarifa;
				_tmp.Unidades = this.Unidades;
				_tmp.Unidades2 = this.Unidades2;
				_tmp.Precio = this.Precio;
				_tmp.Descuento = this.Descuento;
				_tmp.ObservacionesLineaTarifa = this.ObservacionesLineaTarifa;
				// Looks up the shared copy first so that two lines pointing at the same Tarifa
				// still share one copy after cloning, and a cycle back to this line does not
				// recurse forever.
				if(IdTarifaSource != null && existingCopies.Contains(IdTarifaSource))
					_tmp.IdTarifaSource = existingCopies[IdTarifaSource] as Tarifa;
				else
					_tmp.IdTarifaSource = MakeCopyOf(IdTarifaSource, existingCopies) as Tarifa;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			#endregion
			
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			/// <summary>
			/// New data objects start as Added, so a freshly built line counts as unsaved until
			/// AcceptChanges or an explicit state change.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion
		
		/// <summary>
		/// The current data object representing the state of this
		/// LineaTarifa object.
		/// </summary>
		private LineaTarifaEntityData entityData;
		
		/// <summary>
		/// The data object that represents the state of the object
		/// in the underlying database.
		/// </summary>
		private LineaTarifaEntityData _originalData;
		
		/// <summary>
		/// Caches user supplied data as they edit data in the BindingList.
		/// </summary>
		private LineaTarifaEntityData backupData;
		
		private bool inTxn = false;
		
		/// <summary>
		/// String value uniquely representing each instance of a LineaTarifa object.
		/// </summary>
		private string entityTrackingKey;
		
		private LineaTarifaKey _entityId;
		
		/// <summary>
		/// Event triggered when a EntityEventArgs argument is raised.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Occurs when a LineaTarifaColumn value is changing.
		/// </summary>
		[field:NonSerialized]
		public event LineaTarifaEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after a LineaTarifaColumn value has changed.
		/// </summary>
		[field:NonSerialized]
		public event LineaTarifaEventHandler ColumnChanged;
		
		#region CancelAddNew Event

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Occurs when the editing of an object is Cancelled.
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
	
		private System.ComponentModel.ISite _site = null;
		/// <summary>
		/// The parent collection that contains this object
		/// </summary>
		[NonSerialized]
		private TList<LineaTarifa> parentCollection;
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <c>LineaTarifaBase</c> class.
		/// </summary>
		public LineaTarifaBase()
		{
			entityData = new LineaTarifaEntityData();
			backupData = null;
		}
		
		public LineaTarifaBase(long _idLineaTarifa, long _idTarifa, decimal? _unidades, decimal? _unidades2, decimal? _precio, long? _descuento, string _observacionesLineaTarifa)
		{
			entityData = new LineaTarifaEntityData();
			backupData = null;

			this.IdLineaTarifa = _idLineaTarifa;
			this.IdTarifa = _idTarifa;
			this.Unidades = _unidades;
			this.Unidades2 = _unidades2;
			this.Precio = _precio;
			this.Descuento = _descuento;
			this.ObservacionesLineaTarifa = _observacionesLineaTarifa;
		}
		
		public static LineaTarifa CreateLineaTarifa(long _idLineaTarifa, long _idTarifa, decimal? _unidades, decimal? _unidades2, decimal? _precio, long? _descuento, string _observacionesLineaTarifa)
		{
			LineaTarifa newLineaTarifa = new LineaTarifa();
			newLineaTarifa.IdLineaTarifa = _idLineaTarifa;
			newLineaTarifa.IdTarifa = _idTarifa;
			newLineaTarifa.Unidades = _unidades;
			newLineaTarifa.Unidades2 = _unidades2;
			newLineaTarifa.Precio = _precio;
			newLineaTarifa.Descuento = _descuento;
			newLineaTarifa.ObservacionesLineaTarifa = _observacionesLineaTarifa;
			return newLineaTarifa;
		}

		#endregion Constructors

		#region Public Properties
		
		/// <summary>
		/// 
		///	Allows you to to get or set the current row's IdLineaTarifa value
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual long IdLineaTarifa
		{
			get {return entityData.IdLineaTarifa; }
			
			set
			{
				// Assigning the same value returns early with no events and no state change; for
				// the nullable fields, null equals null here.
				if (entityData.IdLineaTarifa == value)
					return;
	
				OnColumnChanging(LineaTarifaColumn.IdLineaTarifa, entityData.IdLineaTarifa);
				entityData.IdLineaTarifa = value;
				// Keeps the key object in step with the id; reading EntityId here creates the key
				// on first use.
				this.EntityId.IdLineaTarifa = value;
				// Only Unchanged moves to Changed; an Added row stays Added, so new rows are still
				// inserted and not updated.
				if ( this.EntityState == Model.EntityState.Unchanged )
					this.EntityState = Model.EntityState.Changed;

				OnColumnChanged(LineaTarifaColumn.IdLineaTarifa, entityData.IdLineaTarifa);
				OnPropertyChanged("IdLineaTarifa");
			}
		}

		[Browsable(false)]
		public virtual long OriginalIdLineaTarifa
		{
			get {return entityData.OriginalIdLineaTarifa; }
			set {entityData.OriginalIdLineaTarifa = value; }
		}

		/// <summary>
		/// 
		///	Allows you to to get or set the current row's IdTarifa value
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual long IdTarifa
		{
			get {return entityData.IdTarifa; }
			
			set
			{
				if (entityData.IdTarifa == value)
					return;
	
				OnColumnChanging(LineaTarifaColumn.IdTarifa, entityData.IdTarifa);
				entityData.IdTarifa = value;
				if ( this.EntityState == Model.EntityState.Unchanged )
					this.EntityState = Model.EntityState.Changed;

				OnColumnChanged(LineaTarifaColumn.IdTarifa, entityData.IdTarifa);
				OnPropertyChanged("IdTarifa");
			}
		}

		/// <summary>
		/// 
		///	Allows you to to get or set the current row's Unidades value
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual decimal? Unidades
		{
			get {return entityData.Unidades; }
			
			set
			{
				if (entityData.Unidades == value)
					return;
	
				OnColumnChanging(LineaTarifaColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if ( this.EntityState == Model.EntityState.Unchanged )
					this.EntityState = Model.EntityState.Changed;

				OnColumnChanged(LineaTarifaColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}

		/// <summary>
		/// 
		///	Allows you to to get or set the current row's Unidades2 value
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual decimal? Unidades2
		{
			get {return entityData.Unidades2; }
			
			set
			{
				if (entityData.Unidades2 == value)
					return;
	
				OnColumnChanging(LineaTarifaColumn.Unidades2, entityData.Unidades2);
				entityData.Unidades2 = value;
				if ( this.EntityState == Model.EntityState.Unchanged )
					this.EntityState = Model.EntityState.Changed;

				OnColumnChanged(LineaTarifaColumn.Unidades2, entityData.Unidades2);
				OnPropertyChanged("Unidades2");
			}
		}

		/// <summary>
		/// 
		///	Allows you to to get or set the current row's Precio value
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual decimal? Precio
		{
			get {return entityData.Precio; }
			
			set
			{
				if (entityData.Precio == value)
					return;
	
				OnColumnChanging(LineaTarifaColumn.Precio, entityData.Precio);
				entityData.Precio = value;
				if ( this.EntityState == Model.EntityState.Unchanged )
					this.EntityState = Model.EntityState.Changed;

				OnColumnChanged(LineaTarifaColumn.Precio, entityData.Precio);
				OnPropertyChanged("Precio");
			}
		}

		/// <summary>
		/// 
		///	Allows you to to get or set the current row's Descuento value
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual long? Descuento
		{
			get {return entityData.Descuento; }
			
			set
			{
				if (entityData.Descuento == value)
					return;
	
				OnColumnChanging(LineaTarifaColumn.Descuento, entityData.Descuento);
				entityData.Descuento = value;
				if ( this.EntityState == Model.EntityState.Unchanged )
					this.EntityState = Model.EntityState.Changed;

				OnColumnChanged(LineaTarifaColumn.Descuento, entityData.Descuento);
				OnPropertyChanged("Descuento");
			}
		}

		/// <summary>
		/// 
		///	Allows you to to get or set the current row's ObservacionesLineaTarifa value
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string ObservacionesLineaTarifa
		{
			get {return entityData.ObservacionesLineaTarifa; }
			
			set
			{
				// String comparison is by value, so assigning an equal string raises no events.
				if (entityData.ObservacionesLineaTarifa == value)
					return;
	
				OnColumnChanging(LineaTarifaColumn.ObservacionesLineaTarifa, entityData.ObservacionesLineaTarifa);
				entityData.ObservacionesLineaTarifa = value;
				if ( this.EntityState == Model.EntityState.Unchanged )
					this.EntityState = Model.EntityState.Changed;

				OnColumnChanged(LineaTarifaColumn.ObservacionesLineaTarifa, entityData.ObservacionesLineaTarifa);
				OnPropertyChanged("ObservacionesLineaTarifa");
			}
		}
				
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Tarifa IdTarifaSource
		{
			get { return entityData.IdTarifaSource; }
			set { entityData.IdTarifaSource = value; }
		}

		#endregion Public Properties
		
		protected override void AddValidationRules()
		{
			// The notes may hold at most 255 characters; longer text breaks the rule instead of
			// being cut short.
			ValidationRules.AddRule(
					CommonRules.StringMaxLength,
					new CommonRules.MaxLengthRuleArgs("ObservacionesLineaTarifa", "Observaciones Linea Tarifa", 255));


			// Runs after the built-in rule so that handlers can add further rules to every
			// LineaTarifa instance; the event is static and is shared by all instances.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));			
		}

		#region String Properties

		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "LineaTarifa"; }
		}
		

		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get { return new string[] {"IdLineaTarifa", "IdTarifa", "Unidades", "Unidades2", "Precio", "Descuento", "ObservacionesLineaTarifa"}; }
		}

		#endregion


		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the backup keeps the values from the first call
			// and CancelEdit goes back to them.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as LineaTarifaEntityData;
				this.inTxn = true;
			}
		}
		
		/// <summary>
		/// Discards changes since the last BeginEdit call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the data object, EntityState included, exactly as it was at BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row added through the binding list and then cancelled is taken out of its
				// parent collection, so an abandoned new row leaves nothing behind.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
							this.parentCollection.Remove((LineaTarifa)this);
				}
			}
		}
		
		/// <summary>
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				
				if (this.IsDirty)				
				{
					// A new row that was actually edited is marked Added when the edit ends.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
						
				// This is cleared even if nothing changed, so a later CancelEdit no longer removes
				// the row from its collection.
				this.bindingIsNew = false;											
				this.inTxn = false;
			}
		}
		
		
		#endregion

		#region Parent, Source Objects Public Properties
		
		/// <summary>
		/// Gets or sets the parent <see cref="TList`LineaTarifa"/> object.
		/// </summary>
		/// <value>The parent <see cref="TList`LineaTarifa"/>
		/// object.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return  this.parentCollection;
			}
			set
			{
				this.parentCollection = value as TList<LineaTarifa>;
			}
		}
		
		private void OnEntityChanged()
		{ 
			// During a BeginEdit/EndEdit span the parent collection is not told about each column
			// change.
			if (!SuppressEntityEvents && !inTxn)
			{
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as LineaTarifa);
				}
			}
		}
		
		#endregion Parent, Source Objects Public Properties
		
		#region Copy Methods

		/// <summary>
		///Returns a Typed LineaTarifa Entity
		/// </summary>
		protected virtual LineaTarifa Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
				existingCopies = new Hashtable();

			LineaTarifa _tmp = new LineaTarifa();
			
			// Registering the new copy before copying members lets a Tarifa that refers back to
			// this line reuse this copy instead of cloning the line again.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, _tmp);

			// Events are switched off while the fields are filled in, so the copy raises no
			// ColumnChanging or ColumnChanged events and does not notify a parent collection.
			_tmp.SuppressEntityEvents = true;
			_tmp.IdLineaTarifa = this.IdLineaTarifa;
			_tmp.OriginalIdLineaTarifa = this.OriginalIdLineaTarifa;
			_tmp.IdTarifa = this.IdTarifa;
			_tmp.Unidades = this.Unidades;
			_tmp.Unidades2 = this.Unidades2;
			_tmp.Precio = this.Precio;
			_tmp.Descuento = this.Descuento;
			_tmp.ObservacionesLineaTarifa = this.ObservacionesLineaTarifa;
			if(IdTarifaSource != null && existingCopies.Contains(IdTarifaSource))
				_tmp.IdTarifaSource = existingCopies[IdTarifaSource] as Tarifa;
			else
				_tmp.IdTarifaSource = MakeCopyOf(IdTarifaSource, existingCopies) as Tarifa;
			
			foreach (System.Collections.DictionaryEntry de in this.CustomFields)
				_tmp.SetPropertyValue(de.Key.ToString(), de.Value);
				
			// The state is set after the property setters have run, so the copy ends with the
			// source's state and not with whatever the setters left.
			_tmp.EntityState = this.EntityState;
			_tmp.SuppressEntityEvents = false;
			return _tmp;
		}

		/// <summary>
		///	Returns a Typed LineaTarifa Entity
		/// </summary>
		public virtual LineaTarifa Copy()
		{
			return this.Copy(null);
		}

		#region ICloneable Members
		
		public object Clone()
		{
			return this.Copy(null);
		}

		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Make a copy of the object specified.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			
			if (x is ICloneable)
				return (x as ICloneable).Clone();
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Make a copy of the object specified.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			
			if(x is ICloneableEx)
				return (x as ICloneableEx).Clone(existingCopies);
			if (x is ICloneable)
				return (x as ICloneable).Clone();
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		#endregion
		
		public virtual LineaTarifa DeepCopy()
		{
			return EntityHelper.Clone<LineaTarifa>(this as LineaTarifa);
		}
		#endregion Copy Methods

		#region Misc Public Members

		/// <summary>
		/// Cancel currently edit row.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();  // Cancel current edit if any

			// The edit is cancelled first so a pending backup cannot be restored over the values
			// set below.
			this.entityData = null;    // now throw away everything
			
			if(null != this._originalData)
			{
				// A clone is used so that later edits do not change the stored original values.
				this.entityData = this._originalData.Clone() as LineaTarifaEntityData;    // restore original values
			}
			else
			{
				// With no accepted original, the line is reset to an empty new record whose state
				// is Added.
				this.entityData = new LineaTarifaEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Additionally, this aftermath of this action is that this object
		/// is flagged as unchanged and that future changes to this object
		/// raise the property changed events.
		/// </para>
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
									
			// flag all fields/properties as unchanged
			this._originalData = null;
			// A new snapshot is taken so that IsPropertyChanged and HasDataChanged compare against
			// the values just accepted.
			this._originalData = this.entityData.Clone() as LineaTarifaEntityData;
			
		}
		
		/// <summary>
		/// Determines whether the value of the specified column has changed.
		/// </summary>
		public bool IsPropertyChanged(LineaTarifaColumn column)
		{			
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case LineaTarifaColumn.IdLineaTarifa:
					// _originalData is set only by AcceptChanges, so before then the entity
					// counts as changed.
					return  this.entityData.IdLineaTarifa != this._originalData.IdLineaTarifa;
				case LineaTarifaColumn.IdTarifa:
					return  this.entityData.IdTarifa != this._originalData.IdTarifa;
				case LineaTarifaColumn.Unidades:
					return  this.entityData.Unidades != this._originalData.Unidades;
				case LineaTarifaColumn.Unidades2:
					return  this.entityData.Unidades2 != this._originalData.Unidades2;
				case LineaTarifaColumn.Precio:
					return  this.entityData.Precio != this._originalData.Precio;
				case LineaTarifaColumn.Descuento:
					return  this.entityData.Descuento != this._originalData.Descuento;
				case LineaTarifaColumn.ObservacionesLineaTarifa:
					return  this.entityData.ObservacionesLineaTarifa != this._originalData.ObservacionesLineaTarifa;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether any data in this instance has been changed.
		/// </summary>
		/// <returns></returns>
		public bool HasDataChanged()
		{
			// Like IsPropertyChanged, this counts the entity as changed before the first
			// AcceptChanges.
			bool retVal = false;
			if (this._originalData == null)
				return true;
			retVal = retVal || this.entityData.IdLineaTarifa != this._originalData.IdLineaTarifa;
			retVal = retVal || this.entityData.IdTarifa != this._originalData.IdTarifa;
			retVal = retVal || this.entityData.Unidades != this._originalData.Unidades;
			retVal = retVal || this.entityData.Unidades2 != this._originalData.Unidades2;
			retVal = retVal || this.entityData.Precio != this._originalData.Precio;
			retVal = retVal || this.entityData.Descuento != this._originalData.Descuento;
			retVal = retVal || this.entityData.ObservacionesLineaTarifa != this._originalData.ObservacionesLineaTarifa;
			return retVal;
		}
		
		/// <summary>
		/// Gets the original  entity.
		/// </summary>
		/// <value>The original  entity.</value>
		public LineaTarifa GetOriginalEntity()
		{
			if (this._originalData != null)
				return LineaTarifaBase.CreateLineaTarifa(this._originalData.IdLineaTarifa, this._originalData.IdTarifa, this._originalData.Unidades, this._originalData.Unidades2, this._originalData.Precio, this._originalData.Descuento, this._originalData.ObservacionesLineaTarifa);
			
			// With no accepted original, the current values are returned as a copy.
			return (LineaTarifa)this.Clone();
		}
	
		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <returns>
		/// true if the specified object  is equal to the current object; otherwise, false.
		/// </returns>
		/// <param name="obj">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>. </param><exception cref="T:System.NullReferenceException">The <paramref name="obj"/> parameter is null.</exception><filterpriority>2</filterpriority>
		public override bool Equals(object Object1)
		{
			// Any LineaTarifaBase subtype can be equal here, because only the column values are
			// compared.
			if (Object1 == null || Object1 == System.DBNull.Value || !(Object1 is LineaTarifaBase))
				return false;
			
			return ValueEquals(this, (LineaTarifaBase)Object1);
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		/// <filterpriority>2</filterpriority>
		public override int GetHashCode()
		{
			// Nullable columns are hashed through their string form, with an empty string for
			// null, so null and unset give the same hash in every column.
			return this.IdLineaTarifa.GetHashCode() ^ this.IdTarifa.GetHashCode() ^ (!this.Unidades.HasValue ? String.Empty : this.Unidades.ToString()).GetHashCode() ^ (!this.Unidades2.HasValue ? String.Empty : this.Unidades2.ToString()).GetHashCode() ^ (!this.Precio.HasValue ? String.Empty : this.Precio.ToString()).GetHashCode() ^ (!this.Descuento.HasValue ? String.Empty : this.Descuento.ToString()).GetHashCode() ^ (this.ObservacionesLineaTarifa == null ? String.Empty : this.ObservacionesLineaTarifa.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="LineaTarifaBase"/> is equal to the current <see cref="LineaTarifaBase"/>.
		/// </summary>
		/// <remarks>
		/// Compares this instance to another LineaTarifaBase instance.
		/// </remarks>
		/// <returns>
		/// true if equal; otherwise, false.
		/// </returns>
		public virtual bool Equals(LineaTarifaBase toObject)
		{		
			if (toObject == null) 
				return false;
		
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Value Equality
		/// </summary>
		/// <remarks>
		/// http://msdn.microsoft.com/library/en-us/cpguide/html/cpconoverridingequals.asp
		/// </remarks>
		public static bool ValueEquals(LineaTarifaBase Object1, LineaTarifaBase Object2)
		{		
			// both are null
			if (Object1 == null && Object2 == null)
				return true;
			// one or the other is null, but not both
			if ((Object1 == null) ^ (Object2 == null))
				return false;
			
			bool isEqual = true;

			if (Object1.IdLineaTarifa != Object2.IdLineaTarifa)
				isEqual = false;

			if (Object1.IdTarifa != Object2.IdTarifa)
				isEqual = false;

			// Two nulls count as equal; a value on only one side does not.
			if ((Object1.Unidades.HasValue && Object2.Unidades.HasValue))
			{
				if(Object1.Unidades != Object2.Unidades)
					isEqual = false;
					
			}
			else if ((!Object1.Unidades.HasValue && Object2.Unidades.HasValue) || (Object1.Unidades.HasValue && !Object2.Unidades.HasValue)) 
			{
				isEqual = false;
			}
					
			if ((Object1.Unidades2.HasValue && Object2.Unidades2.HasValue))
			{
				if(Object1.Unidades2 != Object2.Unidades2)
					isEqual = false;
					
			}
			else if ((!Object1.Unidades2.HasValue && Object2.Unidades2.HasValue) || (Object1.Unidades2.HasValue && !Object2.Unidades2.HasValue)) 
			{
				isEqual = false;
			}
					
			if ((Object1.Precio.HasValue && Object2.Precio.HasValue))
			{
				if(Object1.Precio != Object2.Precio)
					isEqual = false;
					
			}
			else if ((!Object1.Precio.HasValue && Object2.Precio.HasValue) || (Object1.Precio.HasValue && !Object2.Precio.HasValue)) 
			{
				isEqual = false;
			}
					
			if ((Object1.Descuento.HasValue && Object2.Descuento.HasValue))
			{
				if(Object1.Descuento != Object2.Descuento)
					isEqual = false;
					
			}
			else if ((!Object1.Descuento.HasValue && Object2.Descuento.HasValue) || (Object1.Descuento.HasValue && !Object2.Descuento.HasValue)) 
			{
				isEqual = false;
			}
					
			// Text comparison is ordinal and case-sensitive; null matches only null, and an empty
			// string does not match null.
			if (Object1.ObservacionesLineaTarifa != null && Object2.ObservacionesLineaTarifa != null)
			{
				if (Object1.ObservacionesLineaTarifa != Object2.ObservacionesLineaTarifa)
					isEqual = false;
			}
			else if ((Object1.ObservacionesLineaTarifa == null) ^ (Object2.ObservacionesLineaTarifa == null)) 
			{
				isEqual = false;
			}
			return isEqual;
		}
		
		public virtual int CompareTo(object obj)
		{
			// Sorting by column is done through LineaTarifaComparer instead.
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Gets or sets the site associated with the <see cref="T:System.ComponentModel.Component"/>.
		/// </summary>
		/// <value></value>
		/// <returns>
		/// The <see cref="T:System.ComponentModel.ISite"/> object for the <see cref="T:System.ComponentModel.Component"/>.
		/// </returns>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get
			{
				return _site;
			}
			set
			{
				this._site = value;
			}
		}
		#region IDisposable Members

		[field:NonSerialized]
		public event System.EventHandler Disposed;
		
		
		/// <summary>
		/// Releases all resources used by this  instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the parent collection is dropped before Disposed fires, so handlers see
			// the line already detached.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// When overidden in a derived class, releases the unmanaged resources used by that class and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing"> true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion IDisposable Members
		#endregion Misc Public Members

		#region IEntityKey<LineaTarifaKey> Members

		/// <summary>
		/// Gets or sets the EntityId for the entity.
		/// </summary>
		/// <value>The EntityId.</value>
		[XmlIgnore]
		public virtual LineaTarifaKey EntityId
		{
			get
			{
				// Created on first use and bound to this entity.
				if (_entityId == null)
				{
					_entityId = new LineaTarifaKey(this);
				}

				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is pointed back at this entity before it is stored.
					value.Entity = this;
				}
				_entityId = value;
			}
		} 
		#endregion
		
		#region EntityState
		
		/// <summary>
		/// Gets the Entity state.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				return this.entityData.EntityState;
			}
			set
			{
				this.entityData.EntityState = value;
			}
		}
		
		/// <summary>
		/// Gets the EntityTrackingKey value.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the id at that moment and then kept; a later change to
				// IdLineaTarifa does not refresh it. For example, id 42 gives "LineaTarifa|42".
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("LineaTarifa")
						.Append("|").Append( this.IdLineaTarifa.ToString() ).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the key cannot be cleared this way.
				if(value != null) this.entityTrackingKey = value;
			}
		}
		
		/// <summary>
		/// Returns a comma delimited string of name-value pairs for
		/// all the properties of this instance.
		/// </summary>
		public override string ToString()
		{
			// Argument 8 is the runtime type name, printed first, and 7 is the line break placed
			// before every field.
			return String.Format(System.Globalization.CultureInfo.InvariantCulture,
				 "{8}{7}- IdLineaTarifa: {0}{7}- IdTarifa: {1}{7}- Unidades: {2}{7}- Unidades2: {3}{7}- Precio: {4}{7}- Descuento: {5}{7}- ObservacionesLineaTarifa: {6}{7}",
				 this.IdLineaTarifa, this.IdTarifa, (!this.Unidades.HasValue ? String.Empty : this.Unidades.ToString()), (!this.Unidades2.HasValue ? String.Empty : this.Unidades2.ToString()), (!this.Precio.HasValue ? String.Empty : this.Precio.ToString()), (!this.Descuento.HasValue ? String.Empty : this.Descuento.ToString()), (this.ObservacionesLineaTarifa == null ? String.Empty : this.ObservacionesLineaTarifa.ToString()), System.Environment.NewLine, this.GetType());
		}
		#endregion
		
		#region Events Triggers
		
		/// <summary>
		/// Fires the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(LineaTarifaColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Fires the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(LineaTarifaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Fires the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(LineaTarifaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				LineaTarifaEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					// The value passed is the one before the change, because the setters call this
					// before assigning.
					handler(this, new LineaTarifaEventArgs(column, value));
				}
			}
		}
			
		/// <summary>
		/// Fires the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(LineaTarifaColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				LineaTarifaEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new LineaTarifaEventArgs(column, value));
				}
				
				// The parent collection is told only after the ColumnChanged handlers have run.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region OriginalData
		/// <summary>
		/// Gets the original data.
		/// </summary>
		/// <value>The original data.</value>
		[Browsable(false)]
		public LineaTarifaEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion
		
		#region Behavior
	
		[Browsable(false)]
		public override bool IsInternal { get { return false; } }
		#endregion
	}
	
	#region LineaTarifaEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class LineaTarifaEventArgs : System.EventArgs
	{
		private LineaTarifaColumn column;
		private object value;
		
		/// <summary>
		/// Initalizes a new Instance of the LineaTarifaEventArgs class.
		/// </summary>
		public LineaTarifaEventArgs(LineaTarifaColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initalizes a new Instance of the LineaTarifaEventArgs class.
		/// </summary>
		public LineaTarifaEventArgs(LineaTarifaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// The LineaTarifaColumn that was modified, which has raised the event.
		/// </summary>
		public LineaTarifaColumn Column { get { return this.column; } }
		
		/// <summary>
		/// Gets the current value of the column.
		/// </summary>
		public object Value { get { return this.value; } }
	}
	#endregion
}
