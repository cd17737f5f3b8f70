/*
 * Makes deep copies of a delivery-note entity and manages its snapshot for undoing edits.
 * Copy(IDictionary) copies every scalar property, then the linked entities, custom fields and
 * child collections. It threads one original-to-copy map through the nested MakeCopyOf calls so an
 * object reached twice is copied once. Copy(), Clone() and Clone(IDictionary) are entry points
 * into it. CancelChanges and AcceptChanges move data between the live entityData and the
 * _originalData snapshot: CancelChanges restores the live data from the snapshot, and
 * AcceptChanges takes a new snapshot from the live data.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Collections;
using Obvobex.Altrix.Model;




namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="Albaranes"/> implementations.
	/// </summary>
	public abstract partial class AlbaranesBase : EntityBase, IAlbaranes, IEntityId<AlbaranesKey>
	{
		#region Copy Members

		///<summary>
		/// A simple helper to facilitate object copying.
		///</summary>
		protected virtual Albaranes Copy(IDictionary existingCopies)
		{
			// The map holds originals as keys and their copies as values, shared by every nested
			// copy in one operation. A null argument means this is the root of a new copy
			// operation, so a fresh, empty map is started.
			if (existingCopies == null)
				{
				   existingCopies = new Hashtable();
				}
				
				// The copy is created before any related object is visited, so it can be
				// registered first and found by objects further down the graph that point back to
				// this entity.
				Albaranes copy = new Albaranes();
				
				// When this entity is already a key, the earlier mapping is kept and this new copy
				// is not registered, so later lookups of this entity return the earlier copy.
				if (!existingCopies.Contains(this))
				{
					existingCopies.Add(this, copy);
				}
				
					// Entity events on the copy stay suppressed while its values are assigned one
					// by one, and are turned back on only at the end, after EntityState has been
					// restored.
					copy.SuppressEntityEvents = true;
					// Scalar values are assigned straight across. For reference-typed values such
					// as strings, the copy points to the same object as the original.
					copy.EjercicioAlbaran = this.EjercicioAlbaran;
					copy.IdAlbaran = this.IdAlbaran;
					copy.IdSysAlbaran = this.IdSysAlbaran;
					// OriginalIdSysAlbaran is copied too, so the copy keeps the same original key
					// value as this entity rather than taking it from its own IdSysAlbaran.
					copy.OriginalIdSysAlbaran = this.OriginalIdSysAlbaran;
					copy.EjercicioContrato = this.EjercicioContrato;
					copy.IdContrato = this.IdContrato;
					copy.EjercicioPedido = this.EjercicioPedido;
					copy.IdPedido = this.IdPedido;
					copy.EjercicioFactura = this.EjercicioFactura;
					copy.IdFactura = this.IdFactura;
					copy.FechaDocumento = this.FechaDocumento;
					copy.FechaAlbaran = this.FechaAlbaran;
					copy.EstadoAlbaran = this.EstadoAlbaran;
					copy.IdCliente = this.IdCliente;
					copy.IdPedidoDelCliente = this.IdPedidoDelCliente;
					copy.NumLineas = this.NumLineas;
					copy.ObservacionesAlbaran = this.ObservacionesAlbaran;
					copy.BaseImponible = this.BaseImponible;
					copy.ImporteTotal = this.ImporteTotal;
					copy.ImporteIVA = this.ImporteIVA;
					copy.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
					copy.IdMoneda = this.IdMoneda;
					copy.TratamientoIVA = this.TratamientoIVA;
					copy.DtoProntoPago = this.DtoProntoPago;
					copy.IdRepresentante = this.IdRepresentante;
					copy.IdRepresentante2 = this.IdRepresentante2;
					copy.Direccion = this.Direccion;
					copy.CodigoPostal = this.CodigoPostal;
					copy.Provincia = this.Provincia;
					copy.Municipio = this.Municipio;
					copy.IdPais = this.IdPais;
					copy.IdFormaPago = this.IdFormaPago;
					copy.FormaPago = this.FormaPago;
					copy.NumeroPagos = this.NumeroPagos;
					copy.DiasPrimerPago = this.DiasPrimerPago;
					copy.DiasSiguientesPagos = this.DiasSiguientesPagos;
					copy.DiaPago1 = this.DiaPago1;
					copy.DiaPago2 = this.DiaPago2;
					copy.InicioNoPago = this.InicioNoPago;
					copy.FinNoPago = this.FinNoPago;
					copy.TipoPortes = this.TipoPortes;
					copy.IdIncoterm = this.IdIncoterm;
					copy.MunicipioIncoterm = this.MunicipioIncoterm;
					copy.VencimientoNatural = this.VencimientoNatural;
					copy.IdClienteDestino = this.IdClienteDestino;
					copy.ObservacionesFactura = this.ObservacionesFactura;
					copy.IdTransportista = this.IdTransportista;
					copy.FechaEntrega = this.FechaEntrega;
					copy.ImporteTransporte = this.ImporteTransporte;
					copy.IdCuentaBancaria = this.IdCuentaBancaria;
					copy.IdBanco = this.IdBanco;
					copy.IdOficinaBanco = this.IdOficinaBanco;
					copy.DC = this.DC;
					copy.CCC = this.CCC;
					copy.IBAN = this.IBAN;
					copy.TipoExpedicion = this.TipoExpedicion;
					copy.IdDomicilioEnvio = this.IdDomicilioEnvio;
					copy.DireccionEnvio = this.DireccionEnvio;
					copy.CodigoPostalEnvio = this.CodigoPostalEnvio;
					copy.ProvinciaEnvio = this.ProvinciaEnvio;
					copy.MunicipioEnvio = this.MunicipioEnvio;
					copy.IdPaisEnvio = this.IdPaisEnvio;
					copy.FechaHoraCarga = this.FechaHoraCarga;
					copy.ObservacionesExpedicion = this.ObservacionesExpedicion;
					copy.MatriculaVehiculo = this.MatriculaVehiculo;
					copy.CodigoContainer = this.CodigoContainer;
					copy.CodigoPrecintoContainer = this.CodigoPrecintoContainer;
					copy.HoraLlegadaVehiculo = this.HoraLlegadaVehiculo;
					copy.HoraSalidaVehiculo = this.HoraSalidaVehiculo;
					copy.ImporteComision = this.ImporteComision;
					copy.TipoComision = this.TipoComision;
					copy.FactorComision = this.FactorComision;
					copy.FactorCambioDivisas = this.FactorCambioDivisas;
					copy.ContarPago = this.ContarPago;
					copy.AgenteAduana = this.AgenteAduana;
					copy.FechaBillOfLading = this.FechaBillOfLading;
					copy.BillOfLading = this.BillOfLading;
					copy.AcuerdoEntrega = this.AcuerdoEntrega;
					copy.NombreBarco = this.NombreBarco;
					copy.Bloqueado = this.Bloqueado;
					copy.PrecioTransporte = this.PrecioTransporte;
					copy.BaseImponibleEuro = this.BaseImponibleEuro;
					copy.ImporteTotalEuro = this.ImporteTotalEuro;
					copy.ImporteIVAEuro = this.ImporteIVAEuro;
					copy.IdProyecto = this.IdProyecto;
					copy.SujetoAtradius = this.SujetoAtradius;
					copy.IdSysContrato = this.IdSysContrato;
					copy.IdSysPedido = this.IdSysPedido;
					copy.IdSysFactura = this.IdSysFactura;
					copy.GastosFletes = this.GastosFletes;
					copy.GastosSeguros = this.GastosSeguros;
					copy.GastosTransporte = this.GastosTransporte;
					copy.PorcentajeGastosSeguros = this.PorcentajeGastosSeguros;
					copy.SeguroTransporte = this.SeguroTransporte;
					copy.IdIncidencia = this.IdIncidencia;
					copy.IdTipoTratamiento = this.IdTipoTratamiento;
					copy.IdMonedaComision = this.IdMonedaComision;
					copy.IdTipoTransaccion = this.IdTipoTransaccion;
					copy.SujetoRPAExport = this.SujetoRPAExport;
					copy.IdRPA = this.IdRPA;
					copy.DUA = this.DUA;
					copy.FechaDUA = this.FechaDUA;
					copy.RegistroEstadoLiquidacion = this.RegistroEstadoLiquidacion;
					copy.FechaRegistroEstadoLiquidacion = this.FechaRegistroEstadoLiquidacion;
					copy.DtoVentas = this.DtoVentas;
					copy.ImporteDtoVentas = this.ImporteDtoVentas;
					copy.IdTarifa = this.IdTarifa;
					copy.IdSerieAlbaranes = this.IdSerieAlbaranes;
					copy.BaseRetencion = this.BaseRetencion;
					copy.BaseRetencionEuro = this.BaseRetencionEuro;
					copy.IdSysStamp = this.IdSysStamp;
					copy.EstadoEntrega = this.EstadoEntrega;
					copy.Conductor = this.Conductor;
					copy.IdSysFacturaOriginal = this.IdSysFacturaOriginal;
					copy.TipoRectificativa = this.TipoRectificativa;
					copy.GastosVarios = this.GastosVarios;
					copy.ValidarCentroProductivo = this.ValidarCentroProductivo;
					copy.IdSysCentroProductivo = this.IdSysCentroProductivo;
					
					// Clone strong-typed source members that need cloning
					
					if (this.IdBancoSource != null)
					{
						// Each linked entity follows the same pattern. If it was already copied in
						// this operation, that copy is reused. Otherwise it is copied through
						// MakeCopyOf with the same map, so anything it links to is matched against
						// the copies made so far.
						if (existingCopies.Contains(this.IdBancoSource))
						{
						   // The `as` cast gives null, not an exception, if the stored copy is of
						   // a different type, so the copy's link would then be empty.
						   copy.IdBancoSource = existingCopies[this.IdBancoSource]
						   as Bancos;
						}
						else
						{
						   // MakeCopyOf passes the map on only when the linked object implements
						   // ICloneableEx. A plain ICloneable clone is made without it.
						   copy.IdBancoSource = MakeCopyOf(
							  this.IdBancoSource, 
							  existingCopies) as Bancos;
						}
					}
					
					// A null link is skipped, so the copy's link keeps whatever value a new
					// Albaranes starts with.
					if (this.IdSysCentroProductivoSource != null)
					{
						if (existingCopies.Contains(this.IdSysCentroProductivoSource))
						{
						   copy.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource]
						   as CentrosProductivos;
						}
						else
						{
						   copy.IdSysCentroProductivoSource = MakeCopyOf(
							  this.IdSysCentroProductivoSource, 
							  existingCopies) as CentrosProductivos;
						}
					}
					
					// IdClienteSource and IdClienteDestinoSource can point to the same Clientes
					// object. If the first clone registers itself in the map, the second check
					// finds it, and the copy ends up with one shared Clientes.
					if (this.IdClienteSource != null)
					{
						if (existingCopies.Contains(this.IdClienteSource))
						{
						   copy.IdClienteSource = existingCopies[this.IdClienteSource]
						   as Clientes;
						}
						else
						{
						   copy.IdClienteSource = MakeCopyOf(
							  this.IdClienteSource, 
							  existingCopies) as Clientes;
						}
					}
					
					// This block is checked after IdClienteSource, so a customer that is both the
					// buyer and the destination is looked up in the map that the earlier block may
					// have filled.
					if (this.IdClienteDestinoSource != null)
					{
						if (existingCopies.Contains(this.IdClienteDestinoSource))
						{
						   copy.IdClienteDestinoSource = existingCopies[this.IdClienteDestinoSource]
						   as Clientes;
						}
						else
						{
						   copy.IdClienteDestinoSource = MakeCopyOf(
							  this.IdClienteDestinoSource, 
							  existingCopies) as Clientes;
						}
					}
					
					if (this.IdSysContratoSource != null)
					{
						if (existingCopies.Contains(this.IdSysContratoSource))
						{
						   copy.IdSysContratoSource = existingCopies[this.IdSysContratoSource]
						   as Contratos;
						}
						else
						{
						   copy.IdSysContratoSource = MakeCopyOf(
							  this.IdSysContratoSource, 
							  existingCopies) as Contratos;
						}
					}
					
					if (this.IdCuentaBancariaSource != null)
					{
						if (existingCopies.Contains(this.IdCuentaBancariaSource))
						{
						   copy.IdCuentaBancariaSource = existingCopies[this.IdCuentaBancariaSource]
						   as CuentasBancarias;
						}
						else
						{
						   copy.IdCuentaBancariaSource = MakeCopyOf(
							  this.IdCuentaBancariaSource, 
							  existingCopies) as CuentasBancarias;
						}
					}
					
					if (this.IdDomicilioEnvioSource != null)
					{
						if (existingCopies.Contains(this.IdDomicilioEnvioSource))
						{
						   copy.IdDomicilioEnvioSource = existingCopies[this.IdDomicilioEnvioSource]
						   as Domicilios;
						}
						else
						{
						   copy.IdDomicilioEnvioSource = MakeCopyOf(
							  this.IdDomicilioEnvioSource, 
							  existingCopies) as Domicilios;
						}
					}
					
					if (this.IdSysFacturaSource != null)
					{
						if (existingCopies.Contains(this.IdSysFacturaSource))
						{
						   copy.IdSysFacturaSource = existingCopies[this.IdSysFacturaSource]
						   as Facturas;
						}
						else
						{
						   copy.IdSysFacturaSource = MakeCopyOf(
							  this.IdSysFacturaSource, 
							  existingCopies) as Facturas;
						}
					}
					
					if (this.IdFormaPagoSource != null)
					{
						if (existingCopies.Contains(this.IdFormaPagoSource))
						{
						   copy.IdFormaPagoSource = existingCopies[this.IdFormaPagoSource]
						   as FormaPagos;
						}
						else
						{
						   copy.IdFormaPagoSource = MakeCopyOf(
							  this.IdFormaPagoSource, 
							  existingCopies) as FormaPagos;
						}
					}
					
					if (this.IdIncidenciaSource != null)
					{
						if (existingCopies.Contains(this.IdIncidenciaSource))
						{
						   copy.IdIncidenciaSource = existingCopies[this.IdIncidenciaSource]
						   as Incidencia;
						}
						else
						{
						   copy.IdIncidenciaSource = MakeCopyOf(
							  this.IdIncidenciaSource, 
							  existingCopies) as Incidencia;
						}
					}
					
					if (this.IdIncotermSource != null)
					{
						if (existingCopies.Contains(this.IdIncotermSource))
						{
						   copy.IdIncotermSource = existingCopies[this.IdIncotermSource]
						   as Incoterm;
						}
						else
						{
						   copy.IdIncotermSource = MakeCopyOf(
							  this.IdIncotermSource, 
							  existingCopies) as Incoterm;
						}
					}
					
					// IdMonedaSource and IdMonedaComisionSource are both Monedas. The same
					// lookup-then-copy order lets them resolve to one copy when they share an
					// instance and that clone registers itself.
					if (this.IdMonedaSource != null)
					{
						if (existingCopies.Contains(this.IdMonedaSource))
						{
						   copy.IdMonedaSource = existingCopies[this.IdMonedaSource]
						   as Monedas;
						}
						else
						{
						   copy.IdMonedaSource = MakeCopyOf(
							  this.IdMonedaSource, 
							  existingCopies) as Monedas;
						}
					}
					
					if (this.IdMonedaComisionSource != null)
					{
						if (existingCopies.Contains(this.IdMonedaComisionSource))
						{
						   copy.IdMonedaComisionSource = existingCopies[this.IdMonedaComisionSource]
						   as Monedas;
						}
						else
						{
						   copy.IdMonedaComisionSource = MakeCopyOf(
							  this.IdMonedaComisionSource, 
							  existingCopies) as Monedas;
						}
					}
					
					if (this.IdPaisSource != null)
					{
						if (existingCopies.Contains(this.IdPaisSource))
						{
						   copy.IdPaisSource = existingCopies[this.IdPaisSource]
						   as Paises;
						}
						else
						{
						   copy.IdPaisSource = MakeCopyOf(
							  this.IdPaisSource, 
							  existingCopies) as Paises;
						}
					}
					
					// The shipping country is checked after IdPaisSource, so a shared Paises
					// instance is looked up rather than copied again, provided its clone
					// registered it.
					if (this.IdPaisEnvioSource != null)
					{
						if (existingCopies.Contains(this.IdPaisEnvioSource))
						{
						   copy.IdPaisEnvioSource = existingCopies[this.IdPaisEnvioSource]
						   as Paises;
						}
						else
						{
						   copy.IdPaisEnvioSource = MakeCopyOf(
							  this.IdPaisEnvioSource, 
							  existingCopies) as Paises;
						}
					}
					
					if (this.IdSysPedidoSource != null)
					{
						if (existingCopies.Contains(this.IdSysPedidoSource))
						{
						   copy.IdSysPedidoSource = existingCopies[this.IdSysPedidoSource]
						   as Pedidos;
						}
						else
						{
						   copy.IdSysPedidoSource = MakeCopyOf(
							  this.IdSysPedidoSource, 
							  existingCopies) as Pedidos;
						}
					}
					
					if (this.IdProyectoSource != null)
					{
						if (existingCopies.Contains(this.IdProyectoSource))
						{
						   copy.IdProyectoSource = existingCopies[this.IdProyectoSource]
						   as Proyecto;
						}
						else
						{
						   copy.IdProyectoSource = MakeCopyOf(
							  this.IdProyectoSource, 
							  existingCopies) as Proyecto;
						}
					}
					
					if (this.IdRepresentanteSource != null)
					{
						if (existingCopies.Contains(this.IdRepresentanteSource))
						{
						   copy.IdRepresentanteSource = existingCopies[this.IdRepresentanteSource]
						   as Representantes;
						}
						else
						{
						   copy.IdRepresentanteSource = MakeCopyOf(
							  this.IdRepresentanteSource, 
							  existingCopies) as Representantes;
						}
					}
					
					// The second representative goes through the same map as the first, so one
					// Representantes object used in both roles can end up as one copy.
					if (this.IdRepresentante2Source != null)
					{
						if (existingCopies.Contains(this.IdRepresentante2Source))
						{
						   copy.IdRepresentante2Source = existingCopies[this.IdRepresentante2Source]
						   as Representantes;
						}
						else
						{
						   copy.IdRepresentante2Source = MakeCopyOf(
							  this.IdRepresentante2Source, 
							  existingCopies) as Representantes;
						}
					}
					
					if (this.IdRPASource != null)
					{
						if (existingCopies.Contains(this.IdRPASource))
						{
						   copy.IdRPASource = existingCopies[this.IdRPASource]
						   as RPA;
						}
						else
						{
						   copy.IdRPASource = MakeCopyOf(
							  this.IdRPASource, 
							  existingCopies) as RPA;
						}
					}
					
					if (this.IdSerieAlbaranesSource != null)
					{
						if (existingCopies.Contains(this.IdSerieAlbaranesSource))
						{
						   copy.IdSerieAlbaranesSource = existingCopies[this.IdSerieAlbaranesSource]
						   as Series;
						}
						else
						{
						   copy.IdSerieAlbaranesSource = MakeCopyOf(
							  this.IdSerieAlbaranesSource, 
							  existingCopies) as Series;
						}
					}
					
					if (this.IdTarifaSource != null)
					{
						if (existingCopies.Contains(this.IdTarifaSource))
						{
						   copy.IdTarifaSource = existingCopies[this.IdTarifaSource]
						   as Tarifa;
						}
						else
						{
						   copy.IdTarifaSource = MakeCopyOf(
							  this.IdTarifaSource, 
							  existingCopies) as Tarifa;
						}
					}
					
					if (this.TipoComisionSource != null)
					{
						if (existingCopies.Contains(this.TipoComisionSource))
						{
						   copy.TipoComisionSource = existingCopies[this.TipoComisionSource]
						   as TipoComision;
						}
						else
						{
						   copy.TipoComisionSource = MakeCopyOf(
							  this.TipoComisionSource, 
							  existingCopies) as TipoComision;
						}
					}
					
					if (this.IdTipoTransaccionSource != null)
					{
						if (existingCopies.Contains(this.IdTipoTransaccionSource))
						{
						   copy.IdTipoTransaccionSource = existingCopies[this.IdTipoTransaccionSource]
						   as TipoTransaccion;
						}
						else
						{
						   copy.IdTipoTransaccionSource = MakeCopyOf(
							  this.IdTipoTransaccionSource, 
							  existingCopies) as TipoTransaccion;
						}
					}
					
					if (this.IdTipoTratamientoSource != null)
					{
						if (existingCopies.Contains(this.IdTipoTratamientoSource))
						{
						   copy.IdTipoTratamientoSource = existingCopies[this.IdTipoTratamientoSource]
						   as TipoTratamiento;
						}
						else
						{
						   copy.IdTipoTratamientoSource = MakeCopyOf(
							  this.IdTipoTratamientoSource, 
							  existingCopies) as TipoTratamiento;
						}
					}
					
					if (this.IdTransportistaSource != null)
					{
						if (existingCopies.Contains(this.IdTransportistaSource))
						{
						   copy.IdTransportistaSource = existingCopies[this.IdTransportistaSource]
						   as Transportistas;
						}
						else
						{
						   copy.IdTransportistaSource = MakeCopyOf(
							  this.IdTransportistaSource, 
							  existingCopies) as Transportistas;
						}
					}
				
	
	
				// Custom fields are set on the copy by their key's string form. The values
				// themselves are passed as they are and are not cloned.
				foreach (System.Collections.DictionaryEntry item in this.CustomFields)
					copy.SetPropertyValue(item.Key.ToString(), item.Value);				
		    
				// Child collections have no null check. MakeCopyOf returns null for a null
				// collection, and casting null leaves the copy's collection null. A non-null
				// result of another type makes the cast throw InvalidCastException.
				copy.RelacionCompraVentaCollection =
						 (TList<RelacionCompraVenta>) MakeCopyOf(
						  this.RelacionCompraVentaCollection, 
						  existingCopies);
	
				// Each collection goes through the two-argument MakeCopyOf, so its items can find
				// this entity's copy in the map when they point back to it.
				copy.GPPesadaSalidaCollection =
						 (TList<GPPesadaSalida>) MakeCopyOf(
						  this.GPPesadaSalidaCollection, 
						  existingCopies);
	
				copy.ParteOTMCollection =
						 (TList<ParteOTM>) MakeCopyOf(
						  this.ParteOTMCollection, 
						  existingCopies);
	
				copy.LineasAlbaranesCollection =
						 (TList<LineasAlbaranes>) MakeCopyOf(
						  this.LineasAlbaranesCollection, 
						  existingCopies);
	
				// EntityState is set after all the assignments, so the copy ends up with the
				// source's state no matter what the assignments did to it.
				copy.EntityState = this.EntityState;
				// Events are turned back on only once the copy is complete, so nothing observing
				// the copy sees it half-filled.
				copy.SuppressEntityEvents = false;
				
				// The returned copy is the one created at the top, even when an earlier copy of
				// this entity was already in the map.
				return copy;
		}
		
		///<summary>
		/// Creates a deep copy of the current entity.
		///</summary>
		virtual public Albaranes Copy()
		{
			// A null map makes this the root of a new copy operation, so nothing is shared with
			// any earlier copy.
			return this.Copy(null);
		}
		
		///<summary>
		/// Creates a deep copy of the current entity.
		///</summary>
		public object Clone()
		{
			// Clone gives the same result as Copy(), but typed as object.
			return this.Copy(null);
		}
		
		///<summary>
		/// Creates a deep copy of the current entity, reusing the existing copies.
		///</summary>
		public object Clone(IDictionary existingCopies)
		{
			// This overload receives a map from an outer copy operation. When an outer MakeCopyOf
			// reaches an Albaranes, this is where control returns to Copy with that shared map.
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// A simple helper to show the copyability of this class.
		/// </summary>
		/// <param name="x">An object to copy.</param>
		/// <returns>A new copy of the provided object.</returns>
		public static object MakeCopyOf(object x)
		{
		   // Null passes through unchanged, so callers need no null check of their own.
		   if (x == null) return null;
		   
		   // Without a map, any nested objects are copied however their own Clone decides, with no
		   // sharing between them.
		   if (x is ICloneable)
		   {
			  return ((ICloneable) x).Clone();
		   }
		   
		   // An object that cannot be cloned stops the copy with NotSupportedException rather than
		   // being shared between the original and the copy.
		   throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// A simple helper to show the copyability of this class.
		/// </summary>
		/// <param name="x">An object to clone if necessary.</param>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>
		/// A copy if necessary, otherwise the same object.
		/// </returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
		   // Null passes through unchanged. This is what lets a null child collection come back as
		   // null in Copy.
		   if (x == null) return null;
		   
		   // ICloneableEx is checked before ICloneable, so an object that supports both gets the
		   // shared map. Checking ICloneable first would break the matching of repeated and cyclic
		   // references.
		   if (x is ICloneableEx)
		   {
			  return ((ICloneableEx) x).Clone(existingCopies);
		   }
		   
		   if (x is ICloneable)
		   {
			  // The fallback clone receives no map, so objects reached through it are not matched
			  // against copies already made in this operation.
			  return ((ICloneable) x).Clone();
		   }
		  
		   // An object that implements neither interface stops the whole copy, and the exception
		   // comes up through every nested Copy call.
		   throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}		
		
		/// <summary>
		/// A simple helper to provide a way to clone this type.
		/// </summary>
		/// <returns>A copy.</returns>
		public virtual Albaranes DeepCopy()
		{
			
			// DeepCopy copies through EntityHelper.Clone, not through the Copy method above, so
			// its result does not come from the map-based copy.
			return EntityHelper.Clone<Albaranes>(this as Albaranes);
		}
	
		#endregion
		
		#region Methods

		/// <summary>
		/// Cancels changes made to an entity that is being edited.
		/// </summary>
		public override void CancelChanges()
		{
			
			((IEditableObject)this).CancelEdit();			
			// The live data is dropped before one of the branches below replaces it, so no edited
			// values survive the cancel.
			this.entityData = null;
			
				// A snapshot exists only after AcceptChanges has run. Without one, the entity is
				// reset to a new AlbaranesEntityData.
				if (this._originalData != null)
				{				
					// The snapshot is cloned, not assigned, so later edits to the live data cannot
					// change it and a second cancel restores the same values.
					this.entityData = this._originalData.Clone() as AlbaranesEntityData;
				}
				else
				{
					this.entityData = new AlbaranesEntityData();
				}			
		}		

		/// <summary>
		/// Sets the <see cref="EntityBase.EntityState"/> to unchanged and accepting changes all changes made to the entity
		/// </summary>
		public override void AcceptChanges()
		{
			// The base method runs first, and then the current data becomes the point that
			// CancelChanges returns to.
			base.AcceptChanges();
			
			this._originalData = null;
			// The live data is cloned into the snapshot, so edits made after this call change only
			// entityData and can still be cancelled back to this point.
			this._originalData = this.entityData.Clone() as AlbaranesEntityData;
		}
		#endregion	

	}
}
