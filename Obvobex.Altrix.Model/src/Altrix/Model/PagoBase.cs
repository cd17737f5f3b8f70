/*
 * Keeps a payment row's column values in a nested PagoEntityData object and tracks how they
 * change. Each column setter skips equal values, raises ColumnChanging, writes the value, moves
 * EntityState from Unchanged to Changed, then raises ColumnChanged and PropertyChanged.
 * ColumnChanged also notifies the owning TList<Pago>. IEditableObject keeps a backup of the data
 * while an edit is open. AcceptChanges saves a baseline that IsPropertyChanged, HasDataChanged,
 * CancelChanges and GetOriginalEntity compare against or restore. Copy copies related source
 * entities through a shared map of existing copies, and Equals and GetHashCode compare column
 * values rather than references.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Globalization;
using System.Xml.Schema;
using System.Xml.Serialization;

using System.Diagnostics.CodeAnalysis;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="Pago"/> implementation.
	/// It cannot be instantiated.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class PagoBase
		: EntityBase, IPago, IEntityId<PagoKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
	#region Variable Declarations

		/// <summary>
		/// Current column values, related sources and EntityState. CancelEdit and CancelChanges
		/// replace this whole object, so code must not keep a reference to an earlier instance and
		/// expect it to stay live.
		/// </summary>
		private PagoEntityData entityData = null;
		/// <summary>
		/// Baseline saved by AcceptChanges. While it is null there is no baseline, and
		/// IsPropertyChanged and HasDataChanged report a change.
		/// </summary>
		private PagoEntityData _originalData = null;
		/// <summary>
		/// Set only between IEditableObject.BeginEdit and EndEdit or CancelEdit; at any other time
		/// it is null.
		/// </summary>
		private PagoEntityData backupData = null;

		/// <summary>
		/// Built on first read from IdSysPago and then cached, so a later change to IdSysPago does
		/// not change it.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no collection until ParentCollection is
		/// assigned again.
		/// </summary>
		[NonSerialized] private TList<Pago> parentCollection;
		/// <summary>
		/// True while an edit is open. It makes a repeated BeginEdit keep the first backup, and it
		/// stops OnEntityChanged from notifying the parent collection.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Static, so one subscription applies to the validation rules of every Pago instance.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion 

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the PagoBase class.
		/// </summary>
		public PagoBase()
		{
			// A new PagoEntityData starts in the Added state with default column values.
			this.entityData = new PagoEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the PagoBase class.
		/// </summary>
		public PagoBase(long _idSysFactura, decimal _importePago, long _idSysPago, DateTime _fechaPago, Nullable<long> _idVencimiento, string _idCuentaBancaria, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _observaciones, Nullable<int> _idTipoPago, int _estadoPago)
		{
			// Values are assigned through the property setters, so each one that differs from its
			// default runs the full change path. The state stays Added, because setters only move
			// Unchanged to Changed.
			this.entityData = new PagoEntityData();
			this.backupData = null;

			// The IdSysPago assignment below also writes into EntityId, which creates the key on
			// first use.
			this.IdSysFactura = _idSysFactura;
			this.ImportePago = _importePago;
			this.IdSysPago = _idSysPago;
			this.FechaPago = _fechaPago;
			this.IdVencimiento = _idVencimiento;
			this.IdCuentaBancaria = _idCuentaBancaria;
			this.IdBanco = _idBanco;
			this.IdOficinaBanco = _idOficinaBanco;
			this.DC = _dC;
			this.CCC = _cCC;
			this.Observaciones = _observaciones;
			this.IdTipoPago = _idTipoPago;
			this.EstadoPago = _estadoPago;
		}
		#endregion Constructors

		#region Factory Methods

		/// <summary>
		/// Builds the entity through the public setters, so it stays in the Added state and has no
		/// related source objects. GetOriginalEntity uses it to rebuild an entity from the
		/// baseline.
		/// </summary>
		public static Pago CreatePago(long _idSysFactura, decimal _importePago, long _idSysPago, DateTime _fechaPago, Nullable<long> _idVencimiento, string _idCuentaBancaria, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _observaciones, Nullable<int> _idTipoPago, int _estadoPago)
		{
			Pago newInstance = new Pago();
			newInstance.IdSysFactura = _idSysFactura;
			newInstance.ImportePago = _importePago;
			newInstance.IdSysPago = _idSysPago;
			newInstance.FechaPago = _fechaPago;
			newInstance.IdVencimiento = _idVencimiento;
			newInstance.IdCuentaBancaria = _idCuentaBancaria;
			newInstance.IdBanco = _idBanco;
			newInstance.IdOficinaBanco = _idOficinaBanco;
			newInstance.DC = _dC;
			newInstance.CCC = _cCC;
			newInstance.Observaciones = _observaciones;
			newInstance.IdTipoPago = _idTipoPago;
			newInstance.EstadoPago = _estadoPago;
		
			return newInstance;
		}
		#endregion

		#region Properties
					
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public long IdSysFactura
		{
			get { return entityData.IdSysFactura; }
			
			set
			{
				// An equal value returns here, so no events fire and the state is left as it is.
				// For example, setting 5 when the value is already 5 does nothing.
				if (entityData.IdSysFactura == value)
					return;

				// ColumnChanging receives the old value and ColumnChanged, below, receives the new
				// one, so handlers can see both sides of the change.
				OnColumnChanging(PagoColumn.IdSysFactura, entityData.IdSysFactura);
				entityData.IdSysFactura = value;
				// Only Unchanged becomes Changed. An Added or Deleted row keeps its state, so
				// editing a new row leaves it Added.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PagoColumn.IdSysFactura, entityData.IdSysFactura);
				OnPropertyChanged("IdSysFactura");
			}
		}
					
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public decimal ImportePago
		{
			get { return entityData.ImportePago; }
			
			set
			{
				if (entityData.ImportePago == value)
					return;

				OnColumnChanging(PagoColumn.ImportePago, entityData.ImportePago);
				entityData.ImportePago = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PagoColumn.ImportePago, entityData.ImportePago);
				OnPropertyChanged("ImportePago");
			}
		}
					
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public long IdSysPago
		{
			get { return entityData.IdSysPago; }
			
			set
			{
				if (entityData.IdSysPago == value)
					return;

				OnColumnChanging(PagoColumn.IdSysPago, entityData.IdSysPago);
				entityData.IdSysPago = value;
				//Update the identity column in the entity id, since it was modified
				EntityId.IdSysPago = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PagoColumn.IdSysPago, entityData.IdSysPago);
				OnPropertyChanged("IdSysPago");
			}
		}

		/// <summary>
		/// Use this property to store the value in the original column, when the value is changed
		/// </summary>
		[Browsable(false)]
		virtual public long OriginalIdSysPago
		{
			// A plain pass-through with no events and no state change. Copy carries it over
			// explicitly, and the data clones copy it too.
			get { return entityData.OriginalIdSysPago; }
			
			set { entityData.OriginalIdSysPago = value; }
		}
					
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public DateTime FechaPago
		{
			get { return entityData.FechaPago; }
			
			set
			{
				if (entityData.FechaPago == value)
					return;

				OnColumnChanging(PagoColumn.FechaPago, entityData.FechaPago);
				entityData.FechaPago = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PagoColumn.FechaPago, entityData.FechaPago);
				OnPropertyChanged("FechaPago");
			}
		}
					
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public Nullable<long> IdVencimiento
		{
			get { return entityData.IdVencimiento; }
			
			set
			{
				// Comparison is lifted over Nullable, so null compared with null counts as equal
				// and setting null over null is a no-op.
				if (entityData.IdVencimiento == value)
					return;

				OnColumnChanging(PagoColumn.IdVencimiento, entityData.IdVencimiento);
				entityData.IdVencimiento = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PagoColumn.IdVencimiento, entityData.IdVencimiento);
				OnPropertyChanged("IdVencimiento");
			}
		}
					
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public string IdCuentaBancaria
		{
			get { return entityData.IdCuentaBancaria; }
			
			set
			{
				// String equality compares content, but null and the empty string differ, so
				// replacing null with "" counts as a change and raises events.
				if (entityData.IdCuentaBancaria == value)
					return;

				OnColumnChanging(PagoColumn.IdCuentaBancaria, entityData.IdCuentaBancaria);
				entityData.IdCuentaBancaria = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PagoColumn.IdCuentaBancaria, entityData.IdCuentaBancaria);
				OnPropertyChanged("IdCuentaBancaria");
			}
		}
					
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public string IdBanco
		{
			get { return entityData.IdBanco; }
			
			set
			{
				if (entityData.IdBanco == value)
					return;

				OnColumnChanging(PagoColumn.IdBanco, entityData.IdBanco);
				entityData.IdBanco = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PagoColumn.IdBanco, entityData.IdBanco);
				OnPropertyChanged("IdBanco");
			}
		}
					
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public string IdOficinaBanco
		{
			get { return entityData.IdOficinaBanco; }
			
			set
			{
				if (entityData.IdOficinaBanco == value)
					return;

				OnColumnChanging(PagoColumn.IdOficinaBanco, entityData.IdOficinaBanco);
				entityData.IdOficinaBanco = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PagoColumn.IdOficinaBanco, entityData.IdOficinaBanco);
				OnPropertyChanged("IdOficinaBanco");
			}
		}
					
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public string DC
		{
			get { return entityData.DC; }
			
			set
			{
				if (entityData.DC == value)
					return;

				OnColumnChanging(PagoColumn.DC, entityData.DC);
				entityData.DC = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PagoColumn.DC, entityData.DC);
				OnPropertyChanged("DC");
			}
		}
					
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public string CCC
		{
			get { return entityData.CCC; }
			
			set
			{
				if (entityData.CCC == value)
					return;

				OnColumnChanging(PagoColumn.CCC, entityData.CCC);
				entityData.CCC = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PagoColumn.CCC, entityData.CCC);
				OnPropertyChanged("CCC");
			}
		}
					
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public string Observaciones
		{
			get { return entityData.Observaciones; }
			
			set
			{
				if (entityData.Observaciones == value)
					return;

				OnColumnChanging(PagoColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PagoColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}
					
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public Nullable<int> IdTipoPago
		{
			get { return entityData.IdTipoPago; }
			
			set
			{
				if (entityData.IdTipoPago == value)
					return;

				OnColumnChanging(PagoColumn.IdTipoPago, entityData.IdTipoPago);
				entityData.IdTipoPago = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PagoColumn.IdTipoPago, entityData.IdTipoPago);
				OnPropertyChanged("IdTipoPago");
			}
		}
					
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		virtual public int EstadoPago
		{
			get { return entityData.EstadoPago; }
			
			set
			{
				if (entityData.EstadoPago == value)
					return;

				OnColumnChanging(PagoColumn.EstadoPago, entityData.EstadoPago);
				entityData.EstadoPago = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PagoColumn.EstadoPago, entityData.EstadoPago);
				OnPropertyChanged("EstadoPago");
			}
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		virtual public Bancos IdBancoSource
		{
			// Related entity references are stored in entityData without events or a state change.
			// Because they live there, the clones made by BeginEdit and AcceptChanges copy them,
			// and a CancelEdit or CancelChanges leaves copies in place rather than the original
			// instances.
			get{ return entityData.IdBancoSource; }
			set{ entityData.IdBancoSource = value; }
		}
				
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		virtual public CuentasBancarias IdCuentaBancariaSource
		{
			get{ return entityData.IdCuentaBancariaSource; }
			set{ entityData.IdCuentaBancariaSource = value; }
		}
				
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		virtual public FacturaCompra IdSysFacturaSource
		{
			get{ return entityData.IdSysFacturaSource; }
			set{ entityData.IdSysFacturaSource = value; }
		}
				
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		virtual public TipoPago IdTipoPagoSource
		{
			get{ return entityData.IdTipoPagoSource; }
			set{ entityData.IdTipoPagoSource = value; }
		}
				
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		virtual public VencimientoCompra IdVencimientoSource
		{
			get{ return entityData.IdVencimientoSource; }
			set{ entityData.IdVencimientoSource = value; }
		}
		#endregion

		#region String Properties

		/// <summary>
		/// Adds the maximum length validation rules for the string columns
		/// and raises <see cref="AfterAddValidationRules"/> afterwards.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Setters accept strings of any length. The limits are checked only through
			// ValidationRules; for example, an IdBanco of five characters breaks the limit of 4.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength
			,new CommonRules.MaxLengthRuleArgs("IdCuentaBancaria", "Id Cuenta Bancaria", 10));
						this.ValidationRules.AddRule(CommonRules.StringMaxLength
			,new CommonRules.MaxLengthRuleArgs("IdBanco", "Id Banco", 4));
						this.ValidationRules.AddRule(CommonRules.StringMaxLength
			,new CommonRules.MaxLengthRuleArgs("IdOficinaBanco", "Id Oficina Banco", 4));
						this.ValidationRules.AddRule(CommonRules.StringMaxLength
			,new CommonRules.MaxLengthRuleArgs("DC", "DC", 2));
						this.ValidationRules.AddRule(CommonRules.StringMaxLength
			,new CommonRules.MaxLengthRuleArgs("CCC", "CCC", 10));
						this.ValidationRules.AddRule(CommonRules.StringMaxLength
			,new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 1500));
			
			// Raised after the built-in rules are added, so handlers can add more rules to this
			// entity.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		/// <summary>
		/// Returns the name of the dataobject associated with this entity.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "Pago";}
		}

		/// <summary>
		/// Returns an array of all the columns with in the dataobject.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get 
			{ 
				// A new array is returned on every call, in the same order as the constructor
				// parameters. OriginalIdSysPago is not listed.
				return new string[] 
				{ "IdSysFactura", "ImportePago", "IdSysPago", "FechaPago", "IdVencimiento", "IdCuentaBancaria", "IdBanco", "IdOficinaBanco", "DC", "CCC", "Observaciones", "IdTipoPago", "EstadoPago" }; 
			}
		}
		#endregion

		#region ICancelAddNew Members

		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Raised only while entity events are not suppressed. The handler is copied to a local
		/// first, so an unsubscribe between the null check and the call cannot cause a null call.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while an edit is open is ignored, so the backup always reflects
			// the state before the first call.
			if(!inTxn)
			{
				this.backupData = this.entityData.Clone() as PagoEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The backup object itself becomes the current data, and EntityState lives in it,
				// so the state reverts too.
				this.entityData = this.backupData;
				
				this.backupData = null;
				inTxn = false;
				
				// if this was a new row that was previously added to 
				// the parent collection, remove it....
				if(this.bindingIsNew)
				{
					if(parentCollection != null)
						parentCollection.Remove(this as Pago);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;
				
				// if the row is new, leave it in added state
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				}

				// no longer a new row whether it was ever one or not...
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region ITrackingCollection Members

		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any value that is not a TList<Pago> is stored as null.
			set { this.parentCollection = value as TList<Pago>; }
		}
		
		private void OnEntityChanged()
		{
			// The collection is notified only when events are not suppressed, no edit is open, and
			// a collection is attached. Changes made during an edit reach the collection only
			// through later changes.
			if(!this.SuppressEntityEvents && !this.inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as Pago);
			}
		}
		#endregion
		#region DeepCopy/Copy Methods

		/// <summary>
		/// Create an entity with all the properties copied from the current entity.
		/// </summary>
		/// <remarks>
		/// The source entities are copied too; copies already listed in
		/// <paramref name="existingCopies"/> are reused.
		/// </remarks>
		protected virtual Pago Copy(IDictionary existingCopies)
		{
			// existingCopies maps each source object to its copy. Hashtable lookups use the Equals
			// and GetHashCode overrides, which for entities like this one compare column values.
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			Pago copy = new Pago();
			// This entity is registered before its sources are copied, so a source that points
			// back to it resolves to this copy.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Suppressing events keeps the setters below from raising column events or notifying
			// any collection. The new Pago starts Added, so the setters do not change its state.
			copy.SuppressEntityEvents = true;
			
			copy.IdSysFactura = this.IdSysFactura;
			copy.ImportePago = this.ImportePago;
			copy.IdSysPago = this.IdSysPago;
			copy.OriginalIdSysPago = this.OriginalIdSysPago;
			copy.FechaPago = this.FechaPago;
			copy.IdVencimiento = this.IdVencimiento;
			copy.IdCuentaBancaria = this.IdCuentaBancaria;
			copy.IdBanco = this.IdBanco;
			copy.IdOficinaBanco = this.IdOficinaBanco;
			copy.DC = this.DC;
			copy.CCC = this.CCC;
			copy.Observaciones = this.Observaciones;
			copy.IdTipoPago = this.IdTipoPago;
			copy.EstadoPago = this.EstadoPago;
			// Each source is either reused from the map or copied with the same map, so an object
			// shared by several entities stays shared among the copies.
			if (this.IdBancoSource != null && existingCopies.Contains(this.IdBancoSource))
				copy.IdBancoSource = existingCopies[this.IdBancoSource] as Bancos;
			else
				copy.IdBancoSource = this.IdBancoSource == null ? null : PagoBase.MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos;
			if (this.IdCuentaBancariaSource != null && existingCopies.Contains(this.IdCuentaBancariaSource))
				copy.IdCuentaBancariaSource = existingCopies[this.IdCuentaBancariaSource] as CuentasBancarias;
			else
				copy.IdCuentaBancariaSource = this.IdCuentaBancariaSource == null ? null : PagoBase.MakeCopyOf(this.IdCuentaBancariaSource, existingCopies) as CuentasBancarias;
			if (this.IdSysFacturaSource != null && existingCopies.Contains(this.IdSysFacturaSource))
				copy.IdSysFacturaSource = existingCopies[this.IdSysFacturaSource] as FacturaCompra;
			else
				copy.IdSysFacturaSource = this.IdSysFacturaSource == null ? null : PagoBase.MakeCopyOf(this.IdSysFacturaSource, existingCopies) as FacturaCompra;
			if (this.IdTipoPagoSource != null && existingCopies.Contains(this.IdTipoPagoSource))
				copy.IdTipoPagoSource = existingCopies[this.IdTipoPagoSource] as TipoPago;
			else
				copy.IdTipoPagoSource = this.IdTipoPagoSource == null ? null : PagoBase.MakeCopyOf(this.IdTipoPagoSource, existingCopies) as TipoPago;
			if (this.IdVencimientoSource != null && existingCopies.Contains(this.IdVencimientoSource))
				copy.IdVencimientoSource = existingCopies[this.IdVencimientoSource] as VencimientoCompra;
			else
				copy.IdVencimientoSource = this.IdVencimientoSource == null ? null : PagoBase.MakeCopyOf(this.IdVencimientoSource, existingCopies) as VencimientoCompra;
			
			// copy custom properties
			foreach(DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);

			// The state is copied last, so the source's state wins over anything the setters did.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Create an entity with all the properties copied from the current entity.
		/// </summary>
		public virtual Pago Copy()
		{
			// Starts with a fresh map, so no earlier copies are reused.
			return this.Copy(null);
		}	
		
		/// <summary>
		/// Create a copy of the current entity.
		/// </summary>
		public object Clone()
		{
			return this.Copy((IDictionary)null);
		}
		/// <summary>
		/// The ICloneableEx form, which lets an outer copy pass in its map of existing copies.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Create a copy of the object passed.
		/// </summary>
		/// <param name="x">Object to copy.</param>
		public static object MakeCopyOf(object x)
		{
			// Returns null for null and calls Clone on ICloneable objects. Anything else throws
			// NotSupportedException.
			if(x == null)
				return null;
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Create a copy of the object passed.
		/// </summary>
		/// <param name="x">Object to copy.</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is preferred so that the map of existing copies reaches nested copies.
			// Plain ICloneable objects are copied without the map.
			if(x == null)
				return null;
			else if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else 
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Create an entity with all the properties deep copied from the current entity.
		/// </summary>
		public virtual Pago DeepCopy()
		{
			// Delegates to EntityHelper.Clone instead of Copy.
			return EntityHelper.Clone<Pago>(this as Pago);
		}
		#endregion
		
		#region Misc

		/// <summary>
		/// Resets the changes made to the Entity.
		/// </summary>
		public override void CancelChanges()
		{
			// First closes any open edit, which restores the backup and may remove a new binding
			// row. That data is then thrown away for a clone of the baseline, or for fresh default
			// data in the Added state if AcceptChanges was never called.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();
			
			this.entityData = null;

			if(this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as PagoEntityData;
			}
			else
			{
				this.entityData = new PagoEntityData();
			} 
		}
		
		/// <summary>
		/// Accepts the changes made to the Entity and keeps a copy of its data for change tracking.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after base.AcceptChanges, so it records whatever state the
			// base leaves in entityData. Because it is a clone, later setter calls do not affect
			// it.
			base.AcceptChanges();
			
			_originalData = null;

			// save a copy of the original data for change tracking
			_originalData = entityData.Clone() as PagoEntityData;
		}
		
		/// <summary>
		/// Used internally to check if a specific column has been changed in an entity
		/// </summary>
		public bool IsPropertyChanged(PagoColumn column)
		{
			// With no baseline, every column reports true. A column not handled below reports
			// false. For example, after AcceptChanges with ImportePago at 10, setting it to 12
			// gives true, and setting it back to 10 gives false even though the state stays
			// Changed.
			bool result = false;
			if(_originalData == null)
				return true;
		
			switch(column)
			{
				case PagoColumn.IdSysFactura:
					result = (entityData.IdSysFactura != _originalData.IdSysFactura);
					break;
				case PagoColumn.ImportePago:
					result = (entityData.ImportePago != _originalData.ImportePago);
					break;
				case PagoColumn.IdSysPago:
					result = (entityData.IdSysPago != _originalData.IdSysPago);
					break;
				case PagoColumn.FechaPago:
					result = (entityData.FechaPago != _originalData.FechaPago);
					break;
				case PagoColumn.IdVencimiento:
					result = (entityData.IdVencimiento != _originalData.IdVencimiento);
					break;
				case PagoColumn.IdCuentaBancaria:
					result = (entityData.IdCuentaBancaria != _originalData.IdCuentaBancaria);
					break;
				case PagoColumn.IdBanco:
					result = (entityData.IdBanco != _originalData.IdBanco);
					break;
				case PagoColumn.IdOficinaBanco:
					result = (entityData.IdOficinaBanco != _originalData.IdOficinaBanco);
					break;
				case PagoColumn.DC:
					result = (entityData.DC != _originalData.DC);
					break;
				case PagoColumn.CCC:
					result = (entityData.CCC != _originalData.CCC);
					break;
				case PagoColumn.Observaciones:
					result = (entityData.Observaciones != _originalData.Observaciones);
					break;
				case PagoColumn.IdTipoPago:
					result = (entityData.IdTipoPago != _originalData.IdTipoPago);
					break;
				case PagoColumn.EstadoPago:
					result = (entityData.EstadoPago != _originalData.EstadoPago);
					break;
				default:
					break;
			}
		
			return result;
		}
		
		/// <summary>
		/// Used internally to check if the object has been modified.
		/// </summary>
		/// <returns>returns true, if the object has been changed. returns false, if object is not changed.</returns>
		/// <remarks>
		/// Even if the object state is "dirty", this method may return false if persistent properties are not changed.
		/// </remarks>
		public bool HasDataChanged()
		{
			bool result = false;
			if(_originalData == null)
				return true;

			// The OR stops comparing once one column differs. Related sources and
			// OriginalIdSysPago are not compared.
			result = result || (entityData.IdSysFactura != _originalData.IdSysFactura);
			result = result || (entityData.ImportePago != _originalData.ImportePago);
			result = result || (entityData.IdSysPago != _originalData.IdSysPago);
			result = result || (entityData.FechaPago != _originalData.FechaPago);
			result = result || (entityData.IdVencimiento != _originalData.IdVencimiento);
			result = result || (entityData.IdCuentaBancaria != _originalData.IdCuentaBancaria);
			result = result || (entityData.IdBanco != _originalData.IdBanco);
			result = result || (entityData.IdOficinaBanco != _originalData.IdOficinaBanco);
			result = result || (entityData.DC != _originalData.DC);
			result = result || (entityData.CCC != _originalData.CCC);
			result = result || (entityData.Observaciones != _originalData.Observaciones);
			result = result || (entityData.IdTipoPago != _originalData.IdTipoPago);
			result = result || (entityData.EstadoPago != _originalData.EstadoPago);

			return result;
		}

		/// <summary>
		/// Create a <see cref="Pago"/> object that represents the state of the object's persistent properties before any changes were made.
		/// </summary>
		/// <returns><see cref="Pago"/>.</returns>
		/// <remarks>
		/// Note that this method only returns the value of persistent properties. It is 
		/// not a complete, deep, copy of the current object.
		/// </remarks>
		public Pago GetOriginalEntity()
		{
			// Rebuilt through CreatePago, so the result is in the Added state and has no related
			// sources. With no baseline, it falls back to a full Copy of the current entity,
			// including its state and sources.
			if(_originalData != null)
				return Pago.CreatePago(_originalData.IdSysFactura, _originalData.ImportePago, _originalData.IdSysPago, _originalData.FechaPago, _originalData.IdVencimiento, _originalData.IdCuentaBancaria, _originalData.IdBanco, _originalData.IdOficinaBanco, _originalData.DC, _originalData.CCC, _originalData.Observaciones, _originalData.IdTipoPago, _originalData.EstadoPago);
			else
				return (Pago)this.Clone();
		}

		#endregion
		
		#region Comparison Methods

		/// <summary>
		/// Compare the current instance with another <see cref="PagoBase"/> object comparing all the column values.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull and non-PagoBase objects are unequal. Any PagoBase subclass is compared by
			// column values.
			if((Object1 != null) && (Object1 != System.DBNull.Value) && (Object1 is PagoBase))
				return ValueEquals(this, (PagoBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Retrieve a <see cref="System.Int32"/> that is a hashcode representation of this instance.
		/// </summary>
		public override int GetHashCode()
		{
			// Nullable and string columns are hashed through their string form, with null mapped
			// to the empty string, so null and "" hash alike even though ValueEquals treats them
			// as different. Because the hash comes from mutable columns, it changes whenever a
			// column changes.
			return (IdSysFactura.GetHashCode() ^
			ImportePago.GetHashCode() ^
			IdSysPago.GetHashCode() ^
			FechaPago.GetHashCode() ^
			(!IdVencimiento.HasValue ? string.Empty : IdVencimiento.ToString()).GetHashCode() ^
			((IdCuentaBancaria == null) ? string.Empty : IdCuentaBancaria.ToString()).GetHashCode() ^
			((IdBanco == null) ? string.Empty : IdBanco.ToString()).GetHashCode() ^
			((IdOficinaBanco == null) ? string.Empty : IdOficinaBanco.ToString()).GetHashCode() ^
			((DC == null) ? string.Empty : DC.ToString()).GetHashCode() ^
			((CCC == null) ? string.Empty : CCC.ToString()).GetHashCode() ^
			((Observaciones == null) ? string.Empty : Observaciones.ToString()).GetHashCode() ^
			(!IdTipoPago.HasValue ? string.Empty : IdTipoPago.ToString()).GetHashCode() ^
			EstadoPago.GetHashCode());
		}

		/// <summary>
		/// Compare the current instance with another <see cref="PagoBase"/> object comparing all the column values.
		/// </summary>
		public virtual bool Equals(PagoBase toObject)
		{
			// A null argument returns false here, unlike ValueEquals, which treats two nulls as
			// equal.
			if(toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compare two <see cref="PagoBase"/> objects.  The comparison is based on comparing all the object values.
		/// </summary>
		public static bool ValueEquals(PagoBase Object1, PagoBase Object2)
		{
			// if they are both null reference, they are equal
			if (Object1 == null && Object2 == null) return true;
			// if only one is null reference, they are not equal
			if (Object1 == null ^ Object2 == null) return false;
			
			// Every column is checked without stopping early. Nullable and string columns are
			// equal when both are null, or both are non-null with equal values. Related sources
			// and EntityState are not compared.
			bool equal = true;
			if(Object1.IdSysFactura != Object2.IdSysFactura)
				equal = false;
			if(Object1.ImportePago != Object2.ImportePago)
				equal = false;
			if(Object1.IdSysPago != Object2.IdSysPago)
				equal = false;
			if(Object1.FechaPago != Object2.FechaPago)
				equal = false;
			if(Object1.IdVencimiento != null && Object2.IdVencimiento != null)
			{
				if(Object1.IdVencimiento != Object2.IdVencimiento)
				equal = false;
			}
			else if(Object1.IdVencimiento == null ^ Object2.IdVencimiento == null)
			{
				equal = false;
			}
			if(Object1.IdCuentaBancaria != null && Object2.IdCuentaBancaria != null)
			{
				if(Object1.IdCuentaBancaria != Object2.IdCuentaBancaria)
				equal = false;
			}
			else if(Object1.IdCuentaBancaria == null ^ Object2.IdCuentaBancaria == null)
			{
				equal = false;
			}
			if(Object1.IdBanco != null && Object2.IdBanco != null)
			{
				if(Object1.IdBanco != Object2.IdBanco)
				equal = false;
			}
			else if(Object1.IdBanco == null ^ Object2.IdBanco == null)
			{
				equal = false;
			}
			if(Object1.IdOficinaBanco != null && Object2.IdOficinaBanco != null)
			{
				if(Object1.IdOficinaBanco != Object2.IdOficinaBanco)
				equal = false;
			}
			else if(Object1.IdOficinaBanco == null ^ Object2.IdOficinaBanco == null)
			{
				equal = false;
			}
			if(Object1.DC != null && Object2.DC != null)
			{
				if(Object1.DC != Object2.DC)
				equal = false;
			}
			else if(Object1.DC == null ^ Object2.DC == null)
			{
				equal = false;
			}
			if(Object1.CCC != null && Object2.CCC != null)
			{
				if(Object1.CCC != Object2.CCC)
				equal = false;
			}
			else if(Object1.CCC == null ^ Object2.CCC == null)
			{
				equal = false;
			}
			if(Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if(Object1.Observaciones != Object2.Observaciones)
				equal = false;
			}
			else if(Object1.Observaciones == null ^ Object2.Observaciones == null)
			{
				equal = false;
			}
			if(Object1.IdTipoPago != null && Object2.IdTipoPago != null)
			{
				if(Object1.IdTipoPago != Object2.IdTipoPago)
				equal = false;
			}
			else if(Object1.IdTipoPago == null ^ Object2.IdTipoPago == null)
			{
				equal = false;
			}
			if(Object1.EstadoPago != Object2.EstadoPago)
				equal = false;
			return equal;
		}
		#endregion
		
	#region ISite Members

	/// <summary>
	/// Stored for IComponent; nothing else in this class reads it.
	/// </summary>
	private ISite _site = null;

	[XmlIgnore, SoapIgnore, Browsable(false)]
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
	#endregion

	#region IDisposable Members
		
	[field:NonSerialized]
	public event EventHandler Disposed;
	
	public virtual void Dispose()
	{
		// The entity is detached from its collection before Disposed is raised.
		parentCollection = null;
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
	
	protected virtual void Dispose(bool disposing)
	{
		// Disposed is raised only when disposing is true. Nothing else is released here.
		if(disposing)
		{
			EventHandler handler = this.Disposed;
			if(handler != null) handler(this, EventArgs.Empty);
		}
	}
	#endregion

	#region UID
	/// <summary>
	/// Created on first read with a reference back to this entity. The IdSysPago setter keeps it in
	/// step.
	/// </summary>
	private PagoKey _entityId = null;
	[XmlIgnore] public virtual PagoKey EntityId
	{
		get
		{  
			if(_entityId == null)
			{
				_entityId  = new PagoKey(this);
			}
			
			return _entityId;
		}
		set
		{
		    // A non-null key is bound to this entity. Setting null makes the next read create a
		    // fresh key.
		    if(value != null)
		    {
			    value.Entity = this;
			}
		 	_entityId = value;
		}			
	}
	#endregion
		#region EntityState

		/// <summary>
		/// Returns the state of the <see cref="Pago"/> object.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			// The state lives inside entityData, so replacing that object in CancelEdit or
			// CancelChanges also replaces the state.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey
		/// <summary>
		/// Returns a unique key that identifies this entity instance for maintaining relationships across multiple <see cref="Obvobex.Altrix.Model.EntityLocator.EntityCache"/>.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built as "Pago|" followed by IdSysPago, so IdSysPago 42 gives "Pago|42". A null
				// assignment is ignored, so the cached key can be overridden but not cleared.
				if(this.entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Pago").Append("|").Append(this.IdSysPago.ToString()).ToString();
					
				return entityTrackingKey;
			}
			set
			{
				if(value != null)
					entityTrackingKey = value;
			}
		}
		#endregion EntityTrackingKey

		#region IPrintable Members

		/// <summary>
		/// Creates a text string that represents the object instance.
		/// </summary>
		public override string ToString()
		{
			// Argument {14} puts the runtime type name first, and {13} puts a newline before each
			// column and at the end. Null values print as empty, and the invariant culture keeps
			// numbers and dates independent of locale; for example, an ImportePago of 12.5 prints
			// as 12.5.
			return string.Format(
				CultureInfo.InvariantCulture, 
				"{14}" +
				"{13}- IdSysFactura: {0}" +
				"{13}- ImportePago: {1}" +
				"{13}- IdSysPago: {2}" +
				"{13}- FechaPago: {3}" +
				"{13}- IdVencimiento: {4}" +
				"{13}- IdCuentaBancaria: {5}" +
				"{13}- IdBanco: {6}" +
				"{13}- IdOficinaBanco: {7}" +
				"{13}- DC: {8}" +
				"{13}- CCC: {9}" +
				"{13}- Observaciones: {10}" +
				"{13}- IdTipoPago: {11}" +
				"{13}- EstadoPago: {12}" +
				"{13}",
				IdSysFactura,
				ImportePago,
				IdSysPago,
				FechaPago,
				!IdVencimiento.HasValue ? string.Empty : IdVencimiento.ToString(),
				(IdCuentaBancaria == null) ? string.Empty : IdCuentaBancaria.ToString(),
				(IdBanco == null) ? string.Empty : IdBanco.ToString(),
				(IdOficinaBanco == null) ? string.Empty : IdOficinaBanco.ToString(),
				(DC == null) ? string.Empty : DC.ToString(),
				(CCC == null) ? string.Empty : CCC.ToString(),
				(Observaciones == null) ? string.Empty : Observaciones.ToString(),
				!IdTipoPago.HasValue ? string.Empty : IdTipoPago.ToString(),
				EstadoPago,
				System.Environment.NewLine,
				GetType()
				);
		}
		#endregion

		#region OnColumnChanged Methods

		/// <summary>
		/// Not serialized, so subscribers are not carried through serialization.
		/// </summary>
		[field:NonSerialized]
		public event PagoEventHandler ColumnChanging;

		[field:NonSerialized]
		public event PagoEventHandler ColumnChanged;

		/// <summary>
		/// The one-argument forms pass null as the value to handlers.
		/// </summary>
		public virtual void OnColumnChanging(PagoColumn column)
		{
			OnColumnChanging(column, null);
		}
		public virtual void OnColumnChanged(PagoColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(PagoColumn column, object value)
		{
			// Unlike OnColumnChanged, this never notifies the parent collection.
			if(!this.SuppressEntityEvents)
			{
				PagoEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new PagoEventArgs(column, value));
				}
			}

		}
		public virtual void OnColumnChanged(PagoColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				PagoEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new PagoEventArgs(column, value));
				}
				// The collection is notified only while events are not suppressed, and only after
				// ColumnChanged handlers have run.
				this.OnEntityChanged();
			}
		}
		#endregion

		/// <summary>
		///  Returns the value of the entityData object if exists else will return null if the object exists in a collection
		///  This property is used internally 
		///  <see cref="TList&lt;Type&gt;.ApplyChanges"/>.  
		///  It is used to identify the original values of the <see cref="Pago"/> entity that is being updated... 
		/// </summary>
		[Browsable(false)]
		public PagoEntityData OriginalData
		{
			// Null until the first AcceptChanges. This is the same baseline the change checks use.
			get { return this._originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#region PagoEntityData class

		/// <summary>
		/// A plain holder of public fields. Writing to it directly skips every event and state
		/// change that the PagoBase setters perform.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class PagoEntityData : ICloneable, ICloneableEx
		{
			public long IdSysPago = 0;
			public long OriginalIdSysPago = 0;
			
			/// <summary>
			/// New data starts in the Added state, which is why fresh entities and CancelChanges
			/// without a baseline come out Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			#region Columns

			public long IdSysFactura = 0;
			public decimal ImportePago = 0;
			/// <summary>
			/// An unset date stays at DateTime.MinValue rather than null.
			/// </summary>
			public DateTime FechaPago = DateTime.MinValue;
			public Nullable<long> IdVencimiento = null;
			public string IdCuentaBancaria = null;
			public string IdBanco = null;
			public string IdOficinaBanco = null;
			public string DC = null;
			public string CCC = null;
			public string Observaciones = null;
			public Nullable<int> IdTipoPago = null;
			public int EstadoPago = 0;
			#endregion
			
			#region Source Members
			private Bancos _idBancoSource = null;
			private CuentasBancarias _idCuentaBancariaSource = null;
			private FacturaCompra _idSysFacturaSource = null;
			private TipoPago _idTipoPagoSource = null;
			private VencimientoCompra _idVencimientoSource = null;
			#endregion Source Members

			#region IdBancoSource
			[XmlIgnore]
			[Browsable(false)]
			public virtual Bancos IdBancoSource
			{
				get{ return _idBancoSource; }
				set{ _idBancoSource = value; }
			}
			#endregion
			
			#region IdCuentaBancariaSource
			[XmlIgnore]
			[Browsable(false)]
			public virtual CuentasBancarias IdCuentaBancariaSource
			{
				get{ return _idCuentaBancariaSource; }
				set{ _idCuentaBancariaSource = value; }
			}
			#endregion
			
			#region IdSysFacturaSource
			[XmlIgnore]
			[Browsable(false)]
			public virtual FacturaCompra IdSysFacturaSource
			{
				get{ return _idSysFacturaSource; }
				set{ _idSysFacturaSource = value; }
			}
			#endregion
			
			#region IdTipoPagoSource
			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoPago IdTipoPagoSource
			{
				get{ return _idTipoPagoSource; }
				set{ _idTipoPagoSource = value; }
			}
			#endregion
			
			#region IdVencimientoSource
			[XmlIgnore]
			[Browsable(false)]
			public virtual VencimientoCompra IdVencimientoSource
			{
				get{ return _idVencimientoSource; }
				set{ _idVencimientoSource = value; }
			}
			#endregion
			#region ICloneable Members
			public object Clone()
			{
				// Column values are copied as they are, and strings are shared because they are
				// immutable. Each related source is copied through MakeCopyOf without a map, so
				// two sources that point to the same object get separate copies.
				var _tmp = new PagoEntityData();
				_tmp.IdSysPago = this.IdSysPago;
				_tmp.OriginalIdSysPago = this.OriginalIdSysPago;
				_tmp.IdSysFactura = this.IdSysFactura;
				_tmp.ImportePago = this.ImportePago;
				_tmp.FechaPago = this.FechaPago;
				_tmp.IdVencimiento = this.IdVencimiento;
				_tmp.IdCuentaBancaria = this.IdCuentaBancaria;
				_tmp.IdBanco = this.IdBanco;
				_tmp.IdOficinaBanco = this.IdOficinaBanco;
				_tmp.DC = this.DC;
				_tmp.CCC = this.CCC;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdTipoPago = this.IdTipoPago;
				_tmp.EstadoPago = this.EstadoPago;
				if(this.IdBancoSource != null)
					_tmp.IdBancoSource = PagoBase.MakeCopyOf(this.IdBancoSource) as Bancos;
				if(this.IdCuentaBancariaSource != null)
					_tmp.IdCuentaBancariaSource = PagoBase.MakeCopyOf(this.IdCuentaBancariaSource) as CuentasBancarias;
				if(this.IdSysFacturaSource != null)
					_tmp.IdSysFacturaSource = PagoBase.MakeCopyOf(this.IdSysFacturaSource) as FacturaCompra;
				if(this.IdTipoPagoSource != null)
					_tmp.IdTipoPagoSource = PagoBase.MakeCopyOf(this.IdTipoPagoSource) as TipoPago;
				if(this.IdVencimientoSource != null)
					_tmp.IdVencimientoSource = PagoBase.MakeCopyOf(this.IdVencimientoSource) as VencimientoCompra;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				// Works like the parameterless Clone, but sources already in the map are reused
				// and new ones are copied with the same map. Unlike PagoBase.Copy, it does not add
				// itself to the map.
				if(existingCopies == null) existingCopies = new Hashtable();
				var _tmp = new PagoEntityData();
				_tmp.IdSysPago = this.IdSysPago;
				_tmp.OriginalIdSysPago = this.OriginalIdSysPago;
				_tmp.IdSysFactura = this.IdSysFactura;
				_tmp.ImportePago = this.ImportePago;
				_tmp.FechaPago = this.FechaPago;
				_tmp.IdVencimiento = this.IdVencimiento;
				_tmp.IdCuentaBancaria = this.IdCuentaBancaria;
				_tmp.IdBanco = this.IdBanco;
				_tmp.IdOficinaBanco = this.IdOficinaBanco;
				_tmp.DC = this.DC;
				_tmp.CCC = this.CCC;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdTipoPago = this.IdTipoPago;
				_tmp.EstadoPago = this.EstadoPago;
				if(this.IdBancoSource != null)
				{
					if(existingCopies.Contains(this.IdBancoSource))
						_tmp.IdBancoSource = existingCopies[this.IdBancoSource] as Bancos;
					else
						_tmp.IdBancoSource = PagoBase.MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos;
				}
				if(this.IdCuentaBancariaSource != null)
				{
					if(existingCopies.Contains(this.IdCuentaBancariaSource))
						_tmp.IdCuentaBancariaSource = existingCopies[this.IdCuentaBancariaSource] as CuentasBancarias;
					else
						_tmp.IdCuentaBancariaSource = PagoBase.MakeCopyOf(this.IdCuentaBancariaSource, existingCopies) as CuentasBancarias;
				}
				if(this.IdSysFacturaSource != null)
				{
					if(existingCopies.Contains(this.IdSysFacturaSource))
						_tmp.IdSysFacturaSource = existingCopies[this.IdSysFacturaSource] as FacturaCompra;
					else
						_tmp.IdSysFacturaSource = PagoBase.MakeCopyOf(this.IdSysFacturaSource, existingCopies) as FacturaCompra;
				}
				if(this.IdTipoPagoSource != null)
				{
					if(existingCopies.Contains(this.IdTipoPagoSource))
						_tmp.IdTipoPagoSource = existingCopies[this.IdTipoPagoSource] as TipoPago;
					else
						_tmp.IdTipoPagoSource = PagoBase.MakeCopyOf(this.IdTipoPagoSource, existingCopies) as TipoPago;
				}
				if(this.IdVencimientoSource != null)
				{
					if(existingCopies.Contains(this.IdVencimientoSource))
						_tmp.IdVencimientoSource = existingCopies[this.IdVencimientoSource] as VencimientoCompra;
					else
						_tmp.IdVencimientoSource = PagoBase.MakeCopyOf(this.IdVencimientoSource, existingCopies) as VencimientoCompra;
				}
				// The state is copied too, so a backup or baseline restores the state along with
				// the values.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			#region EntityState

			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			#endregion
		}
		#endregion PagoEntityData class
	}
}
