/*
 * Exposes a block of columns held in the entityData store as virtual, bindable properties with
 * change tracking, and suppresses compiler warning CS1591 about missing XML documentation on
 * public members. Every getter returns the stored value unchanged. Every setter follows one
 * sequence. It returns early if the new value equals the stored one. Otherwise it calls
 * OnColumnChanging with the old value, writes the new value, moves EntityState from Unchanged to
 * Changed, calls OnColumnChanged with the new value, and then calls OnPropertyChanged with the
 * property name. Behaviour differs between properties only in how == works for each property type.
 */
#pragma warning disable 1591

namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	
	public abstract partial class PedidosBase: Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.IPedidos, IEntityId<PedidosKey>
	{
		#region Properties

		/// <summary>	
		/// Gets or sets the ProvinciaEnvio property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual string ProvinciaEnvio
		{
			// Reads entityData directly, with no caching or conversion. A value that other code
			// writes straight into entityData shows up here at once, but none of the notifications
			// the setter raises are fired for it.
			get { return entityData.ProvinciaEnvio; }
			// Because the property is virtual, an override in a derived type replaces this whole
			// sequence. The override must call the base setter, or repeat every step below, to
			// keep change tracking and notifications intact.
			set
			{
				// The early return skips every hook and leaves EntityState alone, so assigning the
				// current value does nothing. For strings, == compares contents ordinally: null
				// equals null, but null and the empty string differ, so swapping one for the other
				// counts as a change.
				if (entityData.ProvinciaEnvio == value)
					return;

				// Called before the write, while entityData still holds the old value. A handler
				// can read the previous value through the getter as well as through the argument.
				OnColumnChanging(PedidosColumn.ProvinciaEnvio, entityData.ProvinciaEnvio);
				entityData.ProvinciaEnvio = value;
				// Only Unchanged is promoted. Any other state is left as it is, so an entity in
				// some state other than Unchanged keeps that state after the edit.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				// Runs after the write, so the value passed here is the same new value the getter
				// now returns.
				OnColumnChanged(PedidosColumn.ProvinciaEnvio, entityData.ProvinciaEnvio);
				// The literal must match the property name exactly, because data binding looks the
				// property up by this string. A rename that misses the literal leaves bound
				// controls stale, with no compile error.
				OnPropertyChanged("ProvinciaEnvio");
			}
		}		

		/// <summary>	
		/// Gets or sets the MunicipioEnvio property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual string MunicipioEnvio
		{
			// Nothing in the getter or setter trims or normalises the stored text.
			get { return entityData.MunicipioEnvio; }
			set
			{
				// The comparison is case-sensitive: replacing "a" with "A" is treated as a change
				// and fires the full notification sequence.
				if (entityData.MunicipioEnvio == value)
					return;

				// The column identifier passed here is what lets one handler tell which column is
				// about to change. A copy of this block made for a new property must change the
				// identifier, or it reports the wrong column.
				OnColumnChanging(PedidosColumn.MunicipioEnvio, entityData.MunicipioEnvio);
				entityData.MunicipioEnvio = value;
				// EntityState is set before OnColumnChanged and OnPropertyChanged run, so handlers
				// of those two calls already see the entity as modified.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.MunicipioEnvio, entityData.MunicipioEnvio);
				OnPropertyChanged("MunicipioEnvio");
			}
		}		

		/// <summary>	
		/// Gets or sets the IdPaisEnvio property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual string IdPaisEnvio
		{
			// Reading a property never calls any hook and never alters EntityState.
			get { return entityData.IdPaisEnvio; }
			set
			{
				// Worked example: null is stored and a non-null string is assigned. The comparison
				// is false, so OnColumnChanging receives null and the new string is stored. An
				// Unchanged entity becomes Changed. OnColumnChanged then receives the new string,
				// and OnPropertyChanged receives the name.
				if (entityData.IdPaisEnvio == value)
					return;

				OnColumnChanging(PedidosColumn.IdPaisEnvio, entityData.IdPaisEnvio);
				// The write happens between the two column hooks. If OnColumnChanging throws, this
				// line is never reached, and the stored value, the state and the remaining
				// notifications all stay untouched.
				entityData.IdPaisEnvio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.IdPaisEnvio, entityData.IdPaisEnvio);
				OnPropertyChanged("IdPaisEnvio");
			}
		}		

		/// <summary>	
		/// Gets or sets the TipoExpedicion property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual string TipoExpedicion
		{
			get { return entityData.TipoExpedicion; }
			set
			{
				// The setter itself does no validation. Any string, including null, is accepted
				// and stored once it differs from the current value.
				if (entityData.TipoExpedicion == value)
					return;

				OnColumnChanging(PedidosColumn.TipoExpedicion, entityData.TipoExpedicion);
				entityData.TipoExpedicion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.TipoExpedicion, entityData.TipoExpedicion);
				OnPropertyChanged("TipoExpedicion");
			}
		}		

		/// <summary>	
		/// Gets or sets the ImporteComision property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual decimal ImporteComision
		{
			get { return entityData.ImporteComision; }
			set
			{
				// Decimal == compares numeric value and ignores scale. With 10.5m stored,
				// assigning 10.50m returns here, and the stored value keeps its original scale.
				if (entityData.ImporteComision == value)
					return;

				OnColumnChanging(PedidosColumn.ImporteComision, entityData.ImporteComision);
				entityData.ImporteComision = value;
				// Setting a new value and then setting the original back still leaves the entity
				// Changed. Nothing in the setter moves it back to Unchanged.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.ImporteComision, entityData.ImporteComision);
				OnPropertyChanged("ImporteComision");
			}
		}		

		/// <summary>	
		/// Gets or sets the FactorComision property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual decimal FactorComision
		{
			get { return entityData.FactorComision; }
			set
			{
				// The setter applies no range check, so zero and negative values are stored like
				// any other.
				if (entityData.FactorComision == value)
					return;

				OnColumnChanging(PedidosColumn.FactorComision, entityData.FactorComision);
				entityData.FactorComision = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.FactorComision, entityData.FactorComision);
				OnPropertyChanged("FactorComision");
			}
		}		

		/// <summary>	
		/// Gets or sets the TipoComision property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual int TipoComision
		{
			get { return entityData.TipoComision; }
			set
			{
				// Plain int comparison: any value, including zero or a negative number, is stored
				// once it differs from the current one.
				if (entityData.TipoComision == value)
					return;

				OnColumnChanging(PedidosColumn.TipoComision, entityData.TipoComision);
				entityData.TipoComision = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.TipoComision, entityData.TipoComision);
				OnPropertyChanged("TipoComision");
			}
		}		

		/// <summary>	
		/// Gets or sets the FactorCambioDivisas property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual decimal FactorCambioDivisas
		{
			get { return entityData.FactorCambioDivisas; }
			set
			{
				// As with the other decimals, 0m and 0.00m compare equal. Changing only the number
				// of decimal places therefore never reaches the hooks.
				if (entityData.FactorCambioDivisas == value)
					return;

				OnColumnChanging(PedidosColumn.FactorCambioDivisas, entityData.FactorCambioDivisas);
				entityData.FactorCambioDivisas = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.FactorCambioDivisas, entityData.FactorCambioDivisas);
				OnPropertyChanged("FactorCambioDivisas");
			}
		}		

		/// <summary>	
		/// Gets or sets the ContarPago property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual int ContarPago
		{
			get { return entityData.ContarPago; }
			set
			{
				// Integer equality is exact, so every distinct value runs the full sequence below.
				if (entityData.ContarPago == value)
					return;

				OnColumnChanging(PedidosColumn.ContarPago, entityData.ContarPago);
				entityData.ContarPago = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.ContarPago, entityData.ContarPago);
				OnPropertyChanged("ContarPago");
			}
		}		

		/// <summary>	
		/// Gets or sets the AcuerdoEntrega property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual int AcuerdoEntrega
		{
			get { return entityData.AcuerdoEntrega; }
			set
			{
				if (entityData.AcuerdoEntrega == value)
					return;

				// Each hook call runs synchronously inside the setter, so the assignment does not
				// return until all three calls have returned.
				OnColumnChanging(PedidosColumn.AcuerdoEntrega, entityData.AcuerdoEntrega);
				entityData.AcuerdoEntrega = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.AcuerdoEntrega, entityData.AcuerdoEntrega);
				OnPropertyChanged("AcuerdoEntrega");
			}
		}		

		/// <summary>	
		/// Gets or sets the ObservacionesExpedicion property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual string ObservacionesExpedicion
		{
			get { return entityData.ObservacionesExpedicion; }
			set
			{
				// Free text is compared character by character, so adding a trailing space counts
				// as a change and marks the entity Changed.
				if (entityData.ObservacionesExpedicion == value)
					return;

				OnColumnChanging(PedidosColumn.ObservacionesExpedicion, entityData.ObservacionesExpedicion);
				entityData.ObservacionesExpedicion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.ObservacionesExpedicion, entityData.ObservacionesExpedicion);
				OnPropertyChanged("ObservacionesExpedicion");
			}
		}		

		/// <summary>	
		/// Gets or sets the AgenteAduana property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual string AgenteAduana
		{
			get { return entityData.AgenteAduana; }
			set
			{
				if (entityData.AgenteAduana == value)
					return;

				OnColumnChanging(PedidosColumn.AgenteAduana, entityData.AgenteAduana);
				entityData.AgenteAduana = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.AgenteAduana, entityData.AgenteAduana);
				OnPropertyChanged("AgenteAduana");
			}
		}		

		/// <summary>	
		/// Gets or sets the FechaBillOfLading property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual DateTime? FechaBillOfLading
		{
			get { return entityData.FechaBillOfLading; }
			set
			{
				// Nullable DateTime uses lifted equality: null equals null, and null never equals
				// a date. Two dates are equal when their ticks match, regardless of DateTimeKind,
				// so a value that differs only in Kind returns here and the stored Kind is kept.
				if (entityData.FechaBillOfLading == value)
					return;

				// The old value passed here is null when no date was stored.
				OnColumnChanging(PedidosColumn.FechaBillOfLading, entityData.FechaBillOfLading);
				entityData.FechaBillOfLading = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.FechaBillOfLading, entityData.FechaBillOfLading);
				OnPropertyChanged("FechaBillOfLading");
			}
		}		

		/// <summary>	
		/// Gets or sets the BillOfLading property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual string BillOfLading
		{
			get { return entityData.BillOfLading; }
			set
			{
				if (entityData.BillOfLading == value)
					return;

				OnColumnChanging(PedidosColumn.BillOfLading, entityData.BillOfLading);
				entityData.BillOfLading = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.BillOfLading, entityData.BillOfLading);
				OnPropertyChanged("BillOfLading");
			}
		}		

		/// <summary>	
		/// Gets or sets the NombreBarco property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual string NombreBarco
		{
			get { return entityData.NombreBarco; }
			set
			{
				if (entityData.NombreBarco == value)
					return;

				OnColumnChanging(PedidosColumn.NombreBarco, entityData.NombreBarco);
				entityData.NombreBarco = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.NombreBarco, entityData.NombreBarco);
				OnPropertyChanged("NombreBarco");
			}
		}		

		/// <summary>	
		/// Gets or sets the PrecioTransporte property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual string PrecioTransporte
		{
			get { return entityData.PrecioTransporte; }
			set
			{
				// The type is string, so the comparison is textual: "10" and "10.0" are different
				// values, and each is stored exactly as given.
				if (entityData.PrecioTransporte == value)
					return;

				OnColumnChanging(PedidosColumn.PrecioTransporte, entityData.PrecioTransporte);
				entityData.PrecioTransporte = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.PrecioTransporte, entityData.PrecioTransporte);
				OnPropertyChanged("PrecioTransporte");
			}
		}		

		/// <summary>	
		/// Gets or sets the MatriculaVehiculo property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual string MatriculaVehiculo
		{
			get { return entityData.MatriculaVehiculo; }
			set
			{
				if (entityData.MatriculaVehiculo == value)
					return;

				OnColumnChanging(PedidosColumn.MatriculaVehiculo, entityData.MatriculaVehiculo);
				entityData.MatriculaVehiculo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.MatriculaVehiculo, entityData.MatriculaVehiculo);
				OnPropertyChanged("MatriculaVehiculo");
			}
		}		

		/// <summary>	
		/// Gets or sets the Bloqueado property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual bool Bloqueado
		{
			get { return entityData.Bloqueado; }
			set
			{
				// A bool has only two values, so every assignment that gets past this check flips
				// the stored value.
				if (entityData.Bloqueado == value)
					return;

				OnColumnChanging(PedidosColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}		

		/// <summary>	
		/// Gets or sets the IdSysStamp property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual byte[] IdSysStamp
		{
			// Returns the stored array reference itself, not a copy. Changing its elements in
			// place alters entityData without calling any hook or changing EntityState.
			get { return entityData.IdSysStamp; }
			set
			{
				// Arrays compare by reference here, not by content. A new array with identical
				// bytes counts as a change. Assigning the same array instance back returns early,
				// even if its bytes were altered.
				if (entityData.IdSysStamp == value)
					return;

				// The old array reference is handed over. A handler that keeps it still sees
				// exactly what entityData held before the swap, because the write replaces the
				// reference rather than copying bytes.
				OnColumnChanging(PedidosColumn.IdSysStamp, entityData.IdSysStamp);
				entityData.IdSysStamp = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.IdSysStamp, entityData.IdSysStamp);
				OnPropertyChanged("IdSysStamp");
			}
		}		

		/// <summary>	
		/// Gets or sets the IdProyecto property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual string IdProyecto
		{
			get { return entityData.IdProyecto; }
			set
			{
				if (entityData.IdProyecto == value)
					return;

				OnColumnChanging(PedidosColumn.IdProyecto, entityData.IdProyecto);
				entityData.IdProyecto = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.IdProyecto, entityData.IdProyecto);
				OnPropertyChanged("IdProyecto");
			}
		}		

		/// <summary>	
		/// Gets or sets the SujetoAtradius property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual bool SujetoAtradius
		{
			get { return entityData.SujetoAtradius; }
			set
			{
				if (entityData.SujetoAtradius == value)
					return;

				OnColumnChanging(PedidosColumn.SujetoAtradius, entityData.SujetoAtradius);
				entityData.SujetoAtradius = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.SujetoAtradius, entityData.SujetoAtradius);
				OnPropertyChanged("SujetoAtradius");
			}
		}		

		/// <summary>	
		/// Gets or sets the IdSysContrato property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual long? IdSysContrato
		{
			get { return entityData.IdSysContrato; }
			set
			{
				// Lifted long comparison: null and 0 are different values, so clearing the field
				// to null after 0 is a change.
				if (entityData.IdSysContrato == value)
					return;

				OnColumnChanging(PedidosColumn.IdSysContrato, entityData.IdSysContrato);
				entityData.IdSysContrato = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.IdSysContrato, entityData.IdSysContrato);
				OnPropertyChanged("IdSysContrato");
			}
		}		

		/// <summary>	
		/// Gets or sets the GastosFletes property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual decimal GastosFletes
		{
			get { return entityData.GastosFletes; }
			set
			{
				// The setter writes this one field only and does not recalculate any other amount
				// shown here.
				if (entityData.GastosFletes == value)
					return;

				OnColumnChanging(PedidosColumn.GastosFletes, entityData.GastosFletes);
				entityData.GastosFletes = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.GastosFletes, entityData.GastosFletes);
				OnPropertyChanged("GastosFletes");
			}
		}		

		/// <summary>	
		/// Gets or sets the GastosSeguros property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual decimal GastosSeguros
		{
			get { return entityData.GastosSeguros; }
			set
			{
				if (entityData.GastosSeguros == value)
					return;

				OnColumnChanging(PedidosColumn.GastosSeguros, entityData.GastosSeguros);
				entityData.GastosSeguros = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.GastosSeguros, entityData.GastosSeguros);
				OnPropertyChanged("GastosSeguros");
			}
		}		

		/// <summary>	
		/// Gets or sets the GastosTransporte property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual decimal GastosTransporte
		{
			get { return entityData.GastosTransporte; }
			set
			{
				if (entityData.GastosTransporte == value)
					return;

				OnColumnChanging(PedidosColumn.GastosTransporte, entityData.GastosTransporte);
				entityData.GastosTransporte = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.GastosTransporte, entityData.GastosTransporte);
				OnPropertyChanged("GastosTransporte");
			}
		}		

		/// <summary>	
		/// Gets or sets the PorcentajeGastosSeguros property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual decimal PorcentajeGastosSeguros
		{
			get { return entityData.PorcentajeGastosSeguros; }
			set
			{
				// No range check is applied, so values below 0 or above 100 are stored as given.
				if (entityData.PorcentajeGastosSeguros == value)
					return;

				OnColumnChanging(PedidosColumn.PorcentajeGastosSeguros, entityData.PorcentajeGastosSeguros);
				entityData.PorcentajeGastosSeguros = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.PorcentajeGastosSeguros, entityData.PorcentajeGastosSeguros);
				OnPropertyChanged("PorcentajeGastosSeguros");
			}
		}		

		/// <summary>	
		/// Gets or sets the SeguroTransporte property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual bool SeguroTransporte
		{
			get { return entityData.SeguroTransporte; }
			set
			{
				if (entityData.SeguroTransporte == value)
					return;

				OnColumnChanging(PedidosColumn.SeguroTransporte, entityData.SeguroTransporte);
				entityData.SeguroTransporte = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.SeguroTransporte, entityData.SeguroTransporte);
				OnPropertyChanged("SeguroTransporte");
			}
		}		

		/// <summary>	
		/// Gets or sets the IdContratoDelCliente property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual string IdContratoDelCliente
		{
			get { return entityData.IdContratoDelCliente; }
			set
			{
				if (entityData.IdContratoDelCliente == value)
					return;

				OnColumnChanging(PedidosColumn.IdContratoDelCliente, entityData.IdContratoDelCliente);
				entityData.IdContratoDelCliente = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.IdContratoDelCliente, entityData.IdContratoDelCliente);
				OnPropertyChanged("IdContratoDelCliente");
			}
		}		

		/// <summary>	
		/// Gets or sets the SujetoRPA property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual bool SujetoRPA
		{
			get { return entityData.SujetoRPA; }
			set
			{
				// Booleans compare by value, so setting true when true is stored returns
				// immediately, without any hook.
				if (entityData.SujetoRPA == value)
					return;

				OnColumnChanging(PedidosColumn.SujetoRPA, entityData.SujetoRPA);
				entityData.SujetoRPA = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.SujetoRPA, entityData.SujetoRPA);
				OnPropertyChanged("SujetoRPA");
			}
		}		

		/// <summary>	
		/// Gets or sets the IdDomicilioConsignado property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual int? IdDomicilioConsignado
		{
			get { return entityData.IdDomicilioConsignado; }
			set
			{
				// Nullable int: null and a stored 0 are not equal, so the full sequence runs when
				// switching between them.
				if (entityData.IdDomicilioConsignado == value)
					return;

				OnColumnChanging(PedidosColumn.IdDomicilioConsignado, entityData.IdDomicilioConsignado);
				entityData.IdDomicilioConsignado = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.IdDomicilioConsignado, entityData.IdDomicilioConsignado);
				OnPropertyChanged("IdDomicilioConsignado");
			}
		}		

		/// <summary>	
		/// Gets or sets the IdTipoTratamiento property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual int? IdTipoTratamiento
		{
			get { return entityData.IdTipoTratamiento; }
			set
			{
				if (entityData.IdTipoTratamiento == value)
					return;

				OnColumnChanging(PedidosColumn.IdTipoTratamiento, entityData.IdTipoTratamiento);
				entityData.IdTipoTratamiento = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.IdTipoTratamiento, entityData.IdTipoTratamiento);
				OnPropertyChanged("IdTipoTratamiento");
			}
		}		

		/// <summary>	
		/// Gets or sets the IdIncidencia property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual long? IdIncidencia
		{
			get { return entityData.IdIncidencia; }
			set
			{
				if (entityData.IdIncidencia == value)
					return;

				OnColumnChanging(PedidosColumn.IdIncidencia, entityData.IdIncidencia);
				entityData.IdIncidencia = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.IdIncidencia, entityData.IdIncidencia);
				OnPropertyChanged("IdIncidencia");
			}
		}		

		/// <summary>	
		/// Gets or sets the EstadoAutorizacion property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual int EstadoAutorizacion
		{
			get { return entityData.EstadoAutorizacion; }
			set
			{
				// Integer values here get no range check. Any int that differs from the current
				// one is stored and marks the entity Changed.
				if (entityData.EstadoAutorizacion == value)
					return;

				OnColumnChanging(PedidosColumn.EstadoAutorizacion, entityData.EstadoAutorizacion);
				entityData.EstadoAutorizacion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.EstadoAutorizacion, entityData.EstadoAutorizacion);
				OnPropertyChanged("EstadoAutorizacion");
			}
		}		

		/// <summary>	
		/// Gets or sets the IdResponsableAutorizacion property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual string IdResponsableAutorizacion
		{
			get { return entityData.IdResponsableAutorizacion; }
			set
			{
				// Null is a valid, distinct value here. Switching between null and a string marks
				// the entity Changed.
				if (entityData.IdResponsableAutorizacion == value)
					return;

				OnColumnChanging(PedidosColumn.IdResponsableAutorizacion, entityData.IdResponsableAutorizacion);
				entityData.IdResponsableAutorizacion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.IdResponsableAutorizacion, entityData.IdResponsableAutorizacion);
				OnPropertyChanged("IdResponsableAutorizacion");
			}
		}		

		/// <summary>	
		/// Gets or sets the FechaAutorizacion property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual DateTime? FechaAutorizacion
		{
			get { return entityData.FechaAutorizacion; }
			set
			{
				// Same lifted DateTime? rules as the other nullable date: only ticks are compared,
				// and null differs from every date.
				if (entityData.FechaAutorizacion == value)
					return;

				OnColumnChanging(PedidosColumn.FechaAutorizacion, entityData.FechaAutorizacion);
				entityData.FechaAutorizacion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.FechaAutorizacion, entityData.FechaAutorizacion);
				OnPropertyChanged("FechaAutorizacion");
			}
		}		

		/// <summary>	
		/// Gets or sets the IdMonedaComision property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual string IdMonedaComision
		{
			get { return entityData.IdMonedaComision; }
			set
			{
				if (entityData.IdMonedaComision == value)
					return;

				OnColumnChanging(PedidosColumn.IdMonedaComision, entityData.IdMonedaComision);
				entityData.IdMonedaComision = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.IdMonedaComision, entityData.IdMonedaComision);
				OnPropertyChanged("IdMonedaComision");
			}
		}		

		/// <summary>	
		/// Gets or sets the IdTipoTransaccion property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual int? IdTipoTransaccion
		{
			get { return entityData.IdTipoTransaccion; }
			set
			{
				if (entityData.IdTipoTransaccion == value)
					return;

				OnColumnChanging(PedidosColumn.IdTipoTransaccion, entityData.IdTipoTransaccion);
				entityData.IdTipoTransaccion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.IdTipoTransaccion, entityData.IdTipoTransaccion);
				OnPropertyChanged("IdTipoTransaccion");
			}
		}		

		/// <summary>	
		/// Gets or sets the SujetoRPAExport property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual int SujetoRPAExport
		{
			get { return entityData.SujetoRPAExport; }
			set
			{
				// This property is typed as int, unlike the bool properties nearby, so it can hold
				// more than two values and compares numerically.
				if (entityData.SujetoRPAExport == value)
					return;

				OnColumnChanging(PedidosColumn.SujetoRPAExport, entityData.SujetoRPAExport);
				entityData.SujetoRPAExport = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.SujetoRPAExport, entityData.SujetoRPAExport);
				OnPropertyChanged("SujetoRPAExport");
			}
		}		

		/// <summary>	
		/// Gets or sets the IdRPA property.
		/// </summary>
		[System.ComponentModel.Description("")]

		[System.ComponentModel.Bindable(true)]
		public virtual long? IdRPA
		{
			get { return entityData.IdRPA; }
			set
			{
				// This block is identical to the others. A new column added here needs all five
				// steps, with that column's own identifier and name.
				if (entityData.IdRPA == value)
					return;

				OnColumnChanging(PedidosColumn.IdRPA, entityData.IdRPA);
				entityData.IdRPA = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(PedidosColumn.IdRPA, entityData.IdRPA);
				// Raised last, after the stored value and EntityState are final, so a listener
				// reading any property at this point sees a consistent entity.
				OnPropertyChanged("IdRPA");
			}
		}		
    #endregion
  }
}
#pragma warning restore 1591
