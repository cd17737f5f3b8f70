using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
/// <summary>
/// Base class for 'AccionesSAT' Entity.
/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract class AccionesSATBase : EntityBase, IAccionesSAT, IEntityId<AccionesSATKey>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesSATBase"/> class.
		/// </summary>
		public AccionesSATBase()
		{
			// backupData is null until BeginEdit, and CancelEdit restores from it only while an
			// edit is open.
			this.entityData = new AccionesSATEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesSATBase"/> class.
		/// </summary>
		/// <param name="_idSAT"></param>
		/// <param name="_atendidoPor"></param>
		/// <param name="_fechaAccion"></param>
		/// <param name="_descripcionAccionSAT"></param>
		/// <param name="_tiempoDedicado"></param>
		public AccionesSATBase(int _idSAT, string _atendidoPor, DateTime _fechaAccion, string _descripcionAccionSAT, decimal _tiempoDedicado)
		{
			this.entityData = new AccionesSATEntityData();
			this.backupData = null;

			// The setters run the change events and may move the state from Unchanged to Changed,
			// unlike the field defaults.
			this.IdSAT = _idSAT;
			this.AtendidoPor = _atendidoPor;
			this.FechaAccion = _fechaAccion;
			this.DescripcionAccionSAT = _descripcionAccionSAT;
			this.TiempoDedicado = _tiempoDedicado;
		}

		/// <summary>
		/// A simple factory method to create a new AccionesSAT instance.
		/// </summary>
		/// <param name="_idSAT"></param>
		/// <param name="_atendidoPor"></param>
		/// <param name="_fechaAccion"></param>
		/// <param name="_descripcionAccionSAT"></param>
		/// <param name="_tiempoDedicado"></param>
		public static AccionesSAT CreateAccionesSAT(int _idSAT, string _atendidoPor, DateTime _fechaAccion, string _descripcionAccionSAT, decimal _tiempoDedicado)
		{
			// IdAccionSAT is not taken as an argument and stays 0 unless it is set afterwards.
			AccionesSAT newAccionesSAT = new AccionesSAT();
			newAccionesSAT.IdSAT = _idSAT;
			newAccionesSAT.AtendidoPor = _atendidoPor;
			newAccionesSAT.FechaAccion = _fechaAccion;
			newAccionesSAT.DescripcionAccionSAT = _descripcionAccionSAT;
			newAccionesSAT.TiempoDedicado = _tiempoDedicado;
			return newAccionesSAT;
		}

		#endregion Constructors

		#region Data Properties

		/// <summary>
		/// IdSAT : 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual int IdSAT
		{
			get { return entityData.IdSAT; }
			set
			{
				// Assigning the same value returns early, so no events fire and the state stays
				// Unchanged.
				if (entityData.IdSAT == value)
				{
					return;
				}
					
				// The event carries the old value, while ColumnChanged below carries the new one.
				OnColumnChanging(AccionesSATColumn.IdSAT, entityData.IdSAT);
				entityData.IdSAT = value;
				// The key is updated too, so EntityId always matches IdSAT; the key setter writes
				// back the same value, which then hits the early return.
				this.EntityId.IdSAT = value;
				// Added and Deleted states are kept; only an Unchanged record becomes Changed.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(AccionesSATColumn.IdSAT, entityData.IdSAT);
				OnPropertyChanged("IdSAT");
			}
		}
		
		/// <summary>
		/// This is used as the original value when editing primary key values
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdSAT
		{
			get { return entityData.OriginalIdSAT; }
			set { entityData.OriginalIdSAT = value; }
		}
		/// <summary>
		/// IdAccionSAT : 
		/// </summary>
		[ReadOnly(false)]
		[Description("")]
		[Bindable(true)]
		public virtual int IdAccionSAT
		{
			get { return entityData.IdAccionSAT; }
			set
			{
				if (entityData.IdAccionSAT == value)
				{
					return;
				}
					
				// IdAccionSAT is part of the key, so it is mirrored into EntityId just like IdSAT.
				OnColumnChanging(AccionesSATColumn.IdAccionSAT, entityData.IdAccionSAT);
				entityData.IdAccionSAT = value;
				this.EntityId.IdAccionSAT = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(AccionesSATColumn.IdAccionSAT, entityData.IdAccionSAT);
				OnPropertyChanged("IdAccionSAT");
			}
		}

		/// <summary>
		/// AtendidoPor : 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string AtendidoPor
		{
			get { return entityData.AtendidoPor; }
			set
			{
				// String comparison here is ordinal and case-sensitive, so a change in case alone
				// still counts as a change.
				if (entityData.AtendidoPor == value)
				{
					return;
				}
					
				OnColumnChanging(AccionesSATColumn.AtendidoPor, entityData.AtendidoPor);
				entityData.AtendidoPor = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(AccionesSATColumn.AtendidoPor, entityData.AtendidoPor);
				OnPropertyChanged("AtendidoPor");
			}
		}

		/// <summary>
		/// FechaAccion : 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual DateTime FechaAccion
		{
			get { return entityData.FechaAccion; }
			set
			{
				if (entityData.FechaAccion == value)
				{
					return;
				}
					
				OnColumnChanging(AccionesSATColumn.FechaAccion, entityData.FechaAccion);
				entityData.FechaAccion = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(AccionesSATColumn.FechaAccion, entityData.FechaAccion);
				OnPropertyChanged("FechaAccion");
			}
		}

		/// <summary>
		/// DescripcionAccionSAT : 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string DescripcionAccionSAT
		{
			get { return entityData.DescripcionAccionSAT; }
			set
			{
				if (entityData.DescripcionAccionSAT == value)
				{
					return;
				}
					
				OnColumnChanging(AccionesSATColumn.DescripcionAccionSAT, entityData.DescripcionAccionSAT);
				entityData.DescripcionAccionSAT = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(AccionesSATColumn.DescripcionAccionSAT, entityData.DescripcionAccionSAT);
				OnPropertyChanged("DescripcionAccionSAT");
			}
		}

		/// <summary>
		/// TiempoDedicado : 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual decimal TiempoDedicado
		{
			get { return entityData.TiempoDedicado; }
			set
			{
				if (entityData.TiempoDedicado == value)
				{
					return;
				}
					
				OnColumnChanging(AccionesSATColumn.TiempoDedicado, entityData.TiempoDedicado);
				entityData.TiempoDedicado = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(AccionesSATColumn.TiempoDedicado, entityData.TiempoDedicado);
				OnPropertyChanged("TiempoDedicado");
			}
		}
		
		/// <summary>
		/// This object 'IdSATSource'is a 'IdSAT' property linked to Class 'SAT' instances.
		/// Returns 'null' if an associated instance is not found.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual SAT IdSATSource
		{
		    get { return entityData.IdSATSource; }
		    set { entityData.IdSATSource = value; }
		}
		
		/// <summary>
		/// This object 'AtendidoPorSource'is a 'AtendidoPor' property linked to Class 'Usuarios' instances.
		/// Returns 'null' if an associated instance is not found.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Usuarios AtendidoPorSource
		{
		    get { return entityData.AtendidoPorSource; }
		    set { entityData.AtendidoPorSource = value; }
		}
		#endregion Data Properties
		
		#region Validation
				
		/// <summary>
		/// Used to add any custom Validation Rules
		/// </summary>
		protected override void AddValidationRules()
		{
			// AtendidoPor may hold at most 50 characters; "Atendido Por" is the name shown when
			// the rule fails.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
			
			new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("AtendidoPor", "Atendido Por", 50));

			// A static hook that runs for every instance, so handlers registered by the
			// application can add their own rules.
			if ( AfterAddValidationRules != null )
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));			
			}
		}	

		/// <summary>
		/// Occurs when [after add validation rules].
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion		
		#region Table Meta Data

		/// <summary>
		/// Table Name
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "AccionesSAT"; }
		}		
		/// <summary>
		/// Table column names
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{
				// The order matches the order in which the data properties are declared.
				return new string[] {"IdSAT", "IdAccionSAT", "AtendidoPor", "FechaAccion", "DescripcionAccionSAT", "TiempoDedicado"};
			}
		}

		#endregion

		#region CancelAddNew functionality

		//Allows us to remember if we have been explicitly told to cancel the add new
		//to avoid removing from collection for EndEdit and implicit bind operations like sorting
		bool inTxn = false;

		/// <summary>
		/// Occurs when [cancel add new].
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Called when [cancel add new].
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;

				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion CancelAddNew functionality
		#region IEditableObject Members

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always holds the state from the
			// first call.
			if (!inTxn)
			{
				// A shallow copy of the field values; the linked SAT and Usuarios objects are
				// cloned through MakeCopyOf.
				this.backupData = entityData.Clone() as AccionesSATEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the backup directly, without firing column events or checking the
				// state.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// A row added through binding and then cancelled is taken out of its collection.
				if (this.bindingIsNew)
				{
					//need to remove from the collection:
					if (this.parentCollection != null)
						this.parentCollection.Remove((AccionesSAT)this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// A new binding row only becomes Added if it was edited; an untouched row stays in
				// its earlier state.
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
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		#region ParentCollection
		
		private void OnEntityChanged()
		{
			// Collection notices are held back while an edit is open, so a binding edit produces
			// no notice for each field.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as AccionesSAT);
			}			
		}	

		/// <summary>
		/// Gets or sets the parent collection.
		/// </summary>
		/// <remarks>Used internally when using bound collections.</remarks>
		/// <value>The parent collection.</value>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any object that is not a TList<AccionesSAT> is stored as null.
			set { this.parentCollection = value as TList<AccionesSAT>; }	
		}
		#endregion
		#region Copy methods
		
		/// <summary>
		/// Copies this instance.
		/// </summary>
		/// <returns>The copied entity.</returns>
		protected virtual AccionesSAT Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null) { existingCopies = new System.Collections.Hashtable(); }
			AccionesSAT copy = new AccionesSAT();
			// The copy is registered before the related objects are copied, so cycles that lead
			// back to this record reuse it instead of recursing forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are off while the fields are filled, so setting them does not fire handlers
			// on the copy.
			copy.SuppressEntityEvents = true;
			copy.IdSAT = this.IdSAT;
			copy.OriginalIdSAT = this.OriginalIdSAT;
			copy.IdAccionSAT = this.IdAccionSAT;
			copy.AtendidoPor = this.AtendidoPor;
			copy.FechaAccion = this.FechaAccion;
			copy.DescripcionAccionSAT = this.DescripcionAccionSAT;
			copy.TiempoDedicado = this.TiempoDedicado;
			// A related object that was already copied in this pass is shared, so the whole graph
			// keeps a single copy of it.
			if(IdSATSource != null && existingCopies.Contains(IdSATSource))
				copy.IdSATSource = existingCopies[IdSATSource] as SAT;
			else
				copy.IdSATSource = AccionesSATBase.MakeCopyOf(IdSATSource, existingCopies) as SAT;
			if(AtendidoPorSource != null && existingCopies.Contains(AtendidoPorSource))
				copy.AtendidoPorSource = existingCopies[AtendidoPorSource] as Usuarios;
			else
				copy.AtendidoPorSource = AccionesSATBase.MakeCopyOf(AtendidoPorSource, existingCopies) as Usuarios;
			foreach (System.Collections.DictionaryEntry entry in CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// Set last, because the setters above may already have moved the state to Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}		
				
		/// <summary>
		/// Copies this instance.
		/// </summary>
		/// <returns>The copied entity.</returns>
		public virtual AccionesSAT Copy()
		{
			return this.Copy(null);
		}

		#region ICloneable Members

		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{	
			if (x == null) return null;
			
			if (x is System.ICloneable)
			{
				return (x as System.ICloneable).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}	

		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{	
			// Objects that take a copy map get it, so shared references stay shared; plain
			// ICloneable objects are copied on their own.
			if (x == null) return null;
			
			if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return (x as System.ICloneable).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}		
		#endregion
		
		#region DeepCopy Methods

		public virtual AccionesSAT DeepCopy()
		{
			return EntityHelper.Clone(this as AccionesSAT);
		}
		
		#endregion
		#endregion
		#region AccionesSATEntityData class
		#pragma warning disable 1591
		/// <summary>
		///  This class represents a single row of data in the AccionesSAT table.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]		
		public class AccionesSATEntityData : System.ICloneable, ICloneableEx
		{
			public int IdSAT = 0;
			public int OriginalIdSAT = 0;
			public int IdAccionSAT = 0;
			public string AtendidoPor = null;

			/// <summary>
			/// DateTime.MinValue marks a date that was never set, because DateTime cannot be null.
			/// </summary>
			public DateTime FechaAccion = DateTime.MinValue;
			public string DescripcionAccionSAT = null;
			public decimal TiempoDedicado = 0.0m;

        #region Foreign Key Properties
        private SAT _idSATSource = null;
        [XmlIgnore()]
        [Browsable(false)]
        public virtual SAT IdSATSource
		{ 
			get { return this._idSATSource; }
			set { this._idSATSource = value; } 
		}        private Usuarios _atendidoPorSource = null;
        [XmlIgnore()]
        [Browsable(false)]
        public virtual Usuarios AtendidoPorSource
		{ 
			get { return this._atendidoPorSource; }
			set { this._atendidoPorSource = value; } 
		}
         
		#endregion
		public object Clone()
		{
			AccionesSATEntityData _tmp = new AccionesSATEntityData();
			_tmp.IdSAT = this.IdSAT;
			_tmp.OriginalIdSAT = this.OriginalIdSAT;
			_tmp.IdAccionSAT = this.IdAccionSAT;
			_tmp.AtendidoPor = this.AtendidoPor;
			_tmp.FechaAccion = this.FechaAccion;
			_tmp.DescripcionAccionSAT = this.DescripcionAccionSAT;
			_tmp.TiempoDedicado = this.TiempoDedicado;
			if(this.IdSATSource != null)
				_tmp.IdSATSource = AccionesSATBase.MakeCopyOf(this.IdSATSource) as SAT;
			if(this.AtendidoPorSource != null)
				_tmp.AtendidoPorSource = AccionesSATBase.MakeCopyOf(this.AtendidoPorSource) as Usuarios;
			// The state travels with the data, so a restored backup also restores the state it had
			// before the edit.
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}

		public object Clone(IDictionary existingCopies)
		{
			if (existingCopies == null) existingCopies = new Hashtable();
			AccionesSATEntityData _tmp = new AccionesSATEntityData();
			_tmp.IdSAT = this.IdSAT;
			_tmp.OriginalIdSAT = this.OriginalIdSAT;
			_tmp.IdAccionSAT = this.IdAccionSAT;
			_tmp.AtendidoPor = this.AtendidoPor;
			_tmp.FechaAccion = this.FechaAccion;
			_tmp.DescripcionAccionSAT = this.DescripcionAccionSAT;
			_tmp.TiempoDedicado = this.TiempoDedicado;
			if(this.IdSATSource != null && existingCopies.Contains(this.IdSATSource))
				_tmp.IdSATSource = existingCopies[this.IdSATSource] as SAT;
			else
				_tmp.IdSATSource = AccionesSATBase.MakeCopyOf(this.IdSATSource, existingCopies) as SAT;
			if(this.AtendidoPorSource != null && existingCopies.Contains(this.AtendidoPorSource))
				_tmp.AtendidoPorSource = existingCopies[this.AtendidoPorSource] as Usuarios;
			else
				_tmp.AtendidoPorSource = AccionesSATBase.MakeCopyOf(this.AtendidoPorSource, existingCopies) as Usuarios;
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}

		/// <summary>
		/// New data starts as Added, so a new record reads as Added until AcceptChanges or a load
		/// says otherwise.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;
		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		/// <value>The state of the entity.</value>
		[Browsable(false), XmlIgnore]
		public EntityState EntityState
		{
			get{return currentEntityState;}
			set{currentEntityState = value;}
		}
		}
		#pragma warning restore 1591
		#endregion AccionesSATEntityData class
		#region Delegates
		#region ColumnChanging delegate
		/// <summary>
		///  Represents the method that will handle the <see cref="AccionesSATBase.ColumnChanging"></see> event of a <see cref="AccionesSAT"></see> class.
		/// </summary>
		[field:NonSerialized]
		public event AccionesSATEventHandler ColumnChanging;
		#endregion ColumnChanging delegate
		#region ColumnChanged delegate
		/// <summary>
		///  Represents the method that will handle the <see cref="AccionesSATBase.ColumnChanged"></see> event of a <see cref="AccionesSAT"></see> class.
		/// </summary>
		[field:NonSerialized]
		public event AccionesSATEventHandler ColumnChanged;		
		#endregion ColumnChanged delegate
		#region CancelAddNew delegate
		/// <summary>
		/// Represents the method that will handle the <see cref="AccionesSATBase.CancelAddNew"/> event of a <see cref="AccionesSAT"/> class.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion CancelAddNew delegate
		#endregion Delegates
		#region Changed Column Handling
		/// <summary>
		/// Called when a specific column is changing
		/// </summary>
		/// <param name="column">The column being modified.</param>
		public virtual void OnColumnChanging(AccionesSATColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Called when a specific column has changed
		/// </summary>
		/// <param name="column">The column being modified.</param>		
		public virtual void OnColumnChanged(AccionesSATColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Called when a specific column is changing
		/// </summary>
		/// <param name="column">The column being modified.</param>
		/// <param name="value">The value being set to the column.</param>
		public virtual void OnColumnChanging(AccionesSATColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				AccionesSATEventHandler handler = ColumnChanging;

				if (handler != null)
				{
					handler(this, new AccionesSATEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Called when a specific column has changed
		/// </summary>
		/// <param name="column">The column being modified.</param>		
		/// <param name="value">The value being set to the column.</param>		
		public virtual void OnColumnChanged(AccionesSATColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				AccionesSATEventHandler handler = ColumnChanged;

				if (handler != null)
				{
					handler(this, new AccionesSATEventArgs(column, value));
				}
				// The collection is told after the ColumnChanged handlers have run.
				this.OnEntityChanged();
			}
		}

		/// <summary>
		/// Determines if this property is has changed.
		/// </summary>
		/// <overloads>
		/// Determines if this property is has changed.
		/// </overloads>
		public bool IsPropertyChanged(AccionesSATColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				// _originalData is set only by AcceptChanges; before that it is null and the
				// entity counts as changed.
				case AccionesSATColumn.IdSAT: return !(entityData.IdSAT == _originalData.IdSAT); 
				case AccionesSATColumn.IdAccionSAT: return !(entityData.IdAccionSAT == _originalData.IdAccionSAT); 
				case AccionesSATColumn.AtendidoPor: return entityData.AtendidoPor != _originalData.AtendidoPor;
				case AccionesSATColumn.FechaAccion: return entityData.FechaAccion != _originalData.FechaAccion;
				case AccionesSATColumn.DescripcionAccionSAT: return entityData.DescripcionAccionSAT != _originalData.DescripcionAccionSAT;
				case AccionesSATColumn.TiempoDedicado: return entityData.TiempoDedicado != _originalData.TiempoDedicado;
					default: return false;
			}
		}

		/// <summary>
		/// Determines if this instance has changed.
		/// </summary>
		/// <overloads>
		/// Determines if this instance has changed.
		/// </overloads>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			// Every field is checked; later checks are skipped once one of them finds a change.
			result = result || !(entityData.IdSAT == _originalData.IdSAT); 
			result = result || !(entityData.IdAccionSAT == _originalData.IdAccionSAT); 
			result = result || entityData.AtendidoPor != _originalData.AtendidoPor;
			result = result || entityData.FechaAccion != _originalData.FechaAccion;
			result = result || entityData.DescripcionAccionSAT != _originalData.DescripcionAccionSAT;
			result = result || entityData.TiempoDedicado != _originalData.TiempoDedicado;
			return result;
		}
		
		/// <summary>
		/// Returns the original entity for those values that have changed.
		/// </summary>
		public AccionesSAT GetOriginalEntity()
		{
			if (_originalData != null)
				return CreateAccionesSAT(_originalData.IdSAT, _originalData.AtendidoPor, _originalData.FechaAccion, _originalData.DescripcionAccionSAT, _originalData.TiempoDedicado);
			else
				return (AccionesSAT)this.Clone();
		}
		#endregion Changed Column Handling
		#region Changed Property Methods

		/// <summary>
		/// Cancels changes made to the AccionesSAT.
		/// </summary>
		public override void CancelChanges()
		{
			System.ComponentModel.IEditableObject obj = (System.ComponentModel.IEditableObject) this;
			// Any open binding edit is cancelled first, so its backup cannot overwrite the reset
			// done below.
			obj.CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
				// A clone is used, so later edits cannot reach the original snapshot.
				entityData = _originalData.Clone() as AccionesSATEntityData;
			}
			else
			{
				entityData = new AccionesSATEntityData();
			}
		}
		
		/// <summary>
		/// Stores the original data in _originalData so the Entity knows
		/// where it started from.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is taken after base.AcceptChanges, so it already holds the state that
			// call set.
			_originalData = entityData.Clone() as AccionesSATEntityData;
		}
		
		/// <summary>
		/// Gets the changed or original entity.
		/// </summary>
		[Browsable(false)]
		public AccionesSATBase.AccionesSATEntityData OriginalData
		{
			get { return _originalData; }
		}
		
		

		#endregion Changed Property Methods
		#region Inherited Property / Methods

		/// <summary>
		/// Determines if this entity is a child of another entity.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal 
		{ 
		    get { return false; }
		}

		#endregion Inherited Methods
		#region Value Semantics Methods
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="System.Object"/>.</param>
		/// <returns><c>true</c> if the specified <see cref="System.Object"/> is equal to the current
		/// <see cref="System.Object"/>; otherwise, <c>false</c>.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types never compare equal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is AccionesSATBase)
				return ValueEquals(this, (AccionesSATBase)Object1);
			else
			    return false;			
		}
		
		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A 32-bit signed integer hash code.
		/// </returns>
		public override int GetHashCode()
		{
			// XOR of the field hashes; a null string hashes the same as an empty one, and the
			// value changes whenever a field is edited.
			return this.IdSAT.GetHashCode() ^ this.IdAccionSAT.GetHashCode() ^ ((this.AtendidoPor == null) ? String.Empty : this.AtendidoPor.ToString()).GetHashCode() ^ this.FechaAccion.GetHashCode() ^ ((this.DescripcionAccionSAT == null) ? String.Empty : this.DescripcionAccionSAT.ToString()).GetHashCode() ^ this.TiempoDedicado.GetHashCode();
		}			
		
		/// <summary>
		/// Compares the values of two AccionesSATBase objects.
		/// </summary>
		/// <param name="toObject">The source AccionesSATBase instance.</param>
		/// <returns>A boolean indicating whether or not the objects have equal values.</returns>
		public virtual bool Equals(AccionesSATBase toObject)
		{
			if (toObject == null)
				return false;
				
			return ValueEquals(this, toObject);			
		}
		
		/// <summary>
		/// Compares the live values of two AccionesSATBase objects.
		/// </summary>
		/// <param name="Object1">AccionesSATBase object 1</param>
		/// <param name="Object2">AccionesSATBase object 2</param>
		/// <returns>A boolean indicating whether or not the objects have equal values.</returns>
		public static bool ValueEquals(AccionesSATBase Object1, AccionesSATBase Object2)
		{
			// Two nulls are equal, and one null is never equal to a record.
			if (Object1 == null && Object2 == null)
				return true;
				
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;
				
			bool equal = true;
			if (Object1.IdSAT != Object2.IdSAT) equal = false;
			if (Object1.IdAccionSAT != Object2.IdAccionSAT) equal = false;
			// A null and an empty string count as different here, although the hash code treats
			// them the same.
			if (Object1.AtendidoPor != null && Object2.AtendidoPor != null)
			{
				if (Object1.AtendidoPor != Object2.AtendidoPor) equal = false;
			}
			else if(Object1.AtendidoPor == null ^ Object2.AtendidoPor == null)
			{
				equal = false;
			}			
			
			if (Object1.FechaAccion != Object2.FechaAccion) equal = false;
			if (Object1.DescripcionAccionSAT != null && Object2.DescripcionAccionSAT != null)
			{
				if (Object1.DescripcionAccionSAT != Object2.DescripcionAccionSAT) equal = false;
			}
			else if(Object1.DescripcionAccionSAT == null ^ Object2.DescripcionAccionSAT == null)
			{
				equal = false;
			}			
			
			if (Object1.TiempoDedicado != Object2.TiempoDedicado) equal = false;
			return equal;
		}
		
		#endregion Value Semantics Methods
		
		#region IComponent Members

		ISite _site = null;
		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		/// <value></value>
		/// <returns>An <see cref="T:System.ComponentModel.ISite"></see> associated with the component, or null if the component does not have a site.
		/// </returns>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site 
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		
		#region IDisposable Members

		/// <summary>
		/// Called when [disposed].
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <filterpriority>2</filterpriority>
		public virtual void Dispose()
		{
			// The collection is dropped before Disposed fires, so handlers see the record already
			// detached.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing">did it dispose.</param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				EventHandler handler = Disposed;
				if(handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion
		#region IEntityId Interface Implementation

		/// <summary>
		/// 	<para>Provides access to the entity's identity (ID).</para>
		/// <remarks>
		/// 	<para>An IObvobexEntityId object completely describes the unique identity of the associated entity object.</para>		
		/// 	<para>Do not confuse this with System.Object.GetHashCode(), whose hash code value does not have to be unique for each instance.</para>
		/// </remarks>
		/// </summary>
		[XmlIgnore]
		public virtual AccionesSATKey EntityId
		{
			get 
			{
				// Created on first use from the current id values, after which the property
				// setters keep it in step.
				if (_entityId == null)
				{
					_entityId = new AccionesSATKey(this);
				}
				return _entityId; 
			}
			set
			{
				if (value != null)
				{
					// An assigned key is bound to this record, so later changes to the key write
					// through to it.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		private AccionesSATKey _entityId;
		
		#endregion						
		#region EntityState

		/// <summary>
		/// Gets/sets the entity state
		/// </summary>
		[Browsable(false), XmlIgnore]		
		public override EntityState EntityState
		{
			get{ return entityData.EntityState; }
			set{ entityData.EntityState = value; }
		}
		
		#endregion
		
        #region EntityTrackingKey
        
        private string entityTrackingKey;       
        
        ///<summary>
        /// 	<para>Provides a key that can uniquely identify an IEntity object.</para>
		///</summary>
		/// <remarks>
		/// 	<para>Do not confuse this with <see cref="AccionesSAT.GetHashCode"/>.</para>		
		/// </remarks>
        [XmlIgnore]
        public override string EntityTrackingKey
        {
			get
			{
				// Cached on first read: later changes to IdSAT or IdAccionSAT leave the key as it
				// was, e.g. "AccionesSAT|5|2".
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("AccionesSAT").Append("|").Append( this.IdSAT.ToString()).Append("|").Append( this.IdAccionSAT.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so once the key is built it cannot be cleared.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Method

		///<summary>
		/// Returns a String that represents the current object.
		///</summary>
		public override string ToString()
		{
			// Argument 7 is the runtime type name, shown first; argument 6 is the newline placed
			// after each field.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{7}{6}- IdSAT: {0}{6}- IdAccionSAT: {1}{6}- AtendidoPor: {2}{6}- FechaAccion: {3}{6}- DescripcionAccionSAT: {4}{6}- TiempoDedicado: {5}{6}",
				this.IdSAT,
				this.IdAccionSAT,
				(this.AtendidoPor == null) ? string.Empty : this.AtendidoPor.ToString(),
				this.FechaAccion,
				(this.DescripcionAccionSAT == null) ? string.Empty : this.DescripcionAccionSAT.ToString(),
				this.TiempoDedicado,
				System.Environment.NewLine,
				this.GetType());
		}

		#endregion ToString Method
		
		#region Storage of the Entity data

		/// <summary>
		/// The collection is not serialized, so a deserialized record has no parent collection.
		/// </summary>
		[NonSerialized]
		private TList<AccionesSAT> parentCollection;
		private AccionesSATEntityData entityData;
		private AccionesSATEntityData _originalData;
		private AccionesSATEntityData backupData;

		#endregion Storage of the Entity data
	} // End Class

	#region AccionesSATEventArgs class
	///<summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	///</summary>
	public class AccionesSATEventArgs : System.EventArgs
	{
		/// <summary>
		/// Value is null when the single-argument constructor is used.
		/// </summary>
		private AccionesSATColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesSATEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column changed.</param>
		public AccionesSATEventArgs(AccionesSATColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesSATEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column changed.</param>
		/// <param name="value">The value.</param>
		public AccionesSATEventArgs(AccionesSATColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column.
		/// </summary>		
		///<value>The column changed.</value>
		public AccionesSATColumn Column { get { return column; } }
		
		/// <summary>
		/// Gets the value.
		/// </summary>		
		///<value>The value.</value>
		public object Value { get { return value; } }
	}
	#endregion AccionesSATEventArgs class
} // End Namespace
