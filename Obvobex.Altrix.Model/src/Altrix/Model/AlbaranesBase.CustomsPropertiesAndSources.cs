/*
 * Exposes the delivery note's columns as bindable properties that read and write a shared
 * entityData object, plus pass-through properties for related records and child collections. Every
 * column setter follows the same sequence: return early if the value is equal, raise the
 * column-changing hook with the old value, store the new value, promote an Unchanged entity to
 * Changed, raise the column-changed hook with the new value, and finally raise PropertyChanged by
 * name. The Source and Collection properties skip that sequence. They only get or set the matching
 * member of entityData.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model 
{
	public abstract partial class AlbaranesBase : EntityBase, IAlbaranes
	{
		#region Properties	
		/// <summary>
		/// : Propiedad de tipo bit que indica si es o no necesario hacer seguro para este albarán.
		/// </summary>
		/// <value>Default value is false.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.Boolean SeguroTransporte
		{
			// The getter reads entityData directly and keeps no copy, so it returns whatever that
			// object currently holds.
			get {return entityData.SeguroTransporte; }
			set
			{
				// This guard keeps a write-back of the same value silent. A bound control that
				// stores false over false raises no events and leaves EntityState untouched.
				if(entityData.SeguroTransporte == value)
					return;
					
				// This runs before the store and receives the old value, so handlers still see the
				// previous state in entityData. If a handler throws, the assignment and the later
				// notifications never happen.
				OnColumnChanging(AlbaranesColumn.SeguroTransporte, entityData.SeguroTransporte);
					
				entityData.SeguroTransporte = value;

				// Only Unchanged is promoted. Any other state is kept as it is, so an entity
				// already marked differently keeps that mark after further edits.
				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				// The value is read from entityData after the store, so the changed hook receives
				// the new value, while the changing hook above received the old one.
				OnColumnChanged(AlbaranesColumn.SeguroTransporte, entityData.SeguroTransporte);
				// The literal must match the property name exactly. Bound controls look the
				// property up by this string, so renaming the property without changing the
				// literal leaves them showing stale data.
				OnPropertyChanged("SeguroTransporte");
			}
		}
		/// <summary>
		///  : Identificador que vincula el albarán a la incidencia dada de alta en caso de algún problema con la entrega de los artículos en el destino.
		/// </summary>
		/// <value>Allows Null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.Int64? IdIncidencia
		{
			get {return entityData.IdIncidencia; }
			set
			{
				// Comparing long? values: null == null is true, so writing null over null does
				// nothing. Going from 5 to null, or from null to 5, counts as a change and runs
				// the full sequence.
				if(entityData.IdIncidencia == value)
					return;
					
				// The old value passed here may be null, so column-changing handlers for nullable
				// columns must accept null.
				OnColumnChanging(AlbaranesColumn.IdIncidencia, entityData.IdIncidencia);
					
				entityData.IdIncidencia = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.IdIncidencia, entityData.IdIncidencia);
				OnPropertyChanged("IdIncidencia");
			}
		}
		/// <summary>
		///  : Tipo de tratamiento aduanero/fiscal para la facturación.
		/// </summary>
		/// <value>Allows Null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.Int32? IdTipoTratamiento
		{
			get {return entityData.IdTipoTratamiento; }
			set
			{
				// The same nullable rules as IdIncidencia apply. The setter accepts any int or
				// null and checks no range.
				if(entityData.IdTipoTratamiento == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.IdTipoTratamiento, entityData.IdTipoTratamiento);
					
				entityData.IdTipoTratamiento = value;

				// The state is marked before the column-changed hook fires, so handlers of that
				// hook already see EntityState as Changed.
				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.IdTipoTratamiento, entityData.IdTipoTratamiento);
				// PropertyChanged is raised last, after the column hooks have run, so UI listeners
				// refresh only once entityData and EntityState are both updated.
				OnPropertyChanged("IdTipoTratamiento");
			}
		}
		/// <summary>
		///  : Identificador de la moneda en que se rebaja la comisión del representante. Se usa en caso de que la divisa y la de la comisión no sea la misma; así nos ahorramos gastos de cambio raro.
		/// </summary>
		/// <value>Allows Null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.String IdMonedaComision
		{
			get {return entityData.IdMonedaComision; }
			set
			{
				// String == compares by value and ordinally. "EUR" over "EUR" is ignored, but
				// "EUR" to "eur", or null to an empty string, counts as a change and raises every
				// event.
				if(entityData.IdMonedaComision == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.IdMonedaComision, entityData.IdMonedaComision);
					
				// Only the code is stored here. IdMonedaComisionSource, further down, is a
				// separate member and this setter doesn't assign it.
				entityData.IdMonedaComision = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.IdMonedaComision, entityData.IdMonedaComision);
				OnPropertyChanged("IdMonedaComision");
			}
		}
		/// <summary>
		///  : Transacción origen de esta línea. Sirve para informes, pero sobre todo para la descarga de estadísticas.
		/// </summary>
		/// <value>Allows Null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.Int32? IdTipoTransaccion
		{
			get {return entityData.IdTipoTransaccion; }
			set
			{
				// A nullable int with the same null semantics as the other nullable keys. Clearing
				// a set value counts as a change.
				if(entityData.IdTipoTransaccion == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.IdTipoTransaccion, entityData.IdTipoTransaccion);
					
				entityData.IdTipoTransaccion = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.IdTipoTransaccion, entityData.IdTipoTransaccion);
				OnPropertyChanged("IdTipoTransaccion");
			}
		}
		/// <value>Default value is ((0)).</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.Int32 SujetoRPAExport
		{
			// This is a non-nullable int whose documented default is 0. Any int is accepted, and
			// nothing here limits it to particular values.
			get {return entityData.SujetoRPAExport; }
			set
			{
				if(entityData.SujetoRPAExport == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.SujetoRPAExport, entityData.SujetoRPAExport);
					
				entityData.SujetoRPAExport = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.SujetoRPAExport, entityData.SujetoRPAExport);
				OnPropertyChanged("SujetoRPAExport");
			}
		}
		/// <value>Allows Null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.Int64? IdRPA
		{
			get {return entityData.IdRPA; }
			set
			{
				// IdRPA holds only the key. The related object lives in IdRPASource, which this
				// setter leaves untouched.
				if(entityData.IdRPA == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.IdRPA, entityData.IdRPA);
					
				entityData.IdRPA = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.IdRPA, entityData.IdRPA);
				OnPropertyChanged("IdRPA");
			}
		}
		/// <value>Allows Null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.String DUA
		{
			get {return entityData.DUA; }
			set
			{
				// The same ordinal string comparison applies. Trailing spaces or a change in
				// letter case count as a different value.
				if(entityData.DUA == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.DUA, entityData.DUA);
					
				entityData.DUA = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.DUA, entityData.DUA);
				OnPropertyChanged("DUA");
			}
		}
		/// <value>Allows Null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.DateTime? FechaDUA
		{
			get {return entityData.FechaDUA; }
			set
			{
				// DateTime? equality compares ticks and ignores Kind. A UTC value and a Local
				// value with the same ticks count as equal, the setter returns early, and the
				// stored Kind is kept.
				if(entityData.FechaDUA == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.FechaDUA, entityData.FechaDUA);
					
				// The value is stored unmodified, with no rounding to a date or time zone
				// conversion.
				entityData.FechaDUA = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.FechaDUA, entityData.FechaDUA);
				OnPropertyChanged("FechaDUA");
			}
		}
		/// <value>Allows Null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.String RegistroEstadoLiquidacion
		{
			get {return entityData.RegistroEstadoLiquidacion; }
			set
			{
				// Ordinal string comparison again. Whitespace-only differences still trigger the
				// full change sequence.
				if(entityData.RegistroEstadoLiquidacion == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.RegistroEstadoLiquidacion, entityData.RegistroEstadoLiquidacion);
					
				entityData.RegistroEstadoLiquidacion = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.RegistroEstadoLiquidacion, entityData.RegistroEstadoLiquidacion);
				OnPropertyChanged("RegistroEstadoLiquidacion");
			}
		}
		/// <value>Allows Null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.DateTime? FechaRegistroEstadoLiquidacion
		{
			get {return entityData.FechaRegistroEstadoLiquidacion; }
			set
			{
				// The same ticks-only comparison as FechaDUA applies. This date isn't tied to
				// RegistroEstadoLiquidacion, because setting one leaves the other as it was.
				if(entityData.FechaRegistroEstadoLiquidacion == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.FechaRegistroEstadoLiquidacion, entityData.FechaRegistroEstadoLiquidacion);
					
				entityData.FechaRegistroEstadoLiquidacion = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.FechaRegistroEstadoLiquidacion, entityData.FechaRegistroEstadoLiquidacion);
				OnPropertyChanged("FechaRegistroEstadoLiquidacion");
			}
		}
		/// <value>Default value is ((0)).</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.Decimal DtoVentas
		{
			get {return entityData.DtoVentas; }
			set
			{
				// Decimal equality ignores scale. If 10.5 is stored and 10.50 is assigned, the
				// values compare equal, the setter returns, and the stored value keeps scale 1, so
				// formatting still shows 10.5.
				if(entityData.DtoVentas == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.DtoVentas, entityData.DtoVentas);
					
				// The discount value is stored alone. This setter doesn't recompute
				// ImporteDtoVentas, so callers must keep the two consistent themselves.
				entityData.DtoVentas = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.DtoVentas, entityData.DtoVentas);
				OnPropertyChanged("DtoVentas");
			}
		}
		/// <value>Default value is ((0)).</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.Decimal ImporteDtoVentas
		{
			get {return entityData.ImporteDtoVentas; }
			set
			{
				if(entityData.ImporteDtoVentas == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.ImporteDtoVentas, entityData.ImporteDtoVentas);
					
				// Setting this amount doesn't adjust DtoVentas either. Each column is written
				// independently.
				entityData.ImporteDtoVentas = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.ImporteDtoVentas, entityData.ImporteDtoVentas);
				OnPropertyChanged("ImporteDtoVentas");
			}
		}
		/// <summary>
		///  : Tarifa relacionada con el cliente al que va dirigido el albarán.
		/// </summary>
		/// <value>Allows Null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.Int64? IdTarifa
		{
			get {return entityData.IdTarifa; }
			set
			{
				if(entityData.IdTarifa == value)
					return;
					
				// Only the key changes here. IdTarifaSource keeps whatever object it held, so it
				// can point to a different tariff until it is reassigned.
				OnColumnChanging(AlbaranesColumn.IdTarifa, entityData.IdTarifa);
					
				entityData.IdTarifa = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.IdTarifa, entityData.IdTarifa);
				OnPropertyChanged("IdTarifa");
			}
		}
		/// <summary>
		///  : Identificador de la serie del albarán para la numeración del documento.
		/// </summary>
		/// <value>Allows Null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.String IdSerieAlbaranes
		{
			get {return entityData.IdSerieAlbaranes; }
			set
			{
				// Ordinal string comparison. A series code that differs only by letter case counts
				// as a change.
				if(entityData.IdSerieAlbaranes == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.IdSerieAlbaranes, entityData.IdSerieAlbaranes);
					
				entityData.IdSerieAlbaranes = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.IdSerieAlbaranes, entityData.IdSerieAlbaranes);
				OnPropertyChanged("IdSerieAlbaranes");
			}
		}
		/// <value>Default value is ((0)).</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.Decimal BaseRetencion
		{
			get {return entityData.BaseRetencion; }
			set
			{
				// Decimal comparison, so 100 and 100.00 are equal and the write is skipped.
				if(entityData.BaseRetencion == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.BaseRetencion, entityData.BaseRetencion);
					
				entityData.BaseRetencion = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.BaseRetencion, entityData.BaseRetencion);
				OnPropertyChanged("BaseRetencion");
			}
		}
		/// <value>Default value is ((0)).</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.Decimal BaseRetencionEuro
		{
			get {return entityData.BaseRetencionEuro; }
			set
			{
				if(entityData.BaseRetencionEuro == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.BaseRetencionEuro, entityData.BaseRetencionEuro);
					
				// This value is stored separately from BaseRetencion. Nothing here converts
				// between the two, so updating one leaves the other unchanged.
				entityData.BaseRetencionEuro = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.BaseRetencionEuro, entityData.BaseRetencionEuro);
				OnPropertyChanged("BaseRetencionEuro");
			}
		}
		/// <value>Allows Null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.Byte[] IdSysStamp
		{
			get {return entityData.IdSysStamp; }
			set
			{
				// == on a byte array compares references, not contents. Assigning a new array with
				// identical bytes still counts as a change and marks the entity Changed, while
				// mutating the stored array in place raises nothing.
				if(entityData.IdSysStamp == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.IdSysStamp, entityData.IdSysStamp);
					
				// The array reference itself is stored, so later writes into the caller's array
				// show through this property.
				entityData.IdSysStamp = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.IdSysStamp, entityData.IdSysStamp);
				OnPropertyChanged("IdSysStamp");
			}
		}
		/// <summary>
		///  : Indica en que estado se encuentra el albarán en cuanto a su entrega al cliente.
		/// </summary>
		/// <value>Default value is ((0)).</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.Int32 EstadoEntrega
		{
			get {return entityData.EstadoEntrega; }
			set
			{
				// A plain int with a documented default of 0. Any value is stored, with no check
				// against a set of allowed states.
				if(entityData.EstadoEntrega == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.EstadoEntrega, entityData.EstadoEntrega);
					
				entityData.EstadoEntrega = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.EstadoEntrega, entityData.EstadoEntrega);
				OnPropertyChanged("EstadoEntrega");
			}
		}
		/// <value>Allows Null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.String Conductor
		{
			get {return entityData.Conductor; }
			set
			{
				// Ordinal string comparison. Going from null to an empty string counts as a
				// change.
				if(entityData.Conductor == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.Conductor, entityData.Conductor);
					
				entityData.Conductor = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.Conductor, entityData.Conductor);
				OnPropertyChanged("Conductor");
			}
		}
		/// <summary>
		///  : Identificador de la factura original sobre la que se hace la rectificativa.
		/// </summary>
		/// <value>Allows Null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.Int64? IdSysFacturaOriginal
		{
			get {return entityData.IdSysFacturaOriginal; }
			set
			{
				// Nullable long semantics: writing null over an existing key clears it and runs
				// the full notification sequence.
				if(entityData.IdSysFacturaOriginal == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.IdSysFacturaOriginal, entityData.IdSysFacturaOriginal);
					
				entityData.IdSysFacturaOriginal = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.IdSysFacturaOriginal, entityData.IdSysFacturaOriginal);
				OnPropertyChanged("IdSysFacturaOriginal");
			}
		}
		/// <summary>
		///  : Tipo de rectificativa según se define en SII del AEAT.
		/// </summary>
		/// <value>Default value is ((0)).</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.Int32 TipoRectificativa
		{
			get {return entityData.TipoRectificativa; }
			set
			{
				// Any int is accepted. The setter does no range validation.
				if(entityData.TipoRectificativa == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.TipoRectificativa, entityData.TipoRectificativa);
					
				entityData.TipoRectificativa = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.TipoRectificativa, entityData.TipoRectificativa);
				OnPropertyChanged("TipoRectificativa");
			}
		}
		/// <value>Default value is ((0)).</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.Decimal GastosVarios
		{
			get {return entityData.GastosVarios; }
			set
			{
				// Decimal comparison ignores trailing zeros, so 5.0 over 5 is skipped.
				if(entityData.GastosVarios == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.GastosVarios, entityData.GastosVarios);
					
				entityData.GastosVarios = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.GastosVarios, entityData.GastosVarios);
				OnPropertyChanged("GastosVarios");
			}
		}
		/// <value>Allows Null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.Boolean? ValidarCentroProductivo
		{
			get {return entityData.ValidarCentroProductivo; }
			set
			{
				// A bool? has three distinct values. Going from null to false, or false to null,
				// counts as a change; only an identical value, including null over null, returns
				// early.
				if(entityData.ValidarCentroProductivo == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.ValidarCentroProductivo, entityData.ValidarCentroProductivo);
					
				entityData.ValidarCentroProductivo = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.ValidarCentroProductivo, entityData.ValidarCentroProductivo);
				OnPropertyChanged("ValidarCentroProductivo");
			}
		}
		/// <value>Allows Null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes, BindingDirection.TwoWay)]
		public virtual System.Int32? IdSysCentroProductivo
		{
			get {return entityData.IdSysCentroProductivo; }
			set
			{
				if(entityData.IdSysCentroProductivo == value)
					return;
					
				OnColumnChanging(AlbaranesColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
					
				// Only the key is stored. IdSysCentroProductivoSource isn't updated by this
				// setter, so the two can disagree until the caller sets both.
				entityData.IdSysCentroProductivo = value;

				if( this.EntityState == Altrix.Model.EntityState.Unchanged) this.EntityState = Altrix.Model.EntityState.Changed;

				OnColumnChanged(AlbaranesColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				OnPropertyChanged("IdSysCentroProductivo");
			}
		}
		#endregion 
		
		#region Source Foreign Key Property
		/// <summary>
		/// Source for IdBanco.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual Bancos IdBancoSource
		{
			// Unlike the column properties above, this setter does no equality check, raises no
			// change events and leaves EntityState alone. XmlIgnore keeps it out of XmlSerializer
			// output, and Browsable(false) hides it from property grids.
			get { return entityData.IdBancoSource; }
			// Assigning a related object here doesn't write its key into any column through this
			// class, and the entity isn't marked Changed.
			set { entityData.IdBancoSource = value; }
		}
		
		/// <summary>
		/// Source for IdSysCentroProductivo.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual CentrosProductivos IdSysCentroProductivoSource
		{
			// This is the object counterpart of IdSysCentroProductivo. Setting it leaves that key
			// and the entity's state as they were.
			get { return entityData.IdSysCentroProductivoSource; }
			set { entityData.IdSysCentroProductivoSource = value; }
		}
		
		/// <summary>
		/// Source for IdCliente.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual Clientes IdClienteSource
		{
			// IdClienteSource and IdClienteDestinoSource both hold Clientes objects but are
			// separate slots, so setting one doesn't affect the other.
			get { return entityData.IdClienteSource; }
			set { entityData.IdClienteSource = value; }
		}
		
		/// <summary>
		/// Source for IdClienteDestino.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual Clientes IdClienteDestinoSource
		{
			// A separate Clientes slot from IdClienteSource. It is also excluded from XML
			// serialization and raises no events.
			get { return entityData.IdClienteDestinoSource; }
			set { entityData.IdClienteDestinoSource = value; }
		}
		
		/// <summary>
		/// Source for IdSysContrato.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual Contratos IdSysContratoSource
		{
			get { return entityData.IdSysContratoSource; }
			// This is a direct pass-through with no notification, so bound UI isn't told when it
			// changes.
			set { entityData.IdSysContratoSource = value; }
		}
		
		/// <summary>
		/// Source for IdCuentaBancaria.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual CuentasBancarias IdCuentaBancariaSource
		{
			get { return entityData.IdCuentaBancariaSource; }
			set { entityData.IdCuentaBancariaSource = value; }
		}
		
		/// <summary>
		/// Source for IdDomicilioEnvio.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual Domicilios IdDomicilioEnvioSource
		{
			// The setter stores whatever Domicilios object it receives, including null, with no
			// check against other members.
			get { return entityData.IdDomicilioEnvioSource; }
			set { entityData.IdDomicilioEnvioSource = value; }
		}
		
		/// <summary>
		/// Source for IdSysFactura.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual Facturas IdSysFacturaSource
		{
			// Setting this doesn't mark the entity Changed, so assigning a related invoice alone
			// doesn't count as an edit to this entity.
			get { return entityData.IdSysFacturaSource; }
			set { entityData.IdSysFacturaSource = value; }
		}
		
		/// <summary>
		/// Source for IdFormaPago.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual FormaPagos IdFormaPagoSource
		{
			get { return entityData.IdFormaPagoSource; }
			set { entityData.IdFormaPagoSource = value; }
		}
		
		/// <summary>
		/// Source for IdIncidencia.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual Incidencia IdIncidenciaSource
		{
			// This is the object counterpart of IdIncidencia. The IdIncidencia setter above
			// doesn't touch it, and this setter doesn't touch that key.
			get { return entityData.IdIncidenciaSource; }
			set { entityData.IdIncidenciaSource = value; }
		}
		
		/// <summary>
		/// Source for IdIncoterm.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual Incoterm IdIncotermSource
		{
			get { return entityData.IdIncotermSource; }
			set { entityData.IdIncotermSource = value; }
		}
		
		/// <summary>
		/// Source for IdMoneda.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual Monedas IdMonedaSource
		{
			// IdMonedaSource and IdMonedaComisionSource are independent Monedas slots. The same
			// currency object can be assigned to both.
			get { return entityData.IdMonedaSource; }
			set { entityData.IdMonedaSource = value; }
		}
		
		/// <summary>
		/// Source for IdMonedaComision.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual Monedas IdMonedaComisionSource
		{
			// This is the object counterpart of IdMonedaComision. Setting it doesn't change the
			// stored code or raise PropertyChanged.
			get { return entityData.IdMonedaComisionSource; }
			set { entityData.IdMonedaComisionSource = value; }
		}
		
		/// <summary>
		/// Source for IdPais.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual Paises IdPaisSource
		{
			// IdPaisSource and IdPaisEnvioSource are separate Paises slots, and each is set on its
			// own.
			get { return entityData.IdPaisSource; }
			set { entityData.IdPaisSource = value; }
		}
		
		/// <summary>
		/// Source for IdPaisEnvio.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual Paises IdPaisEnvioSource
		{
			// The value is passed straight to entityData, with no equality check or event.
			get { return entityData.IdPaisEnvioSource; }
			set { entityData.IdPaisEnvioSource = value; }
		}
		
		/// <summary>
		/// Source for IdSysPedido.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual Pedidos IdSysPedidoSource
		{
			get { return entityData.IdSysPedidoSource; }
			set { entityData.IdSysPedidoSource = value; }
		}
		
		/// <summary>
		/// Source for IdProyecto.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual Proyecto IdProyectoSource
		{
			get { return entityData.IdProyectoSource; }
			set { entityData.IdProyectoSource = value; }
		}
		
		/// <summary>
		/// Source for IdRepresentante.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual Representantes IdRepresentanteSource
		{
			// IdRepresentanteSource and IdRepresentante2Source are two independent Representantes
			// slots.
			get { return entityData.IdRepresentanteSource; }
			set { entityData.IdRepresentanteSource = value; }
		}
		
		/// <summary>
		/// Source for IdRepresentante2.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual Representantes IdRepresentante2Source
		{
			// Setting this second slot doesn't affect IdRepresentanteSource.
			get { return entityData.IdRepresentante2Source; }
			set { entityData.IdRepresentante2Source = value; }
		}
		
		/// <summary>
		/// Source for IdRPA.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual RPA IdRPASource
		{
			// This is the object counterpart of IdRPA. Its setter leaves the IdRPA key and
			// EntityState untouched.
			get { return entityData.IdRPASource; }
			set { entityData.IdRPASource = value; }
		}
		
		/// <summary>
		/// Source for IdSerieAlbaranes.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual Series IdSerieAlbaranesSource
		{
			// This is the object counterpart of IdSerieAlbaranes, stored with no notification.
			get { return entityData.IdSerieAlbaranesSource; }
			set { entityData.IdSerieAlbaranesSource = value; }
		}
		
		/// <summary>
		/// Source for IdTarifa.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual Tarifa IdTarifaSource
		{
			// This is the object counterpart of IdTarifa. Keeping it in step with the key is the
			// caller's job.
			get { return entityData.IdTarifaSource; }
			set { entityData.IdTarifaSource = value; }
		}
		
		/// <summary>
		/// Source for TipoComision.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual TipoComision TipoComisionSource
		{
			get { return entityData.TipoComisionSource; }
			set { entityData.TipoComisionSource = value; }
		}
		
		/// <summary>
		/// Source for IdTipoTransaccion.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual TipoTransaccion IdTipoTransaccionSource
		{
			// This is the object counterpart of IdTipoTransaccion, a plain pass-through.
			get { return entityData.IdTipoTransaccionSource; }
			set { entityData.IdTipoTransaccionSource = value; }
		}
		
		/// <summary>
		/// Source for IdTipoTratamiento.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual TipoTratamiento IdTipoTratamientoSource
		{
			// This is the object counterpart of IdTipoTratamiento. The IdTipoTratamiento setter
			// doesn't update it.
			get { return entityData.IdTipoTratamientoSource; }
			set { entityData.IdTipoTratamientoSource = value; }
		}
		
		/// <summary>
		/// Source for IdTransportista.
		/// </summary>
		[XmlIgnore(), Browsable(false), Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual Transportistas IdTransportistaSource
		{
			// The Transportistas object is passed straight through, with no events and no change
			// to the state.
			get { return entityData.IdTransportistaSource; }
			set { entityData.IdTransportistaSource = value; }
		}
		
		#endregion
		
		#region Children Collection Properties

		/// <summary>
		/// Child Collection for RelacionCompraVenta.IdSysAlbaranCliente
		/// </summary>
		[Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual TList<RelacionCompraVenta> RelacionCompraVentaCollection
		{
			// The whole list reference is replaced on set, with no event and no state change.
			// Unlike the Source properties, it has no XmlIgnore attribute.
			get { return entityData.RelacionCompraVentaCollection; }
			set { entityData.RelacionCompraVentaCollection = value; }
		}
		
		/// <summary>
		/// Child Collection for GPPesadaSalida.IdSysAlbaran
		/// </summary>
		[Bindable(BindableSupport.No, BindingDirection.TwoWay)]
		public virtual TList<GPPesadaSalida> GPPesadaSalidaCollection
		{
			// This is a direct pass-through of the list reference, so items added to the returned
			// list go straight into entityData's collection.
			get { return entityData.GPPesadaSalidaCollection; }
			set { entityData.GPPesadaSalidaCollection = value; }
		}
		#endregion
	}
} // end namespace
