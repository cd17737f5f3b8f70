/*
 * Exposes the commission, exchange-factor, freight, insurance, shipping-address, stamp and
 * linked-id columns of a contract entity as bindable properties over the shared entityData store.
 * Each getter returns the stored field as it is. Each setter returns at once when the new value
 * equals the stored one. Otherwise it calls OnColumnChanging with the old value, writes the field,
 * moves EntityState from Unchanged to Changed, calls OnColumnChanged with the new value, and
 * finally OnPropertyChanged with the property name. Both entityData and EntityState are shared
 * with the rest of the partial class and its EntityBase, so every edit made here is what later
 * change tracking sees.
 */
namespace Obvobex.Altrix.Model
{
	#region record/EntityBase class

	public abstract partial class ContratosBase
		: EntityBase, IContratos
	{ 
    	#region Custom Properties
    	/// <summary>
    	/// ImporteComision
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal ImporteComision
		{
			// Reads straight from entityData with no conversion or default, so this value is
			// whatever the store holds, including values loaded without going through the setter.
			get { return this.entityData.ImporteComision; }
			set
			{
				// Decimal == compares numeric value and ignores scale. With 10.50m stored and
				// 10.5m assigned, the check is true and the setter returns, so 10.50m stays and no
				// event or state change happens.
				if ( this.entityData.ImporteComision == value ) return;

				// Runs before the write, so handlers get the column id and the value that is still
				// in entityData, which is the old one.
				OnColumnChanging(ContratosColumn.ImporteComision, this.entityData.ImporteComision);
				this.entityData.ImporteComision = value;
				// Only Unchanged is promoted to Changed. Any other state is left as it is, so
				// repeated edits cannot move an entity out of a state it is already in.
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				// Reads entityData after the assignment, so handlers get the new value. Setting
				// 12.5m passes 12.5m here, while the changing call above passed the previous
				// amount.
				OnColumnChanged(ContratosColumn.ImporteComision, this.entityData.ImporteComision);
				// Listeners match on this exact string, so renaming the property without changing
				// the literal leaves bindings without notice.
				OnPropertyChanged("ImporteComision"); 
			}
		}
    	/// <summary>
    	/// TipoComision
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int TipoComision
		{
			get { return this.entityData.TipoComision; }
			set
			{
				// Plain int comparison. Assigning 2 over a stored 2 returns here, so no
				// notification is raised and EntityState does not move.
				if ( this.entityData.TipoComision == value ) return;

				// This call must stay before the next line. If the order were swapped, the
				// "changing" handlers would see the new value instead of the old one.
				OnColumnChanging(ContratosColumn.TipoComision, this.entityData.TipoComision);
				this.entityData.TipoComision = value;
				// A setter that returns early never reaches this line, so assigning the same value
				// cannot mark a clean entity as Changed.
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.TipoComision, this.entityData.TipoComision);
				OnPropertyChanged("TipoComision"); 
			}
		}
    	/// <summary>
    	/// FactorComision
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal FactorComision
		{
			get { return this.entityData.FactorComision; }
			set
			{
				// Decimal equality again. 0.150m and 0.15m count as equal, so the factor keeps its
				// stored scale and nothing fires.
				if ( this.entityData.FactorComision == value ) return;

				OnColumnChanging(ContratosColumn.FactorComision, this.entityData.FactorComision);
				this.entityData.FactorComision = value;
				// Because this is a virtual property, a derived class that overrides the setter
				// without calling this base setter skips this state step and all three
				// notifications.
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.FactorComision, this.entityData.FactorComision);
				OnPropertyChanged("FactorComision"); 
			}
		}
    	/// <summary>
    	/// EntregaUnica
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool EntregaUnica
		{
			get { return this.entityData.EntregaUnica; }
			set
			{
				// With a bool, only a real toggle gets past this check. Assigning true twice in a
				// row raises one set of events, not two.
				if ( this.entityData.EntregaUnica == value ) return;

				OnColumnChanging(ContratosColumn.EntregaUnica, this.entityData.EntregaUnica);
				this.entityData.EntregaUnica = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				// The value passed is the flag after the write, so handlers can tell which way it
				// flipped by comparing it with the value given to the changing call.
				OnColumnChanged(ContratosColumn.EntregaUnica, this.entityData.EntregaUnica);
				OnPropertyChanged("EntregaUnica"); 
			}
		}
    	/// <summary>
    	/// FactorCambioDivisas
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal FactorCambioDivisas
		{
			get { return this.entityData.FactorCambioDivisas; }
			set
			{
				// Any decimal that differs numerically, such as 1.2m versus 1.25m, passes this
				// check and runs the full change sequence.
				if ( this.entityData.FactorCambioDivisas == value ) return;

				OnColumnChanging(ContratosColumn.FactorCambioDivisas, this.entityData.FactorCambioDivisas);
				this.entityData.FactorCambioDivisas = value;
				// State and events are updated here for the new factor. Nothing in this setter
				// recalculates any of the amount properties in this file.
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.FactorCambioDivisas, this.entityData.FactorCambioDivisas);
				OnPropertyChanged("FactorCambioDivisas"); 
			}
		}
    	/// <summary>
    	/// ContarPago
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int ContarPago
		{
			get { return this.entityData.ContarPago; }
			set
			{
				// Int equality. A count of 0 assigned over a stored 0 does nothing, so resetting
				// an already zero counter leaves the entity clean.
				if ( this.entityData.ContarPago == value ) return;

				OnColumnChanging(ContratosColumn.ContarPago, this.entityData.ContarPago);
				this.entityData.ContarPago = value;
				// EntityState changes only after the write and before OnColumnChanged, so handlers
				// of the changed call already see the entity as Changed.
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.ContarPago, this.entityData.ContarPago);
				OnPropertyChanged("ContarPago"); 
			}
		}
    	/// <summary>
    	/// NumPedidos
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int NumPedidos
		{
			get { return this.entityData.NumPedidos; }
			set
			{
				// Nothing here checks ranges. Negative or very large ints are stored as given once
				// they differ from the current value.
				if ( this.entityData.NumPedidos == value ) return;

				OnColumnChanging(ContratosColumn.NumPedidos, this.entityData.NumPedidos);
				this.entityData.NumPedidos = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.NumPedidos, this.entityData.NumPedidos);
				// Raised last, after the column-level call, so property listeners see the store
				// and EntityState already updated.
				OnPropertyChanged("NumPedidos"); 
			}
		}
    	/// <summary>
    	/// NumAlbaranes
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int NumAlbaranes
		{
			get { return this.entityData.NumAlbaranes; }
			set
			{
				// Same int check as the other counters. Only a different number gets past this
				// point.
				if ( this.entityData.NumAlbaranes == value ) return;

				OnColumnChanging(ContratosColumn.NumAlbaranes, this.entityData.NumAlbaranes);
				this.entityData.NumAlbaranes = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.NumAlbaranes, this.entityData.NumAlbaranes);
				OnPropertyChanged("NumAlbaranes"); 
			}
		}
    	/// <summary>
    	/// TipoExpedicion
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string TipoExpedicion
		{
			get { return this.entityData.TipoExpedicion; }
			set
			{
				// String == compares by ordinal value, not by reference. Null and "" are
				// different, so replacing null with "" marks the entity Changed. "abc" to "ABC"
				// also counts as a change.
				if ( this.entityData.TipoExpedicion == value ) return;

				OnColumnChanging(ContratosColumn.TipoExpedicion, this.entityData.TipoExpedicion);
				// The string is stored as passed, with no trimming or length check, so any padding
				// or casing reaches entityData unchanged.
				this.entityData.TipoExpedicion = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.TipoExpedicion, this.entityData.TipoExpedicion);
				OnPropertyChanged("TipoExpedicion"); 
			}
		}
    	/// <summary>
    	/// GastosFletes
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal GastosFletes
		{
			get { return this.entityData.GastosFletes; }
			set
			{
				// Freight amount uses decimal equality, so 100m and 100.00m are treated as the
				// same value and skip the write.
				if ( this.entityData.GastosFletes == value ) return;

				OnColumnChanging(ContratosColumn.GastosFletes, this.entityData.GastosFletes);
				this.entityData.GastosFletes = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				// Handlers get the new amount from entityData after the write, which matters if
				// one of them compares it against other amounts.
				OnColumnChanged(ContratosColumn.GastosFletes, this.entityData.GastosFletes);
				OnPropertyChanged("GastosFletes"); 
			}
		}
    	/// <summary>
    	/// GastosSeguros
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal GastosSeguros
		{
			get { return this.entityData.GastosSeguros; }
			set
			{
				// No rule here ties this amount to the insurance percentage further down. Each is
				// compared and stored on its own.
				if ( this.entityData.GastosSeguros == value ) return;

				OnColumnChanging(ContratosColumn.GastosSeguros, this.entityData.GastosSeguros);
				this.entityData.GastosSeguros = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.GastosSeguros, this.entityData.GastosSeguros);
				OnPropertyChanged("GastosSeguros"); 
			}
		}
    	/// <summary>
    	/// ImporteTransporte
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal ImporteTransporte
		{
			get { return this.entityData.ImporteTransporte; }
			set
			{
				// Decimal check. A change from 0m to 0.00m is not a change and raises nothing.
				if ( this.entityData.ImporteTransporte == value ) return;

				OnColumnChanging(ContratosColumn.ImporteTransporte, this.entityData.ImporteTransporte);
				this.entityData.ImporteTransporte = value;
				// If the entity is already in a state other than Unchanged, only the value and the
				// three notifications change here.
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.ImporteTransporte, this.entityData.ImporteTransporte);
				OnPropertyChanged("ImporteTransporte"); 
			}
		}
    	/// <summary>
    	/// DocumentoPara
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int DocumentoPara
		{
			get { return this.entityData.DocumentoPara; }
			set
			{
				// Int equality. No range or enum validation is done on the value before it is
				// stored.
				if ( this.entityData.DocumentoPara == value ) return;

				OnColumnChanging(ContratosColumn.DocumentoPara, this.entityData.DocumentoPara);
				this.entityData.DocumentoPara = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.DocumentoPara, this.entityData.DocumentoPara);
				OnPropertyChanged("DocumentoPara"); 
			}
		}
    	/// <summary>
    	/// IdDomicilioEnvio
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<int> IdDomicilioEnvio
		{
			get { return this.entityData.IdDomicilioEnvio; }
			set
			{
				// Lifted equality on int?. Null equals null, so clearing an already empty id
				// returns here. Null and 0 are not equal, so setting 0 where null was stored
				// counts as a change.
				if ( this.entityData.IdDomicilioEnvio == value ) return;

				// The old value passed may be null, so handlers must accept a null boxed value for
				// this column.
				OnColumnChanging(ContratosColumn.IdDomicilioEnvio, this.entityData.IdDomicilioEnvio);
				this.entityData.IdDomicilioEnvio = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.IdDomicilioEnvio, this.entityData.IdDomicilioEnvio);
				OnPropertyChanged("IdDomicilioEnvio"); 
			}
		}
    	/// <summary>
    	/// DireccionEnvio
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string DireccionEnvio
		{
			get { return this.entityData.DireccionEnvio; }
			set
			{
				// Ordinal string comparison. An address that differs only in trailing spaces
				// counts as a change and is stored as is.
				if ( this.entityData.DireccionEnvio == value ) return;

				OnColumnChanging(ContratosColumn.DireccionEnvio, this.entityData.DireccionEnvio);
				this.entityData.DireccionEnvio = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.DireccionEnvio, this.entityData.DireccionEnvio);
				OnPropertyChanged("DireccionEnvio"); 
			}
		}
    	/// <summary>
    	/// CodigoPostalEnvio
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string CodigoPostalEnvio
		{
			get { return this.entityData.CodigoPostalEnvio; }
			set
			{
				// Same string rule. Null and "" are distinct values here, so switching between
				// them fires the full sequence.
				if ( this.entityData.CodigoPostalEnvio == value ) return;

				OnColumnChanging(ContratosColumn.CodigoPostalEnvio, this.entityData.CodigoPostalEnvio);
				this.entityData.CodigoPostalEnvio = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.CodigoPostalEnvio, this.entityData.CodigoPostalEnvio);
				// Each property raises its own notifications, so editing several address parts
				// raises one set per part that actually changed.
				OnPropertyChanged("CodigoPostalEnvio"); 
			}
		}
    	/// <summary>
    	/// ProvinciaEnvio
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string ProvinciaEnvio
		{
			get { return this.entityData.ProvinciaEnvio; }
			set
			{
				// String == here, so changing "madrid" to "Madrid" is a change and marks the
				// entity Changed.
				if ( this.entityData.ProvinciaEnvio == value ) return;

				OnColumnChanging(ContratosColumn.ProvinciaEnvio, this.entityData.ProvinciaEnvio);
				this.entityData.ProvinciaEnvio = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.ProvinciaEnvio, this.entityData.ProvinciaEnvio);
				OnPropertyChanged("ProvinciaEnvio"); 
			}
		}
    	/// <summary>
    	/// MunicipioEnvio
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string MunicipioEnvio
		{
			get { return this.entityData.MunicipioEnvio; }
			set
			{
				// Ordinal comparison as above. Null stays null and does not fire when null is
				// assigned again.
				if ( this.entityData.MunicipioEnvio == value ) return;

				OnColumnChanging(ContratosColumn.MunicipioEnvio, this.entityData.MunicipioEnvio);
				this.entityData.MunicipioEnvio = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.MunicipioEnvio, this.entityData.MunicipioEnvio);
				OnPropertyChanged("MunicipioEnvio"); 
			}
		}
    	/// <summary>
    	/// IdPaisEnvio
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdPaisEnvio
		{
			get { return this.entityData.IdPaisEnvio; }
			set
			{
				// The id is a string, so equality is by text. Casing and padding differences count
				// as new values.
				if ( this.entityData.IdPaisEnvio == value ) return;

				OnColumnChanging(ContratosColumn.IdPaisEnvio, this.entityData.IdPaisEnvio);
				this.entityData.IdPaisEnvio = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.IdPaisEnvio, this.entityData.IdPaisEnvio);
				OnPropertyChanged("IdPaisEnvio"); 
			}
		}
    	/// <summary>
    	/// IdSysStamp
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual byte[] IdSysStamp
		{
			get { return this.entityData.IdSysStamp; }
			set
			{
				// For byte[], == compares references, not contents. A new array with the same
				// bytes passes this check and marks the entity Changed. Changing bytes inside the
				// stored array in place never goes through this setter, so nothing fires.
				if ( this.entityData.IdSysStamp == value ) return;

				// The old value handed over is the array reference currently held in entityData.
				OnColumnChanging(ContratosColumn.IdSysStamp, this.entityData.IdSysStamp);
				this.entityData.IdSysStamp = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.IdSysStamp, this.entityData.IdSysStamp);
				OnPropertyChanged("IdSysStamp"); 
			}
		}
    	/// <summary>
    	/// SujetoAtradius
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool SujetoAtradius
		{
			get { return this.entityData.SujetoAtradius; }
			set
			{
				// Bool toggle only. Re-assigning the same flag does not touch EntityState.
				if ( this.entityData.SujetoAtradius == value ) return;

				OnColumnChanging(ContratosColumn.SujetoAtradius, this.entityData.SujetoAtradius);
				this.entityData.SujetoAtradius = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.SujetoAtradius, this.entityData.SujetoAtradius);
				OnPropertyChanged("SujetoAtradius"); 
			}
		}
    	/// <summary>
    	/// IdSysOferta
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysOferta
		{
			get { return this.entityData.IdSysOferta; }
			set
			{
				// Lifted equality on long?. Null versus 0L is a change, and null versus null is
				// not.
				if ( this.entityData.IdSysOferta == value ) return;

				// A null old id is passed as is, so handlers must not assume a value is present.
				OnColumnChanging(ContratosColumn.IdSysOferta, this.entityData.IdSysOferta);
				this.entityData.IdSysOferta = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.IdSysOferta, this.entityData.IdSysOferta);
				OnPropertyChanged("IdSysOferta"); 
			}
		}
    	/// <summary>
    	/// IdProyecto
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdProyecto
		{
			get { return this.entityData.IdProyecto; }
			set
			{
				// Ordinal string check. An empty string and null are different project ids here.
				if ( this.entityData.IdProyecto == value ) return;

				OnColumnChanging(ContratosColumn.IdProyecto, this.entityData.IdProyecto);
				this.entityData.IdProyecto = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.IdProyecto, this.entityData.IdProyecto);
				OnPropertyChanged("IdProyecto"); 
			}
		}
    	/// <summary>
    	/// GastosTransporte
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal GastosTransporte
		{
			get { return this.entityData.GastosTransporte; }
			set
			{
				// Decimal equality ignores scale. 5m assigned over 5.00m returns without events.
				if ( this.entityData.GastosTransporte == value ) return;

				OnColumnChanging(ContratosColumn.GastosTransporte, this.entityData.GastosTransporte);
				this.entityData.GastosTransporte = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.GastosTransporte, this.entityData.GastosTransporte);
				OnPropertyChanged("GastosTransporte"); 
			}
		}
    	/// <summary>
    	/// PorcentajeGastosSeguros
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual decimal PorcentajeGastosSeguros
		{
			get { return this.entityData.PorcentajeGastosSeguros; }
			set
			{
				// The percentage is stored as given, with no range check. Any decimal different
				// from the stored one, including negatives or values over 100, is accepted.
				if ( this.entityData.PorcentajeGastosSeguros == value ) return;

				OnColumnChanging(ContratosColumn.PorcentajeGastosSeguros, this.entityData.PorcentajeGastosSeguros);
				this.entityData.PorcentajeGastosSeguros = value;
				// Like every setter here, only Unchanged is moved to Changed, after the write and
				// before the changed call.
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.PorcentajeGastosSeguros, this.entityData.PorcentajeGastosSeguros);
				OnPropertyChanged("PorcentajeGastosSeguros"); 
			}
		}
    	/// <summary>
    	/// SeguroTransporte
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool SeguroTransporte
		{
			get { return this.entityData.SeguroTransporte; }
			set
			{
				// Bool check. Only flipping the flag runs the change sequence.
				if ( this.entityData.SeguroTransporte == value ) return;

				OnColumnChanging(ContratosColumn.SeguroTransporte, this.entityData.SeguroTransporte);
				this.entityData.SeguroTransporte = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.SeguroTransporte, this.entityData.SeguroTransporte);
				OnPropertyChanged("SeguroTransporte"); 
			}
		}
    	/// <summary>
    	/// SujetoRPA
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool SujetoRPA
		{
			get { return this.entityData.SujetoRPA; }
			set
			{
				// Bool check. Assigning the current value leaves EntityState and listeners
				// untouched.
				if ( this.entityData.SujetoRPA == value ) return;

				OnColumnChanging(ContratosColumn.SujetoRPA, this.entityData.SujetoRPA);
				this.entityData.SujetoRPA = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.SujetoRPA, this.entityData.SujetoRPA);
				OnPropertyChanged("SujetoRPA"); 
			}
		}
    	/// <summary>
    	/// IdDomicilioConsignado
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<int> IdDomicilioConsignado
		{
			get { return this.entityData.IdDomicilioConsignado; }
			set
			{
				// Lifted int? equality. Null to null does nothing, but null to any number, or a
				// number to null, runs the full sequence.
				if ( this.entityData.IdDomicilioConsignado == value ) return;

				OnColumnChanging(ContratosColumn.IdDomicilioConsignado, this.entityData.IdDomicilioConsignado);
				this.entityData.IdDomicilioConsignado = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.IdDomicilioConsignado, this.entityData.IdDomicilioConsignado);
				OnPropertyChanged("IdDomicilioConsignado"); 
			}
		}
    	/// <summary>
    	/// EstadoEstimacion
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int EstadoEstimacion
		{
			get { return this.entityData.EstadoEstimacion; }
			set
			{
				// Plain int. No set of allowed values is enforced before the store.
				if ( this.entityData.EstadoEstimacion == value ) return;

				OnColumnChanging(ContratosColumn.EstadoEstimacion, this.entityData.EstadoEstimacion);
				this.entityData.EstadoEstimacion = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.EstadoEstimacion, this.entityData.EstadoEstimacion);
				OnPropertyChanged("EstadoEstimacion"); 
			}
		}
    	/// <summary>
    	/// IdSysSeguroDivisa
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysSeguroDivisa
		{
			get { return this.entityData.IdSysSeguroDivisa; }
			set
			{
				// Lifted long? equality. Clearing an already null id is a no-op.
				if ( this.entityData.IdSysSeguroDivisa == value ) return;

				OnColumnChanging(ContratosColumn.IdSysSeguroDivisa, this.entityData.IdSysSeguroDivisa);
				this.entityData.IdSysSeguroDivisa = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.IdSysSeguroDivisa, this.entityData.IdSysSeguroDivisa);
				OnPropertyChanged("IdSysSeguroDivisa"); 
			}
		}
    	/// <summary>
    	/// ImporteAsignado
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<decimal> ImporteAsignado
		{
			get { return this.entityData.ImporteAsignado; }
			set
			{
				// Lifted decimal? equality. Null and 0m differ, so assigning 0m over null marks
				// Changed. 5.0m and 5m compare equal and return here.
				if ( this.entityData.ImporteAsignado == value ) return;

				// The old value may be null. Handlers get it boxed as null, not as zero.
				OnColumnChanging(ContratosColumn.ImporteAsignado, this.entityData.ImporteAsignado);
				this.entityData.ImporteAsignado = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.ImporteAsignado, this.entityData.ImporteAsignado);
				OnPropertyChanged("ImporteAsignado"); 
			}
		}
    	/// <summary>
    	/// IdMonedaComision
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdMonedaComision
		{
			get { return this.entityData.IdMonedaComision; }
			set
			{
				// Currency id compared as a string by ordinal value. Casing differences count as a
				// change.
				if ( this.entityData.IdMonedaComision == value ) return;

				OnColumnChanging(ContratosColumn.IdMonedaComision, this.entityData.IdMonedaComision);
				this.entityData.IdMonedaComision = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.IdMonedaComision, this.entityData.IdMonedaComision);
				OnPropertyChanged("IdMonedaComision"); 
			}
		}
    	/// <summary>
    	/// IdTipoTransaccion
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<int> IdTipoTransaccion
		{
			get { return this.entityData.IdTipoTransaccion; }
			set
			{
				// Lifted int? equality, with the same null rules as the other nullable ids.
				if ( this.entityData.IdTipoTransaccion == value ) return;

				OnColumnChanging(ContratosColumn.IdTipoTransaccion, this.entityData.IdTipoTransaccion);
				this.entityData.IdTipoTransaccion = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.IdTipoTransaccion, this.entityData.IdTipoTransaccion);
				OnPropertyChanged("IdTipoTransaccion"); 
			}
		}
    	/// <summary>
    	/// SujetoRPAExport
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int SujetoRPAExport
		{
			get { return this.entityData.SujetoRPAExport; }
			set
			{
				// This is an int, unlike the bool SujetoRPA above, so any different number fires
				// and the two are not kept in step by this code.
				if ( this.entityData.SujetoRPAExport == value ) return;

				OnColumnChanging(ContratosColumn.SujetoRPAExport, this.entityData.SujetoRPAExport);
				this.entityData.SujetoRPAExport = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.SujetoRPAExport, this.entityData.SujetoRPAExport);
				OnPropertyChanged("SujetoRPAExport"); 
			}
		}
    	/// <summary>
    	/// Nombre
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Nombre
		{
			get { return this.entityData.Nombre; }
			set
			{
				// Ordinal string comparison. Null and "" differ, and whitespace counts as content.
				if ( this.entityData.Nombre == value ) return;

				OnColumnChanging(ContratosColumn.Nombre, this.entityData.Nombre);
				this.entityData.Nombre = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.Nombre, this.entityData.Nombre);
				// The name string passed matches the property name. Keep the two aligned if either
				// changes.
				OnPropertyChanged("Nombre"); 
			}
		}
    	/// <summary>
    	/// TipoComision2
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<int> TipoComision2
		{
			get { return this.entityData.TipoComision2; }
			set
			{
				// Nullable, unlike TipoComision, which is a plain int, so null is a valid stored
				// value and null to null returns here.
				if ( this.entityData.TipoComision2 == value ) return;

				OnColumnChanging(ContratosColumn.TipoComision2, this.entityData.TipoComision2);
				this.entityData.TipoComision2 = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.TipoComision2, this.entityData.TipoComision2);
				OnPropertyChanged("TipoComision2"); 
			}
		}
    	/// <summary>
    	/// FactorComision2
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<decimal> FactorComision2
		{
			get { return this.entityData.FactorComision2; }
			set
			{
				// Lifted decimal? equality. 0.10m and 0.1m are equal, and null differs from 0m.
				if ( this.entityData.FactorComision2 == value ) return;

				OnColumnChanging(ContratosColumn.FactorComision2, this.entityData.FactorComision2);
				this.entityData.FactorComision2 = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.FactorComision2, this.entityData.FactorComision2);
				OnPropertyChanged("FactorComision2"); 
			}
		}
    	/// <summary>
    	/// ImporteComision2
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<decimal> ImporteComision2
		{
			get { return this.entityData.ImporteComision2; }
			set
			{
				// Null and 0m are distinct, so zeroing a null amount marks the entity Changed.
				if ( this.entityData.ImporteComision2 == value ) return;

				OnColumnChanging(ContratosColumn.ImporteComision2, this.entityData.ImporteComision2);
				this.entityData.ImporteComision2 = value;
				// Handlers get the nullable amount after the write, so a cleared amount arrives as
				// null.
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.ImporteComision2, this.entityData.ImporteComision2);
				OnPropertyChanged("ImporteComision2"); 
			}
		}
    	/// <summary>
    	/// IdMonedaComision2
    	/// </summary>
        [System.ComponentModel.Description("")]
        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdMonedaComision2
		{
			get { return this.entityData.IdMonedaComision2; }
			set
			{
				// Ordinal string check, as with IdMonedaComision. The two currency ids are stored
				// independently and never compared with each other here.
				if ( this.entityData.IdMonedaComision2 == value ) return;

				OnColumnChanging(ContratosColumn.IdMonedaComision2, this.entityData.IdMonedaComision2);
				this.entityData.IdMonedaComision2 = value;
				if (this.EntityState == EntityState.Unchanged)  this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosColumn.IdMonedaComision2, this.entityData.IdMonedaComision2);
				// This is the last step of the sequence, raised after the state change and the
				// column-level call.
				OnPropertyChanged("IdMonedaComision2"); 
			}
		}
    	#endregion
	}
	#endregion
}//end of root namespace declaration
