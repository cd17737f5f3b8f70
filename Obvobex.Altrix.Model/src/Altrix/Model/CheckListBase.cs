/*
 * Defines the abstract entity for a row of the CheckList table. One nested CheckListEntityData
 * object holds the four column values, a related Empleados record and six lazily created child
 * lists. Every property reads and writes that object, so edit rollback (IEditableObject),
 * CancelChanges and AcceptChanges work by cloning or swapping whole data objects, and the entity
 * state travels with them. Column setters raise ColumnChanging, update the data, move Unchanged to
 * Changed, raise ColumnChanged (which also notifies the parent TList) and then PropertyChanged.
 * Copying threads an identity map through Copy, Clone and MakeCopyOf so shared or cyclic
 * references get one copy each, and equality and hashing go by column values, not by reference.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Data.SqlClient;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Globalization;
using System.Xml.XPath;
using Obvobex.Altrix.Model.Validation;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This is the Base 'CheckList' class which is inherited by the 'CheckList' class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class CheckListBase : EntityBase, ICheckList, IEntityId<CheckListKey>, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region CheckListEntityData class

		/// <summary>
		/// Holds every stored value of one CheckList, including its EntityState, so replacing this
		/// object restores values and state together; it is public but hidden from editors.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class CheckListEntityData : ICloneable, ICloneableEx
		{
		    public CheckListEntityData()
		    {}
			/// <summary>
			/// Column values; OriginalIdCheckList is carried along, but no change tracking or
			/// equality check in this class reads it.
			/// </summary>
			public Int64 IdCheckList = default(Int64);
			public Int64 OriginalIdCheckList = default(Int64);
			private Empleados _idResponsableCheckListSource = null;
	        public string CheckList = null;
	        public string IdResponsableCheckList = null;
	        public Boolean EsModelo = default(Boolean);
			/// <summary>
			/// New data objects start as Added, so a fresh entity, and CancelChanges with no
			/// snapshot, both yield the Added state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			
			/// <summary>
			/// This Entity class is related to the Empleados class through IdResponsableCheckList
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Empleados IdResponsableCheckListSource
			{
				get { return _idResponsableCheckListSource; }
				set
				{
					_idResponsableCheckListSource = value;
				}
			}
		
			/// <summary>
			/// Each child list is created empty on the first read of its property and its field
			/// stays null until then, which Clone() uses to tell untouched lists from ones that
			/// were read or set.
			/// </summary>
			TList<AlbaranCompra> _albaranCompraIdCheckList;
			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{
					if (_albaranCompraIdCheckList == null)
					{
						_albaranCompraIdCheckList = new TList<AlbaranCompra>();
					}
							
					return _albaranCompraIdCheckList;
				}
				set
				{
					_albaranCompraIdCheckList = value;
				}
			}
		
			TList<PedidosCompra> _pedidosCompraIdCheckList;
			public TList<PedidosCompra> PedidosCompraCollection
			{
				get
				{
					if (_pedidosCompraIdCheckList == null)
					{
						_pedidosCompraIdCheckList = new TList<PedidosCompra>();
					}
							
					return _pedidosCompraIdCheckList;
				}
				set
				{
					_pedidosCompraIdCheckList = value;
				}
			}
		
			TList<Formula> _formulaIdCheckList;
			public TList<Formula> FormulaCollection
			{
				get
				{
					if (_formulaIdCheckList == null)
					{
						_formulaIdCheckList = new TList<Formula>();
					}
							
					return _formulaIdCheckList;
				}
				set
				{
					_formulaIdCheckList = value;
				}
			}
		
			TList<HistoricoFormula> _historicoFormulaIdCheckList;
			public TList<HistoricoFormula> HistoricoFormulaCollection
			{
				get
				{
					if (_historicoFormulaIdCheckList == null)
					{
						_historicoFormulaIdCheckList = new TList<HistoricoFormula>();
					}
							
					return _historicoFormulaIdCheckList;
				}
				set
				{
					_historicoFormulaIdCheckList = value;
				}
			}
		
			TList<Importacion> _importacionIdCheckList;
			public TList<Importacion> ImportacionCollection
			{
				get
				{
					if (_importacionIdCheckList == null)
					{
						_importacionIdCheckList = new TList<Importacion>();
					}
							
					return _importacionIdCheckList;
				}
				set
				{
					_importacionIdCheckList = value;
				}
			}
		
			TList<LineaCheckList> _lineaCheckListIdCheckList;
			public TList<LineaCheckList> LineaCheckListCollection
			{
				get
				{
					if (_lineaCheckListIdCheckList == null)
					{
						_lineaCheckListIdCheckList = new TList<LineaCheckList>();
					}
							
					return _lineaCheckListIdCheckList;
				}
				set
				{
					_lineaCheckListIdCheckList = value;
				}
			}


			public object Clone()
			{
				CheckListBase.CheckListEntityData _tmp = new CheckListBase.CheckListEntityData();
				_tmp.IdCheckList = this.IdCheckList;
				_tmp.OriginalIdCheckList = this.OriginalIdCheckList;
				_tmp.CheckList = this.CheckList; 
				_tmp.IdResponsableCheckList = this.IdResponsableCheckList; 
				_tmp.EsModelo = this.EsModelo; 
				// Only lists whose backing field is set are copied, so an untouched list stays
				// null in the copy instead of being created. Each copy goes through the
				// single-argument MakeCopyOf, which calls ICloneable.Clone and passes no identity
				// map.
				if (this.IdResponsableCheckListSource != null) _tmp.IdResponsableCheckListSource = CheckListBase.MakeCopyOf(this.IdResponsableCheckListSource) as Empleados;
				if (this._albaranCompraIdCheckList != null) _tmp.AlbaranCompraCollection = (TList<AlbaranCompra>)CheckListBase.MakeCopyOf(this.AlbaranCompraCollection);
				if (this._pedidosCompraIdCheckList != null) _tmp.PedidosCompraCollection = (TList<PedidosCompra>)CheckListBase.MakeCopyOf(this.PedidosCompraCollection);
				if (this._formulaIdCheckList != null) _tmp.FormulaCollection = (TList<Formula>)CheckListBase.MakeCopyOf(this.FormulaCollection);
				if (this._historicoFormulaIdCheckList != null) _tmp.HistoricoFormulaCollection = (TList<HistoricoFormula>)CheckListBase.MakeCopyOf(this.HistoricoFormulaCollection);
				if (this._importacionIdCheckList != null) _tmp.ImportacionCollection = (TList<Importacion>)CheckListBase.MakeCopyOf(this.ImportacionCollection);
				if (this._lineaCheckListIdCheckList != null) _tmp.LineaCheckListCollection = (TList<LineaCheckList>)CheckListBase.MakeCopyOf(this.LineaCheckListCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			
			/// <summary>
			/// Variant that threads an identity map; a null map is replaced by a new Hashtable, so
			/// callers may pass null.
			/// </summary>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new System.Collections.Hashtable();
				CheckListBase.CheckListEntityData _tmp = new CheckListBase.CheckListEntityData();
				_tmp.IdCheckList = this.IdCheckList;
				_tmp.OriginalIdCheckList = this.OriginalIdCheckList;
				_tmp.CheckList = this.CheckList; 
				_tmp.IdResponsableCheckList = this.IdResponsableCheckList; 
				_tmp.EsModelo = this.EsModelo; 
				// A related Empleados already copied during this operation is reused from the map,
				// so two references to one record keep pointing at one copy. A null source stays
				// null because MakeCopyOf returns null.
				if(this.IdResponsableCheckListSource!= null && existingCopies.Contains(this.IdResponsableCheckListSource))
					_tmp.IdResponsableCheckListSource = existingCopies[this.IdResponsableCheckListSource] as Empleados;
				else
					_tmp.IdResponsableCheckListSource = CheckListBase.MakeCopyOf(this.IdResponsableCheckListSource, existingCopies) as Empleados;
				// Unlike Clone(), these read the public getters, which create empty lists on this
				// object for any that were null and pass them to MakeCopyOf.
				_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>)CheckListBase.MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
				_tmp.PedidosCompraCollection = (TList<PedidosCompra>)CheckListBase.MakeCopyOf(this.PedidosCompraCollection, existingCopies);
				_tmp.FormulaCollection = (TList<Formula>)CheckListBase.MakeCopyOf(this.FormulaCollection, existingCopies);
				_tmp.HistoricoFormulaCollection = (TList<HistoricoFormula>)CheckListBase.MakeCopyOf(this.HistoricoFormulaCollection, existingCopies);
				_tmp.ImportacionCollection = (TList<Importacion>)CheckListBase.MakeCopyOf(this.ImportacionCollection, existingCopies);
				_tmp.LineaCheckListCollection = (TList<LineaCheckList>)CheckListBase.MakeCopyOf(this.LineaCheckListCollection, existingCopies);
				// The state is copied last so the clone reports the same Added, Changed or
				// Unchanged state as the source.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Gets or sets the state of the entity data.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}
		#endregion

		#region Variable Declarations
        /// <summary>
        /// Live values of this entity; CancelEdit and CancelChanges replace it as a whole.
        /// </summary>
        private CheckListBase.CheckListEntityData entityData;
		/// <summary>
		/// Snapshot taken at AcceptChanges; null until then, so IsPropertyChanged and
		/// HasDataChanged count the entity as changed before the first AcceptChanges.
		/// </summary>
		private CheckListBase.CheckListEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken at BeginEdit and put back by CancelEdit; null outside an edit.
		/// </summary>
		private CheckListBase.CheckListEntityData backupData;
        /// <summary>
        /// Cached tracking key, built on the first read of EntityTrackingKey.
        /// </summary>
        private string entityTrackingKey;

        /// <summary>
        /// Not serialized, so a deserialized entity has no parent collection until one is set
        /// again.
        /// </summary>
        [NonSerialized]
        private TList<CheckList> parentCollection;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while true, column changes do not
		/// notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		#endregion

		/// <summary>
		/// Occurs after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Initializes a new instance of the <see cref="CheckListBase"/> class.
		/// </summary>
		public CheckListBase()
		{
			// No backup exists until BeginEdit, and the new data object puts the entity in the
			// Added state.
			this.entityData = new CheckListBase.CheckListEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CheckListBase"/> class.
		/// </summary>
		public CheckListBase(Int64 _idCheckList, string _checkList, string _idResponsableCheckList, Boolean _esModelo)
		{
			this.entityData = new CheckListBase.CheckListEntityData();
			this.backupData = null;
			// Values go through the property setters, so their column events are raised and a
			// nonzero id also creates the EntityId key. The state stays Added because setters only
			// move Unchanged to Changed.
			this.IdCheckList = _idCheckList;
			this.CheckList = _checkList;
			this.IdResponsableCheckList = _idResponsableCheckList;
			this.EsModelo = _esModelo;
		}

	    /// <summary>
	    /// Builds a concrete CheckList through its setters; the result is in the Added state with
	    /// no original snapshot.
	    /// </summary>
	    public static CheckList CreateCheckList(Int64 _idCheckList, string _checkList, string _idResponsableCheckList, Boolean _esModelo)
        {
			CheckList newCheckList = new CheckList();
			newCheckList.IdCheckList = _idCheckList;
			newCheckList.CheckList = _checkList;
			newCheckList.IdResponsableCheckList = _idResponsableCheckList;
			newCheckList.EsModelo = _esModelo;
            return newCheckList;
        }

		#region Source Based Properties

		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual Int64 IdCheckList
		{
			get
			{
				return this.entityData.IdCheckList;
			}
			
			set
			{
				// Assigning the current value returns here, so no events fire and the state does
				// not change.
				if (this.entityData.IdCheckList == value)
				{
					return;
				}

				// ColumnChanging gets the old value and ColumnChanged the new one, so handlers can
				// see both.
				OnColumnChanging(CheckListColumn.IdCheckList, this.entityData.IdCheckList);
			    // The data must hold the new id before the key is updated. The key's setter writes
			    // the id back into this property, and the equality check above then returns at
			    // once instead of recursing. Likewise, if the EntityId getter creates a key here,
			    // its constructor copies the already-updated id.
			    this.entityData.IdCheckList = value;
				this.EntityId.IdCheckList = value;
			 	// Only Unchanged moves to Changed; an Added entity stays Added so it is still
			 	// treated as new rather than as an edited row.
			 	if (this.EntityState == EntityState.Unchanged)
			 	{
					this.EntityState = EntityState.Changed;
			 	}
         		
				OnColumnChanged(CheckListColumn.IdCheckList, this.entityData.IdCheckList);
				OnPropertyChanged("IdCheckList");
			}
		}

		[Browsable(false)]
		public virtual Int64 OriginalIdCheckList
		{
			get
			{
				return this.entityData.OriginalIdCheckList;
			}
			
			// Written directly, with no events and no state change.
			set
			{
			    this.entityData.OriginalIdCheckList = value;
			}
		}

		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string CheckList
		{
			get
			{
				return this.entityData.CheckList;
			}
			
			set
			{
				// String == compares contents, so setting an equal string held in a different
				// instance is a no-op, as is setting null over null.
				if (this.entityData.CheckList == value)
				{
					return;
				}

				OnColumnChanging(CheckListColumn.CheckList, this.entityData.CheckList);
			    this.entityData.CheckList = value;
			 	if (this.EntityState == EntityState.Unchanged)
			 	{
					this.EntityState = EntityState.Changed;
			 	}
         		
				OnColumnChanged(CheckListColumn.CheckList, this.entityData.CheckList);
				OnPropertyChanged("CheckList");
			}
		}

		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string IdResponsableCheckList
		{
			get
			{
				return this.entityData.IdResponsableCheckList;
			}
			
			set
			{
				if (this.entityData.IdResponsableCheckList == value)
				{
					return;
				}

				OnColumnChanging(CheckListColumn.IdResponsableCheckList, this.entityData.IdResponsableCheckList);
			    this.entityData.IdResponsableCheckList = value;
			 	if (this.EntityState == EntityState.Unchanged)
			 	{
					this.EntityState = EntityState.Changed;
			 	}
         		
				OnColumnChanged(CheckListColumn.IdResponsableCheckList, this.entityData.IdResponsableCheckList);
				OnPropertyChanged("IdResponsableCheckList");
			}
		}

		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual Boolean EsModelo
		{
			get
			{
				return this.entityData.EsModelo;
			}
			
			set
			{
				if (this.entityData.EsModelo == value)
				{
					return;
				}

				OnColumnChanging(CheckListColumn.EsModelo, this.entityData.EsModelo);
			    this.entityData.EsModelo = value;
			 	if (this.EntityState == EntityState.Unchanged)
			 	{
					this.EntityState = EntityState.Changed;
			 	}
         		
				OnColumnChanged(CheckListColumn.EsModelo, this.entityData.EsModelo);
				OnPropertyChanged("EsModelo");
			}
		}

        /// <summary>
        /// This Entity class is related to the Empleados class through IdResponsableCheckList
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
		[Bindable(false)]
		public virtual Empleados IdResponsableCheckListSource
		{
			// The related record and the child lists below are read and written straight on the
			// data object, with no events and no state change.
			get
			{
				return this.entityData.IdResponsableCheckListSource;
			}
			
			set
			{
		        this.entityData.IdResponsableCheckListSource = value;
			}
		}
		
		[Bindable(false)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
		    get
		    {
				return this.entityData.AlbaranCompraCollection;
		    }
		    set
		    {
		        this.entityData.AlbaranCompraCollection = value;
		    }
		}
		
		[Bindable(false)]
		public virtual TList<PedidosCompra> PedidosCompraCollection
		{
		    get
		    {
				return this.entityData.PedidosCompraCollection;
		    }
		    set
		    {
		        this.entityData.PedidosCompraCollection = value;
		    }
		}
		
		[Bindable(false)]
		public virtual TList<Formula> FormulaCollection
		{
		    get
		    {
				return this.entityData.FormulaCollection;
		    }
		    set
		    {
		        this.entityData.FormulaCollection = value;
		    }
		}
		
		[Bindable(false)]
		public virtual TList<HistoricoFormula> HistoricoFormulaCollection
		{
		    get
		    {
				return this.entityData.HistoricoFormulaCollection;
		    }
		    set
		    {
		        this.entityData.HistoricoFormulaCollection = value;
		    }
		}
		
		[Bindable(false)]
		public virtual TList<Importacion> ImportacionCollection
		{
		    get
		    {
				return this.entityData.ImportacionCollection;
		    }
		    set
		    {
		        this.entityData.ImportacionCollection = value;
		    }
		}
		
		[Bindable(false)]
		public virtual TList<LineaCheckList> LineaCheckListCollection
		{
		    get
		    {
				return this.entityData.LineaCheckListCollection;
		    }
		    set
		    {
		        this.entityData.LineaCheckListCollection = value;
		    }
		}
		#endregion
		
		/// <summary>
		/// Adds the validation rules for this object
		/// </summary>			
		protected override void AddValidationRules()
		{
// Limits CheckList to 150 characters and IdResponsableCheckList to 20; the rules are keyed by
// property name.
ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("CheckList", "Check List", 150));
ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdResponsableCheckList", "Id Responsable Check List", 20));

			
			// Static event, so one subscriber can add rules to every CheckList instance whenever
			// its rules are built.
			if( CheckListBase.AfterAddValidationRules != null ) CheckListBase.AfterAddValidationRules(this, new EntityEventArgs(this));
		}

        /// <summary>
        /// Gets the name of the source this Entity class is based on.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public override string TableName
        {
            get {return "CheckList";}
        }

        /// <summary>
        /// Gets the Columns of the source this Entity class is based on.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public override string[] TableColumns
        {
            get
			{
				// A new array on each call, so a caller that changes it affects nothing else.
				return new string[]{"IdCheckList", "CheckList", "IdResponsableCheckList", "EsModelo"};
			}
        }

		#region Implementation of IEditableObject
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Cancels new row being added to collection
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents) 
			{
				// The handler is copied to a local first so an unsubscribe between the check and
				// the call cannot leave a null delegate; nothing fires while entity events are
				// suppressed.
				CheckListBase.CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}

		// Implements IEditableObject.BeginEdit
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a backup; nested calls keep the earlier one, so
			// CancelEdit returns to the state before the outermost edit. The backup comes from
			// Clone() without a map.
			if (!inTxn)
			{
				// Backup the inner state		
				this.backupData = this.entityData.Clone() as CheckListBase.CheckListEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			// The backup replaces the live data, restoring values and EntityState in one step; a
			// CancelEdit with no open edit does nothing.
			if (inTxn)
			{
				// Restore to previous values
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// A row added through data binding and then cancelled is taken out of its parent
				// list.
				if(bindingIsNew) 
				{
					if(this.parentCollection != null) this.parentCollection.Remove((CheckList)(object) this);
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			// Commits by dropping the backup; no data is copied.
			if (inTxn)
			{
				this.backupData = null;
				if (this.IsDirty)
				{
					// commit changes
                    if (this.bindingIsNew)
                    {
                        // A row created by binding becomes Added, an existing Unchanged row
                        // becomes Changed, and a row already Changed or Added keeps its state.
                        this.EntityState = EntityState.Added;
                        this.bindingIsNew = false;
                    }
                    else if (this.EntityState == EntityState.Unchanged)
                        this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing was dirty, so a later CancelEdit does not remove the
				// row unless the flag is set again.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion
		
		#region ParentCollection
		
        /// <summary>
        /// Used internally to get and set the parent collection.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
		public override object ParentCollection
		{
			get
			{ 
				return parentCollection;
			}
			set
			{
				// Anything other than a TList<CheckList> is stored as null.
				parentCollection = value as TList<CheckList>;
			}
		}
        
        void OnEntityChanged()
        {
			// The parent collection is told of a change only when events are not suppressed, no
			// edit is open and the entity belongs to a collection; changes made inside an edit are
			// not reported here.
			if (!this.SuppressEntityEvents && !inTxn && this.parentCollection != null) 
			{
				this.parentCollection.EntityChanged(this as CheckList);
			}
		}

	    #endregion
	    
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		protected virtual CheckList Copy(IDictionary existingCopies)
		{
			// Copies with an identity map that is shared with the copies of related objects, so
			// each source object is copied once per operation.
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			
			CheckList newCheckList = new CheckList();
			// The new copy is registered before related objects are copied, so a related object
			// copied with the same map that refers back to this entity can find the copy in the
			// map. If this entity is already in the map, the existing entry is kept.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newCheckList);			
			
			// Events are suppressed while the copy is filled, so its setters raise no
			// ColumnChanging or ColumnChanged and no parent notification. Since the copy starts
			// Added, the setters leave its state alone until it is set from the source at the end.
			newCheckList.SuppressEntityEvents = true;
			newCheckList.IdCheckList = this.IdCheckList;
			newCheckList.OriginalIdCheckList = this.OriginalIdCheckList;
			newCheckList.CheckList = this.CheckList;
			newCheckList.IdResponsableCheckList = this.IdResponsableCheckList;
			newCheckList.EsModelo = this.EsModelo;
			if(this.IdResponsableCheckListSource!=null && existingCopies.Contains(this.IdResponsableCheckListSource))
				newCheckList.IdResponsableCheckListSource = existingCopies[this.IdResponsableCheckListSource] as Empleados;
			else
				newCheckList.IdResponsableCheckListSource = MakeCopyOf(this.IdResponsableCheckListSource, existingCopies) as Empleados;
			
			// Custom fields are copied by name through SetPropertyValue.
			foreach (DictionaryEntry prop in this.CustomFields)
				newCheckList.SetPropertyValue(prop.Key.ToString(), prop.Value);

			newCheckList.AlbaranCompraCollection = (TList<AlbaranCompra>) CheckListBase.MakeCopyOf(this.AlbaranCompraCollection, existingCopies);; 
			newCheckList.PedidosCompraCollection = (TList<PedidosCompra>) CheckListBase.MakeCopyOf(this.PedidosCompraCollection, existingCopies);; 
			newCheckList.FormulaCollection = (TList<Formula>) CheckListBase.MakeCopyOf(this.FormulaCollection, existingCopies);; 
			newCheckList.HistoricoFormulaCollection = (TList<HistoricoFormula>) CheckListBase.MakeCopyOf(this.HistoricoFormulaCollection, existingCopies);; 
			newCheckList.ImportacionCollection = (TList<Importacion>) CheckListBase.MakeCopyOf(this.ImportacionCollection, existingCopies);; 
			newCheckList.LineaCheckListCollection = (TList<LineaCheckList>) CheckListBase.MakeCopyOf(this.LineaCheckListCollection, existingCopies);; 
			
			
			// Set after all values, so the copy reports the source's state, for example Unchanged,
			// rather than the Added state a new entity starts in; events are turned back on
			// afterwards.
			newCheckList.EntityState = this.EntityState;
			newCheckList.SuppressEntityEvents = false;
			return newCheckList;
		}

      
		public virtual CheckList Copy()
		{
			// Both this and Clone() start with a fresh identity map.
			return this.Copy(null);
		}
        
		public object Clone()
		{
			return this.Copy(null);
		}
        
		/// <summary>
		/// Passes the caller's map on, so this copy shares identities with the rest of the
		/// operation.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
        
		/// <summary>
		/// Creates a shallow copy of the object passed.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null gives null, an ICloneable is cloned by its own Clone, and anything else throws
			// NotSupportedException.
			if (x == null) return null;
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Creates a deep copy of the object passed if it is an entity; otherwise, performs a shallow copy using the MakeCopyOf(x) method.
		/// </summary>		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			else if (x is ICloneableEx)
			{
				// ICloneableEx is preferred so the identity map reaches nested copies; a plain
				// ICloneable is cloned without the map.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
        
		/// <summary>
		/// Deep copy to a new entity instance
		/// </summary>
		public virtual CheckList DeepCopy()
		{
			// Delegates the copy to EntityHelper.Clone.
			return EntityHelper.Clone<CheckList>(this as CheckList);
		}

		#region Data Properties

		/// <summary>
		/// Cancels any changes made to the property values.
		/// </summary>
		public override void CancelChanges()
		{
            ((System.ComponentModel.IEditableObject)this).CancelEdit();
		    // By now CancelEdit has restored any open edit backup. The data is then replaced by a
		    // clone of the AcceptChanges snapshot, so later edits leave the snapshot intact; with
		    // no snapshot the entity falls back to default values in the Added state.
		    this.entityData = null;
		    
		    if (this._originalData != null)
		    {
				this.entityData = this._originalData.Clone() as CheckListBase.CheckListEntityData;
            }
            else
            {
                this.entityData = new CheckListBase.CheckListEntityData();
            }
		}

		/// <summary>
		/// Accepts the changes made, keeping the current values as the original values.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call and is a clone, so later edits to the live
			// data do not alter it.
			base.AcceptChanges();
			this._originalData = this.entityData.Clone() as CheckListBase.CheckListEntityData;
		}

		/// <summary>
		/// Determines whether a specific property has been changed since the last AcceptChanges call.
		/// </summary>
		/// <param name="column">The property to check for changes.</param>
		public bool IsPropertyChanged(CheckListColumn column)
		{
			// With no snapshot every column counts as changed; a column not listed in the switch
			// returns false.
			if (this._originalData == null) return true;
			switch( column )
			{
				case CheckListColumn.IdCheckList:
				    return !(this.entityData.IdCheckList == this._originalData.IdCheckList);
				case CheckListColumn.CheckList:
				    // String inequality here compares contents, not references.
				    return this.entityData.CheckList != this._originalData.CheckList;
				case CheckListColumn.IdResponsableCheckList:
				    return this.entityData.IdResponsableCheckList != this._originalData.IdResponsableCheckList;
				case CheckListColumn.EsModelo:
				    return !(this.entityData.EsModelo == this._originalData.EsModelo);
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether the row has been changed since the last AcceptChanges call.
		/// </summary>
        /// <returns>true if the row has been changed; otherwise, false.</returns>		
		public bool HasDataChanged()
		{
		    bool hasDataChanged = false;
			// Only the four columns are compared; the related record, the child lists and
			// OriginalIdCheckList are not checked.
			if (this._originalData == null) return true;
			hasDataChanged = hasDataChanged || (this.entityData.IdCheckList!= this._originalData.IdCheckList);
			hasDataChanged = hasDataChanged || (this.entityData.CheckList!= this._originalData.CheckList);
			hasDataChanged = hasDataChanged || (this.entityData.IdResponsableCheckList!= this._originalData.IdResponsableCheckList);
			hasDataChanged = hasDataChanged || (this.entityData.EsModelo!= this._originalData.EsModelo);
		    return hasDataChanged;
		}

		/// <summary>
		/// Gets the Original entity.
		/// </summary>
		/// <returns>A CheckList object that has the original values.</returns>
		public CheckList GetOriginalEntity()
		{
			// Builds a new entity from the snapshot values, in the Added state and without related
			// objects or child lists; with no snapshot it returns a copy of the current entity
			// instead.
			if (this._originalData != null)
                return CheckListBase.CreateCheckList(this._originalData.IdCheckList, this._originalData.CheckList, this._originalData.IdResponsableCheckList, this._originalData.EsModelo);
            else
                return (CheckList) this.Clone();
		}
		#endregion

		#region Comparison Methods
		
        /// <summary>
		/// Determines whether the specified Object is equal to the current object.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal; any CheckListBase is compared by
			// its column values.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is CheckListBase)
			{
				return ValueEquals(this, (CheckListBase)Object1);
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table. 
		/// </summary>
		public override int GetHashCode()
		{
			// XOR of the four column hashes, with a null string hashed as an empty one, so
			// entities equal under ValueEquals (which treats two nulls as equal) get the same
			// hash. The hash follows the current values and changes when a column changes.
			return     IdCheckList.GetHashCode()^
			     (this.CheckList == null ? string.Empty : this.CheckList.ToString()).GetHashCode()^
			     (this.IdResponsableCheckList == null ? string.Empty : this.IdResponsableCheckList.ToString()).GetHashCode()^
			     EsModelo.GetHashCode();
		}


		/// <summary>
		/// Determines whether the specified <see cref="System.Object">CheckListBase</see> instances are considered equal.
		/// </summary>
		public virtual bool Equals(CheckListBase toObject)
		{
			// A null argument is unequal; otherwise the comparison is by value, as in
			// Equals(object).
			if (toObject == null) return false;
			
			return ValueEquals(this, toObject);
		}


		public static bool ValueEquals(CheckListBase Object1 , CheckListBase Object2)
		{
			// Two nulls are equal; exactly one null is not.
			if (Object1 == null && Object2 == null) return true;
			else if ((Object1 == null) ^ (Object2 == null)) return false;
			
			bool equal = true;
			if (Object1.IdCheckList != Object2.IdCheckList) equal = false;
			// Two null strings match, but a null against any string does not, e.g. CheckList null
			// against "" gives false; all four columns must match for true.
			if (Object1.CheckList != null && Object2.CheckList != null)
			{
			    if (Object1.CheckList != Object2.CheckList) equal = false;
			}
			else if ((Object1.CheckList == null) ^ (Object2.CheckList == null))
			{
			    equal = false;
			}
			
			if (Object1.IdResponsableCheckList != null && Object2.IdResponsableCheckList != null)
			{
			    if (Object1.IdResponsableCheckList != Object2.IdResponsableCheckList) equal = false;
			}
			else if ((Object1.IdResponsableCheckList == null) ^ (Object2.IdResponsableCheckList == null))
			{
			    equal = false;
			}
			
			if (Object1.EsModelo != Object2.EsModelo) equal = false;
			
			return equal;
		}

		#endregion
		
		#region layout designer

		/// <summary>
		/// Designer site storage for IComponent; nothing else in this class reads it.
		/// </summary>
		private ISite _site = null;
		
		/// <summary>
        /// Gets the ISite for this entity instance. 
        /// </summary>
        /// <value>The ISite.</value>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get {return _site;}
			set {_site = value;}
		}
		#endregion
		
		#region IDisposable Members

		/// <summary>
		/// Occurs when the entity instance is about to be disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		
		public virtual void Dispose()
		{
			// Detaches from the parent collection before raising Disposed, then suppresses
			// finalization.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the disposing path; Dispose(false) does nothing here.
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}

		#endregion

		#region Source based properties
        /// <summary>
        /// Primary key object, created lazily and bound to this entity.
        /// </summary>
        private CheckListKey _entityId;
		
		/// <summary>
		/// Gets or sets the EntityId (primary key) for the current entity object.
		/// </summary>
		[XmlIgnore]
		public virtual CheckListKey EntityId
		{
		    get
		    {
				// A new key takes its id from this entity, e.g. IdCheckList 7 gives a key with
				// IdCheckList 7.
				if( _entityId == null )
				{
				    _entityId = new CheckListKey(this);
	        	}
				return _entityId;
		    }
		    set
		    {
			    // The supplied key is bound to this entity, so later writes to its IdCheckList
			    // update this entity; its current id is not copied in.
			    if( value != null )
			    {
			        value.Entity = this;
			    }
			    _entityId = value;
		    }
		}

		/// <summary>
		/// Gets or sets the entity instance's state.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives in the data object, so swapping data objects also swaps the state.
			get {return this.entityData.EntityState;}
			set {this.entityData.EntityState = value;}
		}
		
        /// <summary>
        /// A Unique identifier for the Entity. This takes the form: "CheckList|xxxx" 
        /// where xxxx is the IdCheckList value.
        /// </summary>
        [XmlIgnore]
        public override string EntityTrackingKey
        {
            get
            {
				// Built once and cached, e.g. id 42 gives "CheckList|42"; later id changes do not
				// update the cached key, and assigning null is ignored.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("CheckList").Append("|").Append( this.IdCheckList.ToString()).ToString();
                return this.entityTrackingKey;
            }
            set
            {
				if (value != null)
					this.entityTrackingKey = value;
			}
        }
		#endregion

		#region Misc

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// Prints the type name first, then each column on its own line prefixed by "- "; null
			// strings print as empty, e.g. "- CheckList: " for a null name.
			return string.Format(CultureInfo.InvariantCulture, "{5}{4}- IdCheckList: {0}{4}- CheckList: {1}{4}- IdResponsableCheckList: {2}{4}- EsModelo: {3}{4}", this.IdCheckList, (this.CheckList == null?string.Empty:this.CheckList.ToString()), (this.IdResponsableCheckList == null?string.Empty:this.IdResponsableCheckList.ToString()), this.EsModelo, Environment.NewLine, this.GetType());
		}
        #endregion

		#region Events triggers
		/// <summary>
		/// Occurs before a column value is being changed.
		/// </summary>
		[field: NonSerialized]
		public event CheckListEventHandler ColumnChanging;
		
		/// <summary>
        /// Occurs after a new value is set for the column.
        /// </summary>		
		[field: NonSerialized]
		public event CheckListEventHandler ColumnChanged;
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column whose value is being changed</param>
		public virtual void OnColumnChanging(CheckListColumn column)
		{
			// These overloads pass a null value to the event.
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column whose value was changed</param>
		public virtual void OnColumnChanged(CheckListColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column whose value is being changed</param>
		/// <param name="value">The column value.</param>
		public virtual void OnColumnChanging(CheckListColumn column, object value)
		{
			// Nothing fires while entity events are suppressed.
			if (!this.SuppressEntityEvents)
			{
                CheckListEventHandler handler = this.ColumnChanging;
                if(handler != null)
                {
				    handler(this, new CheckListEventArgs(column, value));
                }
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column whose value is being changed</param>
		/// <param name="value">The new column value.</param>
		public virtual void OnColumnChanged(CheckListColumn column, object value)
		{
			if (!this.SuppressEntityEvents) 
			{
				CheckListEventHandler handler = this.ColumnChanged;
                if(handler != null)
                {
				    handler(this, new CheckListEventArgs(column, value));
                }
				// Each raised ColumnChanged also notifies the parent collection, subject to the
				// checks in OnEntityChanged.
				this.OnEntityChanged();
			}
		}
		#endregion
		
		#region Originally Source Based Methods
		
		[Browsable(false)]
		public CheckListBase.CheckListEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy; null before the first AcceptChanges.
			get { return this._originalData; }
		}
		
		#endregion
		
		/// <summary>
		/// True if Entity is internal, false if not.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
            // Always false for this entity.
            get { return false; }
		}

	}
	
}
