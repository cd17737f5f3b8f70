/*
 * Defines the abstract base for a conductor record with eight columns. Current values live in a
 * nested GPConductorEntityData record, and a second clone of that record is kept as the accepted
 * snapshot. Each property setter skips equal values, raises ColumnChanging with the old value,
 * stores the new one, moves the state from Unchanged to Changed, then raises ColumnChanged and
 * PropertyChanged. A third clone backs IEditableObject edits: BeginEdit saves it, CancelEdit
 * restores it, and EndEdit promotes the state. Copy and Clone pass an existingCopies dictionary
 * down the graph so that objects reached twice are reused.
 */
using System;
using System.Text;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
/// <summary>
/// Every value, child collection and the EntityState sit in the swappable entityData record, so
/// replacing that record restores all of them at once.
/// </summary>
[Serializable, CLSCompliant(true)]
public abstract class GPConductorBase : EntityBase, IGPConductor, IEntityId<GPConductorKey>
{
#region Declarations
		/// <summary>
		/// Holds the current column values, related objects and EntityState, and every property
		/// reads and writes through it. CancelEdit and CancelChanges replace the whole reference.
		/// </summary>
		private GPConductorEntityData entityData;
		/// <summary>
		/// Holds the snapshot taken by AcceptChanges. It stays null until the first AcceptChanges,
		/// and while it is null IsPropertyChanged and HasDataChanged report true.
		/// </summary>
		private GPConductorEntityData _originalData;
		/// <summary>
		/// Holds a clone taken by BeginEdit and kept only while an edit is open. CancelEdit puts
		/// this same object back as entityData, and EndEdit discards it.
		/// </summary>
		private GPConductorEntityData backupData;
		/// <summary>
		/// Caches the tracking key the first time EntityTrackingKey is read.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Excluded from serialization, so a deserialized entity is not attached to any list until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<GPConductor> parentCollection;
		/// <summary>
		/// Created lazily by EntityId and kept in step with IdSysConductor by that property's
		/// setter.
		/// </summary>
		private GPConductorKey _entityId;
#endregion 

#region Events 

		/// <summary>
		/// Raised when the Entity is Changing
		/// </summary>
		[field:NonSerialized]
		public event GPConductorEventHandler  ColumnChanging;
		
		/// <summary>
		/// Raised when the Entity has Changed
		/// </summary>
		[field:NonSerialized]
		public event GPConductorEventHandler  ColumnChanged;
		/// <summary>
		/// Raised after the validation rules of an instance have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// Raised by OnCancelAddNew unless SuppressEntityEvents is set.
		/// </summary>
		[field:NonSerialized]
		public event GPConductorBase.CancelAddNewEventHandler CancelAddNew;
		
#endregion

#region Statics

#endregion

#region Constructors

		/// <summary>
		/// A new GPConductorEntityData starts in EntityState.Added with IdConductor and Conductor
		/// as empty strings, so a fresh instance counts as an insert.
		/// </summary>
		public GPConductorBase()
		{
			entityData = new GPConductorEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPConductor"/>
		/// class with the given values.
		/// </summary>
		public GPConductorBase(long _idSysConductor, string _idConductor, string _conductor, System.Nullable<int> _pIN, string _idTransportista, bool _desactivado, string _cIFDNI, string _municipio)
		{
			// Values go through the public setters, not straight into the record. The state
			// therefore stays Added, because the setters promote only Unchanged, and
			// IdSysConductor is copied into EntityId as well.
			entityData = new GPConductorEntityData();
			backupData = null;
			IdSysConductor = _idSysConductor;
			IdConductor = _idConductor;
			Conductor = _conductor;
			PIN = _pIN;
			IdTransportista = _idTransportista;
			Desactivado = _desactivado;
			CIFDNI = _cIFDNI;
			Municipio = _municipio;
		}


		/// <summary>
		/// Static create instance factory method.
		/// </summary>
		public static GPConductor CreateGPConductor(long _idSysConductor, string _idConductor, string _conductor, System.Nullable<int> _pIN, string _idTransportista, bool _desactivado, string _cIFDNI, string _municipio)
		{
			// Fills the instance through its setters, so the usual change path runs for each value
			// that differs from the record's default.
			GPConductor newInstance = new GPConductor();
			newInstance.IdSysConductor = _idSysConductor;
			newInstance.IdConductor = _idConductor;
			newInstance.Conductor = _conductor;
			newInstance.PIN = _pIN;
			newInstance.IdTransportista = _idTransportista;
			newInstance.Desactivado = _desactivado;
			newInstance.CIFDNI = _cIFDNI;
			newInstance.Municipio = _municipio;
			return newInstance;
		}
		
#endregion 

#region Properties	


		///<remarks>
		///Primary key
		///</remarks>
		[Description("")]
		[Bindable(true)]
		public virtual long IdSysConductor
		{
			get {return entityData.IdSysConductor; }
			
			// Unlike the other setters, this one also writes the value into EntityId so the key
			// object matches the column.
			set
			{
				// Assigning the current value returns here, with no events and no state change.
				if ( entityData.IdSysConductor == value )
					return;
					
				// ColumnChanging receives the old value because it is raised before the
				// assignment; ColumnChanged further down receives the new value.
				OnColumnChanging(GPConductorColumn.IdSysConductor, entityData.IdSysConductor);
				entityData.IdSysConductor = value;
				EntityId.IdSysConductor = value;
				// Only Unchanged becomes Changed. Added stays Added, so an unsaved row is still an
				// insert, and other states are left as they are.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(GPConductorColumn.IdSysConductor, entityData.IdSysConductor);
				OnPropertyChanged("IdSysConductor");
			}
		}
		
		/// <summary>
		/// Original value of the entity property.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdSysConductor
		{
			get { return entityData.OriginalIdSysConductor; }
			set { entityData.OriginalIdSysConductor = value; }
		}


		[Description("")]
		[Bindable(true)]
		public virtual string IdConductor
		{
			get {return entityData.IdConductor; }
			
			set
			{
				// Strings compare by value here, so assigning an equal string is a no-op.
				if ( entityData.IdConductor == value )
					return;
					
				OnColumnChanging(GPConductorColumn.IdConductor, entityData.IdConductor);
				entityData.IdConductor = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(GPConductorColumn.IdConductor, entityData.IdConductor);
				OnPropertyChanged("IdConductor");
			}
		}
		

		[Description("")]
		[Bindable(true)]
		public virtual string Conductor
		{
			get {return entityData.Conductor; }
			
			set
			{
				if ( entityData.Conductor == value )
					return;
					
				OnColumnChanging(GPConductorColumn.Conductor, entityData.Conductor);
				entityData.Conductor = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(GPConductorColumn.Conductor, entityData.Conductor);
				OnPropertyChanged("Conductor");
			}
		}
		

		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<int> PIN
		{
			get {return entityData.PIN; }
			
			set
			{
				// Nullable comparison treats two nulls as equal, so null to null raises nothing;
				// null to 5 or 5 to null counts as a change.
				if ( entityData.PIN == value )
					return;
					
				OnColumnChanging(GPConductorColumn.PIN, entityData.PIN);
				entityData.PIN = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(GPConductorColumn.PIN, entityData.PIN);
				OnPropertyChanged("PIN");
			}
		}
		

		[Description("")]
		[Bindable(true)]
		public virtual string IdTransportista
		{
			get {return entityData.IdTransportista; }
			
			set
			{
				if ( entityData.IdTransportista == value )
					return;
					
				OnColumnChanging(GPConductorColumn.IdTransportista, entityData.IdTransportista);
				entityData.IdTransportista = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(GPConductorColumn.IdTransportista, entityData.IdTransportista);
				OnPropertyChanged("IdTransportista");
			}
		}
		

		[Description("")]
		[Bindable(true)]
		public virtual bool Desactivado
		{
			get {return entityData.Desactivado; }
			
			set
			{
				// Same pattern as the other setters: a real change moves Unchanged to Changed and
				// raises ColumnChanging, ColumnChanged and PropertyChanged.
				if ( entityData.Desactivado == value )
					return;
					
				OnColumnChanging(GPConductorColumn.Desactivado, entityData.Desactivado);
				entityData.Desactivado = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(GPConductorColumn.Desactivado, entityData.Desactivado);
				OnPropertyChanged("Desactivado");
			}
		}
		

		[Description("")]
		[Bindable(true)]
		public virtual string CIFDNI
		{
			get {return entityData.CIFDNI; }
			
			set
			{
				if ( entityData.CIFDNI == value )
					return;
					
				OnColumnChanging(GPConductorColumn.CIFDNI, entityData.CIFDNI);
				entityData.CIFDNI = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(GPConductorColumn.CIFDNI, entityData.CIFDNI);
				OnPropertyChanged("CIFDNI");
			}
		}
		

		[Description("")]
		[Bindable(true)]
		public virtual string Municipio
		{
			get {return entityData.Municipio; }
			
			set
			{
				if ( entityData.Municipio == value )
					return;
					
				OnColumnChanging(GPConductorColumn.Municipio, entityData.Municipio);
				entityData.Municipio = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(GPConductorColumn.Municipio, entityData.Municipio);
				OnPropertyChanged("Municipio");
			}
		}
		

#endregion
		
		#region Source Foreign Key Property

		/// <summary>
		/// Kept in entityData rather than on the entity, so edit cancellation and CancelChanges
		/// swap it together with the column values.
		/// </summary>
		[XmlIgnore]
		[Browsable(false), Bindable(false)]
		public virtual Transportistas IdTransportistaSource
		{
			get { return entityData.IdTransportistaSource; }
			set { entityData.IdTransportistaSource = value; }
		}
		#endregion 
	
		#region Children Collections
		///<summary>
		/// Collection of GPConductorIdSysConductor.
		///</summary>
		[Bindable(false)]
		public virtual TList<GPPesadaEntrada> GPPesadaEntradaCollection
		{
			// The getter of the record creates an empty list on first read, so this never returns
			// null unless null was assigned.
			get { return entityData.GPPesadaEntradaCollection; }
			set { entityData.GPPesadaEntradaCollection = value; }
		}

		///<summary>
		/// Collection of GPConductorIdSysConductorOrigen.
		///</summary>
		[Bindable(false)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
			get { return entityData.AlbaranCompraCollection; }
			set { entityData.AlbaranCompraCollection = value; }
		}

		///<summary>
		/// Collection of GPConductorIdSysConductor.
		///</summary>
		[Bindable(false)]
		public virtual TList<GPPesadaPublica> GPPesadaPublicaCollection
		{
			get { return entityData.GPPesadaPublicaCollection; }
			set { entityData.GPPesadaPublicaCollection = value; }
		}

		///<summary>
		/// Collection of GPConductorIdSysConductor.
		///</summary>
		[Bindable(false)]
		public virtual TList<GPCamion> GPCamionCollection
		{
			get { return entityData.GPCamionCollection; }
			set { entityData.GPCamionCollection = value; }
		}

		///<summary>
		/// Collection of GPConductorIdSysConductor.
		///</summary>
		[Bindable(false)]
		public virtual TList<GPPesadaSalida> GPPesadaSalidaCollection
		{
			get { return entityData.GPPesadaSalidaCollection; }
			set { entityData.GPPesadaSalidaCollection = value; }
		}

		///<summary>
		/// Collection of GPConductorIdSysConductor.
		///</summary>
		[Bindable(false)]
		public virtual TList<GPOrdenCarga> GPOrdenCargaCollection
		{
			get { return entityData.GPOrdenCargaCollection; }
			set { entityData.GPOrdenCargaCollection = value; }
		}

		#endregion
		
		#region Add Validation Rules
		/// <summary>
		/// Requires IdConductor and Conductor to be non-null and caps string lengths at 20, 255,
		/// 20, 15 and 75 characters. After that it raises the static AfterAddValidationRules, so a
		/// subscriber can add rules to every instance of this type.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("IdConductor", "Id Conductor"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdConductor", "Id Conductor", 20));
			ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("Conductor", "Conductor"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Conductor", "Conductor", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdTransportista", "Id Transportista", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("CIFDNI", "CIFDNI", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Municipio", "Municipio", 75));

			// The static event's subscribers receive this instance, so rules added there apply to
			// whichever entity is building its rule set.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region Misc

		
		/// <summary>
		/// Gets the name of the Entity that this instance represents.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "GPConductor";}
		}
		
		/// <summary>
		/// Gets all column names that this instance represents.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Builds a new array on each read, in the same column order as the constructor
				// parameters and ToString.
				string[] cols = new string[8];
				cols[0] = "IdSysConductor";
				cols[1] = "IdConductor";
				cols[2] = "Conductor";
				cols[3] = "PIN";
				cols[4] = "IdTransportista";
				cols[5] = "Desactivado";
				cols[6] = "CIFDNI";
				cols[7] = "Municipio";
				return cols;	
			}			
		}
		#endregion
		
		#region IEditableObject Members
		/// <summary>
		/// The handler is copied to a local before the null check, so an unsubscribe between the
		/// check and the call cannot leave it null.
		/// </summary>
		public void OnCancelAddNew()
		{	if (!SuppressEntityEvents)
			{
				GPConductorBase.CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{	handler(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Saves a clone of the current record once. While inTxn is true, further BeginEdit calls
		/// keep the first backup, so editing does not nest.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{	//
			// Prevents the ability to 'nest'
			// successive calls are ignored.
			//
			if(inTxn == false)
			{	backupData = entityData.Clone() as GPConductorEntityData;
				inTxn = true;}}

		/// <summary>
		/// Puts the backup object itself back as entityData, which restores values, related objects
		/// and EntityState together. If the item was added through binding and not yet committed,
		/// it is also removed from its parent list.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{	// Only cancel if BeginEdit was previously called
			if(inTxn)
			{	entityData = backupData ;
				backupData = null;
				inTxn = false;
				if(bindingIsNew)
				{	if (parentCollection != null)
						parentCollection.Remove((GPConductor)this);
				}
			}
		}

		/// <summary>
		/// Drops the backup, and if IsDirty then promotes the state: a binding-new item becomes
		/// Added, and an Unchanged one becomes Changed. The inTxn check makes EndEdit without
		/// BeginEdit do nothing.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{	if(inTxn)
			{	backupData = null;
				if(IsDirty)
				{	if(this.bindingIsNew)
					{	this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
					{	this.EntityState = EntityState.Changed;
					}
				}
				// Cleared whether or not the entity was dirty, so a later CancelEdit no longer
				// removes the item from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, OnEntityChanged does
		/// not notify the parent list.
		/// </summary>
		bool inTxn = false;
		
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
				// The as-cast turns anything other than a TList<GPConductor> into null, which
				// detaches the entity from any list.
				parentCollection = value as TList<GPConductor>;
			}
		}

		/// <summary>
		/// Called at the end of OnColumnChanged. It tells the parent list about the change only
		/// when no edit is open and the entity belongs to a list.
		/// </summary>
		private void OnEntityChanged()
		{
			if (SuppressEntityEvents)
				return;

			if (!inTxn && parentCollection != null)
			{	parentCollection.EntityChanged(this as GPConductor);
			}
		}
		#endregion	
		
		#region ICloneable Members
		/// <summary>
		/// Creates a new <see cref="GPConductor"/> instance that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies"><see cref="IDictionary"/> of the objects that already have been copied.</param>
		/// <returns> A new <see cref="GPConductorBase"/> instance that is a copy of this instance with any child collections.</returns>
		protected virtual GPConductor Copy(System.Collections.IDictionary existingCopies)
		{
			if ( existingCopies == null ) 
			{	
				existingCopies = new System.Collections.Hashtable();
			}
		
			GPConductor copy = new GPConductor();
			// The Contains check keeps a second visit of the same source from throwing on a
			// duplicate key.
			if (existingCopies.Contains(this) == false) existingCopies.Add(this, copy);
			
			// Stops the copy's setters from raising column events or notifying a parent list while
			// it is being filled.
			copy.SuppressEntityEvents = true;	
			copy.IdSysConductor = this.IdSysConductor;
			copy.OriginalIdSysConductor = this.OriginalIdSysConductor;
			copy.IdConductor = this.IdConductor;
			copy.Conductor = this.Conductor;
			copy.PIN = this.PIN;
			copy.IdTransportista = this.IdTransportista;
			copy.Desactivado = this.Desactivado;
			copy.CIFDNI = this.CIFDNI;
			copy.Municipio = this.Municipio;
			// Reuses a copy already in the dictionary; otherwise MakeCopyOf copies it, or returns
			// null when there is no source.
			copy.IdTransportistaSource = (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
				? existingCopies[this.IdTransportistaSource] as Transportistas
				: MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;
			// Custom fields from the base class are copied one key at a time through
			// SetPropertyValue.
			foreach(System.Collections.DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// Reading these properties on the source creates empty lists if none existed, so the
			// copy always receives a list.
			copy.GPPesadaEntradaCollection = (TList<GPPesadaEntrada>)MakeCopyOf(this.GPPesadaEntradaCollection, existingCopies);
			copy.AlbaranCompraCollection = (TList<AlbaranCompra>)MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
			copy.GPPesadaPublicaCollection = (TList<GPPesadaPublica>)MakeCopyOf(this.GPPesadaPublicaCollection, existingCopies);
			copy.GPCamionCollection = (TList<GPCamion>)MakeCopyOf(this.GPCamionCollection, existingCopies);
			copy.GPPesadaSalidaCollection = (TList<GPPesadaSalida>)MakeCopyOf(this.GPPesadaSalidaCollection, existingCopies);
			copy.GPOrdenCargaCollection = (TList<GPOrdenCarga>)MakeCopyOf(this.GPOrdenCargaCollection, existingCopies);
			// Set last because the setters above leave a new copy in Added. This line gives the
			// copy the source's actual state, for example Unchanged or Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Starts a fresh dictionary, so only references inside this one graph are shared.
		/// </summary>
		public virtual GPConductor Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{	
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new <see cref="GPConductor"/> instance that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="GPConductor"/> instance that is a copy of this instance.</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{	
			// Passes the caller's dictionary on, so a copy of a larger graph reuses objects that
			// were already copied.
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// This method is for internal use only. This will be marked private in future releases.
		///	<para>Use <see cref="TList`GPConductor.CopyTo()">TList&lt;GPConductor&gt;.Clone()</see>
		///	or <see cref="TList`GPConductor.DeepCopyTo()">TList&lt;GPConductor&gt;.CloneDeep()</see> instead.</para>
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// This method is for internal use only. This will be marked private in future releases.
		///	<para>Use <see cref="TList`GPConductor.CopyTo()">TList&lt;GPConductor&gt;.Clone()</see>
		///	or <see cref="TList`GPConductor.DeepCopyTo()">TList&lt;GPConductor&gt;.CloneDeep()</see> instead.</para>
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{	if (x == null) return null;
			else if(x is ICloneableEx)
			{	return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{	// Deep copy not fully supported
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		#endregion
		
		#region Source Hierarchy

		/// <summary>
		/// Deep copy this instance.
		/// </summary>
		public virtual GPConductor DeepCopy()
		{
			// Hands the work to EntityHelper.Clone for this instance, typed as GPConductor.
			return EntityHelper.Clone<GPConductor>(this as GPConductor);
		}
		
		#endregion
		
		#region Data Properties

		/// <summary>
		/// Cancel all changes for this instance.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as GPConductorEntityData;
			}
			else
			{
				entityData = new GPConductorEntityData();
			}
		}

		/// <summary>
		/// The snapshot is taken after the base call, so it records whatever that call changed on
		/// this instance, including EntityState, which lives in entityData.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as GPConductorEntityData;
		}

		/// <summary>
		/// Determines if a particular Property has changed.
		/// </summary>
		/// <param name="column">GPConductorColumn for the property</param>
		/// <returns>If changed returns <c>true</c>, otherwise <c>false</c>.</returns>
		public bool IsPropertyChanged(GPConductorColumn column)
		{
			// With no snapshot there is nothing to compare against, so every column, including the
			// default case, reports changed.
			if (_originalData == null)
				return true;
			switch(column)
			{
				case GPConductorColumn.IdSysConductor:
					return entityData.IdSysConductor != _originalData.IdSysConductor;	
				case GPConductorColumn.IdConductor:
					return entityData.IdConductor != _originalData.IdConductor;	
				case GPConductorColumn.Conductor:
					return entityData.Conductor != _originalData.Conductor;	
				case GPConductorColumn.PIN:
					return entityData.PIN != _originalData.PIN;	
				case GPConductorColumn.IdTransportista:
					return entityData.IdTransportista != _originalData.IdTransportista;	
				case GPConductorColumn.Desactivado:
					return entityData.Desactivado != _originalData.Desactivado;	
				case GPConductorColumn.CIFDNI:
					return entityData.CIFDNI != _originalData.CIFDNI;	
				case GPConductorColumn.Municipio:
					return entityData.Municipio != _originalData.Municipio;	
				// A column value outside the eight handled here reports unchanged.
				default:
					return false;
			}	
		}
		
		/// <summary>
		/// Indicates whether data on this instance has been changed.
		/// </summary>
		/// <returns>Returns <c>true</c> if datasource has been changed, otherwise <c>false</c>.</returns>
		public bool HasDataChanged()
		{
			bool result = false;
			// With no snapshot yet, the entity is treated as changed.
			if (_originalData == null)
				return true;
			// Short-circuits: once one column differs, the later comparisons are skipped.
			result = (entityData.IdSysConductor != _originalData.IdSysConductor);
			result = result || (entityData.IdConductor != _originalData.IdConductor);
			result = result || (entityData.Conductor != _originalData.Conductor);
			result = result || (entityData.PIN != _originalData.PIN);
			result = result || (entityData.IdTransportista != _originalData.IdTransportista);
			result = result || (entityData.Desactivado != _originalData.Desactivado);
			result = result || (entityData.CIFDNI != _originalData.CIFDNI);
			result = result || (entityData.Municipio != _originalData.Municipio);
			return result;
		}

		/// <summary>
		/// Returns a clone of this instance with the original data
		/// </summary>
		public GPConductor GetOriginalEntity()
		{
			// Rebuilds a plain entity from the snapshot's column values only. Related objects and
			// child collections are not carried over.
			if (_originalData != null)
				return GPConductor.CreateGPConductor(_originalData.IdSysConductor, _originalData.IdConductor, _originalData.Conductor, _originalData.PIN, _originalData.IdTransportista, _originalData.Desactivado, _originalData.CIFDNI, _originalData.Municipio);
			
			// With no snapshot, the result is a full copy of the current instance, so it holds
			// current values rather than earlier ones.
			return (GPConductor) this.Clone();
		}

		/// <summary>
		/// Used for debugging purposes. Will display the values of the current instance.
		/// </summary>
		/// <returns><see cref="System.String"/></returns>
		public override string ToString()
		{
			// {9} is the runtime type and {8} is a newline. For example, IdSysConductor 5 with PIN
			// null gives the type name, then lines like "- IdSysConductor: 5" and "- PIN: " with
			// an empty value.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{9}{8}- IdSysConductor: {0}{8}- IdConductor: {1}{8}- Conductor: {2}{8}- PIN: {3}{8}- IdTransportista: {4}{8}- Desactivado: {5}{8}- CIFDNI: {6}{8}- Municipio: {7}{8}",
				IdSysConductor,
				IdConductor,
				Conductor,
				PIN == null ? string.Empty : PIN.ToString(),
				IdTransportista == null ? string.Empty : IdTransportista.ToString(),
				Desactivado,
				CIFDNI == null ? string.Empty : CIFDNI.ToString(),
				Municipio == null ? string.Empty : Municipio.ToString(),
				Environment.NewLine,
				this.GetType());
		}
		#endregion
		


		/// <summary>
		/// Determines if two Objects have the same value (all properties)
		/// </summary>
		/// <param name="Object1">GPConductorBase instance to Compare.</param>
		/// <returns></returns>
		public override bool Equals(object Object1)
		{
			// DBNull.Value and objects that are not GPConductorBase compare unequal without
			// reaching ValueEquals.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is GPConductorBase) 
			{
				return ValueEquals(this, (GPConductorBase)Object1);
			}
			return false;
		}

		/// <summary>
		/// Used for internal transaction.
		/// </summary>
		/// <returns>Returns a hashcode based on Value</returns>
		public override int GetHashCode()
		{
			// XORs the hash of each column. Null strings and a null PIN hash as string.Empty, so
			// for hashing a null IdConductor and an empty one contribute the same value. The hash
			// follows the column values and shifts whenever they change.
			return this.IdSysConductor.GetHashCode()
			^ (this.IdConductor == null ? string.Empty : this.IdConductor.ToString()).GetHashCode()
			^ (this.Conductor == null ? string.Empty : this.Conductor.ToString()).GetHashCode()
			^ (!this.PIN.HasValue ? string.Empty : this.PIN.ToString()).GetHashCode()
			^ (this.IdTransportista == null ? string.Empty : this.IdTransportista.ToString()).GetHashCode()
			^ this.Desactivado.GetHashCode()
			^ (this.CIFDNI == null ? string.Empty : this.CIFDNI.ToString()).GetHashCode()
			^ (this.Municipio == null ? string.Empty : this.Municipio.ToString()).GetHashCode()
			;
		}

		
		/// <summary>
		/// Determines if two Objects have the same value (all properties)
		/// </summary>
		public virtual bool Equals(GPConductorBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines if two GPConductorBase Objects have the same value  (all properties)
		/// </summary>
		/// <param name="Object1">First Object to Compare</param>
		/// <param name="Object2">Second Object to Compare</param>
		/// <returns>Returns a boolean indicating if the two Objects have the same values.</returns>
		public static bool ValueEquals(GPConductorBase Object1, GPConductorBase Object2)
		{
			// Two nulls are equal and exactly one null is unequal, so the column checks below
			// always see two instances.
			if (Object1 == null && Object2 == null) return true;
			else if (Object1 == null ^ Object2 == null) return false;
			
			bool equal = true;
			// Every column is checked, even after a mismatch; the result only goes from true to
			// false.
			if (Object1.IdSysConductor != Object2.IdSysConductor) equal = false;
			if (Object1.IdConductor != Object2.IdConductor) equal = false;
			if (Object1.Conductor != Object2.Conductor) equal = false;
			// For PIN and the optional strings, a non-null value never equals a null one. Both
			// null leaves equal untouched; both set compares the values. For example, PIN 5
			// against null gives false.
			if (Object1.PIN != null && Object2.PIN != null)
			{
				if (Object1.PIN != Object2.PIN) equal = false;
			}
			else if (Object1.PIN == null ^ Object2.PIN == null)
			{
				equal = false;
			}
			if (Object1.IdTransportista != null && Object2.IdTransportista != null)
			{
				if (Object1.IdTransportista != Object2.IdTransportista) equal = false;
			}
			else if (Object1.IdTransportista == null ^ Object2.IdTransportista == null)
			{
				equal = false;
			}
			if (Object1.Desactivado != Object2.Desactivado) equal = false;
			if (Object1.CIFDNI != null && Object2.CIFDNI != null)
			{
				if (Object1.CIFDNI != Object2.CIFDNI) equal = false;
			}
			else if (Object1.CIFDNI == null ^ Object2.CIFDNI == null)
			{
				equal = false;
			}
			if (Object1.Municipio != null && Object2.Municipio != null)
			{
				if (Object1.Municipio != Object2.Municipio) equal = false;
			}
			else if (Object1.Municipio == null ^ Object2.Municipio == null)
			{
				equal = false;
			}
			
			return equal;
		}
		#region IComparable Members
		/// <summary>
		/// CompareTo
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			throw (new NotImplementedException());
		}
		#endregion

		#region IComponent Members
		private ISite _site = null;
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion

		#region IDisposable Members

		[field:NonSerialized]
		public event EventHandler  Disposed;

		public virtual void Dispose()
		{
			// Cleared before Disposed is raised, so handlers see an entity that is no longer
			// attached to a list.
			parentCollection = null;			
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit dispose path, where disposing is true.
			if(disposing)
			{	
				// Execute code for managed resources
				if(Disposed != null) Disposed(this, EventArgs.Empty);
			}
		}

		

		#endregion
		
		#region EntityId Key Property
		/// <summary>
		/// Provides access to the IEntityId interface for Entity Framework
		/// </summary>
		[XmlIgnore]
		public virtual GPConductorKey EntityId
		{
			get
			{
				// Built on first read from this entity and then reused, which is why the
				// IdSysConductor setter can update it in place.
				if (_entityId == null)
				{
					_entityId = new GPConductorKey(this);
				}
				return _entityId;
			}
			set	
			{
				// A key assigned here is bound back to this entity; assigning null clears the key,
				// and the next read rebuilds it.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion

		#region Entity Identity members (for entityTracker)

		/// <summary>
		/// Gets or sets an <see cref="EntityState"/> indicating the current
		/// state of this entity (new, dirty, deleted or clean).
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// Stored in entityData, so swapping in a backup or snapshot record also restores the
			// state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets or sets the key used to track this entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once and cached: IdSysConductor 42 gives "GPConductor|42". A later change
				// to IdSysConductor does not rebuild it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("GPConductor")
					.Append("|").Append( this.IdSysConductor.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set 
			{
				// Assigning null is ignored, so the cached or computed key stays.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		
		#endregion


		#region GPConductorEntityData class

		/// <summary>
		/// This class represents an underlying record contained by the parent entity <seealso cref="GPConductor"/>
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class GPConductorEntityData : ICloneable, ICloneableEx			
		{
			#region Variable Declarations

			public long IdSysConductor;
			/// <summary>
			/// New records start as Added, which is the state fresh entities report.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public long OriginalIdSysConductor;
			/// <summary>
			/// IdConductor and Conductor start as empty strings; the other optional columns start
			/// as null.
			/// </summary>
			public string IdConductor = string.Empty;
			public string Conductor = string.Empty;
			public System.Nullable<int> PIN = null;
			public string IdTransportista = null;
			public bool Desactivado = false;
			public string CIFDNI = null;
			public string Municipio = null;
			private TList<GPPesadaEntrada> _gPPesadaEntradaIdSysConductor;
			private TList<AlbaranCompra> _albaranCompraIdSysConductor;
			private TList<GPPesadaPublica> _gPPesadaPublicaIdSysConductor;
			private TList<GPCamion> _gPCamionIdSysConductor;
			private TList<GPPesadaSalida> _gPPesadaSalidaIdSysConductor;
			private TList<GPOrdenCarga> _gPOrdenCargaIdSysConductor;			
			private Transportistas _idTransportistaSource = null;			
			#endregion
			
			#region Source Foreign Key Property

			[XmlIgnore]
			[Browsable(false)]
			public virtual Transportistas IdTransportistaSource
			{
				get { return _idTransportistaSource; }
				set { _idTransportistaSource = value; }
			}
			#endregion 
	
			#region Children Collections
			///<summary>
			/// Collection of GPConductorIdSysConductor.
			///</summary>
			public TList<GPPesadaEntrada> GPPesadaEntradaCollection
			{
				get
				{
					if (_gPPesadaEntradaIdSysConductor == null)
					{
						_gPPesadaEntradaIdSysConductor = new TList<GPPesadaEntrada>();
					}
					return _gPPesadaEntradaIdSysConductor;
				}
				set { _gPPesadaEntradaIdSysConductor = value; }
			}

			///<summary>
			/// Collection of GPConductorIdSysConductorOrigen.
			///</summary>
			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{
					if (_albaranCompraIdSysConductor == null)
					{
						_albaranCompraIdSysConductor = new TList<AlbaranCompra>();
					}
					return _albaranCompraIdSysConductor;
				}
				set { _albaranCompraIdSysConductor = value; }
			}

			///<summary>
			/// Collection of GPConductorIdSysConductor.
			///</summary>
			public TList<GPPesadaPublica> GPPesadaPublicaCollection
			{
				get
				{
					if (_gPPesadaPublicaIdSysConductor == null)
					{
						_gPPesadaPublicaIdSysConductor = new TList<GPPesadaPublica>();
					}
					return _gPPesadaPublicaIdSysConductor;
				}
				set { _gPPesadaPublicaIdSysConductor = value; }
			}

			///<summary>
			/// Collection of GPConductorIdSysConductor.
			///</summary>
			public TList<GPCamion> GPCamionCollection
			{
				get
				{
					if (_gPCamionIdSysConductor == null)
					{
						_gPCamionIdSysConductor = new TList<GPCamion>();
					}
					return _gPCamionIdSysConductor;
				}
				set { _gPCamionIdSysConductor = value; }
			}

			///<summary>
			/// Collection of GPConductorIdSysConductor.
			///</summary>
			public TList<GPPesadaSalida> GPPesadaSalidaCollection
			{
				get
				{
					if (_gPPesadaSalidaIdSysConductor == null)
					{
						_gPPesadaSalidaIdSysConductor = new TList<GPPesadaSalida>();
					}
					return _gPPesadaSalidaIdSysConductor;
				}
				set { _gPPesadaSalidaIdSysConductor = value; }
			}

			///<summary>
			/// Collection of GPConductorIdSysConductor.
			///</summary>
			public TList<GPOrdenCarga> GPOrdenCargaCollection
			{
				get
				{
					if (_gPOrdenCargaIdSysConductor == null)
					{
						_gPOrdenCargaIdSysConductor = new TList<GPOrdenCarga>();
					}
					return _gPOrdenCargaIdSysConductor;
				}
				set { _gPOrdenCargaIdSysConductor = value; }
			}

			#endregion			
		
			#region Data Properties

			/// <summary>
			/// Gets or sets the current <see cref="EntityState"/> for this instance.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get {  return currentEntityState; }
				set {  currentEntityState = value; }
			}
			#endregion
			
			#region IClonable Members

			/// <summary>
			/// Implements Clone method of IClonable interface.
			/// </summary>
			public object Clone()
			{
				GPConductorEntityData _tmp = new GPConductorEntityData();
				_tmp.IdSysConductor = this.IdSysConductor;
				_tmp.OriginalIdSysConductor = this.OriginalIdSysConductor;
				_tmp.IdConductor = this.IdConductor;
				_tmp.Conductor = this.Conductor;
				_tmp.PIN = this.PIN;
				_tmp.IdTransportista = this.IdTransportista;
				_tmp.Desactivado = this.Desactivado;
				_tmp.CIFDNI = this.CIFDNI;
				_tmp.Municipio = this.Municipio;
				// The reference to the transport company is copied only when it is set; otherwise
				// the clone keeps null.
				if (this.IdTransportistaSource != null)
				{
					_tmp.IdTransportistaSource = MakeCopyOf(this.IdTransportistaSource) as Transportistas;
				}
				// Checks the backing fields rather than the properties so that cloning does not
				// create empty lists on the source. A list that was never materialized stays null
				// in the clone.
				if (this._gPPesadaEntradaIdSysConductor != null)
				{
					// Uses the single-argument MakeCopyOf, so no dictionary is shared with the
					// list's own copy.
					_tmp.GPPesadaEntradaCollection = (TList<GPPesadaEntrada>)MakeCopyOf(this.GPPesadaEntradaCollection); 
				}
				
				if (this._albaranCompraIdSysConductor != null)
				{
					_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>)MakeCopyOf(this.AlbaranCompraCollection); 
				}
				
				if (this._gPPesadaPublicaIdSysConductor != null)
				{
					_tmp.GPPesadaPublicaCollection = (TList<GPPesadaPublica>)MakeCopyOf(this.GPPesadaPublicaCollection); 
				}
				
				if (this._gPCamionIdSysConductor != null)
				{
					_tmp.GPCamionCollection = (TList<GPCamion>)MakeCopyOf(this.GPCamionCollection); 
				}
				
				if (this._gPPesadaSalidaIdSysConductor != null)
				{
					_tmp.GPPesadaSalidaCollection = (TList<GPPesadaSalida>)MakeCopyOf(this.GPPesadaSalidaCollection); 
				}
				
				if (this._gPOrdenCargaIdSysConductor != null)
				{
					_tmp.GPOrdenCargaCollection = (TList<GPOrdenCarga>)MakeCopyOf(this.GPOrdenCargaCollection); 
				}
				
				// Copied last so the clone carries the source's state rather than the default
				// Added.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion

			#region ICloneableEx Members

			/// <summary>
			/// Implements Clone method of ICloneableEx interface.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// Unlike Clone(), this overload reads the collection properties, so it
				// materializes empty lists on the source and always hands lists to the clone.
				if (existingCopies == null) existingCopies = new Hashtable();
				GPConductorEntityData _tmp = new GPConductorEntityData();
				_tmp.IdSysConductor = this.IdSysConductor;
				_tmp.OriginalIdSysConductor = this.OriginalIdSysConductor;
				_tmp.IdConductor = this.IdConductor;
				_tmp.Conductor = this.Conductor;
				_tmp.PIN = this.PIN;
				_tmp.IdTransportista = this.IdTransportista;
				_tmp.Desactivado = this.Desactivado;
				_tmp.CIFDNI = this.CIFDNI;
				_tmp.Municipio = this.Municipio;
				// Reuses an existing copy of the source object from the dictionary when there is
				// one, which keeps shared references shared.
				_tmp.IdTransportistaSource = (this.IdTransportistaSource != null && existingCopies.Contains(this.IdTransportistaSource))
					? existingCopies[this.IdTransportistaSource] as Transportistas
					: MakeCopyOf(this.IdTransportistaSource, existingCopies) as Transportistas;
				_tmp.GPPesadaEntradaCollection = (TList<GPPesadaEntrada>)MakeCopyOf(this.GPPesadaEntradaCollection, existingCopies);
				_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>)MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
				_tmp.GPPesadaPublicaCollection = (TList<GPPesadaPublica>)MakeCopyOf(this.GPPesadaPublicaCollection, existingCopies);
				_tmp.GPCamionCollection = (TList<GPCamion>)MakeCopyOf(this.GPCamionCollection, existingCopies);
				_tmp.GPPesadaSalidaCollection = (TList<GPPesadaSalida>)MakeCopyOf(this.GPPesadaSalidaCollection, existingCopies);
				_tmp.GPOrdenCargaCollection = (TList<GPOrdenCarga>)MakeCopyOf(this.GPOrdenCargaCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
		}
		#endregion	//end of GPConductorEntityData class
		
		#region OnColumnChange's

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event when a column is being changed.
		/// </summary>
		public virtual void OnColumnChanging(GPConductorColumn column)
		{
			// Raises the event with a null value; the setters use the overload that also passes
			// the old value.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event when a column has been changed.
		/// </summary>
		public virtual void OnColumnChanged(GPConductorColumn column)
		{
			OnColumnChanged(column, null);
		}

		// <summary>
		// Raises the <see cref="ColumnChanging"/> event when a column is being changed.
		// </summary>
		public virtual void OnColumnChanging(GPConductorColumn column, object value)
		{
			// With events suppressed, neither the handlers nor anything else is called; Copy
			// relies on this while it fills a new instance.
			if (SuppressEntityEvents)
				return;

			GPConductorEventHandler handler = ColumnChanging;
			if(handler != null)
			{	handler(this, new GPConductorEventArgs(column, value));
				}
		}

		// <summary>
		// Raises the <see cref="ColumnChanged"/> event when a column has been changed.
		// </summary>
		public virtual void OnColumnChanged(GPConductorColumn column, object value)
		{
			if (SuppressEntityEvents)
				return;

			// The ColumnChanged handlers run before the parent list is notified through
			// OnEntityChanged.
			GPConductorEventHandler handler = ColumnChanged;
			if(handler != null)
			{	handler(this, new GPConductorEventArgs(column, value));
				}
			this.OnEntityChanged();
		}
		#endregion	//End of OnColumnChange's
		
		/// <summary>
		/// Gets the original data of this instance.
		/// </summary>
		[Browsable(false)]
		public GPConductorEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy, so writing to it alters what
			// IsPropertyChanged and HasDataChanged compare against.
			get { return this._originalData; }
		}
		
		/// <summary>
		/// Indicates whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false;}
		}
		
		/// <summary>
		/// Signature of the handler for CancelAddNew.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
	} // End Class
} // End namespace
