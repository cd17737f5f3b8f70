#region Using Directives

using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using System.Xml.Serialization;
using System.Runtime.Serialization; 

using System.ComponentModel;
using System.Globalization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion


namespace Obvobex.Altrix.Model
{
	#region FacturacionEntreCentrosBase Class

  /// <summary>
	/// Encapsulates the 'FacturacionEntreCentros' table
  /// </summary>
  /// <remarks>
	/// Partial Class Design Features:
	/// 1- Add Your Custom Code In The '/Obvobex_Altrix_ORM_Ver1.0/Model/FacturacionEntreCentros.cs' File.
	///		This Partial Class Will Not Be Overwritten.
	/// 2- Extend The TList Class Adding The Following New Methods:
	///		a) public FacturacionEntreCentros FindByPrimaryKey()
	///		b) public FacturacionEntreCentros FindByIdLineaFacturaEntreCentros()
	///		c) public TList FindByIdProyecto()
	///		d) public TList FindByIdCentroCoste()
	///		e) public TList FindByEstadoFacturaEntreCentros()
	///		f) public TList FindByFechaPago()
	/// 3- Always wrap your newly written methods with the /// #region "Custom Methods" code
	/// </remarks>
  /// <seealso cref="FacturacionEntreCentrosKey"/>
  /// <seealso cref="FacturacionEntreCentros"/>
  /// <seealso cref="TList&lt;FacturacionEntreCentros&gt;"/>
  /// <seealso cref="TList&lt;FacturacionEntreCentros&gt;"/>
	[CLSCompliant(true)]
	[Serializable]	
	public abstract class FacturacionEntreCentrosBase : EntityBase, 
	IFacturacionEntreCentros, IEntityId<FacturacionEntreCentrosKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region FacturacionEntreCentrosEntityData class

		/// <summary>
		/// Encapsulates the data for the 'FacturacionEntreCentros' table
		/// </summary>
		/// <remarks>
		/// Using a private class to contain the entity data allows encapsulation and better performance 
		/// through the reduction of memory allocations when classes are inherited.
		/// </remarks>		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class FacturacionEntreCentrosEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// 	Holds the Entity's Primary Key Before Any Changes Occurred
			/// </summary>
			public long IdLineaFacturaEntreCentros;
			/// <summary>
			/// 	Holds the Entity's Primary Key Before Any Changes Occurred
			/// </summary>
			public long OriginalIdLineaFacturaEntreCentros;
			/// <summary>
			/// The entity's current state.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// A new row starts with an empty project id and no payment date. FechaFactura starts
			/// at DateTime.MinValue until it is set.
			/// </summary>
			public string IdProyecto = string.Empty;
			public int IdCentroCoste = 0;
			public string Descripcion = null;
			public int EstadoFacturaEntreCentros = 0;
			public DateTime FechaFactura = DateTime.MinValue;
			public decimal ImporteTotal = 0;
			public DateTime? FechaPago = null;

        /// <summary>
        /// This is Used by the generated code to hold master Entity CentroCoste which related to this entity by IdCentroCoste
        /// </summary>
        /// <summary>
        /// This is Used by the generated code to hold master Entity CentroCoste which related to this entity by IdCentroCoste.
        /// This property allows you to set the CentroCoste object using
        /// either the IdCentroCoste property contained in this Entity or by passing in the Entity object which this entity is related to.
        /// Upon calling Save() on this Entity, it will first check if the this IdCentroCoste property is the "Default Key Value", which
        /// if it is, it will throw away the Entity that is it pointing to using this property and use the IdCentroCoste of this entity to
        /// delete/update/insert the entity.
        /// </summary>
		CentroCoste _idCentroCosteSource = null;
			/// <summary>
        /// This is Used By the generated code to hold master Entity Proyecto which this entity is related to by the IdProyecto
        /// </summary>
        /// <summary>
        /// This is Used By the generated code to hold master Entity Proyecto which this entity is related to by the IdProyecto.
        /// This property allows you to set the Proyecto object using
        /// either the IdProyecto property contained in this Entity or by passing in the Entity object which this entity is related to.
        /// Upon calling Save() on this Entity, it will first check if the this IdProyecto property is the "Default Key Value", which
        /// if it is, it will throw away the Entity that is it pointing to using this property and use the IdProyecto of this entity to
        /// delete/update/insert the entity.
        /// </summary>
		Proyecto _idProyectoSource = null;
			
			/// <summary>
			/// Clone method.
			/// </summary>
			/// <returns><see cref="FacturacionEntreCentrosEntityData"/></returns>
			public object Clone()
			{
				FacturacionEntreCentrosEntityData _tmp = new FacturacionEntreCentrosEntityData();
				_tmp.IdLineaFacturaEntreCentros = this.IdLineaFacturaEntreCentros;
				_tmp.OriginalIdLineaFacturaEntreCentros = this.OriginalIdLineaFacturaEntreCentros;
				_tmp.IdProyecto = this.IdProyecto;
				_tmp.IdCentroCoste = this.IdCentroCoste;
				_tmp.Descripcion = this.Descripcion;
				_tmp.EstadoFacturaEntreCentros = this.EstadoFacturaEntreCentros;
				_tmp.FechaFactura = this.FechaFactura;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.FechaPago = this.FechaPago;
			    // This overload has no copy map, so each Source is cloned on its own. Cyclic
			    // references between masters are not tracked here.
			    _tmp.IdCentroCosteSource = FacturacionEntreCentrosBase.MakeCopyOf(this.IdCentroCosteSource) as CentroCoste;
			    _tmp.IdProyectoSource = FacturacionEntreCentrosBase.MakeCopyOf(this.IdProyectoSource) as Proyecto;
				// The state is carried over so a restored snapshot keeps whether the row was
				// Added, Changed or Unchanged.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
            /// Clone Method
			/// </summary>
			/// <param name="existingCopies">Holds a Hashtable of Already Cloned Objects.  MUST be Non-Null</param>
			public object Clone(IDictionary existingCopies)
			{
				// A null map is tolerated by starting an empty one, so callers may pass null for a
				// fresh deep copy.
				if (existingCopies == null)
					existingCopies = new Hashtable();

				FacturacionEntreCentrosEntityData _tmp = new FacturacionEntreCentrosEntityData();
				_tmp.IdLineaFacturaEntreCentros = this.IdLineaFacturaEntreCentros;
				_tmp.OriginalIdLineaFacturaEntreCentros = this.OriginalIdLineaFacturaEntreCentros;
				_tmp.IdProyecto = this.IdProyecto;
				_tmp.IdCentroCoste = this.IdCentroCoste;
				_tmp.Descripcion = this.Descripcion;
				_tmp.EstadoFacturaEntreCentros = this.EstadoFacturaEntreCentros;
				_tmp.FechaFactura = this.FechaFactura;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.FechaPago = this.FechaPago;
				// The same reuse rule as the entity-level copy applies here. A master object
				// already in the map is shared, and only an unseen one is cloned and added through
				// MakeCopyOf.
				if (this.IdCentroCosteSource != null && existingCopies.Contains(this.IdCentroCosteSource))
				    _tmp.IdCentroCosteSource = existingCopies[this.IdCentroCosteSource] as CentroCoste;
				else
					_tmp.IdCentroCosteSource = FacturacionEntreCentrosBase.MakeCopyOf(this.IdCentroCosteSource, existingCopies) as CentroCoste;
				if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
				    _tmp.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
				else
					_tmp.IdProyectoSource = FacturacionEntreCentrosBase.MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Entity state is used to expose information about the generating row.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				// New data objects start as Added, so an entity created in code is treated as an
				// insert until its state is accepted or changed.
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

		
			#region Source Objects

			/// <summary>
			///  This is Used by the generated code to hold master Entity CentroCoste
			///</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual CentroCoste IdCentroCosteSource
			{
				get { return _idCentroCosteSource; }
				set { _idCentroCosteSource = value; }
			}

			/// <summary>
			///  This is Used by the generated code to hold master Entity Proyecto
			///</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Proyecto IdProyectoSource
			{
				get { return _idProyectoSource; }
				set { _idProyectoSource = value; }
			}
	
			#endregion
		} // End Entity Data Class

		#endregion

		#region Constructors
		///<summary>
		/// The Default Constructor
		///</summary>
		public FacturacionEntreCentrosBase()
		{
			entityData = new FacturacionEntreCentrosEntityData();
			backupData = null;
		}	
		
		/// <summary>
		/// Initialize A FacturacionEntreCentrosBase Class
		/// </summary>
		public FacturacionEntreCentrosBase(long _idLineaFacturaEntreCentros, string _idProyecto, int _idCentroCoste, string _descripcion, int _estadoFacturaEntreCentros, DateTime _fechaFactura, decimal _importeTotal, DateTime? _fechaPago)
		{
			// The data object must exist before the property setters run. Those setters fire
			// change events, and because a new entity starts as Added, the state stays Added.
			this.entityData = new FacturacionEntreCentrosEntityData();
			backupData = null;
			this.IdLineaFacturaEntreCentros = _idLineaFacturaEntreCentros;
			this.IdProyecto = _idProyecto;
			this.IdCentroCoste = _idCentroCoste;
			this.Descripcion = _descripcion;
			this.EstadoFacturaEntreCentros = _estadoFacturaEntreCentros;
			this.FechaFactura = _fechaFactura;
			this.ImporteTotal = _importeTotal;
			this.FechaPago = _fechaPago;
		}

		/// <summary>
		/// Creates a new FacturacionEntreCentros object.
		/// </summary>
		public static FacturacionEntreCentros CreateFacturacionEntreCentros(long _idLineaFacturaEntreCentros, string _idProyecto, int _idCentroCoste, string _descripcion, int _estadoFacturaEntreCentros, DateTime _fechaFactura, decimal _importeTotal, DateTime? _fechaPago)
		{
			// Built through the public setters, so event and state rules apply. A new entity
			// starts Added and stays Added.
			FacturacionEntreCentros _tmp = new FacturacionEntreCentros();
			_tmp.IdLineaFacturaEntreCentros = _idLineaFacturaEntreCentros;
			_tmp.IdProyecto = _idProyecto;
			_tmp.IdCentroCoste = _idCentroCoste;
			_tmp.Descripcion = _descripcion;
			_tmp.EstadoFacturaEntreCentros = _estadoFacturaEntreCentros;
			_tmp.FechaFactura = _fechaFactura;
			_tmp.ImporteTotal = _importeTotal;
			_tmp.FechaPago = _fechaPago;
			return _tmp;
		}
		#endregion Constructors
		
		#region Properties	
		#region IdLineaFacturaEntreCentros
		///<summary>
		/// Indexer property for the IdLineaFacturaEntreCentros property.
		///</summary>
		[Description("")]		
		[Bindable(true)]
		public virtual long IdLineaFacturaEntreCentros
		{
			get {return entityData.IdLineaFacturaEntreCentros; }
			
			set
			{
				// Assigning the current value returns early. No events fire and the state stays as
				// it is.
				if (entityData.IdLineaFacturaEntreCentros == value) return;
				
				// The changing event receives the old value, and the changed event below receives
				// the new one.
				OnColumnChanging(FacturacionEntreCentrosColumn.IdLineaFacturaEntreCentros, entityData.IdLineaFacturaEntreCentros);
				entityData.IdLineaFacturaEntreCentros = value;
				// update EntityId property
				this.EntityId.IdLineaFacturaEntreCentros = value;
				
				// Only Unchanged moves to Changed. An Added or Deleted row keeps its state, so a
				// new row is still inserted rather than updated.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionEntreCentrosColumn.IdLineaFacturaEntreCentros, entityData.IdLineaFacturaEntreCentros);
				OnPropertyChanged("IdLineaFacturaEntreCentros");
			}
		} //IdLineaFacturaEntreCentros
		#endregion

		///<summary>
		/// Property for the OriginalIdLineaFacturaEntreCentros property.
		///</summary>
		[Browsable(false)]
		public virtual long OriginalIdLineaFacturaEntreCentros
		{
			get {return entityData.OriginalIdLineaFacturaEntreCentros; }
			
			// This setter writes straight to the data object. It raises no events and does not
			// change EntityState, so it is meant for loading the persisted key, not for user
			// edits.
			set {this.entityData.OriginalIdLineaFacturaEntreCentros = value; }
		} //IdLineaFacturaEntreCentros	

		#region IdProyecto
		///<summary>
		/// Indexer property for the IdProyecto property.
		///</summary>
		[Description("")]		
		[Bindable(true)]
		public virtual string IdProyecto
		{
			get {return entityData.IdProyecto; }
			
			set
			{
				// Strings are compared by value here, so resetting the same text is a no-op.
				if (entityData.IdProyecto == value) return;
				
				OnColumnChanging(FacturacionEntreCentrosColumn.IdProyecto, entityData.IdProyecto);
				entityData.IdProyecto = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionEntreCentrosColumn.IdProyecto, entityData.IdProyecto);
				OnPropertyChanged("IdProyecto");
			}
		} //IdProyecto
		#endregion

		#region IdCentroCoste
		///<summary>
		/// Indexer property for the IdCentroCoste property.
		///</summary>
		[Description("")]		
		[Bindable(true)]
		public virtual int IdCentroCoste
		{
			get {return entityData.IdCentroCoste; }
			
			set
			{
				if (entityData.IdCentroCoste == value) return;
				
				OnColumnChanging(FacturacionEntreCentrosColumn.IdCentroCoste, entityData.IdCentroCoste);
				entityData.IdCentroCoste = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionEntreCentrosColumn.IdCentroCoste, entityData.IdCentroCoste);
				OnPropertyChanged("IdCentroCoste");
			}
		} //IdCentroCoste
		#endregion

		#region Descripcion
		///<summary>
		/// Indexer property for the Descripcion property.
		///</summary>
		[Description("")]		
		[Bindable(true)]
		public virtual string Descripcion
		{
			get {return entityData.Descripcion; }
			
			set
			{
				if (entityData.Descripcion == value) return;
				
				OnColumnChanging(FacturacionEntreCentrosColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionEntreCentrosColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		} //Descripcion
		#endregion

		#region EstadoFacturaEntreCentros
		///<summary>
		/// Indexer property for the EstadoFacturaEntreCentros property.
		///</summary>
		[Description("")]		
		[Bindable(true)]
		public virtual int EstadoFacturaEntreCentros
		{
			get {return entityData.EstadoFacturaEntreCentros; }
			
			set
			{
				if (entityData.EstadoFacturaEntreCentros == value) return;
				
				OnColumnChanging(FacturacionEntreCentrosColumn.EstadoFacturaEntreCentros, entityData.EstadoFacturaEntreCentros);
				entityData.EstadoFacturaEntreCentros = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionEntreCentrosColumn.EstadoFacturaEntreCentros, entityData.EstadoFacturaEntreCentros);
				OnPropertyChanged("EstadoFacturaEntreCentros");
			}
		} //EstadoFacturaEntreCentros
		#endregion

		#region FechaFactura
		///<summary>
		/// Indexer property for the FechaFactura property.
		///</summary>
		[Description("")]		
		[Bindable(true)]
		public virtual DateTime FechaFactura
		{
			get {return entityData.FechaFactura; }
			
			set
			{
				if (entityData.FechaFactura == value) return;
				
				OnColumnChanging(FacturacionEntreCentrosColumn.FechaFactura, entityData.FechaFactura);
				entityData.FechaFactura = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionEntreCentrosColumn.FechaFactura, entityData.FechaFactura);
				OnPropertyChanged("FechaFactura");
			}
		} //FechaFactura
		#endregion

		#region ImporteTotal
		///<summary>
		/// Indexer property for the ImporteTotal property.
		///</summary>
		[Description("")]		
		[Bindable(true)]
		public virtual decimal ImporteTotal
		{
			get {return entityData.ImporteTotal; }
			
			set
			{
				if (entityData.ImporteTotal == value) return;
				
				OnColumnChanging(FacturacionEntreCentrosColumn.ImporteTotal, entityData.ImporteTotal);
				entityData.ImporteTotal = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionEntreCentrosColumn.ImporteTotal, entityData.ImporteTotal);
				OnPropertyChanged("ImporteTotal");
			}
		} //ImporteTotal
		#endregion

		#region FechaPago
		///<summary>
		/// Indexer property for the FechaPago property.
		///</summary>
		[Description("")]		
		[Bindable(true)]
		public virtual DateTime? FechaPago
		{
			get {return entityData.FechaPago; }
			
			set
			{
				// Nullable comparison: null to null is no change, and null to a date counts as a
				// change.
				if (entityData.FechaPago == value) return;
				
				OnColumnChanging(FacturacionEntreCentrosColumn.FechaPago, entityData.FechaPago);
				entityData.FechaPago = value;
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionEntreCentrosColumn.FechaPago, entityData.FechaPago);
				OnPropertyChanged("FechaPago");
			}
		} //FechaPago
		#endregion	
			
		#region IdCentroCosteSource	
		///<summary>
		/// 	Holds the parent master CentroCoste for the IdCentroCoste property.
		///</summary>
		/// <remarks>
		/// Encapsulates the master CentroCoste reference.
		/// This object has to be explicitly loaded by calling the LoadIdCentroCosteSource method.
		/// </remarks>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual CentroCoste IdCentroCosteSource
		{
			get {return entityData.IdCentroCosteSource; }
			set {this.entityData.IdCentroCosteSource = value; }
		}
		#endregion
		
		#region IdProyectoSource	
		///<summary>
		/// 	Holds the parent master Proyecto for the IdProyecto property.
		///</summary>
		/// <remarks>
		/// Encapsulates the master Proyecto reference.
		/// This object has to be explicitly loaded by calling the LoadIdProyectoSource method.
		/// </remarks>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Proyecto IdProyectoSource
		{
			get {return entityData.IdProyectoSource; }
			set {this.entityData.IdProyectoSource = value; }
		}
		#endregion
		
		#endregion	
		
		#region String Properties

		#endregion //String Properties
		
		#region Validation

		/// <summary>
		/// Validates all rules set for the this object type (FacturacionEntreCentros)
		/// </summary>
		/// <remarks>Uses the <see cref="ValidationRuleCollection"/> rule set in the AddValidationRules method.</remarks>
		protected override void AddValidationRules()
		{
			// IdProyecto must be non-null and at most 15 characters. Descripcion may be null but
			// is limited to 255 characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdProyecto", "Id Proyecto"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProyecto", "Id Proyecto", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));		
			// The static hook lets other code add rules for every instance of this type after the
			// generated rules are registered.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		/// <summary>
		/// An EntityEventHandler delegate for the AfterValidationRules event handler.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion Validation
		
		#region Misc Methods

		/// <summary>
		/// Get the Table Name.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get {return "FacturacionEntreCentros";}
		}

		/// <summary>
		/// Collection of the Columns in this table.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// This order matches the column order used by the constructors and by
				// CreateFacturacionEntreCentros.
				return new string[]{"IdLineaFacturaEntreCentros", "IdProyecto", "IdCentroCoste", "Descripcion", "EstadoFacturaEntreCentros", "FechaFactura", "ImporteTotal", "FechaPago"};
			}
		}

		/// <summary>
		/// A delegate for the CancelAddNew event handler.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// An event triggered after the CancelAddNew method is invoked.  The method is used to notify the parent object (0..1)
		/// to remove this object from its collection.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Invoked when the CancelAddNew method is invoked.  The method is used to notify the parent object (0..1)
		/// to remove this object from its collection.
		/// </summary>
		public void OnCancelAddNew()
		{
			// While events are suppressed, for example during Copy, cancelling a new row does not
			// ask the parent to remove it.
			if (SuppressEntityEvents)
				return;
				
			if(CancelAddNew != null)
			{
				CancelAddNew(this, EventArgs.Empty);
			}
		}
		
		#endregion
		
		#region Published Methods

		#region Implementation of IEditableObject
		
        #region BeginEdit

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The snapshot is taken only on the first BeginEdit of a transaction. Nested
				// BeginEdit calls from binding code therefore cannot overwrite the state that
				// CancelEdit will restore.
				this.backupData = this.entityData.Clone() as FacturacionEntreCentrosEntityData;
				inTxn = true;
			}
		}
		
		#endregion BeginEdit
		
		#region CancelEdit

		void IEditableObject.CancelEdit()
		{
			if (inTxn)	
			{
				// The whole data object is swapped for the snapshot. This also rolls back
				// EntityState and both Source references, not just the column values, and no
				// change events are raised for the restored values.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// A row added through binding that is cancelled before EndEdit is taken out of its
				// owning list, so the list never keeps a half-created entity.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					this.parentCollection.Remove(this as FacturacionEntreCentros);
				}		
			}
		}
		
		#endregion CancelEdit
		
		#region EndEdit

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				if (IsDirty)
				{
					if(this.bindingIsNew)
					{
						// A row that was new through binding and is now dirty is marked Added, not
						// Changed, so it is persisted as an insert.
						this.EntityState = EntityState.Added;
						// set this back to false. If set true, 
						//EntityManager builds delete and edit procs
						this.bindingIsNew = false;
         			}
         			else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
         		}
	         	
	         	// The flag is cleared even when nothing was dirty, so a later CancelEdit never
	         	// removes a row that a previous EndEdit already committed.
	         	this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion EndEdit
		
		#endregion IEditableObject

		/// <summary>
		/// Gets or sets the parent collection that holds this entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any object that is not a TList of this entity type is stored as null, which silently
			// detaches the entity from list notifications.
			set { parentCollection = value as TList<FacturacionEntreCentros>; }
		}

		/// <summary>
		/// Notifies the parent collection that this entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// Notifications are held back while an IEditableObject edit is open. A bound list sees
			// one change at EndEdit time rather than one per keystroke-level column set.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as FacturacionEntreCentros);
			}
		}

			#region ICloneable

	/// <summary>
	/// Exposes a Clone method allowing a new instance of this class to
	/// be spawned.
	/// </summary>
	/// <returns>
	/// Returns a new instance of this class which can then be used without affecting the original instance.
	/// </returns>
	/// <seealso cref="M:ICloneable.Clone()"/>
	public object Clone()
	{		
		return this.Copy(null);
	}
	
	/// <summary>
	/// Clone method allowing for a IDictionary of existing copies for nested recursive copying.
	/// </summary>
	public object Clone(IDictionary existingCopies)
	{
		return this.Copy(existingCopies);
	}
	#endregion
	#region Example of Correct Implementation of ICloneableEx

	///<summary>
	///Provides an alternative to ICloneable.Clone in which the new object contains only
	///deep copies of this object's parent's children. For example, child.DeepCopy() would
	///contain only one Order in the otherwise identical Orders collection as the original child.
	///</summary>
	/// <seealso cref="FacturacionEntreCentrosEntityData"/>
	/// <seealso cref="M:Copy(IDictionary)"/>
	protected virtual FacturacionEntreCentros Copy(IDictionary existingCopies)
	{
		if (existingCopies == null)
		{
			existingCopies = new Hashtable();
		}
		FacturacionEntreCentros _tmp = new FacturacionEntreCentros();
		// The copy is registered before the Source objects are cloned. A Source that refers back
		// to this entity then finds this copy in the map instead of recursing without end.
		if (!existingCopies.Contains(this))
		    existingCopies.Add(this, _tmp);
		
		// Events are switched off while the copy is filled in. Otherwise every setter below would
		// raise ColumnChanging/ColumnChanged and could push a changed EntityState into the copy
		// before its final value is assigned.
		_tmp.SuppressEntityEvents = true;
		_tmp.IdLineaFacturaEntreCentros = this.IdLineaFacturaEntreCentros;
		//NOTE: the line below should never be avaiable to the user as an mutable column. Exposed for DataSet filling only.
		_tmp.OriginalIdLineaFacturaEntreCentros = this.OriginalIdLineaFacturaEntreCentros;			
		_tmp.IdProyecto = this.IdProyecto;
		_tmp.IdCentroCoste = this.IdCentroCoste;
		_tmp.Descripcion = this.Descripcion;
		_tmp.EstadoFacturaEntreCentros = this.EstadoFacturaEntreCentros;
		_tmp.FechaFactura = this.FechaFactura;
		_tmp.ImporteTotal = this.ImporteTotal;
		_tmp.FechaPago = this.FechaPago;
	    // A Source already cloned during this deep copy is reused from the map, so two entities
	    // that share a parent still share one cloned parent in the result.
	    if (this.IdCentroCosteSource != null && existingCopies.Contains(this.IdCentroCosteSource))
	        _tmp.IdCentroCosteSource = existingCopies[this.IdCentroCosteSource] as CentroCoste;
		else
			_tmp.IdCentroCosteSource = FacturacionEntreCentrosBase.MakeCopyOf(this.IdCentroCosteSource, existingCopies) as CentroCoste;
	    if (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
	        _tmp.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
		else
			_tmp.IdProyectoSource = FacturacionEntreCentrosBase.MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
		// Custom fields are copied by name through SetPropertyValue, so values held outside the
		// generated columns also reach the copy.
		foreach (DictionaryEntry cursor in this.CustomFields)
			_tmp.SetPropertyValue(cursor.Key.ToString(), cursor.Value);
		// The state is assigned last because the setters above can move a copy from Unchanged to
		// Changed. The copy must end with exactly the original's state.
		_tmp.EntityState = this.EntityState;
		_tmp.SuppressEntityEvents = false;
		return _tmp;
	}

	/// <summary>
	/// 	A strongly typed version of Clone.
	/// 	</summary>
	public virtual FacturacionEntreCentros Copy()
	{
		return this.Copy(null);
	}
	
	/// <summary>
	/// Sometimes members of base classes return ICloneable instead of the derived type.
	/// This static helper method can be used to quickly clone those members preserving as much type info as possible.
	/// A slight speed increase can be recognized if the ICloneableEx interface is implemented.
	/// </summary>
	/// <param name="x">An ICloneable object to be considered for cloning.</param>
	/// <returns>A useful (semi)deep-copy of x.</returns>
	public static object MakeCopyOf(object x)
	{
		// A null member stays null in the copy instead of throwing. Any other non-cloneable value
		// raises NotSupportedException.
		if (x == null) return null;
		if (x is ICloneable)
		{
			return ((ICloneable) x).Clone();
		}
		else
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
	}
	
	/// <summary>
	/// Sometimes members of base classes return ICloneable instead of the derived type.
	/// This static helper method can be used to quickly clone those members preserving as much type info as possible.
	/// </summary>
	/// <param name="x">An ICloneable object to be considered for cloning.</param>
	/// <param name="existingCopies">This parameter is IsNullOrEmpty-aware. May be <code>Null</code>.</param>
	/// <returns>A useful (semi)deep-copy of x.</returns>	
	public static object MakeCopyOf(object x, IDictionary existingCopies)
	{
		if (x == null) return null;
		// ICloneableEx is preferred so the shared copy map travels down into nested objects. A
		// plain ICloneable clone cannot see the map and may duplicate objects that were already
		// copied.
		if (x is ICloneableEx)
		{
			return ((ICloneableEx)x).Clone(existingCopies);
		}
		else if (x is ICloneable)
		{
			return ((ICloneable) x).Clone();
		}
		else
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
	}

    /// <summary>
    /// 	Returns a true typed deep copy of this object using the IFormatter interface.
    /// 	</summary>
    public virtual FacturacionEntreCentros DeepCopy()
    {
        // Unlike Copy, this goes through serialization. Members marked NonSerialized, such as the
        // parent list and event handlers, are not carried over.
        return EntityHelper.Clone<FacturacionEntreCentros>(this as FacturacionEntreCentros);
    }
    #endregion
	
		#region CancelChanges

		/// <summary>
		/// Cancel all changes made to this entity.
		/// </summary>
        /// <remarks>This method sets the values back to what they were when the entity was last retrieved
        /// from the datasource or when AcceptChanges() was called.</remarks>
		public override void CancelChanges()
		{
			((IEditableObject) this).CancelEdit();
			// This calls CancelEdit first, so an open binding edit is discarded and an uncommitted
			// new row may leave its collection. The data is then reset to the last accepted
			// snapshot or, if there is none, to brand-new defaults with state Added.
			entityData = null;
			if (_originalData != null)
			{
				// A clone is used, not the snapshot itself, so later edits never change
				// _originalData and a second CancelChanges still restores the same values.
				entityData = _originalData.Clone() as FacturacionEntreCentrosEntityData;
			}
			else
			{
				entityData = new FacturacionEntreCentrosEntityData();
			}
		}

		#endregion

		#region AcceptChanges

		/// <summary>
		/// Accepts all values durrently contained in the entity.
		/// </summary>
		/// <remarks>This method differs from EntityBase.AcceptChanges in that it also stores a copy of the current data as the original data.</remarks>
		public override void AcceptChanges()
		{
			// The base method runs first so its state reset is included in the snapshot.
			// _originalData then holds a clone of the data as accepted, including EntityState.
			base.AcceptChanges();
			_originalData = null;
			_originalData = this.entityData.Clone() as FacturacionEntreCentrosEntityData;
		}

		#endregion

		#region IsPropertyChanged

        /// <summary>
		/// Determines if a particular column value has changed.
		/// </summary>
		/// <param name="column">The column to validate.</param>
		public bool IsPropertyChanged(FacturacionEntreCentrosColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case FacturacionEntreCentrosColumn.IdLineaFacturaEntreCentros:
					return (this.entityData.IdLineaFacturaEntreCentros != this._originalData.IdLineaFacturaEntreCentros);

				case FacturacionEntreCentrosColumn.IdProyecto:
					return (this.entityData.IdProyecto != this._originalData.IdProyecto);

				case FacturacionEntreCentrosColumn.IdCentroCoste:
					return (this.entityData.IdCentroCoste != this._originalData.IdCentroCoste);

				case FacturacionEntreCentrosColumn.Descripcion:
					return (this.entityData.Descripcion != this._originalData.Descripcion);

				case FacturacionEntreCentrosColumn.EstadoFacturaEntreCentros:
					return (this.entityData.EstadoFacturaEntreCentros != this._originalData.EstadoFacturaEntreCentros);

				case FacturacionEntreCentrosColumn.FechaFactura:
					return (this.entityData.FechaFactura != this._originalData.FechaFactura);

				case FacturacionEntreCentrosColumn.ImporteTotal:
					return (this.entityData.ImporteTotal != this._originalData.ImporteTotal);

				case FacturacionEntreCentrosColumn.FechaPago:
					return (this.entityData.FechaPago != this._originalData.FechaPago);

				default:
					return false;
			}
		}

		#endregion

		#region HasDataChanged

		/// <summary>
		/// Determines if any value in the entity has changed.
		/// </summary>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return true;
			bool _tmp = false;
			_tmp |= (this.entityData.IdLineaFacturaEntreCentros != this._originalData.IdLineaFacturaEntreCentros);
			_tmp |= (this.entityData.IdProyecto != this._originalData.IdProyecto);
			_tmp |= (this.entityData.IdCentroCoste != this._originalData.IdCentroCoste);
			_tmp |= (this.entityData.Descripcion != this._originalData.Descripcion);
			_tmp |= (this.entityData.EstadoFacturaEntreCentros != this._originalData.EstadoFacturaEntreCentros);
			_tmp |= (this.entityData.FechaFactura != this._originalData.FechaFactura);
			_tmp |= (this.entityData.ImporteTotal != this._originalData.ImporteTotal);
			_tmp |= (this.entityData.FechaPago != this._originalData.FechaPago);
			return _tmp;
		}

		#endregion

		#region Get Original Entity
		
		/// <summary>
		/// Returns a copy of the entity the way it was retrieved from the datasource.
		/// </summary>
		/// <returns><see cref="FacturacionEntreCentros"/>Entity as it was retrieved from the datasource.</returns>
		/// <seealso cref="FacturacionEntreCentros"/>
		/// <remarks>If the object has not been persisted to the datasource, or AcceptChanges() 
		/// has been called, then this method will return the current values.</remarks>
		public FacturacionEntreCentros GetOriginalEntity()
		{
			// With a snapshot present, a fresh entity is built from the original column values
			// only. Source objects and custom fields are not carried into it, and it is created as
			// a new entity.
			if (_originalData != null)
				return CreateFacturacionEntreCentros(_originalData.IdLineaFacturaEntreCentros, _originalData.IdProyecto, _originalData.IdCentroCoste, _originalData.Descripcion, _originalData.EstadoFacturaEntreCentros, _originalData.FechaFactura, _originalData.ImporteTotal, _originalData.FechaPago);
			else
				return this.Clone() as FacturacionEntreCentros;
		}
		
		#endregion
		
		#region Comparison methods

		/// <summary>
		/// Determines whether this instance is equal to another object.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <returns>A value indicating whether the two instances are equal.</returns>
		public override bool Equals(object Object1)
		{
			// Comparison is by column values, not by reference. Two different instances with the
			// same fields are Equal, and DBNull is never equal to an entity.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is FacturacionEntreCentrosBase)
				return ValueEquals(this, (FacturacionEntreCentrosBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Used for indexing. Combines the hash codes of all column values.
		/// </summary>
		public override int GetHashCode()
		{
			// The hash combines every column with XOR, so it changes whenever any column changes.
			// An entity used as a dictionary key or in a hash set must not be edited while stored
			// there. Nulls in Descripcion and FechaPago hash as an empty string.
			return this.IdLineaFacturaEntreCentros.GetHashCode() ^ (this.IdProyecto == null ? string.Empty : this.IdProyecto.ToString()).GetHashCode() ^ this.IdCentroCoste.GetHashCode() ^ (this.Descripcion == null ? string.Empty : this.Descripcion.ToString()).GetHashCode() ^ this.EstadoFacturaEntreCentros.GetHashCode() ^ this.FechaFactura.GetHashCode() ^ this.ImporteTotal.GetHashCode() ^ (!this.FechaPago.HasValue ? string.Empty : this.FechaPago.ToString()).GetHashCode();
		}

		/// <summary>
		/// Determines whether two instances are equal.
		/// </summary>
		/// <param name="toObject">An object to compare with this instance.</param>
		/// <returns>A value indicating whether the two instances are equal.</returns>
		public virtual bool Equals(FacturacionEntreCentrosBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether two specified instances are equal.
		/// </summary>
		/// <param name="Object1">Op1</param>
		/// <param name="Object2">Op2</param>
		/// <returns>A value indicating whether the two instances are equal.</returns>
		public static bool ValueEquals(FacturacionEntreCentrosBase Object1, FacturacionEntreCentrosBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
				
			// Exactly one null operand means not equal. The earlier test already handled both
			// being null.
			if (Object1 == null ^ Object2 == null)	
				return false;	
			
			// All column checks run even after a mismatch is found, and the result is the combined
			// flag.
			bool Equal = true;
			
			if(Object1.IdLineaFacturaEntreCentros != Object2.IdLineaFacturaEntreCentros) 
				Equal = false;
				
			if(Object1.IdProyecto != Object2.IdProyecto) 
				Equal = false;
				
			if(Object1.IdCentroCoste != Object2.IdCentroCoste) 
				Equal = false;
				
			// A null and an empty Descripcion count as different, but two nulls count as equal.
			if(Object1.Descripcion != null && Object2.Descripcion != null)
			{
				if(Object1.Descripcion != Object2.Descripcion) 
					Equal = false;
			}
			else if (Object1.Descripcion != null ^ Object2.Descripcion != null)
			{
				Equal = false;
			}
				
			if(Object1.EstadoFacturaEntreCentros != Object2.EstadoFacturaEntreCentros) 
				Equal = false;
				
			if(Object1.FechaFactura != Object2.FechaFactura) 
				Equal = false;
				
			if(Object1.ImporteTotal != Object2.ImporteTotal) 
				Equal = false;
				
			// Two payment dates are equal when both are missing or both hold the same value. A
			// missing date never equals a set one.
			if(Object1.FechaPago.HasValue && Object2.FechaPago.HasValue)
			{
				if(Object1.FechaPago != Object2.FechaPago)
					Equal = false;
			}
			else
			{ 
				if(Object1.FechaPago.HasValue != Object2.FechaPago.HasValue)
				{
					Equal = false;
				
				}
			}
				
			return Equal;
		}

		#endregion
		
		#region ISite

		ISite _site = null;

		/// <summary>
		/// Used to obtain the site that this component was created on.
		/// </summary>
		/// <returns>ISite interface</returns>
		/// <exclude/>
		[XmlIgnore]
        [SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get {return this._site;}
			set {this._site = value;}
		}
		
		#endregion
				
		#region Dispose 
		
		/// <summary>
		/// Raised when the entity is disposed.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Dispose method.
		/// </summary>
		/// <exclude/>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed fires, so handlers run after the entity
			// no longer notifies its list.
			this.parentCollection = null;
			Dispose(true);
			// There is no finalizer work to do once Dispose has run.
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Dispose method.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		
		#endregion
		
		#region IEntity members
		#region EntityId

		/// <summary>
		/// EntityId property.
		/// </summary>
		[XmlIgnore]
		public virtual FacturacionEntreCentrosKey EntityId
		{
			get
			{
				// The key object is created on first access and bound to this entity. The
				// IdLineaFacturaEntreCentros setter then updates it in place.
				if (_entityId == null)
				{
					 _entityId = new FacturacionEntreCentrosKey(this);
				}
				return _entityId;
			}
			set
			{
				if(value != null)
				{
					// An assigned key is pointed back at this entity, so key and entity refer to
					// each other.
					value.Entity = this;
				}
				// assign entity key
				_entityId = value;
			}
		} // EntityId
		#endregion

		#region EntityState

		/// <summary>
		/// Entity state is used to expose information about the generating row.
		/// </summary>
		[XmlIgnore]
        [Browsable(false)]
        override public EntityState EntityState
		{
			get { return entityData.EntityState; }
			set
			{
				entityData.EntityState = value;
			}
		} //EntityState

		#endregion EntityState
		
		#region EntityTrackingKey
		
		/// <summary>
		/// Used for entity tracking in hashtables.
		/// </summary>
		[XmlIgnore]
		override public string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached, for example "FacturacionEntreCentros|42" for
				// id 42. A later change to IdLineaFacturaEntreCentros does not refresh it.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("FacturacionEntreCentros").Append("|").Append(this.IdLineaFacturaEntreCentros.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key can be replaced but never
				// cleared back to lazy rebuild.
				if (value != null)
					entityTrackingKey = value;
			}
		} // End EntityTrackingKey		
		#endregion EntityTrackingKey
		
		#endregion //IEntity members  
		#region Formatted ToString Method
		
		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		/// <remarks>
		/// Since this method overrides the virtual ToString method it can be putting 
		/// breakpoints on the ToString method to see information about any object
		/// in the debugger.
		/// </remarks>
		/// <returns>
		/// Formatted string of IdLineaFacturaEntreCentros: {0}, IdProyecto: {1}, IdCentroCoste: {2}, Descripcion: {3}, EstadoFacturaEntreCentros: {4}, FechaFactura: {5}, ImporteTotal: {6}, FechaPago: {7}
		/// </returns>
		public override string ToString()
		{
			// Argument 9 is the runtime type and 8 is the newline, so the text starts with the
			// class name followed by one line per column. Invariant culture keeps dates and
			// amounts stable across machines.
			return string.Format(CultureInfo.InvariantCulture, 
				@"{9}{8}- IdLineaFacturaEntreCentros: {0}{8}- IdProyecto: {1}{8}- IdCentroCoste: {2}{8}- Descripcion: {3}{8}- EstadoFacturaEntreCentros: {4}{8}- FechaFactura: {5}{8}- ImporteTotal: {6}{8}- FechaPago: {7}{8}", this.IdLineaFacturaEntreCentros, this.IdProyecto, this.IdCentroCoste, (this.Descripcion == null ? string.Empty : this.Descripcion.ToString()), this.EstadoFacturaEntreCentros, this.FechaFactura, this.ImporteTotal, (!this.FechaPago.HasValue ? string.Empty : this.FechaPago.ToString()), System.Environment.NewLine, this.GetType());
		}

		#endregion

		#region IEntityNotify Members

		public virtual void OnColumnChanging(FacturacionEntreCentrosColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(FacturacionEntreCentrosColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(FacturacionEntreCentrosColumn column, object value)
		{
			// With events suppressed, neither listeners nor the parent collection are told. This
			// also skips OnEntityChanged below.
			if (SuppressEntityEvents)
				return;
			if (ColumnChanging != null)
			{
				ColumnChanging(this, new FacturacionEntreCentrosEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(FacturacionEntreCentrosColumn column, object value)
		{
			if (SuppressEntityEvents)
				return;
			if (ColumnChanged != null)
			{
				ColumnChanged(this, new FacturacionEntreCentrosEventArgs(column, value));
			}
			
			// The parent list hears about the change only after the column listeners have run.
			OnEntityChanged();
		}
		
		/// <summary>
		/// ColumnChanging event handler.
		/// </summary>
		[field:NonSerialized]		
		public event Obvobex.Altrix.Model.FacturacionEntreCentrosEventHandler ColumnChanging;
		
		/// <summary>
		/// ColumnChanged event handler.
		/// </summary>
		[field:NonSerialized]		
		public event Obvobex.Altrix.Model.FacturacionEntreCentrosEventHandler ColumnChanged;
		
		/// <summary>
		/// Gets a FacturacionEntreCentrosEntityData type that represents the original data.
		/// </summary>
		[Browsable(false)]
		public FacturacionEntreCentrosEntityData OriginalData 
		{
			get {return this._originalData;}
		}
		
		/// <summary>
		/// This flag indicates if an Entity was generated from another Entity in the system which
		/// is not exposed to the developer via the PropertyGrid or UI databinding
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		#endregion
		
		#endregion Published Methods

		#region Internal Member Variables
		
		/// <summary>
		/// Holds all private data about the entity.
		/// </summary>
		private FacturacionEntreCentrosEntityData entityData;

		/// <summary>
		/// 	Holds a copy of the original data as it was retrieved from the DataSource if available.
		/// </summary>
		private FacturacionEntreCentrosEntityData _originalData;
		
		/// <summary>
		/// This holds the snapshot taken by BeginEdit. It is null whenever no binding edit is open.
		/// </summary>
		private FacturacionEntreCentrosEntityData backupData;
		private string entityTrackingKey;
		
		/// <summary>
		/// The owning list is not serialized, so a deserialized entity is detached until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<FacturacionEntreCentros> parentCollection;

		/// <summary>
		/// Set by IEditableObject.BeginEdit and cleared by CancelEdit or EndEdit. While it is true,
		/// a second BeginEdit keeps the first snapshot, and OnEntityChanged does not notify the
		/// parent collection.
		/// </summary>
		private bool inTxn = false;
		
		#region PrimaryKey

		/// <summary>
		/// Holds the cache key that gets assigned when the entity is first created or retrieved from the datasource.
		/// </summary>
		private FacturacionEntreCentrosKey _entityId;
		
		#endregion
		#endregion //Internal Member Variables
	}
	#endregion // FacturacionEntreCentrosBase Class	
}
