/*
 * Holds one row's eight column values in an inner data object and adds change tracking, edit
 * transactions, copying and value equality on top of it. Each column setter follows the same path:
 * it compares with the stored value, raises ColumnChanging, writes to entityData, moves the state
 * from Unchanged to Changed, raises ColumnChanged (which also notifies the parent collection), and
 * then raises PropertyChanged. Three data objects share the work: entityData holds the live
 * values, backupData holds the snapshot taken by BeginEdit until EndEdit or CancelEdit, and
 * _originalData holds the snapshot taken by AcceptChanges. IsPropertyChanged, HasDataChanged,
 * GetOriginalEntity and CancelChanges compare against that accepted snapshot or restore from it.
 * Copy walks the three related entities through a shared dictionary of originals to copies, so an
 * object reached twice is copied once.
 */
#region Using Directives
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		This class represents an object that maps to the schema's dbo.GP_DetallePesada_Salida table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class GPDetallePesadaSalidaBase : EntityBase, IGPDetallePesadaSalida, IEntityId<GPDetallePesadaSalidaKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.ComponentModel.INotifyPropertyChanged
	{
		#region Private GPDetallePesadaSalidaBase.GPDetallePesadaSalidaEntityData
		/// <summary>
		/// Live values, including EntityState and the related entities. CancelEdit and
		/// CancelChanges replace this whole object rather than its fields, so code must not hold on
		/// to the reference across those calls.
		/// </summary>
		private GPDetallePesadaSalidaEntityData entityData;
		/// <summary>
		/// Accepted snapshot, written only by AcceptChanges. It stays null until the first
		/// AcceptChanges, and that null is what makes the change checks report true.
		/// </summary>
		private GPDetallePesadaSalidaEntityData _originalData;

		/// <summary>
		/// Non-null only between the first BeginEdit and the matching EndEdit or CancelEdit.
		/// </summary>
		private GPDetallePesadaSalidaEntityData backupData;
		#endregion

		/// <summary>
		/// Used internally by the EntityTrackingKey property.
		/// It stores the auto-generated key for new object tracking.
		/// </summary>
		private string entityTrackingKey;
		#region Parent Collection Property
		
		/// <summary>
		///		[Mapping Type Member] Gets / Sets the parent collection of the entity.
		/// </summary>
		[NonSerialized]private TList<GPDetallePesadaSalida> parentCollection;

		#endregion
				
		#region Constructors
		
		/// <summary>
		///		Initializes a new instance of the <see cref="GPDetallePesadaSalidaBase"/> class.
		/// </summary>
		public GPDetallePesadaSalidaBase()
		{
			// A fresh data object starts with zero ids, an empty IdLote, zero Unidades, null
			// optional ids and EntityState Added.
			entityData = new GPDetallePesadaSalidaEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="GPDetallePesadaSalidaBase"/> class.
		/// </summary>		
		/// <param name="_idSysDetallePesada"></param>
		/// <param name="_idSysPesada"></param>
		/// <param name="_idSysArticulo"></param>
		/// <param name="_idLote"></param>
		/// <param name="_unidades"></param>
		/// <param name="_idGPArticulo"></param>
		/// <param name="_idSysSilo"></param>
		/// <param name="_idSysFormula"></param>
		public GPDetallePesadaSalidaBase(Int64 _idSysDetallePesada, Int64 _idSysPesada, Int64 _idSysArticulo, System.String _idLote, Decimal _unidades, Nullable<Int64> _idGPArticulo, Nullable<Int32> _idSysSilo, Nullable<Int64> _idSysFormula)
		{
			// The values below go through the property setters, so every value that differs from
			// the default raises the column events. A value equal to the default (0, empty string
			// or null) is skipped by the setter's equality check and raises nothing. The state
			// stays Added, because the setters only move Unchanged to Changed.
			entityData = new GPDetallePesadaSalidaEntityData();
			backupData = null;

			// The setter of this property also writes the key object, and reading EntityId there
			// creates the key on first use.
			this.IdSysDetallePesada = _idSysDetallePesada;
			this.IdSysPesada = _idSysPesada;
			this.IdSysArticulo = _idSysArticulo;
			this.IdLote = _idLote;
			this.Unidades = _unidades;
			this.IdGPArticulo = _idGPArticulo;
			this.IdSysSilo = _idSysSilo;
			this.IdSysFormula = _idSysFormula;
		}
		
		/// <summary>
		/// Create new instance based on GP_DetallePesada_Salida table in the database and configures it with
		/// the needed values
		/// </summary>
		/// <param name="_idSysDetallePesada"></param>
		/// <param name="_idSysPesada"></param>
		/// <param name="_idSysArticulo"></param>
		/// <param name="_idLote"></param>
		/// <param name="_unidades"></param>
		/// <param name="_idGPArticulo"></param>
		/// <param name="_idSysSilo"></param>
		/// <param name="_idSysFormula"></param>
		/// <returns>Configured GPDetallePesadaSalida instance.</returns>
		public static GPDetallePesadaSalida CreateGPDetallePesadaSalida(Int64 _idSysDetallePesada, Int64 _idSysPesada, Int64 _idSysArticulo, System.String _idLote, Decimal _unidades, Nullable<Int64> _idGPArticulo, Nullable<Int32> _idSysSilo, Nullable<Int64> _idSysFormula)
		{
			// Same sequence as the constructor, but on the concrete type. GetOriginalEntity uses
			// it to rebuild an entity from the accepted snapshot.
			GPDetallePesadaSalida newGPDetallePesadaSalida = new GPDetallePesadaSalida();
			newGPDetallePesadaSalida.IdSysDetallePesada = _idSysDetallePesada;
			newGPDetallePesadaSalida.IdSysPesada = _idSysPesada;
			newGPDetallePesadaSalida.IdSysArticulo = _idSysArticulo;
			newGPDetallePesadaSalida.IdLote = _idLote;
			newGPDetallePesadaSalida.Unidades = _unidades;
			newGPDetallePesadaSalida.IdGPArticulo = _idGPArticulo;
			newGPDetallePesadaSalida.IdSysSilo = _idSysSilo;
			newGPDetallePesadaSalida.IdSysFormula = _idSysFormula;
			return newGPDetallePesadaSalida;
		}		

		#endregion // End of Constructors

		#region Properties	
		#region IdSysDetallePesada

		/// <summary>
		/// 	[Mapping Type Member] IdSysDetallePesada
		///		
		///	</summary>
		/// <value>This property is mapped to the 'IdSysDetallePesada' column, and is the primary key of the related database table.</value>
		/// <remarks>The column does not allow nulls</remarks>
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual Int64 IdSysDetallePesada
		{
			get { return entityData.IdSysDetallePesada; }
			set
			{
				// The early return keeps same-value writes silent. For example, writing 5 over 5
				// raises no event and leaves an Unchanged entity Unchanged.
				if (entityData.IdSysDetallePesada == value)
					return;
					
				// ColumnChanging receives the old value. ColumnChanged, raised after the write,
				// receives the new one.
				OnColumnChanging(GPDetallePesadaSalidaColumn.IdSysDetallePesada, entityData.IdSysDetallePesada);
				entityData.IdSysDetallePesada = value;
				// Keeps the key object in step with the primary key column. Reading EntityId
				// creates the key here if none exists yet.
				EntityId.IdSysDetallePesada = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, so a new row is
				// still treated as an insert after edits.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPDetallePesadaSalidaColumn.IdSysDetallePesada, entityData.IdSysDetallePesada);
				OnPropertyChanged("IdSysDetallePesada");
			}				
		}
		[Browsable(false)]
		public virtual Int64 OriginalIdSysDetallePesada
		{
			// The IdSysDetallePesada setter never touches this value. Within this class, only Copy
			// and the data Clone methods carry it over.
			get { return entityData.OriginalIdSysDetallePesada; }
			set { entityData.OriginalIdSysDetallePesada = value; }
		}
		#endregion
		#region IdSysPesada

		/// <summary>
		/// 	[Mapping Type Member] IdSysPesada
		///		
		///	</summary>
		/// <value>This property is mapped to the 'IdSysPesada' column.</value>
		/// <remarks>The column does not allow nulls</remarks>
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual Int64 IdSysPesada
		{
			get { return entityData.IdSysPesada; }
			set
			{
				if (entityData.IdSysPesada == value)
					return;
					
				// Same sequence as IdSysDetallePesada, minus the key update that only the primary
				// key column needs.
				OnColumnChanging(GPDetallePesadaSalidaColumn.IdSysPesada, entityData.IdSysPesada);
				entityData.IdSysPesada = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPDetallePesadaSalidaColumn.IdSysPesada, entityData.IdSysPesada);
				OnPropertyChanged("IdSysPesada");
			}				
		}
		#endregion
		#region IdSysArticulo

		/// <summary>
		/// 	[Mapping Type Member] IdSysArticulo
		///		
		///	</summary>
		/// <value>This property is mapped to the 'IdSysArticulo' column.</value>
		/// <remarks>The column does not allow nulls</remarks>
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual Int64 IdSysArticulo
		{
			get { return entityData.IdSysArticulo; }
			set
			{
				if (entityData.IdSysArticulo == value)
					return;
					
				OnColumnChanging(GPDetallePesadaSalidaColumn.IdSysArticulo, entityData.IdSysArticulo);
				entityData.IdSysArticulo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPDetallePesadaSalidaColumn.IdSysArticulo, entityData.IdSysArticulo);
				OnPropertyChanged("IdSysArticulo");
			}				
		}
		#endregion
		#region IdLote

		/// <summary>
		/// 	[Mapping Type Member] IdLote
		///		
		///	</summary>
		/// <value>This property is mapped to the 'IdLote' column.</value>
		/// <remarks>
		/// <para>The column does not allow nulls</para>
		/// <para>Maximum length is <b>30</b></para>
		/// </remarks>
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdLote
		{
			get { return entityData.IdLote; }
			set
			{
				// String == compares contents, not references. Null and the empty string count as
				// different, so setting null over the empty default does raise the events.
				if (entityData.IdLote == value)
					return;
					
				OnColumnChanging(GPDetallePesadaSalidaColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPDetallePesadaSalidaColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");
			}				
		}
		#endregion
		#region Unidades

		/// <summary>
		/// 	[Mapping Type Member] Unidades
		///		
		///	</summary>
		/// <value>This property is mapped to the 'Unidades' column.</value>
		/// <remarks>The column does not allow nulls</remarks>
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual Decimal Unidades
		{
			get { return entityData.Unidades; }
			set
			{
				// Decimal == ignores scale. Writing 1.00m over a stored 1.0m returns early, so the
				// stored scale stays 1.0m and no event fires.
				if (entityData.Unidades == value)
					return;
					
				OnColumnChanging(GPDetallePesadaSalidaColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPDetallePesadaSalidaColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}				
		}
		#endregion
		#region IdGPArticulo

		/// <summary>
		/// 	[Mapping Type Member] IdGPArticulo
		///		
		///	</summary>
		/// <value>This property is mapped to the 'IdGPArticulo' column.</value>
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<Int64> IdGPArticulo
		{
			get { return entityData.IdGPArticulo; }
			set
			{
				// Lifted nullable equality: null equals null, and null never equals a value.
				// Writing 7 over null raises the events.
				if (entityData.IdGPArticulo == value)
					return;
					
				OnColumnChanging(GPDetallePesadaSalidaColumn.IdGPArticulo, entityData.IdGPArticulo);
				entityData.IdGPArticulo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPDetallePesadaSalidaColumn.IdGPArticulo, entityData.IdGPArticulo);
				OnPropertyChanged("IdGPArticulo");
			}				
		}
		#endregion
		#region IdSysSilo

		/// <summary>
		/// 	[Mapping Type Member] IdSysSilo
		///		
		///	</summary>
		/// <value>This property is mapped to the 'IdSysSilo' column.</value>
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<Int32> IdSysSilo
		{
			get { return entityData.IdSysSilo; }
			set
			{
				if (entityData.IdSysSilo == value)
					return;
					
				OnColumnChanging(GPDetallePesadaSalidaColumn.IdSysSilo, entityData.IdSysSilo);
				entityData.IdSysSilo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPDetallePesadaSalidaColumn.IdSysSilo, entityData.IdSysSilo);
				OnPropertyChanged("IdSysSilo");
			}				
		}
		#endregion
		#region IdSysFormula

		/// <summary>
		/// 	[Mapping Type Member] IdSysFormula
		///		
		///	</summary>
		/// <value>This property is mapped to the 'IdSysFormula' column.</value>
		[Description("")] 
		[Bindable(BindableSupport.Yes)]
		public virtual Nullable<Int64> IdSysFormula
		{
			get { return entityData.IdSysFormula; }
			set
			{
				if (entityData.IdSysFormula == value)
					return;
					
				OnColumnChanging(GPDetallePesadaSalidaColumn.IdSysFormula, entityData.IdSysFormula);
				entityData.IdSysFormula = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GPDetallePesadaSalidaColumn.IdSysFormula, entityData.IdSysFormula);
				OnPropertyChanged("IdSysFormula");
			}				
		}
		#endregion		
		#endregion

		#region Navigation Properties

		#region IdSysArticuloSource

		/// <summary>
		/// 	[Mapping Type Member] IdSysArticuloSource
		///		
		///	</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual  GPArticulo IdSysArticuloSource
		{
			// Navigation setters bypass events and state tracking. Assigning a related entity does
			// not change IdSysArticulo, and IdSysArticulo changes do not reload this. The value
			// lives in entityData, so edit snapshots clone and restore it.
			get { return entityData.IdSysArticuloSource; }
			set
			{
				entityData.IdSysArticuloSource = value;
			}
		}
		#endregion 
		#region IdSysPesadaSource

		/// <summary>
		/// 	[Mapping Type Member] IdSysPesadaSource
		///		
		///	</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual  GPPesadaSalida IdSysPesadaSource
		{
			// Same storage rules as IdSysArticuloSource: no events, no state change, and it is
			// held inside entityData.
			get { return entityData.IdSysPesadaSource; }
			set
			{
				entityData.IdSysPesadaSource = value;
			}
		}
		#endregion 
		#region IdSysSiloSource

		/// <summary>
		/// 	[Mapping Type Member] IdSysSiloSource
		///		
		///	</summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual  GPSilo IdSysSiloSource
		{
			// Same storage rules as IdSysArticuloSource: no events, no state change, and it is
			// held inside entityData.
			get { return entityData.IdSysSiloSource; }
			set
			{
				entityData.IdSysSiloSource = value;
			}
		}
		#endregion 
		#endregion
		
		#region Collection Properties
		
		#endregion
		
		#region ValidationRules
		
		/// <summary>
		/// Override to Add rules to the ValidationRules collection.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdLote is the only column given rules here: it must not be null and may hold at most
			// 30 characters. The other columns get no rule from this method.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdLote", "Id Lote"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
			// The event is static, so each subscriber hears about every instance and can attach
			// further rules. As with any static event, the handler list keeps its subscribers
			// reachable until they unsubscribe.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));			
		}
		
		
		/// <summary>
		/// Gets the table name of the gp detalle pesada salida table in the SQL Database.
		/// </summary>
		/// <value>The name of the tabledb.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			// Returns the same literal that prefixes EntityTrackingKey.
			get { return "GPDetallePesadaSalida"; }
		}
		
		/// <summary>
		/// Gets the table column list.
		/// </summary>
		/// <value>The table columns.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// The order matches the constructor parameters and the ToString placeholders {0}
				// to {7}. A new array is built on each call, so a caller may modify it freely.
				return new string[] {"IdSysDetallePesada","IdSysPesada","IdSysArticulo","IdLote","Unidades","IdGPArticulo","IdSysSilo","IdSysFormula"};
			}
		}
		
		#endregion

        #region CancelAddNew event
        /// <summary>
        /// The backing field is excluded from serialization, so subscribers are not serialized
        /// together with the entity.
        /// </summary>
        [field:NonSerializedAttribute()]
        public event CancelAddNewEventHandler CancelAddNew;

        public void OnCancelAddNew()
        {
            // The handler is copied to a local before the null check, so an unsubscribe between
            // the check and the call cannot lead to invoking null.
            if (!SuppressEntityEvents)
            {
                CancelAddNewEventHandler handler = CancelAddNew;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }
        #endregion

        #region IEditableObject Members
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// A second BeginEdit without an EndEdit or CancelEdit keeps the first snapshot, so
			// CancelEdit returns to the values from before the first call.
			if (!inTxn)
			{
				// Clone copies every column, the EntityState and fresh copies of the related
				// entities.
				backupData = this.entityData.Clone() as GPDetallePesadaSalidaEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Swapping in the snapshot reverts the columns and the EntityState together. No
				// ColumnChanged or PropertyChanged event reports the reverted values.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;

				// For a row that binding marked as new, cancelling also removes it from its parent
				// collection, provided one is set.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Model.GPDetallePesadaSalida)(object)this as Model.GPDetallePesadaSalida);
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// The current values are kept, so dropping the snapshot commits them.
				backupData = null;
				if (IsDirty)
				{
					// With IsDirty true, a new binding row becomes Added and an existing Unchanged
					// row becomes Changed. Other states are left as they are.
					if (this.bindingIsNew)
					{						
						this.EntityState = EntityState.Added;
							
						// no longer a new object
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
			
				// This is cleared even when nothing was dirty, so a later CancelEdit will not
				// remove the row from its collection.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Misc Methods

		/// <summary>
		/// Gets or sets the parent collection.
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set 
			{
				// The as cast stores null when the value is not a TList of this entity, which
				// detaches the entity from any collection.
				this.parentCollection = value as TList<GPDetallePesadaSalida>; 
			}
		}
		
		/// <summary>
		/// 	Called when the entity changes.
		///		Notifies the parent <see cref="TList"/> that an item inside it changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// The parent collection hears nothing while events are suppressed or an edit
			// transaction is open, and nothing without a parent collection.
			if ((!SuppressEntityEvents) && (!inTxn) && (parentCollection != null))
			{
				parentCollection.EntityChanged((object)this as GPDetallePesadaSalida);
			}
		}
		
		/// <summary>
        /// 	Creates a deep copy of the current GPDetallePesadaSalida object.
        /// </summary>
		protected virtual GPDetallePesadaSalida Copy(IDictionary existingCopies)
		{
			// existingCopies maps each original object to its copy across the whole object graph.
			// Null starts a new map.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			GPDetallePesadaSalida copy = new GPDetallePesadaSalida();

			// This entity is registered before its related entities are copied. A related entity
			// that copies back to this one then finds this copy instead of starting another.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			copy.SuppressEntityEvents = true;
			copy.IdSysDetallePesada = this.IdSysDetallePesada;
			copy.OriginalIdSysDetallePesada = this.OriginalIdSysDetallePesada;
			copy.IdSysPesada = this.IdSysPesada;
			copy.IdSysArticulo = this.IdSysArticulo;
			copy.IdLote = this.IdLote;
			copy.Unidades = this.Unidades;
			copy.IdGPArticulo = this.IdGPArticulo;
			copy.IdSysSilo = this.IdSysSilo;
			copy.IdSysFormula = this.IdSysFormula;
			// An already copied related entity is reused, so two references to one object stay
			// shared in the copy. Otherwise MakeCopyOf copies it with the same map, and null stays
			// null.
			if (this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
				copy.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as Obvobex.Altrix.Model.GPArticulo;
			else
				copy.IdSysArticuloSource = Model.GPDetallePesadaSalidaBase.MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Obvobex.Altrix.Model.GPArticulo;
			if (this.IdSysPesadaSource != null && existingCopies.Contains(this.IdSysPesadaSource))
				copy.IdSysPesadaSource = existingCopies[this.IdSysPesadaSource] as Obvobex.Altrix.Model.GPPesadaSalida;
			else
				copy.IdSysPesadaSource = Model.GPDetallePesadaSalidaBase.MakeCopyOf(this.IdSysPesadaSource, existingCopies) as Obvobex.Altrix.Model.GPPesadaSalida;
			if (this.IdSysSiloSource != null && existingCopies.Contains(this.IdSysSiloSource))
				copy.IdSysSiloSource = existingCopies[this.IdSysSiloSource] as Obvobex.Altrix.Model.GPSilo;
			else
				copy.IdSysSiloSource = Model.GPDetallePesadaSalidaBase.MakeCopyOf(this.IdSysSiloSource, existingCopies) as Obvobex.Altrix.Model.GPSilo;
			// Custom fields are copied by key string through SetPropertyValue.
			foreach(DictionaryEntry cfield in this.CustomFields)
				copy.SetPropertyValue(cfield.Key.ToString(), cfield.Value);
			// The copy starts Added from its data object. This line gives it the source's state,
			// so an Unchanged original yields an Unchanged copy. The copy gets no accepted
			// snapshot, so its change checks report true until AcceptChanges.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
        /// 	Creates a deep copy of the current GPDetallePesadaSalida object.
        /// </summary>
        /// <returns></returns>
		public virtual GPDetallePesadaSalida Copy()
		{
			// Starts a fresh copy map, so nothing is shared with an earlier copy.
			return this.Copy(null);
		}
		
		/// <summary>
        /// 	Creates a deep copy of the current GPDetallePesadaSalida object.
        /// </summary>
        /// <returns></returns>
		public object Clone()
		{
			// Same as Copy(), returned as object to satisfy ICloneable.
			return this.Copy(null);
		}
		
		/// <summary>
        /// 	Creates a deep copy of the current GPDetallePesadaSalida object.
        /// </summary>
        /// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			// Passes the caller's map through, so related entities already copied elsewhere in the
			// graph are reused.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Returns null for null and calls Clone for any ICloneable. Anything else throws
		/// NotSupportedException. The data object's Clone() uses this form, which carries no copy
		/// map.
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
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// ICloneableEx is tried first so the copy map travels on. A plain ICloneable loses the
		/// map, and its related objects are copied independently.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Creates a deep copy of the current GPDetallePesadaSalida object. This will perform a deeper copy on
		///  the Related Entities. This method is needed by the Entities that have relation to it, when doing a 
		///  Deep copy of those entities.
		/// </summary>
		/// <returns>New GPDetallePesadaSalida instance.</returns>
		public virtual GPDetallePesadaSalida DeepCopy()
		{			
			return EntityHelper.Clone<GPDetallePesadaSalida>(this as GPDetallePesadaSalida);
		}		
		
		/// <summary>
		/// CancelEdit runs first so any open edit transaction is closed. The data is then replaced
		/// with a clone of the accepted snapshot, or with a fresh Added data object if nothing was
		/// ever accepted. No column events are raised.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this;
			obj.CancelEdit();
			this.entityData = null; 
			if (_originalData != null)
			{
				// A clone is used, so the snapshot itself stays intact and a second CancelChanges
				// restores the same values.
				this.entityData = _originalData.Clone() as GPDetallePesadaSalidaEntityData;
			}
			else
			{
				this.entityData = new GPDetallePesadaSalidaEntityData();
			}	
		}
		
		/// <summary>
		/// The snapshot is taken after base.AcceptChanges, so any change the base makes to
		/// entityData, such as its EntityState, is part of the snapshot.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as GPDetallePesadaSalidaEntityData;
		}
	
		/// <summary>
		/// _originalData is set only by AcceptChanges, so before the first AcceptChanges the
		/// entity counts as changed. An unknown column reports no change.
		/// </summary>
		public bool IsPropertyChanged(GPDetallePesadaSalidaColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case GPDetallePesadaSalidaColumn.IdSysDetallePesada:
					return this.entityData.IdSysDetallePesada != this._originalData.IdSysDetallePesada;
				case GPDetallePesadaSalidaColumn.IdSysPesada:
					return this.entityData.IdSysPesada != this._originalData.IdSysPesada;
				case GPDetallePesadaSalidaColumn.IdSysArticulo:
					return this.entityData.IdSysArticulo != this._originalData.IdSysArticulo;
				case GPDetallePesadaSalidaColumn.IdLote:
					return this.entityData.IdLote != this._originalData.IdLote;
				case GPDetallePesadaSalidaColumn.Unidades:
					return this.entityData.Unidades != this._originalData.Unidades;
				case GPDetallePesadaSalidaColumn.IdGPArticulo:
					return this.entityData.IdGPArticulo != this._originalData.IdGPArticulo;
				case GPDetallePesadaSalidaColumn.IdSysSilo:
					return this.entityData.IdSysSilo != this._originalData.IdSysSilo;
				case GPDetallePesadaSalidaColumn.IdSysFormula:
					return this.entityData.IdSysFormula != this._originalData.IdSysFormula;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// As in IsPropertyChanged, with no accepted snapshot the entity counts as changed. The
		/// || short-circuits at the first differing column.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;
			result = result || this.entityData.IdSysDetallePesada != this._originalData.IdSysDetallePesada;
			result = result || this.entityData.IdSysPesada != this._originalData.IdSysPesada;
			result = result || this.entityData.IdSysArticulo != this._originalData.IdSysArticulo;
			result = result || this.entityData.IdLote != this._originalData.IdLote;
			result = result || this.entityData.Unidades != this._originalData.Unidades;
			result = result || this.entityData.IdGPArticulo != this._originalData.IdGPArticulo;
			result = result || this.entityData.IdSysSilo != this._originalData.IdSysSilo;
			result = result || this.entityData.IdSysFormula != this._originalData.IdSysFormula;
			return result;
		}	
		
		/// <summary>
		/// From the snapshot, this builds a new entity through CreateGPDetallePesadaSalida. That
		/// entity is Added and has no related entities or custom fields. Without a snapshot, it
		/// returns a full copy of the current entity instead.
		/// </summary>
		public GPDetallePesadaSalida GetOriginalEntity()
		{	
			if (_originalData != null)
				return CreateGPDetallePesadaSalida(_originalData.IdSysDetallePesada, _originalData.IdSysPesada, _originalData.IdSysArticulo, _originalData.IdLote, _originalData.Unidades, _originalData.IdGPArticulo, _originalData.IdSysSilo, _originalData.IdSysFormula);
			else
				return (GPDetallePesadaSalida)this.Clone();
		}
		#region Equals Methods
		public override bool Equals(object Object1)
		{
			// DBNull and non-entity arguments return false. Otherwise only the eight columns are
			// compared, and state, related entities and custom fields are ignored.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is GPDetallePesadaSalidaBase)
				return GPDetallePesadaSalidaBase.ValueEquals(this, (GPDetallePesadaSalidaBase)Object1);
			else
				return false;
		}
		
		public override int GetHashCode()
		{
			// XORs the column hashes, with nullable columns and IdLote hashed through their string
			// form (null becomes the empty string). Because XOR is order-free, swapping the values
			// of IdSysPesada and IdSysArticulo gives the same hash. The hash moves whenever a
			// column changes, so an entity changed while it is a key in a hash-based map can no
			// longer be found there.
			return this.IdSysDetallePesada.GetHashCode() ^ this.IdSysPesada.GetHashCode() ^ this.IdSysArticulo.GetHashCode() ^ (this.IdLote == null ? string.Empty : this.IdLote.ToString()).GetHashCode() ^ this.Unidades.GetHashCode() ^ (this.IdGPArticulo == null ? string.Empty : this.IdGPArticulo.ToString()).GetHashCode() ^ (this.IdSysSilo == null ? string.Empty : this.IdSysSilo.ToString()).GetHashCode() ^ (this.IdSysFormula == null ? string.Empty : this.IdSysFormula.ToString()).GetHashCode();
		}
				
		public virtual bool Equals(GPDetallePesadaSalidaBase toObject)
		{
			// Null returns false. Anything else is compared column by column.
			if (toObject == null) return false;
			return GPDetallePesadaSalidaBase.ValueEquals(this, toObject);
		}

		public static bool ValueEquals(GPDetallePesadaSalidaBase Object1, GPDetallePesadaSalidaBase Object2)
		{
			//Both null, or both same instance, return true.
			if (Object1 == null && Object2 == null) return true;

			//One is null, but not both, return false.
			if (Object1 == null ^ Object2 == null)
				return false;

			// Every column is checked with no early exit. Each nullable test spells out three
			// cases: both null counts as equal, one null counts as unequal, and two values are
			// compared. For example, IdSysSilo null against 3 makes the result false.
			bool Equal = true;
			if (Object1.IdSysDetallePesada != Object2.IdSysDetallePesada) Equal = false;
			if (Object1.IdSysPesada != Object2.IdSysPesada) Equal = false;
			if (Object1.IdSysArticulo != Object2.IdSysArticulo) Equal = false;
			if (Object1.IdLote != Object2.IdLote) Equal = false;
			if (Object1.Unidades != Object2.Unidades) Equal = false;
			if ((Object1.IdGPArticulo != null && Object2.IdGPArticulo != null && Object1.IdGPArticulo != Object2.IdGPArticulo) || (Object1.IdGPArticulo == null && Object2.IdGPArticulo != null) || (Object1.IdGPArticulo != null && Object2.IdGPArticulo == null))
				Equal = false;
			if ((Object1.IdSysSilo != null && Object2.IdSysSilo != null && Object1.IdSysSilo != Object2.IdSysSilo) || (Object1.IdSysSilo == null && Object2.IdSysSilo != null) || (Object1.IdSysSilo != null && Object2.IdSysSilo == null))
				Equal = false;
			if ((Object1.IdSysFormula != null && Object2.IdSysFormula != null && Object1.IdSysFormula != Object2.IdSysFormula) || (Object1.IdSysFormula == null && Object2.IdSysFormula != null) || (Object1.IdSysFormula != null && Object2.IdSysFormula == null))
				Equal = false;
			return Equal;
		}
		#endregion		

		#region System.ComponentModel.IComponent Members
		/// <summary>
		/// Gets or sets the site associated with the GPDetallePesadaSalidaBase
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			// Only stores the site. Nothing in this class reads it.
			get { return _site; }
			set { _site = value; }
		}
		#endregion

		#region IDisposable Members
		[field:NonSerializedAttribute()]
		public event System.EventHandler Disposed;

		public virtual void Dispose()
		{
			// The entity is detached from its collection before Disposed is raised.
			this.parentCollection = null;
			Dispose(true);
			// Take yourself off the Finalization queue 
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The handler is copied to a local for the same reason as in OnCancelAddNew.
				System.EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion		
		
		#endregion
		
		#region Serialization
		#endregion Serialization
		
		#region IEntityKey and EntityId Property

		/// <summary>
		/// Gets or sets an object that uniquely identifies this instance of <see cref="GPDetallePesadaSalida"/>.
		/// </summary>
		[XmlIgnore]
		public virtual GPDetallePesadaSalidaKey EntityId
		{
			get
			{
				// The key is created lazily on first read and then cached.
				if (_entityId == null)
				{
					_entityId = new GPDetallePesadaSalidaKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// Linking the key back to this entity happens before the key is stored.
					// Setting null clears the key, so the next read creates a new one.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		
		private GPDetallePesadaSalidaKey _entityId;


		#endregion IEntityKey and EntityId Property
		
		#region IEntityTrackingKey
		#region EntityState Property

		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state is kept inside entityData, so restoring a snapshot restores the state
			// along with the values.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion EntityState Property
		
		
		/// <summary>
        /// Gets or sets an object that uniquely identifies this instance of <see cref="GPDetallePesadaSalida"/>.
        /// </summary>
        [XmlIgnore]
        public override string EntityTrackingKey
        {        
            get
            {
                // Built once and cached, for example "GPDetallePesadaSalida|42" for
                // IdSysDetallePesada 42. Later changes to the id do not update the cached key. The
                // setter ignores null, so the key cannot be cleared.
                if (this.entityTrackingKey != null)
					return this.entityTrackingKey;		
				this.entityTrackingKey = new StringBuilder("GPDetallePesadaSalida")
				.Append("|").Append( this.IdSysDetallePesada.ToString()).ToString();
      				return this.entityTrackingKey;
            }
            set { if( value != null ) this.entityTrackingKey = value; }
        }	        
		#endregion IEntityTrackingKey

		#region String Properties
		
		/// <summary>
		/// Returns the values of the current <see cref="GPDetallePesadaSalidaBase"/> instance in a string.
		/// </summary>
		public override string ToString()
		{
			// {9} is the runtime type and {8} is a newline, so each column appears on its own
			// line. Null optional ids print as nothing. The invariant culture makes Unidades 1.5
			// print as "1.5" under any locale.
			return string.Format(
				CultureInfo.InvariantCulture,
				"{9}{8}- IdSysDetallePesada: {0}{8}- IdSysPesada: {1}{8}- IdSysArticulo: {2}{8}- IdLote: {3}{8}- Unidades: {4}{8}- IdGPArticulo: {5}{8}- IdSysSilo: {6}{8}- IdSysFormula: {7}{8}", 
				this.IdSysDetallePesada, this.IdSysPesada, this.IdSysArticulo, this.IdLote, this.Unidades, (this.IdGPArticulo == null ? string.Empty : this.IdGPArticulo.ToString()), (this.IdSysSilo == null ? string.Empty : this.IdSysSilo.ToString()), (this.IdSysFormula == null ? string.Empty : this.IdSysFormula.ToString()), System.Environment.NewLine, this.GetType());
		}
		#endregion String Properties
		
		#region Abstract Methods
		/// <summary>
		/// Raises the event with no value attached.
		/// </summary>
		public virtual void OnColumnChanging(GPDetallePesadaSalidaColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Raises the event with no value attached.
		/// </summary>
		public virtual void OnColumnChanged(GPDetallePesadaSalidaColumn column)
		{
			OnColumnChanged(column, null);
		}
		public virtual void OnColumnChanging(GPDetallePesadaSalidaColumn column, object value)
		{
			// SuppressEntityEvents silences the event. In OnColumnChanged below it also silences
			// the collection notification.
			if (!SuppressEntityEvents)
			{
				GPDetallePesadaSalidaEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new GPDetallePesadaSalidaEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(GPDetallePesadaSalidaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			GPDetallePesadaSalidaEventHandler handler = ColumnChanged;
			if (handler != null)
				handler(this, new GPDetallePesadaSalidaEventArgs(column, value));
			// The parent collection is told after ColumnChanged and never on ColumnChanging, so it
			// sees only completed writes.
			OnEntityChanged();
			}
		}
		
		/// <summary>
		/// The backing field is kept out of serialization, like the other events here.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event GPDetallePesadaSalidaEventHandler ColumnChanging;
		
		/// <summary>
		/// The backing field is kept out of serialization, like the other events here.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event GPDetallePesadaSalidaEventHandler ColumnChanged;
		
		#endregion Abstract Methods

		#region Public Properties
		[Browsable(false)]
		public GPDetallePesadaSalidaEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy. Writing to its fields changes what
			// IsPropertyChanged and HasDataChanged compare against.
			get { return this._originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		#endregion		
		#region Table Properties
		/// <summary>
		/// Plain value holder behind the entity. Every snapshot is a clone of one of these, so
		/// adding a column means adding a field here and a line to both Clone methods.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class GPDetallePesadaSalidaEntityData: ICloneable, ICloneableEx
		{
			public Int64 IdSysDetallePesada = 0;
			public Int64 OriginalIdSysDetallePesada = 0;
			public Int64 IdSysPesada = 0;
			public Int64 IdSysArticulo = 0;
			/// <summary>
			/// The empty default means a new entity passes the NotNull rule until IdLote is set to
			/// null.
			/// </summary>
			public System.String IdLote = String.Empty;
			public Decimal Unidades = 0.0m;
			public Nullable<Int64> IdGPArticulo = null;
			public Nullable<Int32> IdSysSilo = null;
			public Nullable<Int64> IdSysFormula = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual  GPArticulo IdSysArticuloSource
			{
				get { return _idSysArticuloSource; }
				set {_idSysArticuloSource = value;}
			}
			private GPArticulo _idSysArticuloSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual  GPPesadaSalida IdSysPesadaSource
			{
				get { return _idSysPesadaSource; }
				set {_idSysPesadaSource = value;}
			}
			private GPPesadaSalida _idSysPesadaSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual  GPSilo IdSysSiloSource
			{
				get { return _idSysSiloSource; }
				set {_idSysSiloSource = value;}
			}
			private GPSilo _idSysSiloSource = null;

						
			/// <summary>
			/// Column values and the state are copied directly. Each related entity gets a fresh
			/// copy through the single-argument MakeCopyOf, so every BeginEdit, AcceptChanges and
			/// CancelChanges makes new related copies.
			/// </summary>
			public object Clone()
			{
				GPDetallePesadaSalidaEntityData _tmp = new GPDetallePesadaSalidaEntityData();
				_tmp.IdSysDetallePesada = this.IdSysDetallePesada;
				_tmp.OriginalIdSysDetallePesada = this.OriginalIdSysDetallePesada;
				_tmp.IdSysPesada = this.IdSysPesada;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.Unidades = this.Unidades;
				_tmp.IdGPArticulo = this.IdGPArticulo;
				_tmp.IdSysSilo = this.IdSysSilo;
				_tmp.IdSysFormula = this.IdSysFormula;
				if (this.IdSysArticuloSource != null)
					_tmp.IdSysArticuloSource = Model.GPDetallePesadaSalidaBase.MakeCopyOf(this.IdSysArticuloSource) as Obvobex.Altrix.Model.GPArticulo;
				if (this.IdSysPesadaSource != null)
					_tmp.IdSysPesadaSource = Model.GPDetallePesadaSalidaBase.MakeCopyOf(this.IdSysPesadaSource) as Obvobex.Altrix.Model.GPPesadaSalida;
				if (this.IdSysSiloSource != null)
					_tmp.IdSysSiloSource = Model.GPDetallePesadaSalidaBase.MakeCopyOf(this.IdSysSiloSource) as Obvobex.Altrix.Model.GPSilo;
				// The state travels with the data, which is what lets CancelEdit and CancelChanges
				// restore it.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Reuses related copies already in the map, and copies new ones with the map passed
			/// on. Unlike the entity's Copy, this method does not add itself to the map.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
			 	if (existingCopies == null) existingCopies = new Hashtable();
			
				GPDetallePesadaSalidaEntityData _tmp = new GPDetallePesadaSalidaEntityData();
				_tmp.IdSysDetallePesada = this.IdSysDetallePesada;
				_tmp.OriginalIdSysDetallePesada = this.OriginalIdSysDetallePesada;
				_tmp.IdSysPesada = this.IdSysPesada;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.Unidades = this.Unidades;
				_tmp.IdGPArticulo = this.IdGPArticulo;
				_tmp.IdSysSilo = this.IdSysSilo;
				_tmp.IdSysFormula = this.IdSysFormula;
				if (this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
					_tmp.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as Obvobex.Altrix.Model.GPArticulo;
				else
					_tmp.IdSysArticuloSource = Model.GPDetallePesadaSalidaBase.MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Obvobex.Altrix.Model.GPArticulo;
				if (this.IdSysPesadaSource != null && existingCopies.Contains(this.IdSysPesadaSource))
					_tmp.IdSysPesadaSource = existingCopies[this.IdSysPesadaSource] as Obvobex.Altrix.Model.GPPesadaSalida;
				else
					_tmp.IdSysPesadaSource = Model.GPDetallePesadaSalidaBase.MakeCopyOf(this.IdSysPesadaSource, existingCopies) as Obvobex.Altrix.Model.GPPesadaSalida;
				if (this.IdSysSiloSource != null && existingCopies.Contains(this.IdSysSiloSource))
					_tmp.IdSysSiloSource = existingCopies[this.IdSysSiloSource] as Obvobex.Altrix.Model.GPSilo;
				else
					_tmp.IdSysSiloSource = Model.GPDetallePesadaSalidaBase.MakeCopyOf(this.IdSysSiloSource, existingCopies) as Obvobex.Altrix.Model.GPSilo;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Gets or sets the entity state
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set {currentEntityState = value; }
			}
			/// <summary>
			/// Every new data object, whether from the constructor, a clone that is then
			/// overwritten, or CancelChanges with no snapshot, starts as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;		
		}

		#endregion
		#region Private Members
		/// <summary>
		/// True between the first BeginEdit and the matching EndEdit or CancelEdit. While set,
		/// OnEntityChanged sends nothing to the parent collection.
		/// </summary>
		private bool inTxn = false;

		private System.ComponentModel.ISite _site = null;
		#endregion

		#region Event Handlers
		
		/// <summary>
		/// Delegate for use in CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		public static event EntityEventHandler AfterAddValidationRules;
		#endregion Event Handlers
	}
}
