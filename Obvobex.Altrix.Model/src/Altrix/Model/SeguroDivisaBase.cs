using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;


using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="SeguroDivisaBase"/> implementation that is tied to a table defined in an EntitySpaces esSchema.
	/// </summary>
	[Serializable]
	[CLSCompliant( true )]
	abstract public class SeguroDivisaBase : EntityBase, ISeguroDivisa, IEntityId<SeguroDivisaKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent
	{
		private SeguroDivisaEntityData entityData;

		// To track data (for IPersistable)
		private SeguroDivisaEntityData _originalData;
		
		
		// For transaction handling
		private SeguroDivisaEntityData backupData;

		private string entityTrackingKey;
		
		#region Constructors
		
		/// <summary>
		///  Default constructor.  Used for serialization .. not for user consumption.
		/// </summary>
		public SeguroDivisaBase() 
		{		
			this.entityData = new SeguroDivisaEntityData();
			this.backupData = null;
			
		}
	
		/// <summary>
		/// Constructs the object with the specified values.
		/// </summary>
		public SeguroDivisaBase(long _idSysSeguroDivisa, string _idBanco, System.DateTime _fechaAlta, System.Nullable<System.DateTime> _fechaInicio, System.Nullable<System.DateTime> _fechaFin, decimal _importeTotal, decimal _importeAsignado, System.Nullable<decimal> _cambioDivisaMinimo, System.Nullable<decimal> _cambioDivisaMaximo, string _idMoneda)
		{
			this.entityData = new SeguroDivisaEntityData();
			this.backupData = null;

			this.IdSysSeguroDivisa = _idSysSeguroDivisa;
			this.IdBanco = _idBanco;
			this.FechaAlta = _fechaAlta;
			this.FechaInicio = _fechaInicio;
			this.FechaFin = _fechaFin;
			this.ImporteTotal = _importeTotal;
			this.ImporteAsignado = _importeAsignado;
			this.CambioDivisaMinimo = _cambioDivisaMinimo;
			this.CambioDivisaMaximo = _cambioDivisaMaximo;
			this.IdMoneda = _idMoneda;
			
			
		}

        
        /// <summary>
		/// Creates a new <see cref="SeguroDivisa"/> with the specified values.
		/// </summary>
		public static SeguroDivisa CreateSeguroDivisa(long _idSysSeguroDivisa, string _idBanco, System.DateTime _fechaAlta, System.Nullable<System.DateTime> _fechaInicio, System.Nullable<System.DateTime> _fechaFin, decimal _importeTotal, decimal _importeAsignado, System.Nullable<decimal> _cambioDivisaMinimo, System.Nullable<decimal> _cambioDivisaMaximo, string _idMoneda)
		{
			SeguroDivisa newSeguroDivisa = new SeguroDivisa();
			newSeguroDivisa.IdSysSeguroDivisa = _idSysSeguroDivisa;
			newSeguroDivisa.IdBanco = _idBanco;
			newSeguroDivisa.FechaAlta = _fechaAlta;
			newSeguroDivisa.FechaInicio = _fechaInicio;
			newSeguroDivisa.FechaFin = _fechaFin;
			newSeguroDivisa.ImporteTotal = _importeTotal;
			newSeguroDivisa.ImporteAsignado = _importeAsignado;
			newSeguroDivisa.CambioDivisaMinimo = _cambioDivisaMinimo;
			newSeguroDivisa.CambioDivisaMaximo = _cambioDivisaMaximo;
			newSeguroDivisa.IdMoneda = _idMoneda;

						
			return newSeguroDivisa;
		}
		
		#endregion	

		#region Source Parent Properties

		
		#region IdBancoSource	
		/// <summary>
		/// Represents the parent Bancos object using a 1-to-1 relationship.
		/// </summary>
		/// <remarks>Access the Bancos property to retrieve the currently loaded object.</remarks>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Bancos IdBancoSource
		{
			get { return entityData.IdBancoSource; }
			set { entityData.IdBancoSource = value; }
		}
		#endregion
		
		#region IdMonedaSource	
		/// <summary>
		/// Represents the parent Monedas object using a 1-to-1 relationship.
		/// </summary>
		/// <remarks>Access the Monedas property to retrieve the currently loaded object.</remarks>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Monedas IdMonedaSource
		{
			get { return entityData.IdMonedaSource; }
			set { entityData.IdMonedaSource = value; }
		}
		
		#endregion

		#region ContratosCollection	
		/// <summary>
		/// Represents a collection of Contratos objects
		/// </summary>
		/// <remarks>Access the ContratosCollection property to retrieve the currently loaded object.</remarks>
		[Bindable(BindableSupport.No)]
		public virtual TList<Contratos> ContratosCollection
		{
			get { return entityData.ContratosCollection; }
			set { entityData.ContratosCollection = value; }
		}
		#endregion


		#endregion

		#region Data Properties

		#region IdSysSeguroDivisa
		/// <summary>
		/// 	Gets or sets the IdSysSeguroDivisa property.
		///		bigint
		/// </summary>
		/// <value>This type is bigint</value>
		/// <remarks>
		/// </remarks>	
		[Description("")]
		[Bindable(true)]
		public virtual System.Int64 IdSysSeguroDivisa 
		{
			get
			{
				return entityData.IdSysSeguroDivisa; 
			}
			set
			{
				// Setting the current value returns early, so no events fire and the EntityState
				// stays the same.
				if (entityData.IdSysSeguroDivisa == value)
					return;

				// The Changing event receives the old value; the Changed event below receives the
				// new one.
				OnColumnChanging(SeguroDivisaColumn.IdSysSeguroDivisa, entityData.IdSysSeguroDivisa);
				entityData.IdSysSeguroDivisa = value;
				// The EntityId key follows the id, so code that holds the key sees the new value.
				EntityId.IdSysSeguroDivisa = value;
					
				// Only Unchanged becomes Changed. Added and other states are kept, so a new entity
				// still counts as new after it is edited.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(SeguroDivisaColumn.IdSysSeguroDivisa, entityData.IdSysSeguroDivisa);
				OnPropertyChanged("IdSysSeguroDivisa");
			}
		}
		
		/// <summary>
		/// 	Represents the OriginalIdSysSeguroDivisa property.
		///		bigint
		/// </summary>
		[Browsable(false)]	
		public virtual System.Int64 OriginalIdSysSeguroDivisa
		{
			get { return entityData.OriginalIdSysSeguroDivisa; }
			set { entityData.OriginalIdSysSeguroDivisa = value; }			
		}
		#endregion	
		#region IdBanco
		/// <summary>
		/// 	Gets or sets the IdBanco property.
		///		varchar(4)
		/// </summary>
		/// <value>This type is varchar</value>
		/// <remarks>
		/// </remarks>	
		[Description("")]
		[Bindable(true)]
		public virtual System.String IdBanco 
		{
			get
			{
				return entityData.IdBanco; 
			}
			set
			{
				if (entityData.IdBanco == value)
					return;

				OnColumnChanging(SeguroDivisaColumn.IdBanco, entityData.IdBanco);
				entityData.IdBanco = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(SeguroDivisaColumn.IdBanco, entityData.IdBanco);
				OnPropertyChanged("IdBanco");
			}
		}
			
		#endregion	
		#region FechaAlta
		/// <summary>
		/// 	Gets or sets the FechaAlta property.
		///		datetime
		/// </summary>
		/// <value>This type is datetime</value>
		/// <remarks>
		/// </remarks>	
		[Description("")]
		[Bindable(true)]
		public virtual System.DateTime FechaAlta 
		{
			get
			{
				return entityData.FechaAlta; 
			}
			set
			{
				if (entityData.FechaAlta == value)
					return;

				OnColumnChanging(SeguroDivisaColumn.FechaAlta, entityData.FechaAlta);
				entityData.FechaAlta = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(SeguroDivisaColumn.FechaAlta, entityData.FechaAlta);
				OnPropertyChanged("FechaAlta");
			}
		}
			
		#endregion	
		#region FechaInicio
		/// <summary>
		/// 	Gets or sets the FechaInicio property.
		///		datetime
		/// </summary>
		/// <value>This type is datetime</value>
		/// <remarks>
		/// </remarks>	
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<System.DateTime> FechaInicio 
		{
			get
			{
				return entityData.FechaInicio; 
			}
			set
			{
				if (entityData.FechaInicio == value)
					return;

				OnColumnChanging(SeguroDivisaColumn.FechaInicio, entityData.FechaInicio);
				entityData.FechaInicio = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(SeguroDivisaColumn.FechaInicio, entityData.FechaInicio);
				OnPropertyChanged("FechaInicio");
			}
		}
			
		#endregion	
		#region FechaFin
		/// <summary>
		/// 	Gets or sets the FechaFin property.
		///		datetime
		/// </summary>
		/// <value>This type is datetime</value>
		/// <remarks>
		/// </remarks>	
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<System.DateTime> FechaFin 
		{
			get
			{
				return entityData.FechaFin; 
			}
			set
			{
				if (entityData.FechaFin == value)
					return;

				OnColumnChanging(SeguroDivisaColumn.FechaFin, entityData.FechaFin);
				entityData.FechaFin = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(SeguroDivisaColumn.FechaFin, entityData.FechaFin);
				OnPropertyChanged("FechaFin");
			}
		}
			
		#endregion	
		#region ImporteTotal
		/// <summary>
		/// 	Gets or sets the ImporteTotal property.
		///		decimal
		/// </summary>
		/// <value>This type is decimal</value>
		/// <remarks>
		/// </remarks>	
		[Description("")]
		[Bindable(true)]
		public virtual System.Decimal ImporteTotal 
		{
			get
			{
				return entityData.ImporteTotal; 
			}
			set
			{
				if (entityData.ImporteTotal == value)
					return;

				OnColumnChanging(SeguroDivisaColumn.ImporteTotal, entityData.ImporteTotal);
				entityData.ImporteTotal = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(SeguroDivisaColumn.ImporteTotal, entityData.ImporteTotal);
				OnPropertyChanged("ImporteTotal");
			}
		}
			
		#endregion	
		#region ImporteAsignado
		/// <summary>
		/// 	Gets or sets the ImporteAsignado property.
		///		decimal
		/// </summary>
		/// <value>This type is decimal</value>
		/// <remarks>
		/// </remarks>	
		[Description("")]
		[Bindable(true)]
		public virtual System.Decimal ImporteAsignado 
		{
			get
			{
				return entityData.ImporteAsignado; 
			}
			set
			{
				if (entityData.ImporteAsignado == value)
					return;

				OnColumnChanging(SeguroDivisaColumn.ImporteAsignado, entityData.ImporteAsignado);
				entityData.ImporteAsignado = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(SeguroDivisaColumn.ImporteAsignado, entityData.ImporteAsignado);
				OnPropertyChanged("ImporteAsignado");
			}
		}
			
		#endregion	
		#region CambioDivisaMinimo
		/// <summary>
		/// 	Gets or sets the CambioDivisaMinimo property.
		///		decimal
		/// </summary>
		/// <value>This type is decimal</value>
		/// <remarks>
		/// </remarks>	
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<System.Decimal> CambioDivisaMinimo 
		{
			get
			{
				return entityData.CambioDivisaMinimo; 
			}
			set
			{
				if (entityData.CambioDivisaMinimo == value)
					return;

				OnColumnChanging(SeguroDivisaColumn.CambioDivisaMinimo, entityData.CambioDivisaMinimo);
				entityData.CambioDivisaMinimo = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(SeguroDivisaColumn.CambioDivisaMinimo, entityData.CambioDivisaMinimo);
				OnPropertyChanged("CambioDivisaMinimo");
			}
		}
			
		#endregion	
		#region CambioDivisaMaximo
		/// <summary>
		/// 	Gets or sets the CambioDivisaMaximo property.
		///		decimal
		/// </summary>
		/// <value>This type is decimal</value>
		/// <remarks>
		/// </remarks>	
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<System.Decimal> CambioDivisaMaximo 
		{
			get
			{
				return entityData.CambioDivisaMaximo; 
			}
			set
			{
				if (entityData.CambioDivisaMaximo == value)
					return;

				OnColumnChanging(SeguroDivisaColumn.CambioDivisaMaximo, entityData.CambioDivisaMaximo);
				entityData.CambioDivisaMaximo = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(SeguroDivisaColumn.CambioDivisaMaximo, entityData.CambioDivisaMaximo);
				OnPropertyChanged("CambioDivisaMaximo");
			}
		}
			
		#endregion	
		#region IdMoneda
		/// <summary>
		/// 	Gets or sets the IdMoneda property.
		///		varchar(3)
		/// </summary>
		/// <value>This type is varchar</value>
		/// <remarks>
		/// </remarks>	
		[Description("")]
		[Bindable(true)]
		public virtual System.String IdMoneda 
		{
			get
			{
				return entityData.IdMoneda; 
			}
			set
			{
				if (entityData.IdMoneda == value)
					return;

				OnColumnChanging(SeguroDivisaColumn.IdMoneda, entityData.IdMoneda);
				entityData.IdMoneda = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(SeguroDivisaColumn.IdMoneda, entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
			}
		}
			
		#endregion	
		#endregion		

		#region Validation
		/// <summary>
		/// 	Adds the validation rules for this Entity's properties and then raises
		/// 	<see cref="AfterAddValidationRules"/>.
		/// </summary>
		protected override void AddValidationRules() {
			// IdBanco must be set and hold at most 4 characters, matching varchar(4).
			ValidationRules.AddRule(CommonRules.NotNull,
						new ValidationRuleArgs("IdBanco", "Id Banco"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
						new CommonRules.MaxLengthRuleArgs("IdBanco", "Id Banco", 4));
			// IdMoneda must be set and hold at most 3 characters, matching varchar(3).
			ValidationRules.AddRule(CommonRules.NotNull,
						new ValidationRuleArgs("IdMoneda", "Id Moneda"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
						new CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3));

			// Fire event that allows additional validation rules to be added.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		/// <summary>
		/// 	Provides a way to add additional validation rules.  This event is
		/// 	raised after all validation rules have been added. 		
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

		#region Errors
		#endregion
		

							
		#region TableName
		
		/// <summary>
		/// 	Represents the name of the DataSource that this SeguroDivisaBase object represents. 
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			// This is the name of the data source table for this entity.
			get { return "SeguroDivisa"; }
		}
		
		#endregion
		#region TableColumns

		/// <summary>
		/// 	Represents the table columns and is used for binding the ComboBox UI on the 
		///		PropertyGrid. 
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// The order matches the column order used by the constructors and ToString.
				return new string[]
					{
						"IdSysSeguroDivisa", "IdBanco", "FechaAlta", "FechaInicio", "FechaFin", "ImporteTotal", "ImporteAsignado", "CambioDivisaMinimo", "CambioDivisaMaximo", "IdMoneda"
					};
			}
		}
		
		#endregion
		
		#region Events
		
		[field: NonSerialized]
		public event SeguroDivisaEventHandler ColumnChanging;
		
		[field: NonSerialized]
		public event SeguroDivisaEventHandler ColumnChanged;
		
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			// While events are suppressed, cancelling a new row notifies no one.
			if (!this.SuppressEntityEvents)
			{
				// The handler is copied to a local first, so a handler removed between the null
				// test and the call cannot cause a null call.
				CancelAddNewEventHandler handler = CancelAddNew;
	
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion

		#region IEditableObject

		/// <summary>
		///	For transaction handling.
		/// </summary>
		private bool inTxn = false;
		
		/// <summary>
		///		Begins a transaction on this Entity Type.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// If we aren't already in a transaction...
			if (!inTxn)
			{
				// copy our current values
				backupData = entityData.Clone() as SeguroDivisaEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		///	Cancels transation on this Entity Type.  Restores orginal values.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			// Are we in a transaction?
			if (inTxn)
			{
				// Restore previous values
				entityData = backupData;

				backupData = null;
				inTxn = false;

				// If the row was new when editing started, 
				// we are no longer a row since the edit has been cancelled.
				if (bindingIsNew)
				{
					if (parentCollection != null)
					{
						parentCollection.Remove((SeguroDivisa)this);
					}

				}
			}
		}

		/// <summary>
		///	Ends transation on this Entity Type.  If it is New and Dirty, Added flag is set.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			// Discard our original values.
			if (inTxn)
			{
				backupData = null;

				// Only a dirty edit changes the state. A new row becomes Added; an existing
				// Unchanged row becomes Changed.
				if ( IsDirty )
				{
					if ( bindingIsNew )
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
						if (this.EntityState == EntityState.Unchanged)
					        this.EntityState = EntityState.Changed;
				}

				// The new-row flag is cleared on every EndEdit, dirty or not, so a later
				// CancelEdit never removes a row that was committed.
				bindingIsNew = false;
				inTxn = false;
			}

		}
		#endregion
		
		#region IBindingList Members
		
		private ISite _site = null;

		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site { 
			get { return _site; } 
			set { _site = value; } 
		} 

		[field: NonSerialized]
		public event EventHandler Disposed;

		public virtual void Dispose()
		{
			// The link to the owning list is dropped first, so the disposed entity no longer
			// notifies it.
			parentCollection = null;
			
   			// call the protected implementation
			Dispose(true);

			// tell the GC that the Finalize process no longer needs
			// to be run for this object.
			GC.SuppressFinalize(this);       
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposed is raised only for an explicit dispose and not from a finalizer.
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region Helper Properties
		[XmlIgnore]
		public virtual SeguroDivisaKey EntityId
		{
			get
			{
				// The key is created lazily and tied to this entity, so EntityId never returns
				// null.
				if(_entityId == null)
				{
					_entityId = new SeguroDivisaKey(this);
				}
				return _entityId;
			}
			set
			{
				if(value != null)
				{
					// An assigned key is re-pointed at this entity before it is stored.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		private SeguroDivisaKey _entityId;
		
		/// <summary>
		/// Gets or sets the EntityState.
		/// </summary>
		/// <value>The EntityState.</value>
		[Browsable(false)]
		[XmlIgnore]		
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		#endregion
		
		#region Helper Properties
		
		/// <summary>
		/// 	A key that identifies this Entity for tracking.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once from IdSysSeguroDivisa and then cached, so a later change
				// to the id leaves it unchanged. An id of 42 gives "SeguroDivisa|42".
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("SeguroDivisa")
					.Append("|").Append( this.IdSysSeguroDivisa.ToString()).ToString();

				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared this way.
				if(value != null)
					entityTrackingKey = value;
			}
		}
		
		#endregion
	
		#region Custom Properties
		#endregion
		
		#region ICloneable
		
		/// <summary>
		/// 	Returns a Copy of the Current Entity.
		/// </summary>
		/// <returns>A Copy of the Entity.</returns>
		protected virtual SeguroDivisa Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			SeguroDivisa copy = new SeguroDivisa();
			// The copy is registered before any related objects are copied, so a cycle that leads
			// back to this entity reuses this copy and does not recurse without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are turned off while the copy is filled in, so the setters do not raise
			// change events or notify a parent collection. They are turned on again only at the
			// end.
			copy.SuppressEntityEvents = true;
			copy.IdSysSeguroDivisa = this.IdSysSeguroDivisa;
			copy.OriginalIdSysSeguroDivisa = this.OriginalIdSysSeguroDivisa;
			copy.IdBanco = this.IdBanco;
			copy.FechaAlta = this.FechaAlta;
			copy.FechaInicio = this.FechaInicio;
			copy.FechaFin = this.FechaFin;
			copy.ImporteTotal = this.ImporteTotal;
			copy.ImporteAsignado = this.ImporteAsignado;
			copy.CambioDivisaMinimo = this.CambioDivisaMinimo;
			copy.CambioDivisaMaximo = this.CambioDivisaMaximo;
			copy.IdMoneda = this.IdMoneda;
			
			#region Source Parent Properties
			// A parent that has already been copied in this pass is reused, so shared parents stay
			// shared in the copied graph.
			if (this.IdBancoSource != null && existingCopies.Contains(this.IdBancoSource))
				copy.IdBancoSource = existingCopies[this.IdBancoSource] as Bancos;
			else
				copy.IdBancoSource = MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos;
			if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
				copy.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
			else
				copy.IdMonedaSource = MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
			#endregion
			#region Custom Properties
			foreach (System.Collections.DictionaryEntry item in this.CustomFields)
				copy.SetPropertyValue(item.Key.ToString(), item.Value);
			#endregion
			#region Collections
				copy.ContratosCollection = MakeCopyOf(this.ContratosCollection, existingCopies) as TList<Contratos>;
			#endregion
			// The state is set last, because the setters above may have turned Unchanged into
			// Changed. This gives the copy the source's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}			
		/// <summary>
		/// 	Returns a Copy of the Current Entity.
		/// </summary>
		/// <returns>A Copy of the Entity.</returns>
		public virtual SeguroDivisa Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// 	Returns a Copy of the Current Entity.
		/// </summary>
		/// <returns>A Copy of the Entity.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// 	Returns a Copy of the Current Entity.
		/// </summary>
		/// <returns>A Copy of the Entity.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// 	Returns a Copy of the given object.
		/// </summary>
		/// <returns>A Copy of the object.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null returns null. An object that cannot be cloned throws NotSupportedException.
			if (x == null) return null;
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// 	Returns a Copy of the given object.
		/// </summary>
		/// <returns>A Copy of the object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is tried first so the map of existing copies is passed on; a plain
			// ICloneable clone does not take part in the cycle check.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// 	Returns a Copy of the Current Entity accounting for all levels.
		/// </summary>
		/// <returns>A Copy of the Entity.</returns>
		public virtual SeguroDivisa DeepCopy()
		{
			return EntityHelper.Clone<SeguroDivisa>(this as SeguroDivisa);
		}
		#endregion

		#region IPersistable Members
		
		/// <summary>
		/// Cancels any changes made to the this Entity.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding edit is rolled back first, so the restore below is not overwritten
			// by a pending snapshot.
			System.ComponentModel.IEditableObject item = (System.ComponentModel.IEditableObject)this;
			item.CancelEdit();
			
			this.entityData = null;
			// With no accepted snapshot the entity goes back to a fresh data holder with default
			// values and state Added. It does not keep its current values.
			if (this._originalData != null)
			{
				// The snapshot is cloned and not shared, so later edits cannot change the accepted
				// values.
				this.entityData = this._originalData.Clone() as SeguroDivisaEntityData;
			}
			else
			{
		        this.entityData = new SeguroDivisaEntityData();
			}
		}
		
		/// <summary>
		/// Accepts all changes made to this Entity.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base type runs its accept logic first, and then the current data becomes the new
			// baseline for CancelChanges, IsPropertyChanged and GetOriginalEntity.
			base.AcceptChanges();
			
			this._originalData = null;
			this._originalData = this.entityData.Clone() as SeguroDivisaEntityData;
		}

		#endregion
	
		#region Misc

		#region ColumnChanged
		/// <summary>
		/// Determines if the passed in Property has been changed.
		/// </summary>
		/// <returns><c>true</c> if changed; otherwise <c>false</c></returns>
		/// <param name="column">The <see cref='SeguroDivisaColumn'/> property to check.</param>
		public bool IsPropertyChanged(SeguroDivisaColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case SeguroDivisaColumn.IdSysSeguroDivisa :
					return !(Object.Equals(this.entityData.IdSysSeguroDivisa, this._originalData.IdSysSeguroDivisa));
				case SeguroDivisaColumn.IdBanco :
					return entityData.IdBanco != _originalData.IdBanco;
				case SeguroDivisaColumn.FechaAlta :
					return entityData.FechaAlta != _originalData.FechaAlta;
				case SeguroDivisaColumn.FechaInicio :
					return !(Object.Equals(this.entityData.FechaInicio, this._originalData.FechaInicio));
				case SeguroDivisaColumn.FechaFin :
					return !(Object.Equals(this.entityData.FechaFin, this._originalData.FechaFin));
				case SeguroDivisaColumn.ImporteTotal :
					return entityData.ImporteTotal != _originalData.ImporteTotal;
				case SeguroDivisaColumn.ImporteAsignado :
					return entityData.ImporteAsignado != _originalData.ImporteAsignado;
				case SeguroDivisaColumn.CambioDivisaMinimo :
					return !(Object.Equals(this.entityData.CambioDivisaMinimo, this._originalData.CambioDivisaMinimo));
				case SeguroDivisaColumn.CambioDivisaMaximo :
					return !(Object.Equals(this.entityData.CambioDivisaMaximo, this._originalData.CambioDivisaMaximo));
				case SeguroDivisaColumn.IdMoneda :
					return entityData.IdMoneda != _originalData.IdMoneda;
				default:
					return false;
			}
		}
		#endregion
		
		#region HasDataChanged
		/// <summary>
		/// Determines if any data as changed on this entity.
		/// </summary>
		/// <returns><c>true</c> if any column changed; otherwise <c>false</c></returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			result = result || !(Object.Equals(this.entityData.IdSysSeguroDivisa, this._originalData.IdSysSeguroDivisa));
			result = result || entityData.IdBanco != _originalData.IdBanco;
			result = result || entityData.FechaAlta != _originalData.FechaAlta;
			result = result || !(Object.Equals(this.entityData.FechaInicio, this._originalData.FechaInicio));
			result = result || !(Object.Equals(this.entityData.FechaFin, this._originalData.FechaFin));
			result = result || entityData.ImporteTotal != _originalData.ImporteTotal;
			result = result || entityData.ImporteAsignado != _originalData.ImporteAsignado;
			result = result || !(Object.Equals(this.entityData.CambioDivisaMinimo, this._originalData.CambioDivisaMinimo));
			result = result || !(Object.Equals(this.entityData.CambioDivisaMaximo, this._originalData.CambioDivisaMaximo));
			result = result || entityData.IdMoneda != _originalData.IdMoneda;
			return result;
		}
		#endregion
		
		#region GetOriginalEntity
		/// <summary>
		/// Gets a snapshot of the Entity as it was when it was last retrieved or updated.
		/// </summary>
		/// <returns>A read-only version of the <see cref='SeguroDivisa'/> object.</returns>
		public SeguroDivisa GetOriginalEntity()
		{
			// Without an accepted snapshot the result is a copy of the current values, and not a
			// baseline.
			if(null != _originalData)
				return SeguroDivisaBase.CreateSeguroDivisa(this._originalData.IdSysSeguroDivisa, this._originalData.IdBanco, this._originalData.FechaAlta, this._originalData.FechaInicio, this._originalData.FechaFin, this._originalData.ImporteTotal, this._originalData.ImporteAsignado, this._originalData.CambioDivisaMinimo, this._originalData.CambioDivisaMaximo, this._originalData.IdMoneda);
			else
				return (SeguroDivisa)this.Clone();
		}
		#endregion
		#region Parent Container

		// This allows the EntityInstance Object to be contained in many different 
		// types of collections.  When this object is dirty, it calls the collections
		// method "EntityChanged".  This allows the collection to fire its own events
		// associated with EntityInstancing changes...
		[field: NonSerialized]
		TList<SeguroDivisa> parentCollection;

		/// <summary>
		/// The <see cref="SeguroDivisa"/> instance that contains this Entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set
			{
				// Any value that is not a TList of SeguroDivisa is stored as null.
				this.parentCollection = value as TList<SeguroDivisa>;
			}
		}

		/// <summary>
		/// Change notices go to the owning list only when events are on and no binding edit is
		/// open, so the list sees one change per committed edit.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!this.SuppressEntityEvents)
			{
				// If we aren't in a transaction...
				if (!inTxn && this.parentCollection != null)
				{
			        this.parentCollection.EntityChanged(this as SeguroDivisa);
				}
			}
		}
		#endregion
				
		#region SeguroDivisaEntityData
		/// <summary>
		/// 	Holds all of the data elements for this Entity. 
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class SeguroDivisaEntityData : ICloneable, ICloneableEx
		{
			public System.Int64 IdSysSeguroDivisa = (long)0;
			public System.Int64 OriginalIdSysSeguroDivisa = (long)0;
			/// <summary>
			/// Strings start as String.Empty and not null, so the NotNull rules pass on a fresh
			/// entity.
			/// </summary>
			public System.String IdBanco = string.Empty;
			public System.DateTime FechaAlta = DateTime.MinValue;
			public System.Nullable<System.DateTime> FechaInicio = null;
			public System.Nullable<System.DateTime> FechaFin = null;
			public System.Decimal ImporteTotal = (decimal)0;
			public System.Decimal ImporteAsignado = (decimal)0;
			public System.Nullable<System.Decimal> CambioDivisaMinimo = null;
			public System.Nullable<System.Decimal> CambioDivisaMaximo = null;
			public System.String IdMoneda = string.Empty;
			
			/// <summary>
			/// New data holders start as Added, so an entity built with the default constructor
			/// counts as new until its state is set.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			#region Source Parent Properties
			private Bancos _idBancoSource = null;
			/// <summary>
			/// Represents the parent Bancos object using a 1-to-1 relationship.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Bancos IdBancoSource
			{
				get { return _idBancoSource; }
				set { _idBancoSource = value; }
			}
			
			private Monedas _idMonedaSource = null;
			/// <summary>
			/// Represents the parent Monedas object using a 1-to-1 relationship.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Monedas IdMonedaSource
			{
				get { return _idMonedaSource; }
				set { _idMonedaSource = value; }
			}
			#endregion

			#region Child Collections
			private TList<Contratos> _contratosIdSysSeguroDivisa;
			public TList<Contratos> ContratosCollection
			{
				get
				{
					// The child list is created the first time it is read, so this getter never
					// returns null.
					if (_contratosIdSysSeguroDivisa == null)
					{
						_contratosIdSysSeguroDivisa = new TList<Contratos>();
					}
					return _contratosIdSysSeguroDivisa;
				}
				set { _contratosIdSysSeguroDivisa = value; }
				
			}
			#endregion


			#region ICloneable Members

			public object Clone()
			{
				SeguroDivisaEntityData _tmp = new SeguroDivisaEntityData();
				
				_tmp.IdSysSeguroDivisa = this.IdSysSeguroDivisa;
				_tmp.OriginalIdSysSeguroDivisa = this.OriginalIdSysSeguroDivisa;
				_tmp.IdBanco = this.IdBanco;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.FechaInicio = this.FechaInicio;
				_tmp.FechaFin = this.FechaFin;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.ImporteAsignado = this.ImporteAsignado;
				_tmp.CambioDivisaMinimo = this.CambioDivisaMinimo;
				_tmp.CambioDivisaMaximo = this.CambioDivisaMaximo;
				_tmp.IdMoneda = this.IdMoneda;

				
				#region Source Parent Properties
				// This overload shares no copy map, so parents reached more than once are copied
				// again each time.
				if (this.IdBancoSource != null)
					_tmp.IdBancoSource = MakeCopyOf(this.IdBancoSource) as Bancos;
				if (this.IdMonedaSource != null)
					_tmp.IdMonedaSource = MakeCopyOf(this.IdMonedaSource) as Monedas;
				#endregion
				#region Child Collections
				// The field is tested so that an unread child list is not created just to be
				// copied.
				if(this._contratosIdSysSeguroDivisa != null)
					_tmp.ContratosCollection = (TList<Contratos>) MakeCopyOf(this.ContratosCollection);
				#endregion

				// The state is copied, so a restored snapshot keeps the state it had when it was
				// taken.
				_tmp.EntityState = this.EntityState;
				
				return _tmp;				  
			}
			
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced with a new one, so callers may pass null.
				if (existingCopies == null) existingCopies = new Hashtable();
				SeguroDivisaEntityData _tmp = new SeguroDivisaEntityData();
				
				_tmp.IdSysSeguroDivisa = this.IdSysSeguroDivisa;
				_tmp.OriginalIdSysSeguroDivisa = this.OriginalIdSysSeguroDivisa;
				_tmp.IdBanco = this.IdBanco;
				_tmp.FechaAlta = this.FechaAlta;
				_tmp.FechaInicio = this.FechaInicio;
				_tmp.FechaFin = this.FechaFin;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.ImporteAsignado = this.ImporteAsignado;
				_tmp.CambioDivisaMinimo = this.CambioDivisaMinimo;
				_tmp.CambioDivisaMaximo = this.CambioDivisaMaximo;
				_tmp.IdMoneda = this.IdMoneda;

				
				#region Source Parent Properties
				if (this.IdBancoSource != null)
				{
					if(existingCopies.Contains(this.IdBancoSource))
						_tmp.IdBancoSource = existingCopies[this.IdBancoSource] as Bancos;
					else
						_tmp.IdBancoSource = MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos;
				}
				if (this.IdMonedaSource != null)
				{
					if(existingCopies.Contains(this.IdMonedaSource))
						_tmp.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
					else
						_tmp.IdMonedaSource = MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
				}
				#endregion
				#region Child Collections
				// The property getter creates the list when needed, so the copy always has a child
				// list, even an empty one.
				_tmp.ContratosCollection = (TList<Contratos>) MakeCopyOf(this.ContratosCollection, existingCopies);
				#endregion

				_tmp.EntityState = this.EntityState;
								
				return _tmp;				  
			}


			/// <summary>
			/// Gets or sets the EntityState.
			/// </summary>
			/// <value>The EntityState.</value>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			#endregion
		}
		#endregion

		#region Data Bindings

		[Browsable(false)]
		public SeguroDivisaEntityData OriginalData
		{
			get { return this._originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		#region Database Value Comparer

		/// <summary>
		/// 	Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="Object1">The Object to compare with the current Object.</param>
		/// <returns>
		/// 	true if the specified Object is equal to the current Object; otherwise, false.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// Any argument that is not a SeguroDivisaBase, including null, reaches ValueEquals as
			// null; that returns false, because this instance is not null.
			return ValueEquals(this, Object1 as SeguroDivisaBase);
		}
		
		/// <summary>
		/// 	Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>
		/// 	A hash code for the current Object.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash takes every column that ValueEquals compares, so two entities that compare
			// equal by value get the same hash. Nullable columns add the hash of their text form,
			// or of String.Empty when they are null.
			return (	 this.IdSysSeguroDivisa.GetHashCode()
				^ (this.IdBanco == null ? String.Empty : this.IdBanco.ToString()).GetHashCode()
				^ this.FechaAlta.GetHashCode()
				^ (this.FechaInicio == null ? String.Empty : this.FechaInicio.ToString()).GetHashCode()
				^ (this.FechaFin == null ? String.Empty : this.FechaFin.ToString()).GetHashCode()
				^ this.ImporteTotal.GetHashCode()
				^ this.ImporteAsignado.GetHashCode()
				^ (this.CambioDivisaMinimo == null ? String.Empty : this.CambioDivisaMinimo.ToString()).GetHashCode()
				^ (this.CambioDivisaMaximo == null ? String.Empty : this.CambioDivisaMaximo.ToString()).GetHashCode()
				^ (this.IdMoneda == null ? String.Empty : this.IdMoneda.ToString()).GetHashCode()
				);
		}
		
		/// <summary>
		/// 	Determines whether the specified EntityBase is equal to the current EntityBase.
		/// </summary>
		/// <param name="toObject">The EntityBase to compare with the current Object.</param>
		/// <returns>
		/// 	true if the specified SeguroDivisaBase is equal to the current Object; otherwise, false.
		/// </returns>
		public virtual bool Equals(SeguroDivisaBase toObject)
		{
			if (toObject == null) return false;
			
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares the current values to new values to determine if they are equal.
		/// </summary>
		/// <param name="Object1">The Object to compare from.</param>
		/// <param name="Object2">The Object to compare to.</param>
		/// <returns>true if the values are equal; otherwise false.</returns>
		public static bool ValueEquals(SeguroDivisaBase Object1, SeguroDivisaBase Object2)
		{
			// Two nulls count as equal. Exactly one null counts as unequal; the XOR is true only
			// when the two null tests differ.
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;

			// Each column can clear the flag, and no column sets it back, so a single differing
			// column makes the result false. Every column is still checked.
			bool equal = true;
			// Object.Equals boxes both longs and compares them by value, so it gives the same
			// result as == here.
			if (!Object.Equals(Object1.IdSysSeguroDivisa, Object2.IdSysSeguroDivisa)) equal = false;
			if (Object1.IdBanco != Object2.IdBanco) equal = false;
			if (Object1.FechaAlta != Object2.FechaAlta) equal = false;
			// A null and a non-null value differ, and two nulls count as equal. For example, if
			// both FechaInicio values are null, this column leaves the flag alone.
			if (Object1.FechaInicio != null && Object2.FechaInicio != null)
			{
				if (Object1.FechaInicio != Object2.FechaInicio) equal = false;
			}
			else if ((Object1.FechaInicio != null && Object2.FechaInicio == null) || (Object1.FechaInicio == null && Object2.FechaInicio != null))
			{
				equal = false;
			}
			if (Object1.FechaFin != null && Object2.FechaFin != null)
			{
				if (Object1.FechaFin != Object2.FechaFin) equal = false;
			}
			else if ((Object1.FechaFin != null && Object2.FechaFin == null) || (Object1.FechaFin == null && Object2.FechaFin != null))
			{
				equal = false;
			}
			if (Object1.ImporteTotal != Object2.ImporteTotal) equal = false;
			if (Object1.ImporteAsignado != Object2.ImporteAsignado) equal = false;
			if (Object1.CambioDivisaMinimo != null && Object2.CambioDivisaMinimo != null)
			{
				if (Object1.CambioDivisaMinimo != Object2.CambioDivisaMinimo) equal = false;
			}
			else if ((Object1.CambioDivisaMinimo != null && Object2.CambioDivisaMinimo == null) || (Object1.CambioDivisaMinimo == null && Object2.CambioDivisaMinimo != null))
			{
				equal = false;
			}
			if (Object1.CambioDivisaMaximo != null && Object2.CambioDivisaMaximo != null)
			{
				if (Object1.CambioDivisaMaximo != Object2.CambioDivisaMaximo) equal = false;
			}
			else if ((Object1.CambioDivisaMaximo != null && Object2.CambioDivisaMaximo == null) || (Object1.CambioDivisaMaximo == null && Object2.CambioDivisaMaximo != null))
			{
				equal = false;
			}
			if (Object1.IdMoneda != Object2.IdMoneda) equal = false;
			return equal;
		}

		#endregion

		#region ToString

		public override string ToString()
		{
			// Argument 10 is the line break and 11 is the type name, so the output is the type
			// name followed by one line per column. Null nullable columns print as empty.
			return string.Format(
				CultureInfo.InvariantCulture, 
		        "{11}" +
				"{10}- IdSysSeguroDivisa: {0}" +
				"{10}- IdBanco: {1}" +
				"{10}- FechaAlta: {2}" +
				"{10}- FechaInicio: {3}" +
				"{10}- FechaFin: {4}" +
				"{10}- ImporteTotal: {5}" +
				"{10}- ImporteAsignado: {6}" +
				"{10}- CambioDivisaMinimo: {7}" +
				"{10}- CambioDivisaMaximo: {8}" +
				"{10}- IdMoneda: {9}" +
				"{10}"
				,this.IdSysSeguroDivisa
				,this.IdBanco
				,this.FechaAlta
				,	this.FechaInicio == null ? String.Empty: FechaInicio.ToString()
				,	this.FechaFin == null ? String.Empty: FechaFin.ToString()
				,this.ImporteTotal
				,this.ImporteAsignado
				,	this.CambioDivisaMinimo == null ? String.Empty: CambioDivisaMinimo.ToString()
				,	this.CambioDivisaMaximo == null ? String.Empty: CambioDivisaMaximo.ToString()
				,this.IdMoneda
				,Environment.NewLine
				,GetType().ToString()
				);
		}
		#endregion
		
		#endregion

		#region OnColumnChange

		/// <summary>
		/// 	Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">
		/// 	The <see cref="SeguroDivisaColumn"/> that is changing.
		/// </param>
		public virtual void OnColumnChanging(SeguroDivisaColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// 	Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">
		/// 	The <see cref="SeguroDivisaColumn"/> that is changed.
		/// </param>
		public virtual void OnColumnChanged(SeguroDivisaColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// 	Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">
		/// 	The <see cref="SeguroDivisaColumn"/> that is changing.
		/// </param>
		/// <param name="value">
		/// 	The current value of the column before it changes.
		/// </param>
		public virtual void OnColumnChanging(SeguroDivisaColumn column, Object value)
		{
			// With events suppressed, neither this event nor the parent collection notice is
			// raised.
			if (!this.SuppressEntityEvents)
			{
				SeguroDivisaEventHandler handler = ColumnChanging;

				if (handler != null)
				{
					handler(this, new SeguroDivisaEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// 	Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">
		/// 	The <see cref="SeguroDivisaColumn"/> that is changed.
		/// </param>
		/// <param name="value">
		/// 	The new value that the column is set to.
		/// </param>
		public virtual void OnColumnChanged(SeguroDivisaColumn column, Object value)
		{
			if (!this.SuppressEntityEvents)
			{
				SeguroDivisaEventHandler handler = ColumnChanged;

				if (handler != null)
				{
					handler(this, new SeguroDivisaEventArgs(column, value));
				}

				// The parent collection is told after the ColumnChanged handlers have run.
				this.OnEntityChanged();
			}
		}
		#endregion
	}		
}
