/*
 * Exposes columns of a record as change-tracked properties by reading and writing fields of the
 * shared entityData object, so the class keeps no copy of its own. Every data property setter runs
 * the same sequence: return when the new value equals the stored one, raise a column-changing
 * notification with the old value, store the value, promote an Unchanged state to Changed, then
 * raise a column-changed notification and a property-changed notification by name. The two
 * related-object properties at the end pass references to and from entityData with no comparison,
 * no state change and no notification.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model
{
	#region AlbaranCompraBase Class

	/// <summary>
	/// Represents a record of the '<c>AlbaranCompra</c>' table.
	/// </summary>
	public abstract partial class AlbaranCompraBase : EntityBase, IEntityId<AlbaranCompraKey>, IAlbaranCompra
	{
		#region Data Properties

		#region Calculo

		/// <summary>
		/// Each setter names its column twice by hand, once as the AlbaranCompraColumn member and
		/// once as the string given to OnPropertyChanged. Renaming a property therefore means
		/// updating both, or listeners matching on the name stop seeing its changes.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal GastosAranceles
		{
			get { return entityData.GastosAranceles; }
			set
			{
			    // Decimal equality ignores scale. With 5.0m stored, assigning 5.00m compares equal
			    // and returns here, so the stored value keeps its scale of 5.0, no notification
			    // fires and EntityState does not move.
			    if ( entityData.GastosAranceles == value ) return;

				// Runs before the assignment, so the changing notification receives the value that
				// is still stored. Moving the assignment above it would hand listeners the new
				// value twice.
				OnColumnChanging(AlbaranCompraColumn.GastosAranceles, entityData.GastosAranceles);
				entityData.GastosAranceles = value;
                // Only Unchanged is promoted; any other state is left as is. Ten edits in a row
                // therefore leave the state at Changed, the same as one edit would.
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				// The changed notification fires after the store and after the state update, so it
				// receives the new value and a handler reading EntityState already sees Changed.
				OnColumnChanged(AlbaranCompraColumn.GastosAranceles, entityData.GastosAranceles);
				// The property-changed event comes last, after the column notifications, so
				// data-bound listeners refresh only once the column handlers have run.
				OnPropertyChanged("GastosAranceles");
			}
		}
		/// <summary>
		/// No range check is made. A negative percentage or one above 100 is stored as given, and
		/// setting this does not recompute GastosAranceles, so the two values are kept separately.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal PorcentajeGastosAranceles
		{
			get { return entityData.PorcentajeGastosAranceles; }
			set
			{
			    if ( entityData.PorcentajeGastosAranceles == value ) return;

				OnColumnChanging(AlbaranCompraColumn.PorcentajeGastosAranceles, entityData.PorcentajeGastosAranceles);
				entityData.PorcentajeGastosAranceles = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.PorcentajeGastosAranceles, entityData.PorcentajeGastosAranceles);
				OnPropertyChanged("PorcentajeGastosAranceles");
			}
		}
		/// <summary>
		/// Toggling this flag leaves the duty amount and percentage above untouched; any
		/// consistency between them is kept by callers.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual bool SujetoAranceles
		{
			get { return entityData.SujetoAranceles; }
			set
			{
			    if ( entityData.SujetoAranceles == value ) return;

				OnColumnChanging(AlbaranCompraColumn.SujetoAranceles, entityData.SujetoAranceles);
				entityData.SujetoAranceles = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.SujetoAranceles, entityData.SujetoAranceles);
				OnPropertyChanged("SujetoAranceles");
			}
		}
		/// <summary>
		/// String == compares content ordinally, so "es" replacing "ES" counts as a change.
		/// Replacing null with an empty string also counts as a change, because null and "" are not
		/// equal.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string IdPaisProcedencia
		{
			get { return entityData.IdPaisProcedencia; }
			set
			{
			    if ( entityData.IdPaisProcedencia == value ) return;

				OnColumnChanging(AlbaranCompraColumn.IdPaisProcedencia, entityData.IdPaisProcedencia);
				entityData.IdPaisProcedencia = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdPaisProcedencia, entityData.IdPaisProcedencia);
				OnPropertyChanged("IdPaisProcedencia");
			}
		}
		/// <summary>
		/// Lifted nullable equality drives the early return: assigning null when null is stored
		/// returns at once, while null against 0 compares unequal and goes through the full change
		/// sequence.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<int> IdTipoTratamiento
		{
			get { return entityData.IdTipoTratamiento; }
			set
			{
			    if ( entityData.IdTipoTratamiento == value ) return;

				OnColumnChanging(AlbaranCompraColumn.IdTipoTratamiento, entityData.IdTipoTratamiento);
				entityData.IdTipoTratamiento = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdTipoTratamiento, entityData.IdTipoTratamiento);
				OnPropertyChanged("IdTipoTratamiento");
			}
		}
		/// <summary>
		/// Passes through the same ordinal string comparison as the other string columns; an
		/// assignment differing only by surrounding spaces still marks the record Changed.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string IdMonedaComision
		{
			get { return entityData.IdMonedaComision; }
			set
			{
			    if ( entityData.IdMonedaComision == value ) return;

				OnColumnChanging(AlbaranCompraColumn.IdMonedaComision, entityData.IdMonedaComision);
				entityData.IdMonedaComision = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdMonedaComision, entityData.IdMonedaComision);
				OnPropertyChanged("IdMonedaComision");
			}
		}
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<int> IdTipoTransaccion
		{
			get { return entityData.IdTipoTransaccion; }
			set
			{
			    if ( entityData.IdTipoTransaccion == value ) return;

				OnColumnChanging(AlbaranCompraColumn.IdTipoTransaccion, entityData.IdTipoTransaccion);
				entityData.IdTipoTransaccion = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdTipoTransaccion, entityData.IdTipoTransaccion);
				OnPropertyChanged("IdTipoTransaccion");
			}
		}
		/// <summary>
		/// Typed int, unlike the bool SujetoAranceles above, so any integer is stored without
		/// clamping or mapping to true or false.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual int SujetoRPAImport
		{
			get { return entityData.SujetoRPAImport; }
			set
			{
			    if ( entityData.SujetoRPAImport == value ) return;

				OnColumnChanging(AlbaranCompraColumn.SujetoRPAImport, entityData.SujetoRPAImport);
				entityData.SujetoRPAImport = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.SujetoRPAImport, entityData.SujetoRPAImport);
				OnPropertyChanged("SujetoRPAImport");
			}
		}
		/// <summary>
		/// A plain bool with no link to the transport reference below; switching it on does not
		/// require or set IdSysAlbaranTransporte.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual bool SeguroTransporte
		{
			get { return entityData.SeguroTransporte; }
			set
			{
			    if ( entityData.SeguroTransporte == value ) return;

				OnColumnChanging(AlbaranCompraColumn.SeguroTransporte, entityData.SeguroTransporte);
				entityData.SeguroTransporte = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.SeguroTransporte, entityData.SeguroTransporte);
				OnPropertyChanged("SeguroTransporte");
			}
		}
		/// <summary>
		/// Setting this id does not touch IdSysAlbaranTransporteSource further down. The two live
		/// in separate entityData fields, so after a change here the attached object can still be
		/// the previous one until a caller replaces it.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<long> IdSysAlbaranTransporte
		{
			get { return entityData.IdSysAlbaranTransporte; }
			set
			{
			    if ( entityData.IdSysAlbaranTransporte == value ) return;

				OnColumnChanging(AlbaranCompraColumn.IdSysAlbaranTransporte, entityData.IdSysAlbaranTransporte);
				entityData.IdSysAlbaranTransporte = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdSysAlbaranTransporte, entityData.IdSysAlbaranTransporte);
				OnPropertyChanged("IdSysAlbaranTransporte");
			}
		}
		/// <summary>
		/// Nullable like the other id columns here, so clearing it to null is tracked as a change
		/// in its own right.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<int> IdPlan
		{
			get { return entityData.IdPlan; }
			set
			{
			    if ( entityData.IdPlan == value ) return;

				OnColumnChanging(AlbaranCompraColumn.IdPlan, entityData.IdPlan);
				entityData.IdPlan = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdPlan, entityData.IdPlan);
				OnPropertyChanged("IdPlan");
			}
		}
		/// <summary>
		/// Nullable long; null and 0 are distinct values and switching between them raises the full
		/// set of notifications.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<long> IdTarifa
		{
			get { return entityData.IdTarifa; }
			set
			{
			    if ( entityData.IdTarifa == value ) return;

				OnColumnChanging(AlbaranCompraColumn.IdTarifa, entityData.IdTarifa);
				entityData.IdTarifa = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdTarifa, entityData.IdTarifa);
				OnPropertyChanged("IdTarifa");
			}
		}
		/// <summary>
		/// Stored on its own. Setting the base does not convert or update BaseRetencionEuro or
		/// ImporteRetencion, so callers that keep them together must set each one.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal BaseRetencion
		{
			get { return entityData.BaseRetencion; }
			set
			{
			    if ( entityData.BaseRetencion == value ) return;

				OnColumnChanging(AlbaranCompraColumn.BaseRetencion, entityData.BaseRetencion);
				entityData.BaseRetencion = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.BaseRetencion, entityData.BaseRetencion);
				OnPropertyChanged("BaseRetencion");
			}
		}
		/// <summary>
		/// A second, separately tracked amount; setting it fires its own notifications and does not
		/// write back into BaseRetencion.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal BaseRetencionEuro
		{
			get { return entityData.BaseRetencionEuro; }
			set
			{
			    if ( entityData.BaseRetencionEuro == value ) return;

				OnColumnChanging(AlbaranCompraColumn.BaseRetencionEuro, entityData.BaseRetencionEuro);
				entityData.BaseRetencionEuro = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.BaseRetencionEuro, entityData.BaseRetencionEuro);
				OnPropertyChanged("BaseRetencionEuro");
			}
		}

        #endregion

		#region OtrosDatos

		/// <summary>
		/// Follows the same ordinal string comparison; a null series and an empty series are
		/// treated as different values.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string IdSerieAlbaranCompra
		{
			get { return entityData.IdSerieAlbaranCompra; }
			set
			{
			    if ( entityData.IdSerieAlbaranCompra == value ) return;

				OnColumnChanging(AlbaranCompraColumn.IdSerieAlbaranCompra, entityData.IdSerieAlbaranCompra);
				entityData.IdSerieAlbaranCompra = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdSerieAlbaranCompra, entityData.IdSerieAlbaranCompra);
				OnPropertyChanged("IdSerieAlbaranCompra");
			}
		}
		/// <summary>
		/// For a byte array, == compares references, not contents. Assigning the same array
		/// instance returns early even if its bytes were edited in place, while a new array holding
		/// identical bytes counts as a change. The getter hands out the stored array itself, so
		/// writing into it bypasses every notification.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual byte[] IdSysStamp
		{
			get { return entityData.IdSysStamp; }
			set
			{
			    if ( entityData.IdSysStamp == value ) return;

				OnColumnChanging(AlbaranCompraColumn.IdSysStamp, entityData.IdSysStamp);
				entityData.IdSysStamp = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdSysStamp, entityData.IdSysStamp);
				OnPropertyChanged("IdSysStamp");
			}
		}
		/// <summary>
		/// Free-text driver field, stored separately from IdSysConductor; setting one leaves the
		/// other as it was.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Conductor
		{
			get { return entityData.Conductor; }
			set
			{
			    if ( entityData.Conductor == value ) return;

				OnColumnChanging(AlbaranCompraColumn.Conductor, entityData.Conductor);
				entityData.Conductor = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.Conductor, entityData.Conductor);
				OnPropertyChanged("Conductor");
			}
		}
		/// <summary>
		/// Nullable long reference; assigning null clears it and runs the full change sequence if a
		/// value was stored.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<long> IdSysFacturaOriginal
		{
			get { return entityData.IdSysFacturaOriginal; }
			set
			{
			    if ( entityData.IdSysFacturaOriginal == value ) return;

				OnColumnChanging(AlbaranCompraColumn.IdSysFacturaOriginal, entityData.IdSysFacturaOriginal);
				entityData.IdSysFacturaOriginal = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdSysFacturaOriginal, entityData.IdSysFacturaOriginal);
				OnPropertyChanged("IdSysFacturaOriginal");
			}
		}
		/// <summary>
		/// A non-nullable int, so a record that has never been set reads the default value 0 rather
		/// than null.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual int TipoRectificativa
		{
			get { return entityData.TipoRectificativa; }
			set
			{
			    if ( entityData.TipoRectificativa == value ) return;

				OnColumnChanging(AlbaranCompraColumn.TipoRectificativa, entityData.TipoRectificativa);
				entityData.TipoRectificativa = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.TipoRectificativa, entityData.TipoRectificativa);
				OnPropertyChanged("TipoRectificativa");
			}
		}
		/// <summary>
		/// Setting this id does not fill in the address, postal code, province or municipality
		/// columns that follow; each of those is assigned and tracked separately.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<int> IdDomicilioProcedencia
		{
			get { return entityData.IdDomicilioProcedencia; }
			set
			{
			    if ( entityData.IdDomicilioProcedencia == value ) return;

				OnColumnChanging(AlbaranCompraColumn.IdDomicilioProcedencia, entityData.IdDomicilioProcedencia);
				entityData.IdDomicilioProcedencia = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdDomicilioProcedencia, entityData.IdDomicilioProcedencia);
				OnPropertyChanged("IdDomicilioProcedencia");
			}
		}
		/// <summary>
		/// Like the other text columns, any string including null is accepted and stored without
		/// trimming or validation.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string DireccionProcedencia
		{
			get { return entityData.DireccionProcedencia; }
			set
			{
			    if ( entityData.DireccionProcedencia == value ) return;

				OnColumnChanging(AlbaranCompraColumn.DireccionProcedencia, entityData.DireccionProcedencia);
				entityData.DireccionProcedencia = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.DireccionProcedencia, entityData.DireccionProcedencia);
				OnPropertyChanged("DireccionProcedencia");
			}
		}
		/// <summary>
		/// Kept as a string, not a number, so leading zeros are preserved exactly as assigned.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string CodigoPostalProcedencia
		{
			get { return entityData.CodigoPostalProcedencia; }
			set
			{
			    if ( entityData.CodigoPostalProcedencia == value ) return;

				OnColumnChanging(AlbaranCompraColumn.CodigoPostalProcedencia, entityData.CodigoPostalProcedencia);
				entityData.CodigoPostalProcedencia = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.CodigoPostalProcedencia, entityData.CodigoPostalProcedencia);
				OnPropertyChanged("CodigoPostalProcedencia");
			}
		}
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string ProvinciaProcedencia
		{
			get { return entityData.ProvinciaProcedencia; }
			set
			{
			    if ( entityData.ProvinciaProcedencia == value ) return;

				OnColumnChanging(AlbaranCompraColumn.ProvinciaProcedencia, entityData.ProvinciaProcedencia);
				entityData.ProvinciaProcedencia = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.ProvinciaProcedencia, entityData.ProvinciaProcedencia);
				OnPropertyChanged("ProvinciaProcedencia");
			}
		}
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string MunicipioProcedencia
		{
			get { return entityData.MunicipioProcedencia; }
			set
			{
			    if ( entityData.MunicipioProcedencia == value ) return;

				OnColumnChanging(AlbaranCompraColumn.MunicipioProcedencia, entityData.MunicipioProcedencia);
				entityData.MunicipioProcedencia = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.MunicipioProcedencia, entityData.MunicipioProcedencia);
				OnPropertyChanged("MunicipioProcedencia");
			}
		}
		/// <summary>
		/// A separate column from IdPaisProcedencia; each has its own column member and
		/// notifications, and neither setter copies into the other.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string IdPaisProcedencia2
		{
			get { return entityData.IdPaisProcedencia2; }
			set
			{
			    if ( entityData.IdPaisProcedencia2 == value ) return;

				OnColumnChanging(AlbaranCompraColumn.IdPaisProcedencia2, entityData.IdPaisProcedencia2);
				entityData.IdPaisProcedencia2 = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdPaisProcedencia2, entityData.IdPaisProcedencia2);
				OnPropertyChanged("IdPaisProcedencia2");
			}
		}
		/// <summary>
		/// Stored as given with no recalculation of any total, and a negative amount is accepted
		/// like any other decimal.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal GastosVarios
		{
			get { return entityData.GastosVarios; }
			set
			{
			    if ( entityData.GastosVarios == value ) return;

				OnColumnChanging(AlbaranCompraColumn.GastosVarios, entityData.GastosVarios);
				entityData.GastosVarios = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.GastosVarios, entityData.GastosVarios);
				OnPropertyChanged("GastosVarios");
			}
		}
		/// <summary>
		/// Compared ordinally like the other strings, so a change in letter case alone marks the
		/// record Changed.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string CodigoPrecintoContainer
		{
			get { return entityData.CodigoPrecintoContainer; }
			set
			{
			    if ( entityData.CodigoPrecintoContainer == value ) return;

				OnColumnChanging(AlbaranCompraColumn.CodigoPrecintoContainer, entityData.CodigoPrecintoContainer);
				entityData.CodigoPrecintoContainer = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.CodigoPrecintoContainer, entityData.CodigoPrecintoContainer);
				OnPropertyChanged("CodigoPrecintoContainer");
			}
		}
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Procedencia
		{
			get { return entityData.Procedencia; }
			set
			{
			    if ( entityData.Procedencia == value ) return;

				OnColumnChanging(AlbaranCompraColumn.Procedencia, entityData.Procedencia);
				entityData.Procedencia = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.Procedencia, entityData.Procedencia);
				OnPropertyChanged("Procedencia");
			}
		}
		/// <summary>
		/// Nullable id tracked apart from the Conductor text above; callers keep the two in step if
		/// they need to.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<long> IdSysConductor
		{
			get { return entityData.IdSysConductor; }
			set
			{
			    if ( entityData.IdSysConductor == value ) return;

				OnColumnChanging(AlbaranCompraColumn.IdSysConductor, entityData.IdSysConductor);
				entityData.IdSysConductor = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdSysConductor, entityData.IdSysConductor);
				OnPropertyChanged("IdSysConductor");
			}
		}
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string MatriculaRemolque
		{
			get { return entityData.MatriculaRemolque; }
			set
			{
			    if ( entityData.MatriculaRemolque == value ) return;

				OnColumnChanging(AlbaranCompraColumn.MatriculaRemolque, entityData.MatriculaRemolque);
				entityData.MatriculaRemolque = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.MatriculaRemolque, entityData.MatriculaRemolque);
				OnPropertyChanged("MatriculaRemolque");
			}
		}
		/// <summary>
		/// No format check is applied; whatever string is assigned is stored and reported through
		/// the usual notifications.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string CIFDNI
		{
			get { return entityData.CIFDNI; }
			set
			{
			    if ( entityData.CIFDNI == value ) return;

				OnColumnChanging(AlbaranCompraColumn.CIFDNI, entityData.CIFDNI);
				entityData.CIFDNI = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.CIFDNI, entityData.CIFDNI);
				OnPropertyChanged("CIFDNI");
			}
		}
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual string Transportista
		{
			get { return entityData.Transportista; }
			set
			{
			    if ( entityData.Transportista == value ) return;

				OnColumnChanging(AlbaranCompraColumn.Transportista, entityData.Transportista);
				entityData.Transportista = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.Transportista, entityData.Transportista);
				OnPropertyChanged("Transportista");
			}
		}

        #endregion

        #region gestInt

		/// <summary>
		/// A three-state flag: null, false and true are distinct, so going from null to false is a
		/// change and fires notifications.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<bool> ValidarCentroProductivo
		{
			get { return entityData.ValidarCentroProductivo; }
			set
			{
			    if ( entityData.ValidarCentroProductivo == value ) return;

				OnColumnChanging(AlbaranCompraColumn.ValidarCentroProductivo, entityData.ValidarCentroProductivo);
				entityData.ValidarCentroProductivo = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.ValidarCentroProductivo, entityData.ValidarCentroProductivo);
				OnPropertyChanged("ValidarCentroProductivo");
			}
		}
		/// <summary>
		/// Lifted decimal equality: null against 0 is a change, while 0 against 0.00 compares equal
		/// and returns early, keeping the stored scale.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<decimal> ImporteRetencion
		{
			get { return entityData.ImporteRetencion; }
			set
			{
			    if ( entityData.ImporteRetencion == value ) return;

				OnColumnChanging(AlbaranCompraColumn.ImporteRetencion, entityData.ImporteRetencion);
				entityData.ImporteRetencion = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.ImporteRetencion, entityData.ImporteRetencion);
				OnPropertyChanged("ImporteRetencion");
			}
		}
		/// <summary>
		/// Tracked independently of ImporteRetencion; setting one does not derive or overwrite the
		/// other.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<decimal> ImporteRetencionEuro
		{
			get { return entityData.ImporteRetencionEuro; }
			set
			{
			    if ( entityData.ImporteRetencionEuro == value ) return;

				OnColumnChanging(AlbaranCompraColumn.ImporteRetencionEuro, entityData.ImporteRetencionEuro);
				entityData.ImporteRetencionEuro = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.ImporteRetencionEuro, entityData.ImporteRetencionEuro);
				OnPropertyChanged("ImporteRetencionEuro");
			}
		}
		/// <summary>
		/// Setting this id does not act on ValidarCentroProductivo; the flag and the id are stored
		/// and notified separately.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<int> IdSysCentroProductivo
		{
			get { return entityData.IdSysCentroProductivo; }
			set
			{
			    if ( entityData.IdSysCentroProductivo == value ) return;

				OnColumnChanging(AlbaranCompraColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				entityData.IdSysCentroProductivo = value;
                if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlbaranCompraColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				OnPropertyChanged("IdSysCentroProductivo");
			}
		}

        #endregion

		#endregion

		#region Source Properties

		/// <summary>
		/// Related-object properties hide from property grids, take no part in data binding and are
		/// left out of XmlSerializer output, so a record written to XML carries only its plain
		/// columns.
		/// </summary>
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		[XmlIgnore]
		public virtual AlbaranCompra IdSysAlbaranTransporteSource
		{
			get { return entityData.IdSysAlbaranTransporteSource; }
			// The reference is stored directly: no equality check, no EntityState promotion and no
			// notifications, so attaching a different object does not mark the record Changed or
			// update IdSysAlbaranTransporte.
			set { entityData.IdSysAlbaranTransporteSource = value; }
		}
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		[XmlIgnore]
		public virtual Bancos IdBancoSource
		{
			get { return entityData.IdBancoSource; }
			// Same pass-through as the property above; replacing the bank object raises nothing
			// and leaves EntityState as it was.
			set { entityData.IdBancoSource = value; }
		}

		#endregion
	}

	#endregion
} // namespace Obvobex.Altrix.Model
