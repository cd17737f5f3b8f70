/*
 * Exposes the Configuracion settings as properties that read from and write to the shared
 * entityData store. Each scalar property's setter follows the same sequence: compare the new value
 * with the stored one, report the old value through OnColumnChanging, write the new value, promote
 * an Unchanged entity to Changed, report the new value through OnColumnChanged, and finally raise
 * OnPropertyChanged by name. The Source properties hold related entity objects in the same store,
 * but they are plain pass-throughs with none of that tracking. They are also excluded from XML
 * serialization and from data binding.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  The base class for Configuracion.
	/// </summary>
	public abstract partial class ConfiguracionBase : Obvobex.Altrix.Model.EntityBase
		, IConfiguracion
		, Obvobex.Altrix.Model.IEntityId < Obvobex.Altrix.Model.ConfiguracionKey >
	{
		#region IConfiguracion Members

		/// <summary>
		/// IdSysAlmacenTransito is a nullable Int32, so the setter's != is the lifted comparison.
		/// Assigning null when null is stored counts as no change, while going from null to 3, or
		/// from 3 to null, counts as a change and runs the full notification sequence.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32? IdSysAlmacenTransito {
			// The getter reads entityData directly, so it always reflects the last value written
			// by the setter or placed in entityData by any other code.
			get { return entityData.IdSysAlmacenTransito; }
			set {
				// This guard makes assigning an equal value silent. For example, if 7 is stored
				// and 7 is assigned again, no event fires and EntityState is not touched, so
				// re-applying unchanged form values does not mark the entity dirty.
				if(entityData.IdSysAlmacenTransito != value)
				{
					// OnColumnChanging is called before the write, so handlers receive the value
					// still stored. If this call were moved below the assignment, it would receive
					// the new value and handlers could no longer see what is being replaced.
					OnColumnChanging(ConfiguracionColumn.IdSysAlmacenTransito, entityData.IdSysAlmacenTransito);
					// The write happens between the two column events, so during OnColumnChanging
					// entityData still holds the old value, and during OnColumnChanged it holds
					// the new one.
					entityData.IdSysAlmacenTransito = value;
					// Only Unchanged is promoted to Changed; any other state is left as it is, so
					// editing an entity in a different state does not overwrite that state.
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					// OnColumnChanged is passed the value just stored in entityData, which at this
					// point equals the value assigned by the caller.
					OnColumnChanged(ConfiguracionColumn.IdSysAlmacenTransito, entityData.IdSysAlmacenTransito);
					// OnPropertyChanged comes last and takes a literal name, which must match the
					// property name exactly. Renaming the property therefore requires changing
					// this string too. By the time listeners run, both the stored value and
					// EntityState have already been updated.
					OnPropertyChanged("IdSysAlmacenTransito");
				}
			}
		}
		
		/// <summary>
		/// Same sequence as above for a nullable Int32. The setter writes only the id.
		/// IdOperacionAtencionTelefonicaSource, further down, is a separate field in entityData,
		/// and this setter leaves it as it was.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32? IdOperacionAtencionTelefonica {
			// Returns null when no value is stored, so callers must check HasValue before using
			// the id as a number.
			get { return entityData.IdOperacionAtencionTelefonica; }
			set {
				if(entityData.IdOperacionAtencionTelefonica != value)
				{
					OnColumnChanging(ConfiguracionColumn.IdOperacionAtencionTelefonica, entityData.IdOperacionAtencionTelefonica);
					entityData.IdOperacionAtencionTelefonica = value;
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					OnColumnChanged(ConfiguracionColumn.IdOperacionAtencionTelefonica, entityData.IdOperacionAtencionTelefonica);
					OnPropertyChanged("IdOperacionAtencionTelefonica");
				}
			}
		}
		
		/// <summary>
		/// For strings, != compares by value, ordinally and case-sensitively. Changing "abc" to
		/// "ABC" counts as a change and raises all the events. Null and an empty string are also
		/// treated as different, so going from one to the other marks the entity Changed.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String IdFamiliaGastos {
			get { return entityData.IdFamiliaGastos; }
			set {
				if(entityData.IdFamiliaGastos != value)
				{
					OnColumnChanging(ConfiguracionColumn.IdFamiliaGastos, entityData.IdFamiliaGastos);
					entityData.IdFamiliaGastos = value;
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					OnColumnChanged(ConfiguracionColumn.IdFamiliaGastos, entityData.IdFamiliaGastos);
					OnPropertyChanged("IdFamiliaGastos");
				}
			}
		}
		
		/// <summary>
		/// IdSerieFacturacion starts a run of string series identifiers, running down to
		/// IdSerieAlbaranCompra. Each uses the string comparison described above, and each has a
		/// matching Series-typed Source property further down that this setter leaves untouched.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String IdSerieFacturacion {
			get { return entityData.IdSerieFacturacion; }
			set {
				if(entityData.IdSerieFacturacion != value)
				{
					OnColumnChanging(ConfiguracionColumn.IdSerieFacturacion, entityData.IdSerieFacturacion);
					entityData.IdSerieFacturacion = value;
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					OnColumnChanged(ConfiguracionColumn.IdSerieFacturacion, entityData.IdSerieFacturacion);
					OnPropertyChanged("IdSerieFacturacion");
				}
			}
		}
		
		/// <summary>
		/// Same string pattern for the purchase-side invoicing series. It is stored separately from
		/// IdSerieFacturacion, so the two can hold different values.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String IdSerieFacturacionCompra {
			get { return entityData.IdSerieFacturacionCompra; }
			set {
				if(entityData.IdSerieFacturacionCompra != value)
				{
					OnColumnChanging(ConfiguracionColumn.IdSerieFacturacionCompra, entityData.IdSerieFacturacionCompra);
					entityData.IdSerieFacturacionCompra = value;
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					OnColumnChanged(ConfiguracionColumn.IdSerieFacturacionCompra, entityData.IdSerieFacturacionCompra);
					OnPropertyChanged("IdSerieFacturacionCompra");
				}
			}
		}
		
		/// <summary>
		/// Same string pattern for IdSeriePedidos; its notifications use the IdSeriePedidos column
		/// and property name.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String IdSeriePedidos {
			get { return entityData.IdSeriePedidos; }
			set {
				if(entityData.IdSeriePedidos != value)
				{
					OnColumnChanging(ConfiguracionColumn.IdSeriePedidos, entityData.IdSeriePedidos);
					entityData.IdSeriePedidos = value;
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					OnColumnChanged(ConfiguracionColumn.IdSeriePedidos, entityData.IdSeriePedidos);
					OnPropertyChanged("IdSeriePedidos");
				}
			}
		}
		
		/// <summary>
		/// Same string pattern for IdSeriePedidosCompra; the events carry the IdSeriePedidosCompra
		/// column, not IdSeriePedidos.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String IdSeriePedidosCompra {
			get { return entityData.IdSeriePedidosCompra; }
			set {
				if(entityData.IdSeriePedidosCompra != value)
				{
					OnColumnChanging(ConfiguracionColumn.IdSeriePedidosCompra, entityData.IdSeriePedidosCompra);
					entityData.IdSeriePedidosCompra = value;
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					OnColumnChanged(ConfiguracionColumn.IdSeriePedidosCompra, entityData.IdSeriePedidosCompra);
					OnPropertyChanged("IdSeriePedidosCompra");
				}
			}
		}
		
		/// <summary>
		/// Same string pattern for IdSerieAlbaranes; OnPropertyChanged is raised with the name
		/// "IdSerieAlbaranes".
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String IdSerieAlbaranes {
			get { return entityData.IdSerieAlbaranes; }
			set {
				if(entityData.IdSerieAlbaranes != value)
				{
					OnColumnChanging(ConfiguracionColumn.IdSerieAlbaranes, entityData.IdSerieAlbaranes);
					entityData.IdSerieAlbaranes = value;
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					OnColumnChanged(ConfiguracionColumn.IdSerieAlbaranes, entityData.IdSerieAlbaranes);
					OnPropertyChanged("IdSerieAlbaranes");
				}
			}
		}
		
		/// <summary>
		/// Same string pattern for IdSerieAlbaranCompra. The singular name differs from
		/// IdSerieAlbaranes, and the name string in OnPropertyChanged follows it exactly.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String IdSerieAlbaranCompra {
			get { return entityData.IdSerieAlbaranCompra; }
			set {
				if(entityData.IdSerieAlbaranCompra != value)
				{
					OnColumnChanging(ConfiguracionColumn.IdSerieAlbaranCompra, entityData.IdSerieAlbaranCompra);
					entityData.IdSerieAlbaranCompra = value;
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					OnColumnChanged(ConfiguracionColumn.IdSerieAlbaranCompra, entityData.IdSerieAlbaranCompra);
					OnPropertyChanged("IdSerieAlbaranCompra");
				}
			}
		}
		
		/// <summary>
		/// Decimal equality is numeric, so 15.0m and 15.00m compare equal. If 15.0 is stored and
		/// 15.00 is assigned, the guard skips the write, no event fires, and the stored scale stays
		/// 15.0. The setter places no range on the value, so negative numbers or numbers above 100
		/// are stored like any others.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Decimal? PorcentajeRetencion {
			get { return entityData.PorcentajeRetencion; }
			set {
				if(entityData.PorcentajeRetencion != value)
				{
					OnColumnChanging(ConfiguracionColumn.PorcentajeRetencion, entityData.PorcentajeRetencion);
					entityData.PorcentajeRetencion = value;
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					OnColumnChanged(ConfiguracionColumn.PorcentajeRetencion, entityData.PorcentajeRetencion);
					OnPropertyChanged("PorcentajeRetencion");
				}
			}
		}
		
		/// <summary>
		/// CuentaRetencionVentas is a nullable Int64, so it can hold values beyond the Int32 range.
		/// Null is compared and stored the same way as in the nullable Int32 properties.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int64? CuentaRetencionVentas {
			get { return entityData.CuentaRetencionVentas; }
			set {
				if(entityData.CuentaRetencionVentas != value)
				{
					OnColumnChanging(ConfiguracionColumn.CuentaRetencionVentas, entityData.CuentaRetencionVentas);
					entityData.CuentaRetencionVentas = value;
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					OnColumnChanged(ConfiguracionColumn.CuentaRetencionVentas, entityData.CuentaRetencionVentas);
					OnPropertyChanged("CuentaRetencionVentas");
				}
			}
		}
		
		/// <summary>
		/// Same Int64 pattern as CuentaRetencionVentas. The two accounts are separate fields, and
		/// changing one does not affect the other.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int64? CuentaRetencionCompras {
			get { return entityData.CuentaRetencionCompras; }
			set {
				if(entityData.CuentaRetencionCompras != value)
				{
					OnColumnChanging(ConfiguracionColumn.CuentaRetencionCompras, entityData.CuentaRetencionCompras);
					entityData.CuentaRetencionCompras = value;
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					OnColumnChanged(ConfiguracionColumn.CuentaRetencionCompras, entityData.CuentaRetencionCompras);
					OnPropertyChanged("CuentaRetencionCompras");
				}
			}
		}
		
		/// <summary>
		/// TipoGestionDocumental is a non-nullable Int32, so it cannot be cleared to null. Zero is
		/// an ordinary value here, and assigning 0 over 0 raises nothing.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32 TipoGestionDocumental {
			get { return entityData.TipoGestionDocumental; }
			set {
				if(entityData.TipoGestionDocumental != value)
				{
					OnColumnChanging(ConfiguracionColumn.TipoGestionDocumental, entityData.TipoGestionDocumental);
					entityData.TipoGestionDocumental = value;
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					OnColumnChanged(ConfiguracionColumn.TipoGestionDocumental, entityData.TipoGestionDocumental);
					OnPropertyChanged("TipoGestionDocumental");
				}
			}
		}
		
		/// <summary>
		/// SMTPPort stores whatever Int32 it receives. No range is enforced in this setter, so 0 or
		/// a negative number is stored and announced like any other change.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32 SMTPPort {
			get { return entityData.SMTPPort; }
			set {
				if(entityData.SMTPPort != value)
				{
					OnColumnChanging(ConfiguracionColumn.SMTPPort, entityData.SMTPPort);
					entityData.SMTPPort = value;
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					OnColumnChanged(ConfiguracionColumn.SMTPPort, entityData.SMTPPort);
					OnPropertyChanged("SMTPPort");
				}
			}
		}
		
		/// <summary>
		/// Same string pattern as IdFamiliaGastos; IdFamiliaEnvaseSource further down is held
		/// separately and is not set here.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String IdFamiliaEnvase {
			get { return entityData.IdFamiliaEnvase; }
			set {
				if(entityData.IdFamiliaEnvase != value)
				{
					OnColumnChanging(ConfiguracionColumn.IdFamiliaEnvase, entityData.IdFamiliaEnvase);
					entityData.IdFamiliaEnvase = value;
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					OnColumnChanged(ConfiguracionColumn.IdFamiliaEnvase, entityData.IdFamiliaEnvase);
					OnPropertyChanged("IdFamiliaEnvase");
				}
			}
		}
		
		/// <summary>
		/// ModoFacturacionEstimada is a non-nullable Int32; the setter gives its values no meaning
		/// and only compares and stores them.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32 ModoFacturacionEstimada {
			get { return entityData.ModoFacturacionEstimada; }
			set {
				if(entityData.ModoFacturacionEstimada != value)
				{
					OnColumnChanging(ConfiguracionColumn.ModoFacturacionEstimada, entityData.ModoFacturacionEstimada);
					entityData.ModoFacturacionEstimada = value;
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					OnColumnChanged(ConfiguracionColumn.ModoFacturacionEstimada, entityData.ModoFacturacionEstimada);
					OnPropertyChanged("ModoFacturacionEstimada");
				}
			}
		}
		
		/// <summary>
		/// Same non-nullable Int32 pattern, kept in a separate field from ModoFacturacionEstimada,
		/// with its own column and property-name notifications.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32 ModoFacturacionCompraEstimada {
			get { return entityData.ModoFacturacionCompraEstimada; }
			set {
				if(entityData.ModoFacturacionCompraEstimada != value)
				{
					OnColumnChanging(ConfiguracionColumn.ModoFacturacionCompraEstimada, entityData.ModoFacturacionCompraEstimada);
					entityData.ModoFacturacionCompraEstimada = value;
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					OnColumnChanged(ConfiguracionColumn.ModoFacturacionCompraEstimada, entityData.ModoFacturacionCompraEstimada);
					OnPropertyChanged("ModoFacturacionCompraEstimada");
				}
			}
		}
		
		/// <summary>
		/// EmpresaEnlaceContable uses the same ordinal string comparison, so differences only in
		/// letter case or whitespace count as changes.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String EmpresaEnlaceContable {
			get { return entityData.EmpresaEnlaceContable; }
			set {
				if(entityData.EmpresaEnlaceContable != value)
				{
					OnColumnChanging(ConfiguracionColumn.EmpresaEnlaceContable, entityData.EmpresaEnlaceContable);
					entityData.EmpresaEnlaceContable = value;
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					OnColumnChanged(ConfiguracionColumn.EmpresaEnlaceContable, entityData.EmpresaEnlaceContable);
					OnPropertyChanged("EmpresaEnlaceContable");
				}
			}
		}
		
		/// <summary>
		/// For a bool, flipping true to false and back to true raises the events twice. EntityState
		/// stays Changed even though the value ends where it started, because nothing in this
		/// setter moves the state back to Unchanged.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Boolean PrecioCosteDesdeStock {
			get { return entityData.PrecioCosteDesdeStock; }
			set {
				if(entityData.PrecioCosteDesdeStock != value)
				{
					OnColumnChanging(ConfiguracionColumn.PrecioCosteDesdeStock, entityData.PrecioCosteDesdeStock);
					entityData.PrecioCosteDesdeStock = value;
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					OnColumnChanged(ConfiguracionColumn.PrecioCosteDesdeStock, entityData.PrecioCosteDesdeStock);
					OnPropertyChanged("PrecioCosteDesdeStock");
				}
			}
		}
		
		/// <summary>
		/// Same string pattern; the value is stored as given, without trimming or case
		/// normalization.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String DominioAD {
			get { return entityData.DominioAD; }
			set {
				if(entityData.DominioAD != value)
				{
					OnColumnChanging(ConfiguracionColumn.DominioAD, entityData.DominioAD);
					entityData.DominioAD = value;
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					OnColumnChanged(ConfiguracionColumn.DominioAD, entityData.DominioAD);
					OnPropertyChanged("DominioAD");
				}
			}
		}
		
		/// <summary>
		/// NivelLogs is a nullable Int32. Null is a distinct stored value, so going from null to 0
		/// is treated as a change.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32? NivelLogs {
			get { return entityData.NivelLogs; }
			set {
				if(entityData.NivelLogs != value)
				{
					OnColumnChanging(ConfiguracionColumn.NivelLogs, entityData.NivelLogs);
					entityData.NivelLogs = value;
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					OnColumnChanged(ConfiguracionColumn.NivelLogs, entityData.NivelLogs);
					OnPropertyChanged("NivelLogs");
				}
			}
		}
		
		/// <summary>
		/// BloqueaFormulaERP has three states: null, false and true. Going from null to false is a
		/// change and marks the entity Changed, even though callers may treat both as "not
		/// blocked".
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Boolean? BloqueaFormulaERP {
			get { return entityData.BloqueaFormulaERP; }
			set {
				if(entityData.BloqueaFormulaERP != value)
				{
					OnColumnChanging(ConfiguracionColumn.BloqueaFormulaERP, entityData.BloqueaFormulaERP);
					entityData.BloqueaFormulaERP = value;
					if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					OnColumnChanged(ConfiguracionColumn.BloqueaFormulaERP, entityData.BloqueaFormulaERP);
					OnPropertyChanged("BloqueaFormulaERP");
				}
			}
		}

		/// <summary>
		/// The Source properties pass straight through to entityData with no equality check, no
		/// events and no EntityState update. XmlIgnore keeps them out of XmlSerializer output, so
		/// an XML round trip carries the id values but not these related objects. Bindable(false)
		/// and Browsable(false) hide them from data binding and property grids.
		/// </summary>
		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Almacen IdSysAlmacenDefectoSource {
			get { return entityData.IdSysAlmacenDefectoSource; }
			// The setter only replaces the reference; it does not update any id property, and it
			// raises no notification for listeners.
			set { entityData.IdSysAlmacenDefectoSource = value; }
		}

		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Almacen IdSysAlmacenImportacionSource {
			get { return entityData.IdSysAlmacenImportacionSource; }
			set { entityData.IdSysAlmacenImportacionSource = value; }
		}

		/// <summary>
		/// IdSysAlmacenTransitoSource is stored separately from IdSysAlmacenTransito. Assigning an
		/// Almacen here does not change the id, and setting the id does not reload this object.
		/// </summary>
		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Almacen IdSysAlmacenTransitoSource {
			get { return entityData.IdSysAlmacenTransitoSource; }
			set { entityData.IdSysAlmacenTransitoSource = value; }
		}

		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Articulos IdArticuloFacturaEstimadaSource {
			get { return entityData.IdArticuloFacturaEstimadaSource; }
			set { entityData.IdArticuloFacturaEstimadaSource = value; }
		}

		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Calendario IdCalendarioSource {
			get { return entityData.IdCalendarioSource; }
			set { entityData.IdCalendarioSource = value; }
		}

		/// <summary>
		/// IdFamiliaGastosSource pairs with the string IdFamiliaGastos above. The two are stored
		/// independently, so code that needs them to agree has to set both.
		/// </summary>
		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Familias IdFamiliaGastosSource {
			get { return entityData.IdFamiliaGastosSource; }
			set { entityData.IdFamiliaGastosSource = value; }
		}

		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Familias IdFamiliaEnvaseSource {
			get { return entityData.IdFamiliaEnvaseSource; }
			set { entityData.IdFamiliaEnvaseSource = value; }
		}

		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Articulos IdArticuloComisionSource {
			get { return entityData.IdArticuloComisionSource; }
			set { entityData.IdArticuloComisionSource = value; }
		}

		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Articulos IdArticuloOperacionSource {
			get { return entityData.IdArticuloOperacionSource; }
			set { entityData.IdArticuloOperacionSource = value; }
		}

		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Articulos IdArticuloTransporteSource {
			get { return entityData.IdArticuloTransporteSource; }
			set { entityData.IdArticuloTransporteSource = value; }
		}

		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Idiomas IdIdiomaDefectoSource {
			get { return entityData.IdIdiomaDefectoSource; }
			set { entityData.IdIdiomaDefectoSource = value; }
		}

		/// <summary>
		/// Each Idiomas reference here (IdIdiomaEsESSource, IdIdiomaCaESSource, IdIdiomaEnUSSource
		/// and IdIdiomaDefectoSource) is its own entityData field. Assigning one leaves the others
		/// unchanged.
		/// </summary>
		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Idiomas IdIdiomaEsESSource {
			get { return entityData.IdIdiomaEsESSource; }
			set { entityData.IdIdiomaEsESSource = value; }
		}

		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Idiomas IdIdiomaCaESSource {
			get { return entityData.IdIdiomaCaESSource; }
			set { entityData.IdIdiomaCaESSource = value; }
		}

		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Idiomas IdIdiomaEnUSSource {
			get { return entityData.IdIdiomaEnUSSource; }
			set { entityData.IdIdiomaEnUSSource = value; }
		}

		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Monedas IdMonedaSource {
			get { return entityData.IdMonedaSource; }
			set { entityData.IdMonedaSource = value; }
		}

		/// <summary>
		/// Holds the Operacion object; the setter for IdOperacionAtencionTelefonica, above, never
		/// writes to it.
		/// </summary>
		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Operacion IdOperacionAtencionTelefonicaSource {
			get { return entityData.IdOperacionAtencionTelefonicaSource; }
			set { entityData.IdOperacionAtencionTelefonicaSource = value; }
		}

		/// <summary>
		/// The Series references from here down mirror the string series identifiers. Like every
		/// Source property, they are excluded from XML output and their setters raise no change
		/// events.
		/// </summary>
		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Series IdSerieRecepcionSource {
			get { return entityData.IdSerieRecepcionSource; }
			set { entityData.IdSerieRecepcionSource = value; }
		}

		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Series IdSerieAlbaranCompraSource {
			get { return entityData.IdSerieAlbaranCompraSource; }
			set { entityData.IdSerieAlbaranCompraSource = value; }
		}

		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Series IdSerieAlbaranesSource {
			get { return entityData.IdSerieAlbaranesSource; }
			set { entityData.IdSerieAlbaranesSource = value; }
		}

		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Series IdSerieFacturacionSource {
			get { return entityData.IdSerieFacturacionSource; }
			set { entityData.IdSerieFacturacionSource = value; }
		}

		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Series IdSerieFacturacionCompraSource {
			get { return entityData.IdSerieFacturacionCompraSource; }
			set { entityData.IdSerieFacturacionCompraSource = value; }
		}

		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Series IdSeriePedidosSource {
			get { return entityData.IdSeriePedidosSource; }
			set { entityData.IdSeriePedidosSource = value; }
		}

		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.Series IdSeriePedidosCompraSource {
			get { return entityData.IdSeriePedidosCompraSource; }
			set { entityData.IdSeriePedidosCompraSource = value; }
		}

		/// <summary>
		/// Stores a TipoAlmacen object with the same pass-through behavior: no tracking and no
		/// serialization.
		/// </summary>
		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.TipoAlmacen IdTipoAlmacenDAPSource {
			get { return entityData.IdTipoAlmacenDAPSource; }
			set { entityData.IdTipoAlmacenDAPSource = value; }
		}

		/// <summary>
		/// IdTipoIVAPortesVentaSource and IdTipoIVAPortesCompraSource, below, are both TipoIVA but
		/// are separate fields. The same TipoIVA instance can be assigned to both without either
		/// setter affecting the other.
		/// </summary>
		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.TipoIVA IdTipoIVAPortesVentaSource {
			get { return entityData.IdTipoIVAPortesVentaSource; }
			set { entityData.IdTipoIVAPortesVentaSource = value; }
		}

		[XmlIgnore, Bindable(false), Browsable(false)]
		public virtual Obvobex.Altrix.Model.TipoIVA IdTipoIVAPortesCompraSource {
			get { return entityData.IdTipoIVAPortesCompraSource; }
			set { entityData.IdTipoIVAPortesCompraSource = value; }
		}
		#endregion
	}
}
