/*
 * Exposes a group of ContratosCompraBase columns as bindable properties, each backed by the shared
 * entityData store. Every getter reads straight from entityData. Every setter returns early when
 * the new value equals the stored one; otherwise it calls OnColumnChanging with the old value,
 * writes the new value, moves EntityState from Unchanged to Changed, calls OnColumnChanged with
 * the new value and ends with OnPropertyChanged. Because of that order, the changing hook still
 * sees the old value in entityData, while the changed hook and the property notification see the
 * stored new value.
 */
namespace Obvobex.Altrix.Model
{
	using System.ComponentModel;
	using System.Data;

	/// <summary>
	///		Clase EntityBase  para las entidades de tipo  ContratosCompra.
	/// </summary>
	public abstract partial class ContratosCompraBase
		: EntityBase, IContratosCompra, IEntityId<ContratosCompraKey>
	{

		/// <summary>
		/// Gets or sets the value for ProvinciaEnvio field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ProvinciaEnvio
		{
			// Reads straight from entityData with no hook or state change, so reading a property
			// never marks the entity as changed.
			get
			{
				return entityData.ProvinciaEnvio;
			}
			set
			{
				// String == compares contents ordinally and case-sensitively. Assigning "Madrid"
				// over "Madrid" returns here with no events, while "madrid" over "Madrid", or
				// moving between null and "", goes on as a real change.
				if (entityData.ProvinciaEnvio == value) return;

				// Runs before the write, so this hook gets the old value and entityData still
				// holds it while the hook runs.
				OnColumnChanging(ContratosCompraColumn.ProvinciaEnvio, entityData.ProvinciaEnvio);
				entityData.ProvinciaEnvio = value;
				// Only Unchanged is promoted. An entity in any other state keeps that state, and a
				// second edit leaves Changed as Changed.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.ProvinciaEnvio, entityData.ProvinciaEnvio);
				// The name is passed as a literal, so renaming the property also means changing
				// this string to keep them in step.
				OnPropertyChanged("ProvinciaEnvio");
			}
		}

		/// <summary>
		/// Gets or sets the value for MunicipioEnvio field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string MunicipioEnvio
		{
			get
			{
				return entityData.MunicipioEnvio;
			}
			set
			{
				// Same early return as ProvinciaEnvio. Repeated writes of an equal string raise
				// neither hook nor the property notification, so a bound control that writes back
				// the value it shows stops here.
				if (entityData.MunicipioEnvio == value) return;

				// The column identifier and the old value go to the changing hook. The changed
				// hook below gets the same identifier with the new value.
				OnColumnChanging(ContratosCompraColumn.MunicipioEnvio, entityData.MunicipioEnvio);
				entityData.MunicipioEnvio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				// The value is read back from entityData after the assignment, so it is the stored
				// new value rather than a separate copy of the argument.
				OnColumnChanged(ContratosCompraColumn.MunicipioEnvio, entityData.MunicipioEnvio);
				OnPropertyChanged("MunicipioEnvio");
			}
		}

		/// <summary>
		/// Gets or sets the value for IdPaisEnvio field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdPaisEnvio
		{
			get
			{
				return entityData.IdPaisEnvio;
			}
			set
			{
				// No trimming or case folding is done, so "ES" and "es" are stored as two
				// different values and switching between them counts as a change.
				if (entityData.IdPaisEnvio == value) return;

				OnColumnChanging(ContratosCompraColumn.IdPaisEnvio, entityData.IdPaisEnvio);
				entityData.IdPaisEnvio = value;
				// Runs after the assignment and before OnColumnChanged, so the changed hook
				// already sees the promoted state.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.IdPaisEnvio, entityData.IdPaisEnvio);
				OnPropertyChanged("IdPaisEnvio");
			}
		}

		/// <summary>
		/// Gets or sets the value for TipoExpedicion field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string TipoExpedicion
		{
			get
			{
				return entityData.TipoExpedicion;
			}
			set
			{
				// Ordinal string comparison. Trailing spaces count, so "A " over "A" passes as a
				// change.
				if (entityData.TipoExpedicion == value) return;

				OnColumnChanging(ContratosCompraColumn.TipoExpedicion, entityData.TipoExpedicion);
				entityData.TipoExpedicion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.TipoExpedicion, entityData.TipoExpedicion);
				OnPropertyChanged("TipoExpedicion");
			}
		}

		/// <summary>
		/// Gets or sets the value for IdDomicilioEnvio field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdDomicilioEnvio
		{
			get
			{
				return entityData.IdDomicilioEnvio;
			}
			set
			{
				// Lifted comparison on int?: null equals null, and 7 equals 7, so both return
				// early. Null against 7 is unequal, so clearing the value to null is a real change
				// that marks the entity.
				if (entityData.IdDomicilioEnvio == value) return;

				// The old value passed here may be null when the column had no value.
				OnColumnChanging(ContratosCompraColumn.IdDomicilioEnvio, entityData.IdDomicilioEnvio);
				entityData.IdDomicilioEnvio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.IdDomicilioEnvio, entityData.IdDomicilioEnvio);
				OnPropertyChanged("IdDomicilioEnvio");
			}
		}

		/// <summary>
		/// Gets or sets the value for DtoCompras field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal DtoCompras
		{
			get
			{
				return entityData.DtoCompras;
			}
			set
			{
				// Decimal == compares numeric value, not scale. With 5.0 stored, assigning 5.00
				// returns here and the stored 5.0 keeps its scale, while assigning 5.01 goes on.
				if (entityData.DtoCompras == value) return;

				OnColumnChanging(ContratosCompraColumn.DtoCompras, entityData.DtoCompras);
				// No range check is applied, so negative amounts and values above 100 are stored
				// as given.
				entityData.DtoCompras = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.DtoCompras, entityData.DtoCompras);
				OnPropertyChanged("DtoCompras");
			}
		}

		/// <summary>
		/// Gets or sets the value for ImporteDtoComprasLinea field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteDtoComprasLinea
		{
			get
			{
				return entityData.ImporteDtoComprasLinea;
			}
			set
			{
				// This setter writes only its own member. Nothing here recalculates DtoCompras or
				// ImporteDtoCompras when this amount changes, or the other way round.
				if (entityData.ImporteDtoComprasLinea == value) return;

				OnColumnChanging(ContratosCompraColumn.ImporteDtoComprasLinea, entityData.ImporteDtoComprasLinea);
				entityData.ImporteDtoComprasLinea = value;
				// A change made through any one of the amount properties is enough to move an
				// Unchanged entity to Changed.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.ImporteDtoComprasLinea, entityData.ImporteDtoComprasLinea);
				OnPropertyChanged("ImporteDtoComprasLinea");
			}
		}

		/// <summary>
		/// Gets or sets the value for ImporteDtoCompras field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteDtoCompras
		{
			get
			{
				return entityData.ImporteDtoCompras;
			}
			set
			{
				// Numeric equality as in DtoCompras: 0 and 0.00 are equal, so assigning 0.00 over
				// 0 raises nothing.
				if (entityData.ImporteDtoCompras == value) return;

				OnColumnChanging(ContratosCompraColumn.ImporteDtoCompras, entityData.ImporteDtoCompras);
				entityData.ImporteDtoCompras = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.ImporteDtoCompras, entityData.ImporteDtoCompras);
				OnPropertyChanged("ImporteDtoCompras");
			}
		}

		/// <summary>
		/// Gets or sets the value for IdDepartamento field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdDepartamento
		{
			get
			{
				return entityData.IdDepartamento;
			}
			set
			{
				// String comparison with no normalisation. An identifier differing only in case or
				// spacing is stored as a new value.
				if (entityData.IdDepartamento == value) return;

				OnColumnChanging(ContratosCompraColumn.IdDepartamento, entityData.IdDepartamento);
				entityData.IdDepartamento = value;
				// Promotion happens only once per Unchanged period. Later edits to this or any
				// other column do not change the state again.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.IdDepartamento, entityData.IdDepartamento);
				OnPropertyChanged("IdDepartamento");
			}
		}

		/// <summary>
		/// Gets or sets the value for IdUsuarioSolicita field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdUsuarioSolicita
		{
			get
			{
				return entityData.IdUsuarioSolicita;
			}
			set
			{
				// Setting null over a stored identifier is a change, and so is setting an empty
				// string over null.
				if (entityData.IdUsuarioSolicita == value) return;

				OnColumnChanging(ContratosCompraColumn.IdUsuarioSolicita, entityData.IdUsuarioSolicita);
				entityData.IdUsuarioSolicita = value;
				// The state moves before OnColumnChanged runs, so a handler there sees the entity
				// already marked as changed.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.IdUsuarioSolicita, entityData.IdUsuarioSolicita);
				OnPropertyChanged("IdUsuarioSolicita");
			}
		}

		/// <summary>
		/// Gets or sets the value for IdProyecto field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdProyecto
		{
			get
			{
				return entityData.IdProyecto;
			}
			set
			{
				// Equal strings return early, so assigning the same identifier again sends no
				// notifications.
				if (entityData.IdProyecto == value) return;

				OnColumnChanging(ContratosCompraColumn.IdProyecto, entityData.IdProyecto);
				entityData.IdProyecto = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.IdProyecto, entityData.IdProyecto);
				OnPropertyChanged("IdProyecto");
			}
		}

		/// <summary>
		/// Gets or sets the value for IdRepresentante field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdRepresentante
		{
			get
			{
				return entityData.IdRepresentante;
			}
			set
			{
				// Ordinal comparison. Values differing only in letter case are different and
				// trigger the full change sequence.
				if (entityData.IdRepresentante == value) return;

				OnColumnChanging(ContratosCompraColumn.IdRepresentante, entityData.IdRepresentante);
				entityData.IdRepresentante = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.IdRepresentante, entityData.IdRepresentante);
				OnPropertyChanged("IdRepresentante");
			}
		}

		/// <summary>
		/// Gets or sets the value for TipoComision field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int TipoComision
		{
			get
			{
				return entityData.TipoComision;
			}
			set
			{
				// Plain int equality. Any int, including negatives and zero, is accepted; with 2
				// stored, assigning 2 returns and assigning 3 goes on.
				if (entityData.TipoComision == value) return;

				OnColumnChanging(ContratosCompraColumn.TipoComision, entityData.TipoComision);
				entityData.TipoComision = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.TipoComision, entityData.TipoComision);
				OnPropertyChanged("TipoComision");
			}
		}

		/// <summary>
		/// Gets or sets the value for ImporteComision field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteComision
		{
			get
			{
				return entityData.ImporteComision;
			}
			set
			{
				// Decimal value equality, so 10.50 over 10.5 returns early and the stored scale
				// stays unchanged.
				if (entityData.ImporteComision == value) return;

				OnColumnChanging(ContratosCompraColumn.ImporteComision, entityData.ImporteComision);
				entityData.ImporteComision = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.ImporteComision, entityData.ImporteComision);
				OnPropertyChanged("ImporteComision");
			}
		}

		/// <summary>
		/// Gets or sets the value for FactorComision field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal FactorComision
		{
			get
			{
				return entityData.FactorComision;
			}
			set
			{
				// No bounds are checked on the factor. Zero and negative values are stored like
				// any other.
				if (entityData.FactorComision == value) return;

				OnColumnChanging(ContratosCompraColumn.FactorComision, entityData.FactorComision);
				// The member is overwritten in place in the shared entityData. Any other code
				// reading entityData sees the new value at once.
				entityData.FactorComision = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.FactorComision, entityData.FactorComision);
				OnPropertyChanged("FactorComision");
			}
		}

		/// <summary>
		/// Gets or sets the value for GastosTransporte field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal GastosTransporte
		{
			get
			{
				return entityData.GastosTransporte;
			}
			set
			{
				// Value equality on decimal. With 120 stored, assigning 120.00 raises no events.
				if (entityData.GastosTransporte == value) return;

				OnColumnChanging(ContratosCompraColumn.GastosTransporte, entityData.GastosTransporte);
				// This cost is stored on its own. No total across GastosTransporte, GastosFletes,
				// GastosSeguros and GastosAranceles is kept or updated here.
				entityData.GastosTransporte = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.GastosTransporte, entityData.GastosTransporte);
				OnPropertyChanged("GastosTransporte");
			}
		}

		/// <summary>
		/// Gets or sets the value for GastosFletes field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal GastosFletes
		{
			get
			{
				return entityData.GastosFletes;
			}
			set
			{
				// Same early return as the other amounts, so only a different numeric value
				// reaches the hooks.
				if (entityData.GastosFletes == value) return;

				OnColumnChanging(ContratosCompraColumn.GastosFletes, entityData.GastosFletes);
				entityData.GastosFletes = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.GastosFletes, entityData.GastosFletes);
				OnPropertyChanged("GastosFletes");
			}
		}

		/// <summary>
		/// Gets or sets the value for GastosSeguros field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal GastosSeguros
		{
			get
			{
				return entityData.GastosSeguros;
			}
			set
			{
				// Equal values return early. This amount is not derived from
				// PorcentajeGastosSeguros in this setter.
				if (entityData.GastosSeguros == value) return;

				OnColumnChanging(ContratosCompraColumn.GastosSeguros, entityData.GastosSeguros);
				entityData.GastosSeguros = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.GastosSeguros, entityData.GastosSeguros);
				OnPropertyChanged("GastosSeguros");
			}
		}

		/// <summary>
		/// Gets or sets the value for PorcentajeGastosSeguros field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal PorcentajeGastosSeguros
		{
			get
			{
				return entityData.PorcentajeGastosSeguros;
			}
			set
			{
				// The percentage is stored as given with no bound, so 150 is accepted and this
				// setter does not tie it to any scale.
				if (entityData.PorcentajeGastosSeguros == value) return;

				OnColumnChanging(ContratosCompraColumn.PorcentajeGastosSeguros, entityData.PorcentajeGastosSeguros);
				// Changing the percentage leaves GastosSeguros as it is; the two are written
				// independently.
				entityData.PorcentajeGastosSeguros = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.PorcentajeGastosSeguros, entityData.PorcentajeGastosSeguros);
				OnPropertyChanged("PorcentajeGastosSeguros");
			}
		}

		/// <summary>
		/// Gets or sets the value for GastosAranceles field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal GastosAranceles
		{
			get
			{
				return entityData.GastosAranceles;
			}
			set
			{
				// With 0 stored, assigning 0.0 returns early because decimal equality ignores
				// scale.
				if (entityData.GastosAranceles == value) return;

				OnColumnChanging(ContratosCompraColumn.GastosAranceles, entityData.GastosAranceles);
				entityData.GastosAranceles = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.GastosAranceles, entityData.GastosAranceles);
				OnPropertyChanged("GastosAranceles");
			}
		}

		/// <summary>
		/// Gets or sets the value for PorcentajeGastosAranceles field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal PorcentajeGastosAranceles
		{
			get
			{
				return entityData.PorcentajeGastosAranceles;
			}
			set
			{
				// No bound is checked, and GastosAranceles is not recalculated when this value
				// changes.
				if (entityData.PorcentajeGastosAranceles == value) return;

				OnColumnChanging(ContratosCompraColumn.PorcentajeGastosAranceles, entityData.PorcentajeGastosAranceles);
				entityData.PorcentajeGastosAranceles = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.PorcentajeGastosAranceles, entityData.PorcentajeGastosAranceles);
				OnPropertyChanged("PorcentajeGastosAranceles");
			}
		}

		/// <summary>
		/// Gets or sets the value for SujetoAranceles field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool SujetoAranceles
		{
			get
			{
				return entityData.SujetoAranceles;
			}
			set
			{
				// Only a real flip goes on. Assigning true when true is stored raises no hook and
				// no notification.
				if (entityData.SujetoAranceles == value) return;

				OnColumnChanging(ContratosCompraColumn.SujetoAranceles, entityData.SujetoAranceles);
				// This flag is written on its own. GastosAranceles and PorcentajeGastosAranceles
				// keep their values whichever way it is set.
				entityData.SujetoAranceles = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.SujetoAranceles, entityData.SujetoAranceles);
				OnPropertyChanged("SujetoAranceles");
			}
		}

		/// <summary>
		/// Gets or sets the value for IdPaisProcedencia field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdPaisProcedencia
		{
			get
			{
				return entityData.IdPaisProcedencia;
			}
			set
			{
				// Ordinal string comparison with no normalisation of case or whitespace.
				if (entityData.IdPaisProcedencia == value) return;

				OnColumnChanging(ContratosCompraColumn.IdPaisProcedencia, entityData.IdPaisProcedencia);
				entityData.IdPaisProcedencia = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.IdPaisProcedencia, entityData.IdPaisProcedencia);
				OnPropertyChanged("IdPaisProcedencia");
			}
		}

		/// <summary>
		/// Gets or sets the value for EstadoEstimacion field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int EstadoEstimacion
		{
			get
			{
				return entityData.EstadoEstimacion;
			}
			set
			{
				// Plain int equality. Every int is accepted, because no set of allowed values is
				// checked here.
				if (entityData.EstadoEstimacion == value) return;

				OnColumnChanging(ContratosCompraColumn.EstadoEstimacion, entityData.EstadoEstimacion);
				// The new value is written before OnColumnChanged, so that hook and the property
				// notification see the updated state value.
				entityData.EstadoEstimacion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.EstadoEstimacion, entityData.EstadoEstimacion);
				OnPropertyChanged("EstadoEstimacion");
			}
		}

		/// <summary>
		/// Gets or sets the value for IdOfertaDelProveedor field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdOfertaDelProveedor
		{
			get
			{
				return entityData.IdOfertaDelProveedor;
			}
			set
			{
				// Null and empty string are distinct, so moving between them counts as a change.
				if (entityData.IdOfertaDelProveedor == value) return;

				OnColumnChanging(ContratosCompraColumn.IdOfertaDelProveedor, entityData.IdOfertaDelProveedor);
				entityData.IdOfertaDelProveedor = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.IdOfertaDelProveedor, entityData.IdOfertaDelProveedor);
				OnPropertyChanged("IdOfertaDelProveedor");
			}
		}

		/// <summary>
		/// Gets or sets the value for IdSysStamp field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual byte[] IdSysStamp
		{
			get
			{
				return entityData.IdSysStamp;
			}
			set
			{
				// For an array, == compares references. A new array with the same bytes counts as
				// a change, while assigning back the stored array reference returns here even if
				// its contents were altered in place.
				if (entityData.IdSysStamp == value) return;

				// The hook gets the old array reference, so a handler can still reach the previous
				// array.
				OnColumnChanging(ContratosCompraColumn.IdSysStamp, entityData.IdSysStamp);
				entityData.IdSysStamp = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.IdSysStamp, entityData.IdSysStamp);
				OnPropertyChanged("IdSysStamp");
			}
		}

		/// <summary>
		/// Gets or sets the value for IdMonedaComision field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdMonedaComision
		{
			get
			{
				return entityData.IdMonedaComision;
			}
			set
			{
				// Case-sensitive ordinal comparison, so "EUR" and "eur" count as two different
				// values.
				if (entityData.IdMonedaComision == value) return;

				OnColumnChanging(ContratosCompraColumn.IdMonedaComision, entityData.IdMonedaComision);
				entityData.IdMonedaComision = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.IdMonedaComision, entityData.IdMonedaComision);
				OnPropertyChanged("IdMonedaComision");
			}
		}

		/// <summary>
		/// Gets or sets the value for IdTipoTransaccion field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdTipoTransaccion
		{
			get
			{
				return entityData.IdTipoTransaccion;
			}
			set
			{
				// Lifted int? comparison as in IdDomicilioEnvio: null to null returns early, while
				// null to 3 or 3 to null goes on.
				if (entityData.IdTipoTransaccion == value) return;

				OnColumnChanging(ContratosCompraColumn.IdTipoTransaccion, entityData.IdTipoTransaccion);
				// A null assignment is stored as null; no default takes its place.
				entityData.IdTipoTransaccion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.IdTipoTransaccion, entityData.IdTipoTransaccion);
				OnPropertyChanged("IdTipoTransaccion");
			}
		}

		/// <summary>
		/// Gets or sets the value for SujetoRPAImport field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int SujetoRPAImport
		{
			get
			{
				return entityData.SujetoRPAImport;
			}
			set
			{
				// Stored as an int with no check, so any value, not only 0 or 1, is accepted.
				if (entityData.SujetoRPAImport == value) return;

				OnColumnChanging(ContratosCompraColumn.SujetoRPAImport, entityData.SujetoRPAImport);
				entityData.SujetoRPAImport = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.SujetoRPAImport, entityData.SujetoRPAImport);
				OnPropertyChanged("SujetoRPAImport");
			}
		}

		/// <summary>
		/// Gets or sets the value for Nombre field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Nombre
		{
			get
			{
				return entityData.Nombre;
			}
			set
			{
				// String equality with no trimming. "Ana" over "Ana " counts as a change.
				if (entityData.Nombre == value) return;

				OnColumnChanging(ContratosCompraColumn.Nombre, entityData.Nombre);
				// The new text replaces the stored one in full, whatever its length; no limit is
				// applied here.
				entityData.Nombre = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.Nombre, entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}

		/// <summary>
		/// Gets or sets the value for AtencionDe field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string AtencionDe
		{
			get
			{
				return entityData.AtencionDe;
			}
			set
			{
				// Equal strings return early, so writing back the same text raises no
				// notification.
				if (entityData.AtencionDe == value) return;

				OnColumnChanging(ContratosCompraColumn.AtencionDe, entityData.AtencionDe);
				entityData.AtencionDe = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.AtencionDe, entityData.AtencionDe);
				OnPropertyChanged("AtencionDe");
			}
		}

		/// <summary>
		/// Gets or sets the value for ConCopia field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ConCopia
		{
			get
			{
				return entityData.ConCopia;
			}
			set
			{
				// Ordinal comparison. Null over "" and "" over null both count as changes.
				if (entityData.ConCopia == value) return;

				OnColumnChanging(ContratosCompraColumn.ConCopia, entityData.ConCopia);
				entityData.ConCopia = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.ConCopia, entityData.ConCopia);
				OnPropertyChanged("ConCopia");
			}
		}

		/// <summary>
		/// Gets or sets the value for DocumentoPara field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int DocumentoPara
		{
			get
			{
				return entityData.DocumentoPara;
			}
			set
			{
				// Plain int equality with no check against a list of allowed values.
				if (entityData.DocumentoPara == value) return;

				OnColumnChanging(ContratosCompraColumn.DocumentoPara, entityData.DocumentoPara);
				entityData.DocumentoPara = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.DocumentoPara, entityData.DocumentoPara);
				OnPropertyChanged("DocumentoPara");
			}
		}

		/// <summary>
		/// Gets or sets the value for SeguroTransporte field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool SeguroTransporte
		{
			get
			{
				return entityData.SeguroTransporte;
			}
			set
			{
				// Only a flip from false to true, or back, goes past this return.
				if (entityData.SeguroTransporte == value) return;

				OnColumnChanging(ContratosCompraColumn.SeguroTransporte, entityData.SeguroTransporte);
				// Unlike SujetoAranceles, nothing in this setter links the flag to GastosSeguros
				// or the other amounts.
				entityData.SeguroTransporte = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.SeguroTransporte, entityData.SeguroTransporte);
				OnPropertyChanged("SeguroTransporte");
			}
		}

		/// <summary>
		/// Gets or sets the value for IdPlan field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdPlan
		{
			get
			{
				return entityData.IdPlan;
			}
			set
			{
				// Lifted comparison: null equals null, so clearing an already empty IdPlan raises
				// nothing.
				if (entityData.IdPlan == value) return;

				OnColumnChanging(ContratosCompraColumn.IdPlan, entityData.IdPlan);
				entityData.IdPlan = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.IdPlan, entityData.IdPlan);
				OnPropertyChanged("IdPlan");
			}
		}

		/// <summary>
		/// Gets or sets the value for IdTarifa field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long? IdTarifa
		{
			get
			{
				return entityData.IdTarifa;
			}
			set
			{
				// long? holds values beyond the int range, so 3000000000 is stored without
				// overflow. Null against any number counts as a change.
				if (entityData.IdTarifa == value) return;

				OnColumnChanging(ContratosCompraColumn.IdTarifa, entityData.IdTarifa);
				// Passing the old long? value to the hook may hand it null when no value was
				// stored before.
				entityData.IdTarifa = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.IdTarifa, entityData.IdTarifa);
				OnPropertyChanged("IdTarifa");
			}
		}

		/// <summary>
		/// Gets or sets the value for IdDomicilioProcedencia field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdDomicilioProcedencia
		{
			get
			{
				return entityData.IdDomicilioProcedencia;
			}
			set
			{
				// Lifted int? comparison as in IdDomicilioEnvio. Null over 5 counts as a change
				// and marks the entity.
				if (entityData.IdDomicilioProcedencia == value) return;

				OnColumnChanging(ContratosCompraColumn.IdDomicilioProcedencia, entityData.IdDomicilioProcedencia);
				entityData.IdDomicilioProcedencia = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.IdDomicilioProcedencia, entityData.IdDomicilioProcedencia);
				OnPropertyChanged("IdDomicilioProcedencia");
			}
		}

		/// <summary>
		/// Gets or sets the value for DireccionProcedencia field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string DireccionProcedencia
		{
			get
			{
				return entityData.DireccionProcedencia;
			}
			set
			{
				// String equality with no normalisation, so a change only in spacing or case
				// counts as a new address.
				if (entityData.DireccionProcedencia == value) return;

				OnColumnChanging(ContratosCompraColumn.DireccionProcedencia, entityData.DireccionProcedencia);
				// Written without any check that it matches IdDomicilioProcedencia. Each is stored
				// as given.
				entityData.DireccionProcedencia = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.DireccionProcedencia, entityData.DireccionProcedencia);
				OnPropertyChanged("DireccionProcedencia");
			}
		}

		/// <summary>
		/// Gets or sets the value for CodigoPostalProcedencia field.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string CodigoPostalProcedencia
		{
			get
			{
				return entityData.CodigoPostalProcedencia;
			}
			set
			{
				// Kept as a string, so leading zeros stay: "08001" is stored as given and differs
				// from "8001".
				if (entityData.CodigoPostalProcedencia == value) return;

				OnColumnChanging(ContratosCompraColumn.CodigoPostalProcedencia, entityData.CodigoPostalProcedencia);
				// No format check is made on the code before it replaces the stored value.
				entityData.CodigoPostalProcedencia = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ContratosCompraColumn.CodigoPostalProcedencia, entityData.CodigoPostalProcedencia);
				// OnPropertyChanged runs last, after both column hooks, so its listeners see the
				// final stored value and the updated state.
				OnPropertyChanged("CodigoPostalProcedencia");
			}
		}
	}
}
