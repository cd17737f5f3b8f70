/*
 * Keeps one row of the GPDetalleGranulacion table: nine column values plus five optional related
 * objects, with change tracking for data binding and persistence. Each property setter follows the
 * same steps: it skips equal values, raises ColumnChanging, stores the value, moves EntityState
 * from Unchanged to Changed, raises ColumnChanged, notifies the owning TList, then raises
 * PropertyChanged. Three data containers are kept side by side. The current one is what every
 * property reads. A snapshot taken by AcceptChanges is what CancelChanges, IsPropertyChanged,
 * HasDataChanged and GetOriginalEntity compare against or restore. A backup made by
 * IEditableObject.BeginEdit is what CancelEdit puts back. Copy walks the related objects through a
 * shared dictionary of original-to-copy pairs, so an object reached twice is copied once.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Security.Cryptography;
using System.Security.Permissions;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the <see cref="Obvobex.Altrix.Model.GPDetalleGranulacion"/> class.
	/// </summary>
	/// <remarks>
	/// If you want to add methods, properties etc. to the <see cref="Obvobex.Altrix.Model.GPDetalleGranulacion"/> class do not change this class instead
	/// add new methods to the <see cref="Obvobex.Altrix.Model.GPDetalleGranulacion"/> class
	/// This is to avoid the files being overwritten when code is generated again.
	/// </remarks>		
	[Serializable]
	[CLSCompliant(true)]
	public abstract class GPDetalleGranulacionBase :
		EntityBase,
		IGPDetalleGranulacion,
		IEntityId<GPDetalleGranulacionKey>,
		System.IComparable,
		System.ICloneable,
		ICloneableEx,
		IEditableObject,
		IComponent,
		INotifyPropertyChanged
	{
	#region Variable Declarations

		/// <summary>
		/// Holds the current column values, the related objects and the EntityState; every property
		/// reads and writes through it. Replacing this reference, as CancelEdit and CancelChanges
		/// do, therefore also replaces the entity's state and its related objects in one step.
		/// </summary>
		private GPDetalleGranulacionEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; it stays null until the first AcceptChanges call, and
		/// while it is null IsPropertyChanged and HasDataChanged report every value as changed and
		/// GetOriginalEntity falls back to a copy.
		/// </summary>
		private GPDetalleGranulacionEntityData _originalData;
		/// <summary>
		/// Copy of entityData made by BeginEdit, put back by CancelEdit and dropped by EndEdit;
		/// null whenever no edit is open.
		/// </summary>
		private GPDetalleGranulacionEntityData backupData;
		/// <summary>
		/// Filled on the first read of EntityTrackingKey and reused afterwards.
		/// </summary>
		private string entityTrackingKey;				

						
		/// <summary>
		/// Not serialized, so a deserialized entity has no owning list and sends no list
		/// notifications until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<GPDetalleGranulacion> parentCollection;
		/// <summary>
		/// Created lazily by EntityId; the IdDetalleGranulacion setter keeps its value in step with
		/// the column.
		/// </summary>
		private GPDetalleGranulacionKey _entityId;

		#endregion

		#region Events
		
		/// <summary>
		/// Raised after the validation rules of an entity have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// Handlers are kept out of serialization, so subscribers are not written out together with
		/// the entity.
		/// </summary>
		[field: NonSerialized]
		public event GPDetalleGranulacionEventHandler ColumnChanging;
		[field: NonSerialized]
		public event GPDetalleGranulacionEventHandler ColumnChanged;
		#endregion
	#region Constructors
		
		/// <summary>
		/// Default constructor
		/// </summary>
		public GPDetalleGranulacionBase()
		{
			// A fresh container starts with EntityState Added, zero numbers and null for every
			// nullable, string and related object.
			entityData = new GPDetalleGranulacionEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Full constructor
		/// </summary>
		public GPDetalleGranulacionBase(long _idDetalleGranulacion, long _idGranulacion, System.Nullable<long> _idSysArticulo, string _idLote, decimal _unidades, System.Nullable<long> _idLineaParteOF, System.Nullable<long> _idGPArticulo, System.Nullable<long> _idSysFormula, System.Nullable<int> _idSysSilo)
		{
			entityData = new GPDetalleGranulacionEntityData();
			backupData = null;

			// Going through the setters means a value equal to the default (0 or null) returns
			// early without events, and EntityState stays Added because setters only move
			// Unchanged to Changed.
			this.IdDetalleGranulacion = _idDetalleGranulacion;
			this.IdGranulacion = _idGranulacion;
			this.IdSysArticulo = _idSysArticulo;
			this.IdLote = _idLote;
			this.Unidades = _unidades;
			this.IdLineaParteOF = _idLineaParteOF;
			this.IdGPArticulo = _idGPArticulo;
			this.IdSysFormula = _idSysFormula;
			this.IdSysSilo = _idSysSilo;
		}
		
		/// <summary>
		/// Create Method
		/// </summary>
		public static GPDetalleGranulacion CreateGPDetalleGranulacion(long _idDetalleGranulacion, long _idGranulacion, System.Nullable<long> _idSysArticulo, string _idLote, decimal _unidades, System.Nullable<long> _idLineaParteOF, System.Nullable<long> _idGPArticulo, System.Nullable<long> _idSysFormula, System.Nullable<int> _idSysSilo)
		{
			// Same assignments as the full constructor, but on the concrete type, so the returned
			// entity also starts with EntityState Added.
			GPDetalleGranulacion newGPDetalleGranulacion = new GPDetalleGranulacion();
			newGPDetalleGranulacion.IdDetalleGranulacion = _idDetalleGranulacion;
			newGPDetalleGranulacion.IdGranulacion = _idGranulacion;
			newGPDetalleGranulacion.IdSysArticulo = _idSysArticulo;
			newGPDetalleGranulacion.IdLote = _idLote;
			newGPDetalleGranulacion.Unidades = _unidades;
			newGPDetalleGranulacion.IdLineaParteOF = _idLineaParteOF;
			newGPDetalleGranulacion.IdGPArticulo = _idGPArticulo;
			newGPDetalleGranulacion.IdSysFormula = _idSysFormula;
			newGPDetalleGranulacion.IdSysSilo = _idSysSilo;
			return newGPDetalleGranulacion;
		}
			
	#endregion Constructors
	
	#region Properties	
			
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdDetalleGranulacion
		{
			get
			{
				return entityData.IdDetalleGranulacion; 
			}
			
			set
			{
				// An equal value returns here: no events, no state change, no PropertyChanged.
				if (entityData.IdDetalleGranulacion == value)
					return;
					
								
				// The value passed is the one held before the assignment below; ColumnChanged
				// later receives the new value, so handlers can see both.
				OnColumnChanging(GPDetalleGranulacionColumn.IdDetalleGranulacion, entityData.IdDetalleGranulacion);
				entityData.IdDetalleGranulacion = value;
				// Keeps the key object in step with the key column; reading EntityId here creates
				// the key first if none exists yet.
				this.EntityId.IdDetalleGranulacion = value;
				// Only Unchanged moves to Changed; an entity that is Added or in any other state
				// keeps it.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;				
				OnColumnChanged(GPDetalleGranulacionColumn.IdDetalleGranulacion, entityData.IdDetalleGranulacion);
				OnPropertyChanged("IdDetalleGranulacion");
			}
		}	
		
		/// <summary>
		/// Written straight into entityData with no events and no state change, for example by
		/// Copy.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdDetalleGranulacion
		{
			get { return entityData.OriginalIdDetalleGranulacion; }
			set { entityData.OriginalIdDetalleGranulacion= value; }
		}
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdGranulacion
		{
			get
			{
				return entityData.IdGranulacion; 
			}
			
			set
			{
				if (entityData.IdGranulacion == value)
					return;
					
								
				// Unlike IdDetalleGranulacion, this column does not feed EntityId, so changing it
				// leaves the key untouched.
				OnColumnChanging(GPDetalleGranulacionColumn.IdGranulacion, entityData.IdGranulacion);
				entityData.IdGranulacion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;				
				OnColumnChanged(GPDetalleGranulacionColumn.IdGranulacion, entityData.IdGranulacion);
				OnPropertyChanged("IdGranulacion");
			}
		}	
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysArticulo
		{
			get
			{
				return entityData.IdSysArticulo; 
			}
			
			set
			{
				// Equivalent to a lifted != on the nullables: null to 5 and 5 to null both count
				// as changes, while 5 to 5 and null to null do not and raise nothing.
				if
				(
					(entityData.IdSysArticulo == null && value != null) ||
					(entityData.IdSysArticulo != null && value == null) ||
					(entityData.IdSysArticulo != null && value != null && (System.Nullable<long>)entityData.IdSysArticulo != (System.Nullable<long>)value)
				)
				{
					OnColumnChanging(GPDetalleGranulacionColumn.IdSysArticulo, entityData.IdSysArticulo);
					entityData.IdSysArticulo = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					OnColumnChanged(GPDetalleGranulacionColumn.IdSysArticulo, entityData.IdSysArticulo);
					OnPropertyChanged("IdSysArticulo");
				}		
			}
		}	
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdLote
		{
			get
			{
				return entityData.IdLote; 
			}
			
			set
			{
				// String == compares contents ordinally, so assigning an equal string held in
				// another instance raises nothing; the 30-character limit is not checked here but
				// by the validation rule.
				if (entityData.IdLote == value)
					return;
					
								
				OnColumnChanging(GPDetalleGranulacionColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;				
				OnColumnChanged(GPDetalleGranulacionColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}	
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal Unidades
		{
			get
			{
				return entityData.Unidades; 
			}
			
			set
			{
				// Decimal equality ignores scale, so assigning 1.00m over 1.0m counts as no change
				// and the stored scale stays as it was.
				if (entityData.Unidades == value)
					return;
					
								
				OnColumnChanging(GPDetalleGranulacionColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;				
				OnColumnChanged(GPDetalleGranulacionColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}	
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdLineaParteOF
		{
			get
			{
				return entityData.IdLineaParteOF; 
			}
			
			set
			{
				if
				(
					(entityData.IdLineaParteOF == null && value != null) ||
					(entityData.IdLineaParteOF != null && value == null) ||
					(entityData.IdLineaParteOF != null && value != null && (System.Nullable<long>)entityData.IdLineaParteOF != (System.Nullable<long>)value)
				)
				{
					OnColumnChanging(GPDetalleGranulacionColumn.IdLineaParteOF, entityData.IdLineaParteOF);
					entityData.IdLineaParteOF = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					OnColumnChanged(GPDetalleGranulacionColumn.IdLineaParteOF, entityData.IdLineaParteOF);
					OnPropertyChanged("IdLineaParteOF");
				}		
			}
		}	
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdGPArticulo
		{
			get
			{
				return entityData.IdGPArticulo; 
			}
			
			set
			{
				if
				(
					(entityData.IdGPArticulo == null && value != null) ||
					(entityData.IdGPArticulo != null && value == null) ||
					(entityData.IdGPArticulo != null && value != null && (System.Nullable<long>)entityData.IdGPArticulo != (System.Nullable<long>)value)
				)
				{
					OnColumnChanging(GPDetalleGranulacionColumn.IdGPArticulo, entityData.IdGPArticulo);
					entityData.IdGPArticulo = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					OnColumnChanged(GPDetalleGranulacionColumn.IdGPArticulo, entityData.IdGPArticulo);
					OnPropertyChanged("IdGPArticulo");
				}		
			}
		}	
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysFormula
		{
			get
			{
				return entityData.IdSysFormula; 
			}
			
			set
			{
				if
				(
					(entityData.IdSysFormula == null && value != null) ||
					(entityData.IdSysFormula != null && value == null) ||
					(entityData.IdSysFormula != null && value != null && (System.Nullable<long>)entityData.IdSysFormula != (System.Nullable<long>)value)
				)
				{
					OnColumnChanging(GPDetalleGranulacionColumn.IdSysFormula, entityData.IdSysFormula);
					entityData.IdSysFormula = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					OnColumnChanged(GPDetalleGranulacionColumn.IdSysFormula, entityData.IdSysFormula);
					OnPropertyChanged("IdSysFormula");
				}		
			}
		}	
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdSysSilo
		{
			get
			{
				return entityData.IdSysSilo; 
			}
			
			set
			{
				if
				(
					(entityData.IdSysSilo == null && value != null) ||
					(entityData.IdSysSilo != null && value == null) ||
					(entityData.IdSysSilo != null && value != null && (System.Nullable<int>)entityData.IdSysSilo != (System.Nullable<int>)value)
				)
				{
					OnColumnChanging(GPDetalleGranulacionColumn.IdSysSilo, entityData.IdSysSilo);
					entityData.IdSysSilo = value;
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
					OnColumnChanged(GPDetalleGranulacionColumn.IdSysSilo, entityData.IdSysSilo);
					OnPropertyChanged("IdSysSilo");
				}		
			}
		}	
	
		/// <summary>
		/// Related objects live in entityData but are set without events or state changes, are
		/// hidden from designers and binding, and are left out of XML serialization.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Formula IdSysFormulaSource
		{
			get { return entityData.IdSysFormulaSource; }
			set { entityData.IdSysFormulaSource = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual GPArticulo IdSysArticuloSource
		{
			get { return entityData.IdSysArticuloSource; }
			set { entityData.IdSysArticuloSource = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual GPOperacionGranulacion IdGranulacionSource
		{
			get { return entityData.IdGranulacionSource; }
			set { entityData.IdGranulacionSource = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual GPSilo IdSysSiloSource
		{
			get { return entityData.IdSysSiloSource; }
			set { entityData.IdSysSiloSource = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual LineaParteOF IdLineaParteOFSource
		{
			get { return entityData.IdLineaParteOFSource; }
			set { entityData.IdLineaParteOFSource = value; }
		}

		#endregion
		
		#region Validation
			
		/// <summary>
		/// Add Entity Validation Rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Registers a maximum length of 30 characters for IdLote under the display name "Id
			// Lote".
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
			// The event is static, so a single handler is called for every instance whose rules
			// are added, and can add further rules to that instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
	
		#region Table Meta Data

		/// <summary>
		/// Returns the name of the backing table in the datasource, e.g. SELECT, INSERT INTO [TABLE] etc.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "GPDetalleGranulacion"; }
		}
		
		/// <summary>
		///  Returns the column names from the table in the datasource.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Returns a new array on each call, in the same order as the full constructor's
				// parameters.
				return new string[] 
				{
					"IdDetalleGranulacion",
					"IdGranulacion",
					"IdSysArticulo",
					"IdLote",
					"Unidades",
					"IdLineaParteOF",
					"IdGPArticulo",
					"IdSysFormula",
					"IdSysSilo"
				};
			}
		}
		#endregion

		#region ICancelAddNew Interface

		/// <summary>
		/// Handles the cancellation of adding a new item to a binding list.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// This method is called when binding lists cancels adding new items to the list.
		/// Because the entities are not acually added to the lists until EndEdit the list
		/// items must be explicitly removed on a cancel. That's what this event is for.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed entity events silence this notification as well.
			if (!SuppressEntityEvents)
			{
				// Copied to a local so the null check and the call see the same delegate even if a
				// handler is removed in between.
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}			
		}

#endregion
	
	#region IEditableObject Members

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while true, OnEntityChanged sends
		/// nothing to the owning list.
		/// </summary>
		bool inTxn = false;		

		void IEditableObject.BeginEdit() 
		{	
			// A second BeginEdit during an open edit is ignored, so the backup keeps the values
			// from the first call.
			if (!inTxn)
			{			
				// The container's Clone also copies the related objects through MakeCopyOf, so the
				// backup does not share them with the live data.
				this.backupData = entityData.Clone() as GPDetalleGranulacionEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit() 
		{
			if (inTxn)
			{
				// Putting the backup back also restores the EntityState held inside it.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				// bindingIsNew is inherited; an entity added by a binding list and then cancelled
				// is taken out of that list again.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((GPDetalleGranulacion)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// IsDirty is inherited; with no change recorded the state is left as it is.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						// A row added through binding becomes Added whatever state it held before.
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}			
					else if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// entity from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
	
		#endregion
		
		#region IBindingList Members

		/// <summary>
		/// Returns the parent collection for this entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
            // Anything that is not a TList<GPDetalleGranulacion> is stored as null.
            set { parentCollection = value as TList<GPDetalleGranulacion>; }
		}
	
		private void OnEntityChanged()
		{
			// The list is told only when events are not suppressed, no edit is open and an owning
			// list exists.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{							
				parentCollection.EntityChanged(this as GPDetalleGranulacion);
			}
				
		}
		#endregion
		
		#region ICloneable Members

		/// <summary>
		/// Returns a copy of this object
		/// </summary>
		/// <param name="existingCopies">A <see cref="System.Collections.IDictionary"/> that contains any existing copies that have been made 
		/// for this object.</param>
		/// <returns>A copy of this object.</returns>
		protected virtual GPDetalleGranulacion Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				// A new map for a top-level call; nested calls from related objects share the
				// caller's map.
				existingCopies = new Hashtable();
			}
			GPDetalleGranulacion copy = new GPDetalleGranulacion();
			// Registering this entity before the related objects are copied lets any related
			// object that points back here reuse this copy instead of starting another.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Keeps the setters below from raising events or notifying lists while the copy is
			// half built.
			copy.SuppressEntityEvents = true;
			// The copy's setter also writes the value into the copy's own EntityId.
			copy.IdDetalleGranulacion = this.IdDetalleGranulacion;
			copy.OriginalIdDetalleGranulacion = this.OriginalIdDetalleGranulacion;
			copy.IdGranulacion = this.IdGranulacion;
			copy.IdSysArticulo = this.IdSysArticulo;
			copy.IdLote = this.IdLote;
			copy.Unidades = this.Unidades;
			copy.IdLineaParteOF = this.IdLineaParteOF;
			copy.IdGPArticulo = this.IdGPArticulo;
			copy.IdSysFormula = this.IdSysFormula;
			copy.IdSysSilo = this.IdSysSilo;
			
			// A related object already in the map is reused; otherwise MakeCopyOf copies it,
			// leaves null as null, and passes the map on to ICloneableEx objects.
			if (this.IdSysFormulaSource != null && existingCopies.Contains(this.IdSysFormulaSource))
				copy.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Formula;
			else
				copy.IdSysFormulaSource = MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Formula;

			if (this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
				copy.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as GPArticulo;
			else
				copy.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as GPArticulo;

			if (this.IdGranulacionSource != null && existingCopies.Contains(this.IdGranulacionSource))
				copy.IdGranulacionSource = existingCopies[this.IdGranulacionSource] as GPOperacionGranulacion;
			else
				copy.IdGranulacionSource = MakeCopyOf(this.IdGranulacionSource, existingCopies) as GPOperacionGranulacion;

			if (this.IdSysSiloSource != null && existingCopies.Contains(this.IdSysSiloSource))
				copy.IdSysSiloSource = existingCopies[this.IdSysSiloSource] as GPSilo;
			else
				copy.IdSysSiloSource = MakeCopyOf(this.IdSysSiloSource, existingCopies) as GPSilo;

			if (this.IdLineaParteOFSource != null && existingCopies.Contains(this.IdLineaParteOFSource))
				copy.IdLineaParteOFSource = existingCopies[this.IdLineaParteOFSource] as LineaParteOF;
			else
				copy.IdLineaParteOFSource = MakeCopyOf(this.IdLineaParteOFSource, existingCopies) as LineaParteOF;

			// Custom fields held by the base class are copied by name.
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// Set last so the copy ends with the source state; a fresh copy starts Added and the
			// setters above would not have changed that.
			copy.EntityState = EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}		

		/// <summary>
		/// Returns a copy of this object
		/// </summary>
		public virtual GPDetalleGranulacion Copy()
		{
			// Copy() and Clone() both start with a new map, so nothing is shared with earlier
			// copies.
			return this.Copy(null);
		}

		/// <summary>
		/// Returns a copy of this object
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Returns a copy of this object
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Returns a copy of the passed in object
		/// </summary>
		static public object MakeCopyOf(object x)
		{
			// null yields null; an object that is not ICloneable raises NotSupportedException.
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Returns a copy of the passed in object
		/// </summary>
		static public object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Returns a deep copy of this object
		/// </summary>
		public virtual GPDetalleGranulacion DeepCopy()
		{
			// Delegates the whole copy to EntityHelper.Clone.
			return EntityHelper.Clone<GPDetalleGranulacion>(this as GPDetalleGranulacion);
		}
		#endregion
		
		#region Methods

		public override void CancelChanges()
		{
		    // Any open edit is cancelled first, which also removes a new binding-list row from its
		    // list.
		    IEditableObject obj = (IEditableObject)this;
            obj.CancelEdit();
            entityData = null;
			// A clone of the snapshot is restored so later edits do not alter the snapshot.
			// Without a snapshot, the entity falls back to an empty container with state Added and
			// default values.
			if (_originalData != null)
			{								
				this.entityData = _originalData.Clone() as GPDetalleGranulacionEntityData;				
			}	
			else
			{
				this.entityData = new GPDetalleGranulacionEntityData();
			}		
			
		}
		
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it holds the data as that call leaves
			// it, including EntityState, which lives in entityData.
			base.AcceptChanges();
			this._originalData = null;
			// A clone, so later edits to entityData leave the snapshot untouched.
			this._originalData = entityData.Clone() as GPDetalleGranulacionEntityData;
		}
		
		/// <summary>
		/// Returns true if the current value for the column is different than the original value.
		/// </summary>
		public bool IsPropertyChanged(GPDetalleGranulacionColumn column)
		{
			// Without a snapshot, every column is reported as changed.
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case GPDetalleGranulacionColumn.IdDetalleGranulacion:
					return !(this.entityData.IdDetalleGranulacion == this._originalData.IdDetalleGranulacion);
				case GPDetalleGranulacionColumn.IdGranulacion:
					return !(this.entityData.IdGranulacion == this._originalData.IdGranulacion);
				case GPDetalleGranulacionColumn.IdSysArticulo:
					// == on nullables treats null as equal to null and as different from any
					// value, so null to 7 reports a change.
					return !(this.entityData.IdSysArticulo == this._originalData.IdSysArticulo);
				case GPDetalleGranulacionColumn.IdLote:
					return !(this.entityData.IdLote == this._originalData.IdLote);
				case GPDetalleGranulacionColumn.Unidades:
					return !(this.entityData.Unidades == this._originalData.Unidades);
				case GPDetalleGranulacionColumn.IdLineaParteOF:
					return !(this.entityData.IdLineaParteOF == this._originalData.IdLineaParteOF);
				case GPDetalleGranulacionColumn.IdGPArticulo:
					return !(this.entityData.IdGPArticulo == this._originalData.IdGPArticulo);
				case GPDetalleGranulacionColumn.IdSysFormula:
					return !(this.entityData.IdSysFormula == this._originalData.IdSysFormula);
				case GPDetalleGranulacionColumn.IdSysSilo:
					return !(this.entityData.IdSysSilo == this._originalData.IdSysSilo);
				// A column value not listed above reports no change.
				default:
					return false;
			}

		}
		
		/// <summary>
		/// Returns true if any property changed
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;
			// Once one difference sets result, the remaining comparisons are skipped by the
			// short-circuit.
			result = result || !(this.entityData.IdDetalleGranulacion == this._originalData.IdDetalleGranulacion);			
			result = result || !(this.entityData.IdGranulacion == this._originalData.IdGranulacion);			
			result = result || !(this.entityData.IdSysArticulo == this._originalData.IdSysArticulo);			
			result = result || !(this.entityData.IdLote == this._originalData.IdLote);			
			result = result || !(this.entityData.Unidades == this._originalData.Unidades);			
			result = result || !(this.entityData.IdLineaParteOF == this._originalData.IdLineaParteOF);			
			result = result || !(this.entityData.IdGPArticulo == this._originalData.IdGPArticulo);			
			result = result || !(this.entityData.IdSysFormula == this._originalData.IdSysFormula);			
			result = result || !(this.entityData.IdSysSilo == this._originalData.IdSysSilo);			
			return result;
		}
		
		/// <summary>
		/// Returns the entity as it was before any changes were made since it was fetched.
		/// </summary>
		public GPDetalleGranulacion GetOriginalEntity()
		{			
			// Builds a new entity from the snapshot; it has EntityState Added and carries no
			// related objects.
			if (this._originalData != null) 
				return GPDetalleGranulacion.CreateGPDetalleGranulacion(this._originalData.IdDetalleGranulacion, this._originalData.IdGranulacion, this._originalData.IdSysArticulo, this._originalData.IdLote, this._originalData.Unidades, this._originalData.IdLineaParteOF, this._originalData.IdGPArticulo, this._originalData.IdSysFormula, this._originalData.IdSysSilo);
			
			// Without a snapshot, a copy of the current entity is returned instead, related
			// objects included.
			return (GPDetalleGranulacion)this.Clone();
		}
		
		/// <summary>
		/// Compares this instance with another <see cref="Obvobex.Altrix.Model.GPDetalleGranulacion"/> Object
		/// </summary>
		public override bool Equals(object Object1)
		{	
			// Accepts any subtype of the base class; null, DBNull and other types compare unequal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is GPDetalleGranulacionBase)
				return ValueEquals(this, (GPDetalleGranulacionBase)Object1);
			else
				return false;
		}
		
		public override int GetHashCode()
		{
			// Nullable and string columns are hashed through their text, with null mapped to the
			// empty string. Every column feeds the XOR, so changing any property changes the hash
			// code, and an entity used as a key in a hashed collection keeps a stable hash only
			// while its columns stay unchanged.
			return		
				this.IdDetalleGranulacion.GetHashCode() ^ 
				this.IdGranulacion.GetHashCode() ^ 
				(this.IdSysArticulo==null? string.Empty : this.IdSysArticulo.ToString()).GetHashCode() ^ 
				(this.IdLote==null? string.Empty : this.IdLote.ToString()).GetHashCode() ^ 
				this.Unidades.GetHashCode() ^ 
				(this.IdLineaParteOF==null? string.Empty : this.IdLineaParteOF.ToString()).GetHashCode() ^ 
				(this.IdGPArticulo==null? string.Empty : this.IdGPArticulo.ToString()).GetHashCode() ^ 
				(this.IdSysFormula==null? string.Empty : this.IdSysFormula.ToString()).GetHashCode() ^ 
				(this.IdSysSilo==null? string.Empty : this.IdSysSilo.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Compares this instance with another <see cref="Obvobex.Altrix.Model.GPDetalleGranulacion"/> Object
		/// </summary>
		public virtual bool Equals(GPDetalleGranulacionBase toObject)
		{
			if (toObject == null)
				return false;

			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares the Current Instance with another Object of the same type.
		/// </summary>
		public static bool ValueEquals(GPDetalleGranulacionBase Object1, GPDetalleGranulacionBase Object2) 
		{
			// Two nulls are equal; exactly one null is unequal.
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;

			// Only the nine column values are compared; related objects, EntityState, custom
			// fields and OriginalIdDetalleGranulacion play no part, and every check runs even
			// after a mismatch.
			bool equal = true;
			if (Object1.IdDetalleGranulacion != Object2.IdDetalleGranulacion)
				 equal = false;
			if (Object1.IdGranulacion != Object2.IdGranulacion)
				 equal = false;
			// Both present: values are compared; exactly one null: unequal; both null: counted as
			// equal.
			if (Object1.IdSysArticulo != null && Object2.IdSysArticulo != null)
			{
				if (Object1.IdSysArticulo != Object2.IdSysArticulo)
					 equal = false;
			}
			else if (Object1.IdSysArticulo == null ^ Object2.IdSysArticulo == null)
			{
				equal = false;
			}
			if (Object1.IdLote != null && Object2.IdLote != null)
			{
				if (Object1.IdLote != Object2.IdLote)
					 equal = false;
			}
			else if (Object1.IdLote == null ^ Object2.IdLote == null)
			{
				equal = false;
			}
			if (Object1.Unidades != Object2.Unidades)
				 equal = false;
			if (Object1.IdLineaParteOF != null && Object2.IdLineaParteOF != null)
			{
				if (Object1.IdLineaParteOF != Object2.IdLineaParteOF)
					 equal = false;
			}
			else if (Object1.IdLineaParteOF == null ^ Object2.IdLineaParteOF == null)
			{
				equal = false;
			}
			if (Object1.IdGPArticulo != null && Object2.IdGPArticulo != null)
			{
				if (Object1.IdGPArticulo != Object2.IdGPArticulo)
					 equal = false;
			}
			else if (Object1.IdGPArticulo == null ^ Object2.IdGPArticulo == null)
			{
				equal = false;
			}
			if (Object1.IdSysFormula != null && Object2.IdSysFormula != null)
			{
				if (Object1.IdSysFormula != Object2.IdSysFormula)
					 equal = false;
			}
			else if (Object1.IdSysFormula == null ^ Object2.IdSysFormula == null)
			{
				equal = false;
			}
			if (Object1.IdSysSilo != null && Object2.IdSysSilo != null)
			{
				if (Object1.IdSysSilo != Object2.IdSysSilo)
					 equal = false;
			}
			else if (Object1.IdSysSilo == null ^ Object2.IdSysSilo == null)
			{
				equal = false;
			}
			
			return equal;
		}
	
		/// <summary>
		/// Comparison is not supported for this entity.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
		
		/// <summary>
		/// IComponent site, stored and returned; nothing else in this class reads it.
		/// </summary>
		private ISite _site =null;

		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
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
		
		#region IDisposable Members
		
		/// <summary>
        /// Occurs when the component is disposed by a call to the System.ComponentModel.Component.Dispose() method.
        /// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;		

        /// <summary>
        /// Release resources held by this object.
        /// </summary>
		public virtual void Dispose()
		{
			// Dropped first so the disposed entity no longer refers to its list.
			parentCollection = null;            
			// Call the virtual method, then suppress finalization.
			Dispose(true);
			GC.SuppressFinalize(this);			
		}

        /// <summary>
        /// Raises the <see cref="Disposed"/> event when called with disposing set to true.
        /// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// The Disposed event is raised only on the disposing path.
			if(disposing)
			{                    
				if(Disposed != null)
					Disposed(this, EventArgs.Empty);
            }                
        }		
      
		#endregion
			
		#region Entity Key	
		
		/// <summary>
		/// Gets or sets the key for this entity.
		/// </summary>
		[XmlIgnore]
		public virtual GPDetalleGranulacionKey EntityId
		{
			get
			{
				// Created on first read from this entity's current values.
				if (this._entityId == null)
				{
					this._entityId = new GPDetalleGranulacionKey(this);
				}
				return _entityId; 
			}
			set
			{
				// A key assigned here is bound back to this entity; assigning null clears the key,
				// and the next read builds a new one.
				if(value != null)
				{
					value.Entity = this;
				}
				this._entityId = value;
			}
		}	
		#endregion
	
		#region Misc Entity

		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			// Stored in entityData, so the state follows that container whenever it is replaced or
			// cloned.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once; for example, IdDetalleGranulacion 42 gives
				// "GPDetalleGranulacion|42". A later change to IdDetalleGranulacion does not alter
				// a key already cached, and assigning null keeps the current key.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("GPDetalleGranulacion").Append("|").Append( this.IdDetalleGranulacion.ToString()).ToString();	
				return entityTrackingKey; 
			}
			set
			{
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		public override string ToString()
		{
			// {10} is the runtime type and {9} the newline, so the output starts with the type
			// name and puts each column on its own line as "- Name: value", with null columns
			// printed empty; invariant culture prints Unidades with a period as decimal separator.
			return string.Format(
			CultureInfo.InvariantCulture,
			"{10}{9}- IdDetalleGranulacion: {0}{9}- IdGranulacion: {1}{9}- IdSysArticulo: {2}{9}- IdLote: {3}{9}- Unidades: {4}{9}- IdLineaParteOF: {5}{9}- IdGPArticulo: {6}{9}- IdSysFormula: {7}{9}- IdSysSilo: {8}{9}" ,
            this.IdDetalleGranulacion,
            this.IdGranulacion,
            (this.IdSysArticulo==null? string.Empty : this.IdSysArticulo.ToString()),
            (this.IdLote==null? string.Empty : this.IdLote.ToString()),
            this.Unidades,
            (this.IdLineaParteOF==null? string.Empty : this.IdLineaParteOF.ToString()),
            (this.IdGPArticulo==null? string.Empty : this.IdGPArticulo.ToString()),
            (this.IdSysFormula==null? string.Empty : this.IdSysFormula.ToString()),
            (this.IdSysSilo==null? string.Empty : this.IdSysSilo.ToString()),
			System.Environment.NewLine,
			GetType()
			);
        }

		#endregion
		
		#region OnColumnChanged/Changing Methods
		/// <summary>
		/// Raises the ColumnChanging event. 
		/// </summary>
		public virtual void OnColumnChanging(GPDetalleGranulacionColumn column)
		{
			// The single-argument overloads pass null as the value.
			OnColumnChanging(column, null);
		}	
		
		/// <summary>
		/// Raises the ColumnChanged event. 
		/// </summary>
		public virtual void OnColumnChanged(GPDetalleGranulacionColumn column)
		{
			OnColumnChanged(column, null);
		}

        /// <summary>
		/// Raises the ColumnChanging event. 
		/// </summary>
		/// <param name="column">The column being changed</param> 
		/// <param name="value">The new value</param> 
		public virtual void OnColumnChanging(GPDetalleGranulacionColumn column, object value)
		{
			// Suppressed entity events also silence ColumnChanging handlers.
			if(!SuppressEntityEvents)
			{
				GPDetalleGranulacionEventHandler handler = ColumnChanging;
                if((handler != null))
                {
                    // Handlers receive the column and whichever value the caller passed.
                    handler(this, new GPDetalleGranulacionEventArgs(column, value));
                }
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event. 
		/// </summary>
		/// <param name="column">The column being changed</param> 
		/// <param name="value">The new value</param> 
		public virtual void OnColumnChanged(GPDetalleGranulacionColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				GPDetalleGranulacionEventHandler handler = ColumnChanged;
                if((handler != null))
                {
                    handler(this, new GPDetalleGranulacionEventArgs(column, value));
                }
				// Runs even when no ColumnChanged handler is attached, so the owning list still
				// hears of the change.
				OnEntityChanged();
			}
		}
		#endregion

		#region EntityData
			
		/// <summary>
		/// Gets a reference to this entity's original data container.
		/// </summary>
		[Browsable(false)]
		public GPDetalleGranulacionEntityData OriginalData 
		{
			get 
			{
				// Returns the live snapshot, not a copy; null until AcceptChanges has run.
				return this._originalData;
			}
		}
		#endregion

		#region IGeneratedEntity Members
		
		/// <summary>
		/// Gets a value indicating whether this is an internal entity.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
			
		#region GPDetalleGranulacionEntityData class
		/// <summary>
		/// Entity Data container
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class GPDetalleGranulacionEntityData : System.ICloneable, ICloneableEx
		{		
		
			/// <summary>
			/// Every new container starts as Added, including one made by Clone before the source
			/// state is copied over.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public long IdDetalleGranulacion = 0;
			/// <summary>
			/// Has no initializer and starts at 0 like the other numeric fields.
			/// </summary>
			public long OriginalIdDetalleGranulacion;
			public long IdGranulacion = 0;
			public System.Nullable<long> IdSysArticulo = null;
			public string IdLote = null;
			public decimal Unidades = 0.0m;
			public System.Nullable<long> IdLineaParteOF = null;
			public System.Nullable<long> IdGPArticulo = null;
			public System.Nullable<long> IdSysFormula = null;
			public System.Nullable<int> IdSysSilo = null;		
			
			private Formula _idSysFormulaSource = null;
			
			private GPArticulo _idSysArticuloSource = null;
			
			private GPOperacionGranulacion _idGranulacionSource = null;
			
			private GPSilo _idSysSiloSource = null;
			
			private LineaParteOF _idLineaParteOFSource = null;
		
			/// <summary>
			/// Used by BeginEdit, CancelChanges and AcceptChanges. Related objects are copied with
			/// the one-argument MakeCopyOf, so no map of existing copies is passed along and each
			/// one is copied on its own.
			/// </summary>
			public object Clone()
			{
				GPDetalleGranulacionEntityData _tmp = new GPDetalleGranulacionEntityData();				
				_tmp.IdDetalleGranulacion = this.IdDetalleGranulacion;
				_tmp.OriginalIdDetalleGranulacion = this.OriginalIdDetalleGranulacion;
				_tmp.IdGranulacion = this.IdGranulacion;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.Unidades = this.Unidades;
				_tmp.IdLineaParteOF = this.IdLineaParteOF;
				_tmp.IdGPArticulo = this.IdGPArticulo;
				_tmp.IdSysFormula = this.IdSysFormula;
				_tmp.IdSysSilo = this.IdSysSilo;
				// A null related object is simply left null in the copy.
				if (this.IdSysFormulaSource != null)
					_tmp.IdSysFormulaSource = MakeCopyOf(this.IdSysFormulaSource) as Formula;
				if (this.IdSysArticuloSource != null)
					_tmp.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource) as GPArticulo;
				if (this.IdGranulacionSource != null)
					_tmp.IdGranulacionSource = MakeCopyOf(this.IdGranulacionSource) as GPOperacionGranulacion;
				if (this.IdSysSiloSource != null)
					_tmp.IdSysSiloSource = MakeCopyOf(this.IdSysSiloSource) as GPSilo;
				if (this.IdLineaParteOFSource != null)
					_tmp.IdLineaParteOFSource = MakeCopyOf(this.IdLineaParteOFSource) as LineaParteOF;
				// Copied last, over the Added default of the new container.
				_tmp.EntityState = this.EntityState;				
				return _tmp;
			}
			
			
			/// <summary>
			/// Works like Clone(), except that related objects already in the map are reused and
			/// new copies receive the map.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				GPDetalleGranulacionEntityData _tmp = new GPDetalleGranulacionEntityData();				
				_tmp.IdDetalleGranulacion = this.IdDetalleGranulacion;
				_tmp.OriginalIdDetalleGranulacion = this.OriginalIdDetalleGranulacion;
				_tmp.IdGranulacion = this.IdGranulacion;
				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.IdLote = this.IdLote;
				_tmp.Unidades = this.Unidades;
				_tmp.IdLineaParteOF = this.IdLineaParteOF;
				_tmp.IdGPArticulo = this.IdGPArticulo;
				_tmp.IdSysFormula = this.IdSysFormula;
				_tmp.IdSysSilo = this.IdSysSilo;
				if (this.IdSysFormulaSource != null && existingCopies.Contains(this.IdSysFormulaSource))
					_tmp.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Formula;
				else
					_tmp.IdSysFormulaSource = MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Formula;
				if (this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
					_tmp.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as GPArticulo;
				else
					_tmp.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as GPArticulo;
				if (this.IdGranulacionSource != null && existingCopies.Contains(this.IdGranulacionSource))
					_tmp.IdGranulacionSource = existingCopies[this.IdGranulacionSource] as GPOperacionGranulacion;
				else
					_tmp.IdGranulacionSource = MakeCopyOf(this.IdGranulacionSource, existingCopies) as GPOperacionGranulacion;
				if (this.IdSysSiloSource != null && existingCopies.Contains(this.IdSysSiloSource))
					_tmp.IdSysSiloSource = existingCopies[this.IdSysSiloSource] as GPSilo;
				else
					_tmp.IdSysSiloSource = MakeCopyOf(this.IdSysSiloSource, existingCopies) as GPSilo;
				if (this.IdLineaParteOFSource != null && existingCopies.Contains(this.IdLineaParteOFSource))
					_tmp.IdLineaParteOFSource = existingCopies[this.IdLineaParteOFSource] as LineaParteOF;
				else
					_tmp.IdLineaParteOFSource = MakeCopyOf(this.IdLineaParteOFSource, existingCopies) as LineaParteOF;
				_tmp.EntityState = this.EntityState;				
				return _tmp;
			}
			
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set
				{
					currentEntityState = value;
				}
			} 
			
			[XmlIgnore, Browsable(false)]
			public virtual Formula IdSysFormulaSource
			{	
				get { return this._idSysFormulaSource; }
				set { this._idSysFormulaSource = value; }
			}

			[XmlIgnore, Browsable(false)]
			public virtual GPArticulo IdSysArticuloSource
			{	
				get { return this._idSysArticuloSource; }
				set { this._idSysArticuloSource = value; }
			}

			[XmlIgnore, Browsable(false)]
			public virtual GPOperacionGranulacion IdGranulacionSource
			{	
				get { return this._idGranulacionSource; }
				set { this._idGranulacionSource = value; }
			}

			[XmlIgnore, Browsable(false)]
			public virtual GPSilo IdSysSiloSource
			{	
				get { return this._idSysSiloSource; }
				set { this._idSysSiloSource = value; }
			}

			[XmlIgnore, Browsable(false)]
			public virtual LineaParteOF IdLineaParteOFSource
			{	
				get { return this._idLineaParteOFSource; }
				set { this._idLineaParteOFSource = value; }
			}
		}
		#endregion

	}
}
