/*
 * Exposes a supplier record's related objects, several column values and its child record lists,
 * each reading and writing a matching member of the shared entityData store rather than fields of
 * its own. The related-object properties ending in Source and the TList collection properties are
 * plain pass-throughs: assigning them triggers no change tracking or notification here. The scalar
 * properties instead run a fixed setter sequence. An unchanged value is ignored. Otherwise the old
 * value is announced through OnColumnChanging, the value is stored, the entity is flagged as
 * changed, and the new value is announced through OnColumnChanged and then OnPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// This is a class that represents a record in the 'dbo.Proveedor' table.
	///</summary>
	public abstract partial class ProveedorBase 
		: EntityBase, IProveedor, IEntityId<ProveedorKey>
	{	

		#region Source properties

		/// <summary> 
		/// Gets or sets the IdBancoSource property. 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.Bancos IdBancoSource
		{
			// The getter returns whatever object entityData currently holds, which may be null.
			// The three attributes above keep this property out of data binding, out of
			// XmlSerializer output and out of property grids, so only the numeric key columns
			// travel through those channels.
			get { return entityData.IdBancoSource; }
			// Unlike the tracked column setters further down, this assignment does not alter
			// EntityState or raise any change event, so replacing a related object alone does not
			// flag the entity as changed.
			set { entityData.IdBancoSource = value; }
		}
		
		/// <summary> 
		/// Gets or sets the IdClasificacionProveedorSource property. 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.ClasificacionProveedor IdClasificacionProveedorSource
		{
			get { return entityData.IdClasificacionProveedorSource; }
			set { entityData.IdClasificacionProveedorSource = value; }
		}
		
		/// <summary> 
		/// Gets or sets the IdContinenteSource property. 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.Continente IdContinenteSource
		{
			get { return entityData.IdContinenteSource; }
			set { entityData.IdContinenteSource = value; }
		}
		
		/// <summary> 
		/// Gets or sets the IdDepartamentoSource property. 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.Departamentos IdDepartamentoSource
		{
			get { return entityData.IdDepartamentoSource; }
			set { entityData.IdDepartamentoSource = value; }
		}
		
		/// <summary> 
		/// Gets or sets the IdDomicilioFacturaSource property. 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.Domicilios IdDomicilioFacturaSource
		{
			// The three address-related properties share the Domicilios type but each reads and
			// writes its own entityData member, so assigning one leaves the other two untouched.
			get { return entityData.IdDomicilioFacturaSource; }
			set { entityData.IdDomicilioFacturaSource = value; }
		}
		
		/// <summary> 
		/// Gets or sets the IdDomicilioEnvioSource property. 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.Domicilios IdDomicilioEnvioSource
		{
			get { return entityData.IdDomicilioEnvioSource; }
			set { entityData.IdDomicilioEnvioSource = value; }
		}
		
		/// <summary> 
		/// Gets or sets the IdDomicilioProcedenciaSource property. 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.Domicilios IdDomicilioProcedenciaSource
		{
			get { return entityData.IdDomicilioProcedenciaSource; }
			set { entityData.IdDomicilioProcedenciaSource = value; }
		}
		
		/// <summary> 
		/// Gets or sets the IdFormaPagoSource property. 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.FormaPagos IdFormaPagoSource
		{
			get { return entityData.IdFormaPagoSource; }
			set { entityData.IdFormaPagoSource = value; }
		}
		
		/// <summary> 
		/// Gets or sets the IdGrupoEmpresarialSource property. 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.GrupoEmpresarial IdGrupoEmpresarialSource
		{
			get { return entityData.IdGrupoEmpresarialSource; }
			set { entityData.IdGrupoEmpresarialSource = value; }
		}
		
		/// <summary> 
		/// Gets or sets the IdIdiomaSource property. 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.Idiomas IdIdiomaSource
		{
			get { return entityData.IdIdiomaSource; }
			set { entityData.IdIdiomaSource = value; }
		}
		
		/// <summary> 
		/// Gets or sets the IdIncotermSource property. 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.Incoterm IdIncotermSource
		{
			get { return entityData.IdIncotermSource; }
			set { entityData.IdIncotermSource = value; }
		}
		
		/// <summary> 
		/// Gets or sets the IdMonedaSource property. 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.Monedas IdMonedaSource
		{
			// IdMonedaSource and IdMonedaComisionSource are both Monedas but are stored
			// separately, so the two can hold different objects.
			get { return entityData.IdMonedaSource; }
			set { entityData.IdMonedaSource = value; }
		}
		
		/// <summary> 
		/// Gets or sets the IdMonedaComisionSource property. 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.Monedas IdMonedaComisionSource
		{
			get { return entityData.IdMonedaComisionSource; }
			set { entityData.IdMonedaComisionSource = value; }
		}
		
		/// <summary> 
		/// Gets or sets the IdPaisSource property. 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.Paises IdPaisSource
		{
			get { return entityData.IdPaisSource; }
			set { entityData.IdPaisSource = value; }
		}
		
		/// <summary> 
		/// Gets or sets the IdRegionSource property. 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.Regiones IdRegionSource
		{
			get { return entityData.IdRegionSource; }
			set { entityData.IdRegionSource = value; }
		}
		
		/// <summary> 
		/// Gets or sets the IdRepresentanteSource property. 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.Representantes IdRepresentanteSource
		{
			get { return entityData.IdRepresentanteSource; }
			set { entityData.IdRepresentanteSource = value; }
		}
		
		/// <summary> 
		/// Gets or sets the IdSectorSource property. 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.Sectores IdSectorSource
		{
			get { return entityData.IdSectorSource; }
			set { entityData.IdSectorSource = value; }
		}
		
		/// <summary> 
		/// Gets or sets the IdTarifaSource property. 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.Tarifa IdTarifaSource
		{
			get { return entityData.IdTarifaSource; }
			set { entityData.IdTarifaSource = value; }
		}
		
		/// <summary> 
		/// Gets or sets the TipoComisionSource property. 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.TipoComision TipoComisionSource
		{
			get { return entityData.TipoComisionSource; }
			set { entityData.TipoComisionSource = value; }
		}
		
		/// <summary> 
		/// Gets or sets the IdTipoTransaccionSource property. 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.TipoTransaccion IdTipoTransaccionSource
		{
			get { return entityData.IdTipoTransaccionSource; }
			set { entityData.IdTipoTransaccionSource = value; }
		}
		
		/// <summary> 
		/// Gets or sets the IdTransportistaSource property. 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public virtual Obvobex.Altrix.Model.Transportistas IdTransportistaSource
		{
			get { return entityData.IdTransportistaSource; }
			set { entityData.IdTransportistaSource = value; }
		}
		#endregion

		#region IdTipoTransaccion property
		/// <summary>
		/// This is the first of the tracked column properties; every one below repeats the same
		/// compare, notify, store, mark and notify sequence, so a change to that order should be
		/// made in all of them alike.
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<System.Int32> IdTipoTransaccion
		{
			get { return entityData.IdTipoTransaccion;  }
			set
			{	
				// Nullable comparison is lifted: null equals null, and null never equals a number.
				// Assigning null twice, or 3 when 3 is stored, returns here with no events and no
				// state change.
				if (entityData.IdTipoTransaccion == value)
					return;
					
				// The current value is passed before it is overwritten, so handlers of the
				// changing event still see the old value; moving the assignment above this call
				// would hand them the new one.
				OnColumnChanging(ProveedorColumn.IdTipoTransaccion, entityData.IdTipoTransaccion);
				entityData.IdTipoTransaccion = value;
				// Only the Unchanged state is promoted to Changed; any other state is left as it
				// is, so this setter never resets an entity that is already marked otherwise.
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				// Reads entityData again after the assignment, so handlers receive the value just
				// stored.
				OnColumnChanged(ProveedorColumn.IdTipoTransaccion, entityData.IdTipoTransaccion);
				// The name string must match the property name exactly, since bound listeners
				// match notifications by name; renaming the property without this literal would
				// silence them.
				OnPropertyChanged("IdTipoTransaccion");
			}
		}
		#endregion
	
		#region IdContinente property
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<System.Int32> IdContinente
		{
			get { return entityData.IdContinente;  }
			set
			{	
				// Example: with IdContinente null, setting 4 fails the equality test and runs the
				// full sequence; setting 4 again then returns early.
				if (entityData.IdContinente == value)
					return;
					
				OnColumnChanging(ProveedorColumn.IdContinente, entityData.IdContinente);
				entityData.IdContinente = value;
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(ProveedorColumn.IdContinente, entityData.IdContinente);
				OnPropertyChanged("IdContinente");
			}
		}
		#endregion
	
		#region IdTarifa property
		/// <summary>
		/// The only tracked column here typed as a nullable 64-bit integer; an int assigned to it
		/// widens implicitly, so no cast is needed.
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<System.Int64> IdTarifa
		{
			get { return entityData.IdTarifa;  }
			set
			{	
				// Compared as long?, so 7 and 7L count as the same value and the second assignment
				// is a no-op.
				if (entityData.IdTarifa == value)
					return;
					
				OnColumnChanging(ProveedorColumn.IdTarifa, entityData.IdTarifa);
				entityData.IdTarifa = value;
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(ProveedorColumn.IdTarifa, entityData.IdTarifa);
				OnPropertyChanged("IdTarifa");
			}
		}
		#endregion


		#region EsTrader property
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Boolean EsTrader
		{
			get { return entityData.EsTrader;  }
			set
			{	
				// A plain bool with no null state: assigning false to a new entity whose flag is
				// already false returns early and leaves EntityState untouched.
				if (entityData.EsTrader == value)
					return;
					
				OnColumnChanging(ProveedorColumn.EsTrader, entityData.EsTrader);
				entityData.EsTrader = value;
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(ProveedorColumn.EsTrader, entityData.EsTrader);
				OnPropertyChanged("EsTrader");
			}
		}
		#endregion
	
		#region IdDomicilioProcedencia property
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<System.Int32> IdDomicilioProcedencia
		{
			get { return entityData.IdDomicilioProcedencia;  }
			set
			{	
				if (entityData.IdDomicilioProcedencia == value)
					return;
					
				OnColumnChanging(ProveedorColumn.IdDomicilioProcedencia, entityData.IdDomicilioProcedencia);
				entityData.IdDomicilioProcedencia = value;
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(ProveedorColumn.IdDomicilioProcedencia, entityData.IdDomicilioProcedencia);
				OnPropertyChanged("IdDomicilioProcedencia");
			}
		}
		#endregion
	
		#region FechaHomologacion property
		/// <summary>
		/// Holds a nullable date and time; null stays distinct from any date in the comparison
		/// below.
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<System.DateTime> FechaHomologacion
		{
			get { return entityData.FechaHomologacion;  }
			set
			{	
				// DateTime equality compares ticks only and ignores Kind, so assigning the same
				// instant with a different Kind counts as unchanged and is skipped.
				if (entityData.FechaHomologacion == value)
					return;
					
				OnColumnChanging(ProveedorColumn.FechaHomologacion, entityData.FechaHomologacion);
				entityData.FechaHomologacion = value;
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(ProveedorColumn.FechaHomologacion, entityData.FechaHomologacion);
				OnPropertyChanged("FechaHomologacion");
			}
		}
		#endregion


		#region HomologadoEUDR property
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Boolean HomologadoEUDR
		{
			get { return entityData.HomologadoEUDR;  }
			set
			{	
				// Same early-return rule as EsTrader: only a real flip from true to false or the
				// reverse reaches the notifications.
				if (entityData.HomologadoEUDR == value)
					return;
					
				OnColumnChanging(ProveedorColumn.HomologadoEUDR, entityData.HomologadoEUDR);
				entityData.HomologadoEUDR = value;
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(ProveedorColumn.HomologadoEUDR, entityData.HomologadoEUDR);
				OnPropertyChanged("HomologadoEUDR");
			}
		}
		#endregion
	
		#region FechaHomologacionEUDR property
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Nullable<System.DateTime> FechaHomologacionEUDR
		{
			get { return entityData.FechaHomologacionEUDR;  }
			set
			{	
				// Follows the FechaHomologacion rules: null against a date counts as a change, and
				// equal ticks do not, whatever the Kind.
				if (entityData.FechaHomologacionEUDR == value)
					return;
					
				OnColumnChanging(ProveedorColumn.FechaHomologacionEUDR, entityData.FechaHomologacionEUDR);
				entityData.FechaHomologacionEUDR = value;
				if ( EntityState == EntityState.Unchanged ) EntityState = EntityState.Changed;
				OnColumnChanged(ProveedorColumn.FechaHomologacionEUDR, entityData.FechaHomologacionEUDR);
				OnPropertyChanged("FechaHomologacionEUDR");
			}
		}
		#endregion
	
			
		#region ArticulosCollectionGetByIdProveedor property
		/// <summary>
		/// The getter hands back the list object held in entityData, so adding to or removing from
		/// it edits that stored list directly; the setter swaps in a whole new list with no state
		/// change or event.
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<Articulos> ArticulosCollectionGetByIdProveedor
		{
			get { return entityData.ArticulosCollectionGetByIdProveedor; }
			set { entityData.ArticulosCollectionGetByIdProveedor = value; }
		}
		#endregion
			
		#region LineaOTMCollection property
		/// <summary>
		/// Like every collection below, marked as not bindable but left without XmlIgnore or
		/// Browsable(false), unlike the Source properties.
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<LineaOTM> LineaOTMCollection
		{
			get { return entityData.LineaOTMCollection; }
			set { entityData.LineaOTMCollection = value; }
		}
		#endregion
			
		#region MuestraCalidadCollection property
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<MuestraCalidad> MuestraCalidadCollection
		{
			get { return entityData.MuestraCalidadCollection; }
			set { entityData.MuestraCalidadCollection = value; }
		}
		#endregion
			
		#region PedidosCompraCollection property
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<PedidosCompra> PedidosCompraCollection
		{
			get { return entityData.PedidosCompraCollection; }
			set { entityData.PedidosCompraCollection = value; }
		}
		#endregion
			
		#region SGAPedidoEntradaCollection property
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<SGAPedidoEntrada> SGAPedidoEntradaCollection
		{
			get { return entityData.SGAPedidoEntradaCollection; }
			set { entityData.SGAPedidoEntradaCollection = value; }
		}
		#endregion
			
		#region LineaParteOTMCollection property
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<LineaParteOTM> LineaParteOTMCollection
		{
			get { return entityData.LineaParteOTMCollection; }
			set { entityData.LineaParteOTMCollection = value; }
		}
		#endregion
			
		#region LoteMuestraCollection property
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<LoteMuestra> LoteMuestraCollection
		{
			get { return entityData.LoteMuestraCollection; }
			set { entityData.LoteMuestraCollection = value; }
		}
		#endregion
			
		#region AlbaranCompraCollection property
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
			get { return entityData.AlbaranCompraCollection; }
			set { entityData.AlbaranCompraCollection = value; }
		}
		#endregion
			
		#region OTMCollection property
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<OTM> OTMCollection
		{
			get { return entityData.OTMCollection; }
			set { entityData.OTMCollection = value; }
		}
		#endregion
			
		#region ProyectoCollection property
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<Proyecto> ProyectoCollection
		{
			get { return entityData.ProyectoCollection; }
			set { entityData.ProyectoCollection = value; }
		}
		#endregion
			
		#region ArticulosCollectionGetByIdFabricante property
		/// <summary>
		/// A second list of the same Articulos type, stored in a separate entityData member from
		/// ArticulosCollectionGetByIdProveedor, so replacing one list does not replace the other.
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<Articulos> ArticulosCollectionGetByIdFabricante
		{
			get { return entityData.ArticulosCollectionGetByIdFabricante; }
			set { entityData.ArticulosCollectionGetByIdFabricante = value; }
		}
		#endregion
			
		#region AnaliticaCollection property
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<Analitica> AnaliticaCollection
		{
			get { return entityData.AnaliticaCollection; }
			set { entityData.AnaliticaCollection = value; }
		}
		#endregion
			
		#region RepresentantesCollection property
		/// <summary>
		/// Representantes appears both as this list and as the single IdRepresentanteSource object
		/// above; the two live in separate members of entityData.
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<Representantes> RepresentantesCollection
		{
			get { return entityData.RepresentantesCollection; }
			set { entityData.RepresentantesCollection = value; }
		}
		#endregion
			
		#region FacturaCompraCollection property
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<FacturaCompra> FacturaCompraCollection
		{
			get { return entityData.FacturaCompraCollection; }
			set { entityData.FacturaCompraCollection = value; }
		}
		#endregion
			
		#region TransportistasCollection property
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<Transportistas> TransportistasCollection
		{
			// Transportistas likewise has a single-object Source property and this list, each
			// stored and replaced on its own.
			get { return entityData.TransportistasCollection; }
			set { entityData.TransportistasCollection = value; }
		}
		#endregion
			
		#region ContratosCompraCollection property
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<ContratosCompra> ContratosCompraCollection
		{
			get { return entityData.ContratosCompraCollection; }
			set { entityData.ContratosCompraCollection = value; }
		}
		#endregion
			
		#region AsistenteFormacionCollection property
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<AsistenteFormacion> AsistenteFormacionCollection
		{
			get { return entityData.AsistenteFormacionCollection; }
			set { entityData.AsistenteFormacionCollection = value; }
		}
		#endregion
			
		#region EmpleadosCollection property
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<Empleados> EmpleadosCollection
		{
			get { return entityData.EmpleadosCollection; }
			set { entityData.EmpleadosCollection = value; }
		}
		#endregion
			
		#region LineasContratosCompraCollection property
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<LineasContratosCompra> LineasContratosCompraCollection
		{
			get { return entityData.LineasContratosCompraCollection; }
			set { entityData.LineasContratosCompraCollection = value; }
		}
		#endregion
			
		#region GPPesadaEntradaCollection property
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<GPPesadaEntrada> GPPesadaEntradaCollection
		{
			// The last collection pass-through; any collection added later should forward to its
			// own entityData member in the same way.
			get { return entityData.GPPesadaEntradaCollection; }
			set { entityData.GPPesadaEntradaCollection = value; }
		}
		#endregion
	}
}
