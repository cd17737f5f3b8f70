using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Globalization;
using System.Xml.Serialization;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  This class is the base class for any <see cref="Vencimiento"/> implementation that has a non-default
	///		constructor or has additional custom code (in the partial class).
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class VencimientoBase : EntityBase, IVencimiento, IEntityId<VencimientoKey>
	{		
		#region Variable Declarations

		/// <summary>
		/// Object containg entity data values.
		/// </summary>
		private VencimientoEntityData entityData;
		/// <summary>
		/// This holds the last snapshot from AcceptChanges. It stays null until the first call.
		/// </summary>
		private VencimientoEntityData _originalData;
		/// <summary>
		/// An object implementing the <see cref="System.ICloneable"/> interface to store a backup  of <see cref="VencimientoBase.VencimientoEntityData"/> property values
		///		while a controller is using this entity.
		/// </summary>
		private VencimientoEntityData backupData;
		private string entityTrackingKey;

		[NonSerialized]
		private TList<Vencimiento> parentCollection;

		/// <summary>
		/// This is true between BeginEdit and EndEdit or CancelEdit, and it blocks collection
		/// notifications during that time.
		/// </summary>
		private bool inTxn = false;

		private ISite _site = null;
		
		private VencimientoKey _entityId;
		#endregion 
		
		///<summary>
		/// Event to access the virtual function <see cref="AddValidationRules"/>.
		///</summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#region Events
		///<summary>
		/// Occurs when changes occur to the properties of this <see cref="Vencimiento"/> instance.
		///</summary>
		[field:NonSerialized]
		public event VencimientoEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs once after a change has been made to the properties.
		/// </summary>
		[field:NonSerialized]
		public event VencimientoEventHandler ColumnChanged;
		
		#endregion
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the <see cref="VencimientoBase"></see> class.
		/// </summary>
		public VencimientoBase()
		{
			// Data created here starts in the Added state, and no edit snapshot exists until
			// BeginEdit is called.
			entityData = new VencimientoEntityData();
			backupData = null;
		}

		#endregion

		#region Convenience constructor

		///<summary>
		///	Initializes a new instance of the <see cref="Vencimiento"/> class.
		///</summary>
		public VencimientoBase(System.Int64 _idVencimiento, System.Int32 _orden, System.String _idCliente, System.DateTime _fechaVencimiento, System.Decimal _importeVencimiento, System.DateTime? _fechaImpresion, System.Int64 _idSysFactura, System.DateTime? _fechaPreaviso, System.DateTime? _fechaReclamacion, System.DateTime? _fechaAFP, System.String _observacionesVencimiento, System.DateTime? _fechaPrevistaCobro)
		{
			this.entityData = new VencimientoEntityData();
			this.backupData = null;

			// Values are assigned through the property setters, so the key and the state follow
			// the same rules as ordinary edits.
			this.IdVencimiento = _idVencimiento;
			this.Orden = _orden;
			this.IdCliente = _idCliente;
			this.FechaVencimiento = _fechaVencimiento;
			this.ImporteVencimiento = _importeVencimiento;
			this.FechaImpresion = _fechaImpresion;
			this.IdSysFactura = _idSysFactura;
			this.FechaPreaviso = _fechaPreaviso;
			this.FechaReclamacion = _fechaReclamacion;
			this.FechaAFP = _fechaAFP;
			this.ObservacionesVencimiento = _observacionesVencimiento;
			this.FechaPrevistaCobro = _fechaPrevistaCobro;
		}
		
		/// <summary>
		/// 	Create a Parameterized Vencimiento
		/// </summary>
		public static Vencimiento CreateVencimiento(System.Int64 _idVencimiento, System.Int32 _orden, System.String _idCliente, System.DateTime _fechaVencimiento, System.Decimal _importeVencimiento, System.DateTime? _fechaImpresion, System.Int64 _idSysFactura, System.DateTime? _fechaPreaviso, System.DateTime? _fechaReclamacion, System.DateTime? _fechaAFP, System.String _observacionesVencimiento, System.DateTime? _fechaPrevistaCobro)
		{
			// The entity is built through the setters, like the constructor. A freshly created
			// entity starts in the Added state, and that state is kept.
			Vencimiento newVencimiento = new Vencimiento();
			newVencimiento.IdVencimiento = _idVencimiento;
			newVencimiento.Orden = _orden;
			newVencimiento.IdCliente = _idCliente;
			newVencimiento.FechaVencimiento = _fechaVencimiento;
			newVencimiento.ImporteVencimiento = _importeVencimiento;
			newVencimiento.FechaImpresion = _fechaImpresion;
			newVencimiento.IdSysFactura = _idSysFactura;
			newVencimiento.FechaPreaviso = _fechaPreaviso;
			newVencimiento.FechaReclamacion = _fechaReclamacion;
			newVencimiento.FechaAFP = _fechaAFP;
			newVencimiento.ObservacionesVencimiento = _observacionesVencimiento;
			newVencimiento.FechaPrevistaCobro = _fechaPrevistaCobro;
			return newVencimiento;
		}

		#endregion

		#region Public Properties
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Int64 IdVencimiento
		{
			get
			{
				return entityData.IdVencimiento;
			}			
			set
			{
				// When the value is unchanged, the setter returns before any event or state
				// change, so writing the same value back does not make the row Changed.
				if (entityData.IdVencimiento == value)
				{
					return;
				}
				// The changing event carries the old value, and the changed event below carries
				// the new one.
				OnColumnChanging(VencimientoColumn.IdVencimiento, entityData.IdVencimiento);

                entityData.IdVencimiento = value;
				// The strongly-typed key is kept in step with the column, so lookups through
				// EntityId see the new identifier as soon as the property changes.
				EntityId.IdVencimiento = value;

				// Only an Unchanged row moves to Changed. Added and Deleted rows keep their state,
				// so a new row is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
				{
				    this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(VencimientoColumn.IdVencimiento, entityData.IdVencimiento);
				// The property notification is raised after the state change, so data-binding
				// handlers already see the updated EntityState.
				OnPropertyChanged("IdVencimiento");
			}
		} // Property

		[Browsable(false)]
		public virtual System.Int64 OriginalIdVencimiento
		{
			get
			{
				return entityData.OriginalIdVencimiento;
			}			
			set
			{
				entityData.OriginalIdVencimiento = value;
			}
		} // Property
		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Int32 Orden
		{
			get
			{
				return entityData.Orden;
			}			
			set
			{
				if (entityData.Orden == value)
				{
					return;
				}
				OnColumnChanging(VencimientoColumn.Orden, entityData.Orden);

				entityData.Orden = value;


				if (this.EntityState == EntityState.Unchanged)
				{
				    this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(VencimientoColumn.Orden, entityData.Orden);
				OnPropertyChanged("Orden");
			}
		} // Property
		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String IdCliente
		{
			get
			{
				return entityData.IdCliente;
			}			
			set
			{
				if (entityData.IdCliente == value)
				{
					return;
				}
				OnColumnChanging(VencimientoColumn.IdCliente, entityData.IdCliente);

				entityData.IdCliente = value;


				if (this.EntityState == EntityState.Unchanged)
				{
				    this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(VencimientoColumn.IdCliente, entityData.IdCliente);
				OnPropertyChanged("IdCliente");
			}
		} // Property
		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.DateTime FechaVencimiento
		{
			get
			{
				return entityData.FechaVencimiento;
			}			
			set
			{
				if (entityData.FechaVencimiento == value)
				{
					return;
				}
				OnColumnChanging(VencimientoColumn.FechaVencimiento, entityData.FechaVencimiento);

				entityData.FechaVencimiento = value;


				if (this.EntityState == EntityState.Unchanged)
				{
				    this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(VencimientoColumn.FechaVencimiento, entityData.FechaVencimiento);
				OnPropertyChanged("FechaVencimiento");
			}
		} // Property
		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Decimal ImporteVencimiento
		{
			get
			{
				return entityData.ImporteVencimiento;
			}			
			set
			{
				if (entityData.ImporteVencimiento == value)
				{
					return;
				}
				OnColumnChanging(VencimientoColumn.ImporteVencimiento, entityData.ImporteVencimiento);

				entityData.ImporteVencimiento = value;


				if (this.EntityState == EntityState.Unchanged)
				{
				    this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(VencimientoColumn.ImporteVencimiento, entityData.ImporteVencimiento);
				OnPropertyChanged("ImporteVencimiento");
			}
		} // Property
		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.DateTime? FechaImpresion
		{
			get
			{
				return entityData.FechaImpresion;
			}			
			set
			{
				if (entityData.FechaImpresion == value)
				{
					return;
				}
				OnColumnChanging(VencimientoColumn.FechaImpresion, entityData.FechaImpresion);

				entityData.FechaImpresion = value;


				if (this.EntityState == EntityState.Unchanged)
				{
				    this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(VencimientoColumn.FechaImpresion, entityData.FechaImpresion);
				OnPropertyChanged("FechaImpresion");
			}
		} // Property
		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Int64 IdSysFactura
		{
			get
			{
				return entityData.IdSysFactura;
			}			
			set
			{
				if (entityData.IdSysFactura == value)
				{
					return;
				}
				OnColumnChanging(VencimientoColumn.IdSysFactura, entityData.IdSysFactura);

				entityData.IdSysFactura = value;


				if (this.EntityState == EntityState.Unchanged)
				{
				    this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(VencimientoColumn.IdSysFactura, entityData.IdSysFactura);
				OnPropertyChanged("IdSysFactura");
			}
		} // Property
		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.DateTime? FechaPreaviso
		{
			get
			{
				return entityData.FechaPreaviso;
			}			
			set
			{
				if (entityData.FechaPreaviso == value)
				{
					return;
				}
				OnColumnChanging(VencimientoColumn.FechaPreaviso, entityData.FechaPreaviso);

				entityData.FechaPreaviso = value;


				if (this.EntityState == EntityState.Unchanged)
				{
				    this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(VencimientoColumn.FechaPreaviso, entityData.FechaPreaviso);
				OnPropertyChanged("FechaPreaviso");
			}
		} // Property
		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.DateTime? FechaReclamacion
		{
			get
			{
				return entityData.FechaReclamacion;
			}			
			set
			{
				if (entityData.FechaReclamacion == value)
				{
					return;
				}
				OnColumnChanging(VencimientoColumn.FechaReclamacion, entityData.FechaReclamacion);

				entityData.FechaReclamacion = value;


				if (this.EntityState == EntityState.Unchanged)
				{
				    this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(VencimientoColumn.FechaReclamacion, entityData.FechaReclamacion);
				OnPropertyChanged("FechaReclamacion");
			}
		} // Property
		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.DateTime? FechaAFP
		{
			get
			{
				return entityData.FechaAFP;
			}			
			set
			{
				if (entityData.FechaAFP == value)
				{
					return;
				}
				OnColumnChanging(VencimientoColumn.FechaAFP, entityData.FechaAFP);

				entityData.FechaAFP = value;


				if (this.EntityState == EntityState.Unchanged)
				{
				    this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(VencimientoColumn.FechaAFP, entityData.FechaAFP);
				OnPropertyChanged("FechaAFP");
			}
		} // Property
		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String ObservacionesVencimiento
		{
			get
			{
				return entityData.ObservacionesVencimiento;
			}			
			set
			{
				if (entityData.ObservacionesVencimiento == value)
				{
					return;
				}
				OnColumnChanging(VencimientoColumn.ObservacionesVencimiento, entityData.ObservacionesVencimiento);

				entityData.ObservacionesVencimiento = value;


				if (this.EntityState == EntityState.Unchanged)
				{
				    this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(VencimientoColumn.ObservacionesVencimiento, entityData.ObservacionesVencimiento);
				OnPropertyChanged("ObservacionesVencimiento");
			}
		} // Property
		
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.DateTime? FechaPrevistaCobro
		{
			get
			{
				return entityData.FechaPrevistaCobro;
			}			
			set
			{
				if (entityData.FechaPrevistaCobro == value)
				{
					return;
				}
				OnColumnChanging(VencimientoColumn.FechaPrevistaCobro, entityData.FechaPrevistaCobro);

				entityData.FechaPrevistaCobro = value;


				if (this.EntityState == EntityState.Unchanged)
				{
				    this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(VencimientoColumn.FechaPrevistaCobro, entityData.FechaPrevistaCobro);
				OnPropertyChanged("FechaPrevistaCobro");
			}
		} // Property
		
		///<summary>
		///	The _Facturas_Vencimientos_FK constraint
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		[BindableAttribute(BindableSupport.No)]
		public virtual Facturas IdSysFacturaSource
		{
			get
			{
				return entityData.IdSysFacturaSource;
			}
			set
			{
				entityData.IdSysFacturaSource = value;
			}
		} // end property

		
		///<summary>
		///	The FK_VencimientoCompra_Vencimiento_IdVencimiento_IdVencimiento constraint
		///</summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<VencimientoCompra> VencimientoCompraCollection
		{
			get
			{
				return entityData.VencimientoCompraCollection;
			}
			set
			{
				entityData.VencimientoCompraCollection = value;
			}
		} // end property
	
		///<summary>
		///	The _Cobro_Vencimiento_FK constraint
		///</summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Cobro> CobroCollection
		{
			get
			{
				return entityData.CobroCollection;
			}
			set
			{
				entityData.CobroCollection = value;
			}
		} // end property

		#endregion

		#region Source Foreign Key Property
		#endregion

		#region ValidationRules method
		
		/// <summary>
		/// 	Adds validation rules for this object.
		/// </summary>
		/// <remarks>
		///		Override this method to add more rules to the object. 
		///		Use the ValidationRules.AddRule() methods to add rules to the object.
		/// </remarks>
		protected override void AddValidationRules()
		{
		
			// IdCliente is required and limited to 20 characters. The notes are optional but
			// limited to 1024 characters, matching the column notes on the data class.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdCliente", "Id Cliente"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCliente", "Id Cliente", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesVencimiento", "Observaciones Vencimiento", 1024));

			
			// A static hook, so subscribers add rules to every instance of this type, not to a
			// single object.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		} // method 
		#endregion

		#region TableMetadata Property

		///<summary>
		///	Gets the name of the associated database table.
		///</summary>
		///<returns>
		///	A string that contains the database table name.
		///</returns>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "Vencimiento"; }
		}
		#endregion

		#region TableColumns Property

		///<summary>
		///	Gets the name of the table columns.
		///</summary>
		///<returns>
		///	A string that contains the table columns.
		///</returns>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get { return new string[] {"IdVencimiento", "Orden", "IdCliente", "FechaVencimiento", "ImporteVencimiento", "FechaImpresion", "IdSysFactura", "FechaPreaviso", "FechaReclamacion", "FechaAFP", "ObservacionesVencimiento", "FechaPrevistaCobro"}; }
		}
		#endregion
		
		#region Bubble events

		/// <summary> 
		///		Delegate declaration.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e); 

		/// <summary> 
		///		Occurs when the <see cref="M:System.ComponentModel.IEditableObject.CancelAddNew()"/> method is called  with a collection of <see cref="Vencimiento"/> object.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		///  Method to raise the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed events also silence this notification.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		#endregion Bubble events

		#region Begin,EndEdit and Cancel Event handlers
	
		/// <summary>
		/// 	Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit takes a snapshot. Nested calls while an edit is open
				// are ignored, so CancelEdit always rolls back to the state before the outermost
				// BeginEdit.
				this.backupData = entityData.Clone() as VencimientoEntityData;
				inTxn = true;
			}
		} //method

		
		/// <summary>
		/// 	Discards changes since the last <see cref="M:BeginEdit"/> call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{	
				// The snapshot replaces the live data object outright, including its EntityState
				// and the linked invoice and collections, so every change made during the edit is
				// undone at once.
				this.entityData = this.backupData;	
				backupData = null;
				inTxn = false;

				// A row that a binding list added through AddNew and then cancelled is taken out
				// of its parent collection, so abandoned new rows do not remain in the list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove(this as Vencimiento);
					}
				}
			}
		} //method
		
		/// <summary>
		/// 	Pushes changes since the last <see cref="M:BeginEdit"/> or <see cref="M:IBindingList.AddNew"/> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			// Calls made without an open edit do nothing, which makes a repeated EndEdit harmless.
			if (inTxn)
			{
				backupData = null;

				// A row added by binding becomes Added on its first commit. An existing Unchanged
				// row becomes Changed. Rows that are already Added or Changed keep their state.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				// The flag is cleared even when nothing was dirty, so a later CancelEdit never
				// removes a row that has already been committed once.
				this.bindingIsNew = false;
				inTxn = false;
			}
		} //method
		
		#endregion Begin,EndEdit and Cancel Event handlers
	
		#region ParentCollection property

		/// <summary>
		/// 	Gets the parent collection. Need to type it as object
		/// 	because we have no reference to the concrete collection class 
		/// 	from this class.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Anything that is not a TList<Vencimiento>, including null, leaves the entity with no
			// parent collection.
			set { this.parentCollection = value as TList<Vencimiento>; }
		}
		#endregion ParentCollection property
	
		#region OnEntityChanged
		
		/// <summary>
		/// 	Current Vencimiento object changed
		/// </summary>
		private void OnEntityChanged()
		{
			// Collection notifications are held back while an IEditableObject edit is open, so the
			// parent list does not see intermediate values until EndEdit.
			if (!this.SuppressEntityEvents && !inTxn)
			{
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as Vencimiento);
				}	
			}
		} // OnEntityChanged
		
		#endregion OnEntityChanged
	
		#region Clone
		
		/// <summary>
		///		Creates a copy of this instance, reusing the copies already made in <paramref name="existingCopies"/>.
		/// </summary>
		/// <param name="existingCopies">used for tracking existing object in a graph so the same graph/network can be reconstructed accurately</param>
		/// <returns>A copy of this <see cref="Vencimiento"/>.</returns>
		protected virtual Vencimiento Copy(IDictionary existingCopies)
		{
			// When no tracking dictionary is passed, a new one is created, so each top-level copy
			// starts a fresh graph.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			Vencimiento newVencimiento = new Vencimiento();
			
			// The copy is registered before any linked objects are copied. When a cycle leads back
			// to this entity, it then resolves to the same new instance instead of recursing
			// again.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, newVencimiento);

 			// Events are suppressed on the copy so that filling it through the property setters
 			// raises no column or collection notifications.
 			newVencimiento.SuppressEntityEvents = true;
			newVencimiento.IdVencimiento = this.IdVencimiento;
			newVencimiento.OriginalIdVencimiento = this.OriginalIdVencimiento;
			newVencimiento.Orden = this.Orden;
			newVencimiento.IdCliente = this.IdCliente;
			newVencimiento.FechaVencimiento = this.FechaVencimiento;
			newVencimiento.ImporteVencimiento = this.ImporteVencimiento;
			newVencimiento.FechaImpresion = this.FechaImpresion;
			newVencimiento.IdSysFactura = this.IdSysFactura;
			newVencimiento.FechaPreaviso = this.FechaPreaviso;
			newVencimiento.FechaReclamacion = this.FechaReclamacion;
			newVencimiento.FechaAFP = this.FechaAFP;
			newVencimiento.ObservacionesVencimiento = this.ObservacionesVencimiento;
			newVencimiento.FechaPrevistaCobro = this.FechaPrevistaCobro;
			// An invoice that was already copied elsewhere in the same graph is reused, so two
			// payment due dates of one invoice still share one invoice copy.
			if (this.IdSysFacturaSource != null && existingCopies.Contains(this.IdSysFacturaSource))
				newVencimiento.IdSysFacturaSource = existingCopies[this.IdSysFacturaSource] as Facturas;
				else
				newVencimiento.IdSysFacturaSource = MakeCopyOf(this.IdSysFacturaSource, existingCopies) as Facturas;

			foreach (DictionaryEntry entry in this.CustomFields)
				newVencimiento.SetPropertyValue(entry.Key.ToString(), entry.Value);

			newVencimiento.VencimientoCompraCollection = (TList<VencimientoCompra>) Vencimiento.MakeCopyOf(this.VencimientoCompraCollection, existingCopies);
			newVencimiento.CobroCollection = (TList<Cobro>) Vencimiento.MakeCopyOf(this.CobroCollection, existingCopies);
			// The state is copied last because the setters above can change it. For example, an
			// Unchanged source would otherwise produce a copy in the Changed state.
			newVencimiento.EntityState = this.EntityState;
			newVencimiento.SuppressEntityEvents = false;
			return newVencimiento;
		}
		
		/// <summary>
		///		Returns a copy of this <see cref="Vencimiento"/>. 
		/// </summary>
		/// <remarks>
		///		Implemented to support the ICloneable interface.
		/// </remarks>
		public virtual Vencimiento Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		///		Returns a copy of this <see cref="Vencimiento"/>. 
		/// </summary>
		/// <remarks>
		///		Implemented to support the ICloneable interface.
		/// </remarks>
		public Object Clone()
		{
			return this.Copy(null);		
		}
		
		/// <summary>
		/// 	A strongly-typed clone implementation.
		/// 	Implemented to support the ICloneableEx interface.
		/// 	<seealso cref="MakeCopyOf(object, IDictionary)"/>
		/// </summary>
		/// <param name="existingCopies">used for tracking existing object in a graph so the same graph/network can be reconstructed accurately</param>
		/// <returns></returns>
		public Object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);		
		}
		
		/// <summary>
		/// 	Helper method for supporting the Clone method. 
		/// </summary>
		/// <param name="x">Any object.</param>
		/// <returns>Returns a copy of the given object.</returns>
		/// <remarks>
		/// 	This method supports the Clone method. The value types, such as System.Int32 and System.DateTime do not implement
		/// 	the ICloneable interface, so they are directly copied. 
		/// </remarks>
		public static Object MakeCopyOf(object x)
		{
			// Null copies to null. Value types do not implement ICloneable and are copied by
			// assignment elsewhere, so they never reach this method.
			if (x == null)
				return null;

			if (x is ICloneable)
				return ((ICloneable)x).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		} // method MakeCopyOf
		
		/// <summary>
		/// Helper method for supporting the Clone method. 
		/// </summary>
		/// <param name="x"></param>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		/// <remarks>
		///		This method supports the Clone method and checks the existingCopies 
		///		to see if a copy of the object has already been 
		/// </remarks>
		public static Object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is preferred so that the shared dictionary travels down the graph. A
			// plain ICloneable object is cloned without it, and any other type throws.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		} // method MakeCopyOf
		
		/// <summary>
		/// 	Returns a deep copy of this object.
		/// </summary>
		public virtual Vencimiento DeepCopy()
		{
			return EntityHelper.Clone<Vencimiento>(this as Vencimiento);
		} // method Clone
		#endregion
		
		#region Cancel Changes
		
		/// <summary>
		/// 	Revert previously made changes using this instance of the object.
		/// </summary>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
			
			// Any open edit is cancelled first. The data then reverts to the last accepted
			// snapshot, or to a blank record in the Added state when AcceptChanges was never
			// called.
			entityData = null;
			if (this._originalData != null)
			{
				entityData = _originalData.Clone() as VencimientoEntityData;
			}	
			else
			{
				entityData = new VencimientoEntityData();
			}
		}
		
		#endregion
	
		#region Clean Up Resources

		/// <summary>
		/// 	Accepts the property changes of this <see cref="Vencimiento"/> instance.
		/// </summary>
		public override void AcceptChanges() 
		{
			base.AcceptChanges();

			this._originalData = null;
			// The snapshot is a separate clone, so later edits to the live data cannot alter the
			// values that CancelChanges and the change checks compare against.
			this._originalData = entityData.Clone() as VencimientoEntityData;
		}

		#endregion
	
		#region View Changes

		/// <summary>
		/// 	Determines whether the given property has been changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if [is property changed] [the specified column]; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(VencimientoColumn column) 
		{
			// This relies on a snapshot from AcceptChanges. If none was taken, _originalData is
			// null and the entity counts as changed. Columns that are not listed report no
			// change.
			if (_originalData == null)
				return true;
			switch(column)
			{
				case VencimientoColumn.IdVencimiento:
					return !(entityData.IdVencimiento == _originalData.IdVencimiento);
				case VencimientoColumn.Orden:
					return !(entityData.Orden == _originalData.Orden);
				case VencimientoColumn.IdCliente:
					return entityData.IdCliente != _originalData.IdCliente;
				case VencimientoColumn.FechaVencimiento:
					return entityData.FechaVencimiento != _originalData.FechaVencimiento;
				case VencimientoColumn.ImporteVencimiento:
					return entityData.ImporteVencimiento != _originalData.ImporteVencimiento;
				case VencimientoColumn.FechaImpresion:
					return entityData.FechaImpresion != _originalData.FechaImpresion;
				case VencimientoColumn.IdSysFactura:
					return !(entityData.IdSysFactura == _originalData.IdSysFactura);
				case VencimientoColumn.FechaPreaviso:
					return entityData.FechaPreaviso != _originalData.FechaPreaviso;
				case VencimientoColumn.FechaReclamacion:
					return entityData.FechaReclamacion != _originalData.FechaReclamacion;
				case VencimientoColumn.FechaAFP:
					return entityData.FechaAFP != _originalData.FechaAFP;
				case VencimientoColumn.ObservacionesVencimiento:
					return entityData.ObservacionesVencimiento != _originalData.ObservacionesVencimiento;
				case VencimientoColumn.FechaPrevistaCobro:
					return entityData.FechaPrevistaCobro != _originalData.FechaPrevistaCobro;
				default:
					return false;
			}
		} // method IsPropertyChanged
		
		/// <summary>
		/// 	Determines if the data has changed from the original data 
		///		that was loaded from the data repository.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if data has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			
			// Every column is compared against the snapshot taken by AcceptChanges, so, as in
			// IsPropertyChanged, with no snapshot the entity counts as changed. The linked
			// invoice and collections are not compared.
			result = result || !(entityData.IdVencimiento == _originalData.IdVencimiento);
			result = result || !(entityData.Orden == _originalData.Orden);
			result = result || entityData.IdCliente != _originalData.IdCliente;
			result = result || entityData.FechaVencimiento != _originalData.FechaVencimiento;
			result = result || entityData.ImporteVencimiento != _originalData.ImporteVencimiento;
			result = result || entityData.FechaImpresion != _originalData.FechaImpresion;
			result = result || !(entityData.IdSysFactura == _originalData.IdSysFactura);
			result = result || entityData.FechaPreaviso != _originalData.FechaPreaviso;
			result = result || entityData.FechaReclamacion != _originalData.FechaReclamacion;
			result = result || entityData.FechaAFP != _originalData.FechaAFP;
			result = result || entityData.ObservacionesVencimiento != _originalData.ObservacionesVencimiento;
			result = result || entityData.FechaPrevistaCobro != _originalData.FechaPrevistaCobro;

			return result;
		} // method HasDataChanged

		/// <summary>
		/// 	Gets the original entity.
		/// </summary>
		/// <returns>A copy of the original <see cref="Vencimiento"/> object.</returns>
		public Vencimiento GetOriginalEntity()
		{
			// Without an accepted snapshot, the current values are returned as a copy, so the
			// result then matches the entity itself. With a snapshot, only the column values are
			// rebuilt and no linked objects are included.
			if (this._originalData != null)
			{
				return Vencimiento.CreateVencimiento(this._originalData.IdVencimiento, this._originalData.Orden, this._originalData.IdCliente, this._originalData.FechaVencimiento, this._originalData.ImporteVencimiento, this._originalData.FechaImpresion, this._originalData.IdSysFactura, this._originalData.FechaPreaviso, this._originalData.FechaReclamacion, this._originalData.FechaAFP, this._originalData.ObservacionesVencimiento, this._originalData.FechaPrevistaCobro);
			}
			else
			{
				return this.Clone() as Vencimiento;
			}
		} // method GetOriginalEntity 
		#endregion
			
		#region Public Methods

		///<summary>
		///	Determines whether two Objects have the same value.
		///</summary>
		///<param name="Object1">The Object to compare to Object2.</param>
		///<returns>Returns true if the value of Object1 is the same as this instance;
		///	otherwise, false. If Object is null, the method returns false.
		///</returns>
		///<remarks>
		///	Two VencimientoBase objects are equal if the value of each member is equal to the corresponding member in the other Vencimiento.
		///</remarks>
		public override bool Equals(Object Object1)
		{
			// DBNull and objects of other types compare unequal instead of throwing from the cast.
			if (Object1 != null && (Object1 != System.DBNull.Value) && Object1 is VencimientoBase)
			{
				return VencimientoBase.ValueEquals(this, (VencimientoBase) Object1);
			}
			else
			{
				return false;
			}
		} //method
		
		/// <summary>
		/// 	Serves as a hash function for this type, 
		/// 	that is suitable for use in hashing algorithms
		///		and data structures like a hash table.
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		/// <remarks>
		///		This method overrides the base Object GetHashCode() method.
		/// </remarks>
		public override int GetHashCode()
		{
			// Nullable dates and the notes are hashed through their string form, with an empty
			// string standing in for null. This keeps the hash consistent with ValueEquals, which
			// treats two nulls as equal.
			return 
				this.IdVencimiento.GetHashCode()^
				this.Orden.GetHashCode()^
				(this.IdCliente == null ? String.Empty : this.IdCliente.ToString()).GetHashCode()^
				this.FechaVencimiento.GetHashCode()^
				this.ImporteVencimiento.GetHashCode()^
				(!this.FechaImpresion.HasValue ? String.Empty : FechaImpresion.ToString()).GetHashCode()^
				this.IdSysFactura.GetHashCode()^
				(!this.FechaPreaviso.HasValue ? String.Empty : FechaPreaviso.ToString()).GetHashCode()^
				(!this.FechaReclamacion.HasValue ? String.Empty : FechaReclamacion.ToString()).GetHashCode()^
				(!this.FechaAFP.HasValue ? String.Empty : FechaAFP.ToString()).GetHashCode()^
				(this.ObservacionesVencimiento == null ? String.Empty : this.ObservacionesVencimiento.ToString()).GetHashCode()^
				(!this.FechaPrevistaCobro.HasValue ? String.Empty : FechaPrevistaCobro.ToString()).GetHashCode();
		} //method
		
		/// <summary>
		/// 	Determines whether this instance and a specified object, which must also be a Vencimiento object, have the same value.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns></returns>
		public virtual bool Equals(VencimientoBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}
			
			return VencimientoBase.ValueEquals(this, toObject);
		} //method
		
		/// <summary>
		/// 	Determines whether two Vencimiento instances
		/// 	have the same value.
		/// </summary>
		/// <param name="Object1">The Vencimiento to compare to Object2</param>
		/// <param name="Object2">The Vencimiento to compare to Object1</param>
		/// <returns>Returns true if the value of Object1 is the same as this instance;
		///		otherwise, false. If Object is null, the method returns false.
		/// </returns>
		public static bool ValueEquals(VencimientoBase Object1, VencimientoBase Object2) 
		{
 
			// Two null references are equal, and exactly one null is unequal. Only the twelve
			// column values are compared; linked objects and the state are ignored.
			if (Object1 == null && Object2 == null)
			{
				return true;
			}

			if ((Object1 == null) ^ (Object2 == null)) 
			{
				return false;
			}
			// The flag keeps collecting results after the first mismatch instead of returning
			// early, so every column is always evaluated.
			bool equalsFlag = true; 
			if(!(Object1.IdVencimiento == Object2.IdVencimiento))
			{
				equalsFlag = false;
			}
			
			if(!(Object1.Orden == Object2.Orden))
			{
				equalsFlag = false;
			}
			
			if(Object1.IdCliente != Object2.IdCliente)
			{
				equalsFlag = false;
			}
			
			if(Object1.FechaVencimiento != Object2.FechaVencimiento)
			{
				equalsFlag = false;
			}
			
			if(Object1.ImporteVencimiento != Object2.ImporteVencimiento)
			{
				equalsFlag = false;
			}
			
			// For each nullable column, two missing values match, one missing value does not
			// match, and two present values must be equal.
			if(Object1.FechaImpresion.HasValue && Object2.FechaImpresion.HasValue)
			{
				if(!(Object1.FechaImpresion == Object2.FechaImpresion))
				{
					equalsFlag = false;
				}
			}
			else
			{
				if(Object1.FechaImpresion.HasValue || Object2.FechaImpresion.HasValue)
				{
					equalsFlag = false;
				}
			}
			
			if(!(Object1.IdSysFactura == Object2.IdSysFactura))
			{
				equalsFlag = false;
			}
			
			if(Object1.FechaPreaviso.HasValue && Object2.FechaPreaviso.HasValue)
			{
				if(!(Object1.FechaPreaviso == Object2.FechaPreaviso))
				{
					equalsFlag = false;
				}
			}
			else
			{
				if(Object1.FechaPreaviso.HasValue || Object2.FechaPreaviso.HasValue)
				{
					equalsFlag = false;
				}
			}
			
			if(Object1.FechaReclamacion.HasValue && Object2.FechaReclamacion.HasValue)
			{
				if(!(Object1.FechaReclamacion == Object2.FechaReclamacion))
				{
					equalsFlag = false;
				}
			}
			else
			{
				if(Object1.FechaReclamacion.HasValue || Object2.FechaReclamacion.HasValue)
				{
					equalsFlag = false;
				}
			}
			
			if(Object1.FechaAFP.HasValue && Object2.FechaAFP.HasValue)
			{
				if(!(Object1.FechaAFP == Object2.FechaAFP))
				{
					equalsFlag = false;
				}
			}
			else
			{
				if(Object1.FechaAFP.HasValue || Object2.FechaAFP.HasValue)
				{
					equalsFlag = false;
				}
			}
			
			if(Object1.ObservacionesVencimiento != null && Object2.ObservacionesVencimiento != null)
			{
				if(Object1.ObservacionesVencimiento != Object2.ObservacionesVencimiento)
				{
					equalsFlag = false;
				}
			}
			else if((Object1.ObservacionesVencimiento == null) ^ (Object2.ObservacionesVencimiento == null))
			{
				equalsFlag = false;
			}
			
			if(Object1.FechaPrevistaCobro.HasValue && Object2.FechaPrevistaCobro.HasValue)
			{
				if(!(Object1.FechaPrevistaCobro == Object2.FechaPrevistaCobro))
				{
					equalsFlag = false;
				}
			}
			else
			{
				if(Object1.FechaPrevistaCobro.HasValue || Object2.FechaPrevistaCobro.HasValue)
				{
					equalsFlag = false;
				}
			}
			
			return equalsFlag;
		} // method ValueEquals
		
		#endregion Public Methods
		
		#region IComponent Members

		/// <summary>
		/// 	Implements the <see cref="IComponent"/> Interface. See MSDN documentation for more detail.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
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
		/// <summary>
		/// 	Occurs when this object is disposed.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		#endregion
		
		#region IDisposable Members

		/// <summary>
		/// 	Disposes this object.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the parent collection is dropped before Disposed is raised, so handlers
			// no longer reach the list through this entity.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		} // Dispose
		
		/// <summary>
		/// 	Disposes the object.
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
		} // Dispose
				
		#endregion

		#region IEntityId<VencimientoKey> Members
		///<summary>
		///	Provides a strongly-typed unique identifier for this <see cref="VencimientoBase"/> instance.
		///</summary>
		[XmlIgnore]
		public virtual VencimientoKey EntityId
		{
			get
			{
				// The key is created on first use and bound to this instance.
				if(this._entityId == null)
				{
					this._entityId = new VencimientoKey(this);
				}
				return this._entityId;
			}
			set
			{
				//This line ensures that if the key is being replaced, then it points back to this instance.
				//This is useful for scenarios where a custom Entity's EntityId.Entity may still be referencing
				//a different instance.
				if(value != null)
				{
					// Assigning a key rebinds it to this entity, so a key taken from another
					// instance does not keep pointing at that instance.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		
		#endregion

		#region Properties.
		
		/// <summary>
		///		The current <see cref="EntityState"/> of the object.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives in the data object, so CancelEdit and CancelChanges also restore the
			// state when they swap the data.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		/// <summary>
		///		The current <see cref="EntityTrackingKey"/> of the object.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and then cached. An IdVencimiento of 42 gives
				// "Vencimiento|42". Null assignments below are ignored, so the key is never
				// cleared.
				if (null == this.entityTrackingKey)
					this.entityTrackingKey = new StringBuilder("Vencimiento").Append("|").Append(this.IdVencimiento.ToString()).ToString();
	
				return this.entityTrackingKey;
			}
			set
			{	if(value != null)
				this.entityTrackingKey = value; }
		} // EntityTrackingKey
			
		/// <summary>
		/// 	Returns diagnostic information about the value/state of this object.
		/// </summary>
		/// <returns>
		/// 	A string that contains the <see cref="VencimientoBase"/> property values and <see cref="EntityState"/> of the object.
		/// </returns>
		public override string ToString()
		{
			// Placeholder 13 is the runtime type and 12 is the line break. Missing dates and notes
			// print as empty text.
			return String.Format(CultureInfo.InvariantCulture, 
				@"{13}{12}- IdVencimiento: {0}{12}- Orden: {1}{12}- IdCliente: {2}{12}- FechaVencimiento: {3}{12}- ImporteVencimiento: {4}{12}- FechaImpresion: {5}{12}- IdSysFactura: {6}{12}- FechaPreaviso: {7}{12}- FechaReclamacion: {8}{12}- FechaAFP: {9}{12}- ObservacionesVencimiento: {10}{12}- FechaPrevistaCobro: {11}{12}", 
				this.IdVencimiento, this.Orden, this.IdCliente, this.FechaVencimiento, this.ImporteVencimiento, (!this.FechaImpresion.HasValue ? String.Empty : FechaImpresion.ToString()), this.IdSysFactura, (!this.FechaPreaviso.HasValue ? String.Empty : FechaPreaviso.ToString()), (!this.FechaReclamacion.HasValue ? String.Empty : FechaReclamacion.ToString()), (!this.FechaAFP.HasValue ? String.Empty : FechaAFP.ToString()), (this.ObservacionesVencimiento == null ? String.Empty : this.ObservacionesVencimiento.ToString()), (!this.FechaPrevistaCobro.HasValue ? String.Empty : FechaPrevistaCobro.ToString()), System.Environment.NewLine, this.GetType());
		} // ToString
	
		#endregion
		
		#region ColumnChanging Methods
			
		/// <summary>
		/// 	Raised when a column is changing in this table.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanging(VencimientoColumn column)
		{
			this.OnColumnChanging(column, null);
		} // OnColumnChanging

		/// <summary>
		/// 	Raised when a column has been changed in this table.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanged(VencimientoColumn column)
		{
			this.OnColumnChanged(column, null);
		} // OnColumnChanged

		
		/// <summary>
		/// 	Raised when a column is changing in this table.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanging(VencimientoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				VencimientoEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new VencimientoEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// 	Raised when a column has been changed in this table.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanged(VencimientoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				VencimientoEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new VencimientoEventArgs(column, value));
				}
		
				// The collection notification is skipped along with the event when events are
				// suppressed.
				this.OnEntityChanged();
			}
		}
		
		/// <summary>
		///		Gets the object containing the original entity data values.
		/// </summary>
		/// <value>
		///		A <see cref="VencimientoBase.VencimientoEntityData"/> object holding the values of this <see cref="Vencimiento"/> instance as last accepted.
		/// </value>
		[Browsable(false)]
		public VencimientoEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	
		#region Definition of Inner Class VencimientoEntityData
		///<summary>
		/// This class describes the entity as a structure.
		///</summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class VencimientoEntityData : ICloneable, ICloneableEx
		{
			#region Public Variables
			///<summary>
			///	
			/// <para>This <see cref="System.Int64"/> property maps to the database column "IdVencimiento" of type <see cref="System.Data.DbType.Int64" />.
			/// </para>
			///</summary>
			public System.Int64 IdVencimiento;
			
			///<summary>
			///	Contains the original value for the IdVencimiento property.
			///</summary>
			public System.Int64 OriginalIdVencimiento;
			
			///<summary>
			///	
			/// <para>This <see cref="System.Int32"/> property maps to the database column "Orden" of type <see cref="System.Data.DbType.Int32" />.
			/// </para>
			///</summary>
			public System.Int32 Orden = 0;
			
			///<summary>
			///	
			/// <para>This <see cref="System.String"/> property maps to the database column "IdCliente" of type <see cref="System.Data.DbType.String" />.
			/// This property can not be null and has a maximun length of 20.
			/// </para>
			///</summary>
			public System.String IdCliente = String.Empty;
			
			///<summary>
			///	
			/// <para>This <see cref="System.DateTime"/> property maps to the database column "FechaVencimiento" of type <see cref="System.Data.DbType.DateTime" />.
			/// </para>
			///</summary>
			public System.DateTime FechaVencimiento = System.DateTime.MinValue;
			
			///<summary>
			///	
			/// <para>This <see cref="System.Decimal"/> property maps to the database column "ImporteVencimiento" of type <see cref="System.Data.DbType.Decimal" />.
			/// </para>
			///</summary>
			public System.Decimal ImporteVencimiento = 0;
			
			///<summary>
			///	
			/// <para>This <see cref="System.DateTime"/> property maps to the database column "FechaImpresion" of type <see cref="System.Data.DbType.DateTime" />.
			/// This property can be null or DBNull.Value.
			/// </para>
			///</summary>
			public System.DateTime? FechaImpresion = null;
			
			///<summary>
			///	
			/// <para>This <see cref="System.Int64"/> property maps to the database column "IdSysFactura" of type <see cref="System.Data.DbType.Int64" />.
			/// </para>
			///</summary>
			public System.Int64 IdSysFactura = 0;
			
			///<summary>
			///	
			/// <para>This <see cref="System.DateTime"/> property maps to the database column "FechaPreaviso" of type <see cref="System.Data.DbType.DateTime" />.
			/// This property can be null or DBNull.Value.
			/// </para>
			///</summary>
			public System.DateTime? FechaPreaviso = null;
			
			///<summary>
			///	
			/// <para>This <see cref="System.DateTime"/> property maps to the database column "FechaReclamacion" of type <see cref="System.Data.DbType.DateTime" />.
			/// This property can be null or DBNull.Value.
			/// </para>
			///</summary>
			public System.DateTime? FechaReclamacion = null;
			
			///<summary>
			///	
			/// <para>This <see cref="System.DateTime"/> property maps to the database column "FechaAFP" of type <see cref="System.Data.DbType.DateTime" />.
			/// This property can be null or DBNull.Value.
			/// </para>
			///</summary>
			public System.DateTime? FechaAFP = null;
			
			///<summary>
			///	
			/// <para>This <see cref="System.String"/> property maps to the database column "ObservacionesVencimiento" of type <see cref="System.Data.DbType.String" />.
			/// This property can be null or DBNull.Value.
			/// This property has a maximun length of 1024.
			/// </para>
			///</summary>
			public System.String ObservacionesVencimiento = null;
			
			///<summary>
			///	
			/// <para>This <see cref="System.DateTime"/> property maps to the database column "FechaPrevistaCobro" of type <see cref="System.Data.DbType.DateTime" />.
			/// This property can be null or DBNull.Value.
			/// </para>
			///</summary>
			public System.DateTime? FechaPrevistaCobro = null;
			
			///<summary>
			///	The _Facturas_Vencimientos_FK constraint
			///</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Facturas IdSysFacturaSource
			{
				get { return _idSysFacturaSource; }
				set { _idSysFacturaSource = value; }
			} // end property
			
			/// <summary>
			/// New data starts in the Added state, so an entity that is created and filled in is
			/// treated as a new row until it is accepted.
			/// </summary>
			private EntityState currentEntityState=EntityState.Added;

			private TList<VencimientoCompra> _vencimientoCompraIdVencimientoVentas;

			private TList<Cobro> _cobroIdVencimiento;
			
			///<summary>
			///	The FK_VencimientoCompra_Vencimiento_IdVencimiento_IdVencimiento constraint
			///</summary>
			public TList<VencimientoCompra> VencimientoCompraCollection
			{
				get
				{
					// The collections are created on first read, so the getter never returns null.
					if(_vencimientoCompraIdVencimientoVentas == null)
					{
						_vencimientoCompraIdVencimientoVentas = new TList<VencimientoCompra>();
					}
					return _vencimientoCompraIdVencimientoVentas; 
				}
				set { _vencimientoCompraIdVencimientoVentas = value; }
			}
			
			///<summary>
			///	The _Cobro_Vencimiento_FK constraint
			///</summary>
			public TList<Cobro> CobroCollection
			{
				get
				{
					if(_cobroIdVencimiento == null)
					{
						_cobroIdVencimiento = new TList<Cobro>();
					}
					return _cobroIdVencimiento; 
				}
				set { _cobroIdVencimiento = value; }
			}

			
			#endregion
			
			#region Source Foreign Key Property
			
			private Facturas _idSysFacturaSource = null;
			
			#endregion
			
			#region EntityState Property
			///<summary>
			/// Gets or sets current state of the entity with respect to how it is in relation to the database.
			///</summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			#endregion

			#region clone
			///<summary>
			/// For internal use only.
			///</summary>
			public object Clone()
			{
				VencimientoEntityData _tmp = new VencimientoEntityData();				
				_tmp.IdVencimiento = this.IdVencimiento;
				_tmp.OriginalIdVencimiento = this.OriginalIdVencimiento;
				_tmp.Orden = this.Orden;
				_tmp.IdCliente = this.IdCliente;
				_tmp.FechaVencimiento = this.FechaVencimiento;
				_tmp.ImporteVencimiento = this.ImporteVencimiento;
				_tmp.FechaImpresion = this.FechaImpresion;
				_tmp.IdSysFactura = this.IdSysFactura;
				_tmp.FechaPreaviso = this.FechaPreaviso;
				_tmp.FechaReclamacion = this.FechaReclamacion;
				_tmp.FechaAFP = this.FechaAFP;
				_tmp.ObservacionesVencimiento = this.ObservacionesVencimiento;
				_tmp.FechaPrevistaCobro = this.FechaPrevistaCobro;
				// The copy here uses MakeCopyOf without a dictionary, so shared references inside
				// the invoice are not preserved.
				if (this.IdSysFacturaSource != null)
					_tmp.IdSysFacturaSource = VencimientoBase.MakeCopyOf(this.IdSysFacturaSource) as Facturas;
				// The backing field is checked instead of the property, so cloning does not create
				// empty collections that were never read.
				if (_vencimientoCompraIdVencimientoVentas != null)
					_tmp.VencimientoCompraCollection = (TList<VencimientoCompra>) VencimientoBase.MakeCopyOf(this.VencimientoCompraCollection);
				if (_cobroIdVencimiento != null)
					_tmp.CobroCollection = (TList<Cobro>) VencimientoBase.MakeCopyOf(this.CobroCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			///<summary>
			/// For internal use only.
			///</summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary starts a fresh graph, the same way as in Copy.
				if (existingCopies == null)
				{
					existingCopies = new Hashtable();
				}
				VencimientoEntityData _tmp = new VencimientoEntityData();				
				_tmp.IdVencimiento = this.IdVencimiento;
				_tmp.OriginalIdVencimiento = this.OriginalIdVencimiento;
				_tmp.Orden = this.Orden;
				_tmp.IdCliente = this.IdCliente;
				_tmp.FechaVencimiento = this.FechaVencimiento;
				_tmp.ImporteVencimiento = this.ImporteVencimiento;
				_tmp.FechaImpresion = this.FechaImpresion;
				_tmp.IdSysFactura = this.IdSysFactura;
				_tmp.FechaPreaviso = this.FechaPreaviso;
				_tmp.FechaReclamacion = this.FechaReclamacion;
				_tmp.FechaAFP = this.FechaAFP;
				_tmp.ObservacionesVencimiento = this.ObservacionesVencimiento;
				_tmp.FechaPrevistaCobro = this.FechaPrevistaCobro;
				if (this.IdSysFacturaSource != null && existingCopies.Contains(this.IdSysFacturaSource))
					_tmp.IdSysFacturaSource = existingCopies[this.IdSysFacturaSource] as Facturas;
				else
					_tmp.IdSysFacturaSource = VencimientoBase.MakeCopyOf(this.IdSysFacturaSource, existingCopies) as Facturas;
				// Unlike Clone(), this always produces collections, because the getters create
				// them before they are copied.
				_tmp.VencimientoCompraCollection = (TList<VencimientoCompra>) VencimientoBase.MakeCopyOf(this.VencimientoCompraCollection, existingCopies);
				_tmp.CobroCollection = (TList<Cobro>) VencimientoBase.MakeCopyOf(this.CobroCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion clone
		}
		#endregion
	}
}
