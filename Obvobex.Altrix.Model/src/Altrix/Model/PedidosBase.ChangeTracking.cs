/*
 * Detects edits to a Pedidos entity by comparing each field of entityData, which holds the current
 * values, with the same field of _originalData. IsPropertyChanged answers for one PedidosColumn
 * through a switch, and HasDataChanged answers for the whole entity by OR-ing the same
 * comparisons. Neither method assigns to either object or caches anything, so both can be called
 * any number of times, in any order, and every call recomputes its result. Here "changed" means
 * "differs now": a field that is edited and then set back to its snapshot value reports as
 * unchanged.
 */
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the Pedidos Business and Data Entity.
	/// </summary>
	public abstract partial class PedidosBase : EntityBase, IPedidos
	{
    
    #region Publics 

			#region IsPropertyChanged Method

				/// <summary>
				/// Reports whether one column's current value differs from the snapshot in
				/// _originalData. Before the first AcceptChanges _originalData is null and the
				/// entity counts as changed.
				/// </summary>
				public bool IsPropertyChanged(PedidosColumn column)
				{
					// Every case compares with the property type's own != operator. For a
					// reference type that does not overload it, != compares references, not
					// contents. Two equal but distinct instances would then count as changed.
					if (_originalData == null)
						return true;
					// The column argument is not checked first, so an integer cast to
					// PedidosColumn that names no member also ends up in default.
					switch(column)
					{
            // The key and the stamp column (IdSysStamp) are checked like any other field, so
            // changing either one counts as a modification.
            case PedidosColumn.IdSysPedido:
              // Each case returns at once, so a call evaluates exactly one comparison, whichever
              // column is asked for.
              return entityData.IdSysPedido != _originalData.IdSysPedido;
						case PedidosColumn.EjercicioPedido:
							return entityData.EjercicioPedido != _originalData.EjercicioPedido;
						case PedidosColumn.IdPedido:
							// Example: with snapshot IdPedido 10 and current 11, this returns
							// true, while a column still equal to its snapshot, such as IdCliente,
							// returns false.
							return entityData.IdPedido != _originalData.IdPedido;
						case PedidosColumn.EjercicioContrato:
							return entityData.EjercicioContrato != _originalData.EjercicioContrato;
						case PedidosColumn.IdContrato:
							return entityData.IdContrato != _originalData.IdContrato;
						case PedidosColumn.EjercicioOferta:
							return entityData.EjercicioOferta != _originalData.EjercicioOferta;
						case PedidosColumn.IdOferta:
							return entityData.IdOferta != _originalData.IdOferta;
						case PedidosColumn.FechaPedido:
							// If this column is a nullable value type, the lifted != gives false
							// when both sides are null and true when exactly one is, so clearing a
							// value or filling an empty one counts as a change.
							return entityData.FechaPedido != _originalData.FechaPedido;
						case PedidosColumn.FechaCarga:
							return entityData.FechaCarga != _originalData.FechaCarga;
						case PedidosColumn.IdCliente:
							return entityData.IdCliente != _originalData.IdCliente;
						case PedidosColumn.IdPedidoDelCliente:
							return entityData.IdPedidoDelCliente != _originalData.IdPedidoDelCliente;
						case PedidosColumn.NumLineas:
							return entityData.NumLineas != _originalData.NumLineas;
						case PedidosColumn.ObservacionesPedido:
							// If this column is a string, != compares contents ordinally and
							// case-sensitively: "abc" against "ABC" is a change, and so is null
							// against an empty string.
							return entityData.ObservacionesPedido != _originalData.ObservacionesPedido;
						case PedidosColumn.BaseImponible:
							// BaseImponible, ImporteTotal and ImporteIVA are each compared alone,
							// with no check across them; if ImporteTotal is recalculated to the
							// value it already had, it reports as unchanged.
							return entityData.BaseImponible != _originalData.BaseImponible;
						case PedidosColumn.ImporteTotal:
							return entityData.ImporteTotal != _originalData.ImporteTotal;
						case PedidosColumn.ImporteIVA:
							return entityData.ImporteIVA != _originalData.ImporteIVA;
						case PedidosColumn.ImporteDtoProntoPago:
							return entityData.ImporteDtoProntoPago != _originalData.ImporteDtoProntoPago;
						case PedidosColumn.IdMoneda:
							return entityData.IdMoneda != _originalData.IdMoneda;
						case PedidosColumn.TratamientoIVA:
							return entityData.TratamientoIVA != _originalData.TratamientoIVA;
						case PedidosColumn.DtoProntoPago:
							return entityData.DtoProntoPago != _originalData.DtoProntoPago;
						case PedidosColumn.IdRepresentante:
							return entityData.IdRepresentante != _originalData.IdRepresentante;
						case PedidosColumn.IdRepresentante2:
							// IdRepresentante and IdRepresentante2 are separate cases, so swapping
							// two different values between them marks both columns as changed.
							return entityData.IdRepresentante2 != _originalData.IdRepresentante2;
						case PedidosColumn.Direccion:
							// The address columns here and the Envio address columns further down
							// are independent; editing one group never marks the other.
							return entityData.Direccion != _originalData.Direccion;
						case PedidosColumn.CodigoPostal:
							return entityData.CodigoPostal != _originalData.CodigoPostal;
						case PedidosColumn.Provincia:
							return entityData.Provincia != _originalData.Provincia;
						case PedidosColumn.Municipio:
							return entityData.Municipio != _originalData.Municipio;
						case PedidosColumn.IdPais:
							return entityData.IdPais != _originalData.IdPais;
						case PedidosColumn.IdFormaPago:
							return entityData.IdFormaPago != _originalData.IdFormaPago;
						case PedidosColumn.FormaPago:
							return entityData.FormaPago != _originalData.FormaPago;
						case PedidosColumn.NumeroPagos:
							return entityData.NumeroPagos != _originalData.NumeroPagos;
						case PedidosColumn.DiasPrimerPago:
							return entityData.DiasPrimerPago != _originalData.DiasPrimerPago;
						case PedidosColumn.DiasSiguientesPagos:
							return entityData.DiasSiguientesPagos != _originalData.DiasSiguientesPagos;
						case PedidosColumn.DiaPago1:
							return entityData.DiaPago1 != _originalData.DiaPago1;
						case PedidosColumn.DiaPago2:
							return entityData.DiaPago2 != _originalData.DiaPago2;
						case PedidosColumn.InicioNoPago:
							return entityData.InicioNoPago != _originalData.InicioNoPago;
						case PedidosColumn.FinNoPago:
							return entityData.FinNoPago != _originalData.FinNoPago;
						case PedidosColumn.TipoPortes:
							return entityData.TipoPortes != _originalData.TipoPortes;
						case PedidosColumn.IdIncoterm:
							return entityData.IdIncoterm != _originalData.IdIncoterm;
						case PedidosColumn.MunicipioIncoterm:
							return entityData.MunicipioIncoterm != _originalData.MunicipioIncoterm;
						case PedidosColumn.VencimientoNatural:
							return entityData.VencimientoNatural != _originalData.VencimientoNatural;
						case PedidosColumn.IdClienteDestino:
							return entityData.IdClienteDestino != _originalData.IdClienteDestino;
						case PedidosColumn.ObservacionesFactura:
							return entityData.ObservacionesFactura != _originalData.ObservacionesFactura;
						case PedidosColumn.EstadoPedido:
							// Asking about one column says nothing about the rest; to learn
							// whether any field differs, call HasDataChanged instead of checking a
							// few columns.
							return entityData.EstadoPedido != _originalData.EstadoPedido;
						case PedidosColumn.IdTransportista:
							return entityData.IdTransportista != _originalData.IdTransportista;
						case PedidosColumn.FechaEntrega:
							return entityData.FechaEntrega != _originalData.FechaEntrega;
						case PedidosColumn.ImporteTransporte:
							return entityData.ImporteTransporte != _originalData.ImporteTransporte;
						case PedidosColumn.IdCuentaBancaria:
							return entityData.IdCuentaBancaria != _originalData.IdCuentaBancaria;
						case PedidosColumn.IdBanco:
							return entityData.IdBanco != _originalData.IdBanco;
						case PedidosColumn.IdOficinaBanco:
							return entityData.IdOficinaBanco != _originalData.IdOficinaBanco;
						case PedidosColumn.DC:
							return entityData.DC != _originalData.DC;
						case PedidosColumn.CCC:
							return entityData.CCC != _originalData.CCC;
						case PedidosColumn.IBAN:
							return entityData.IBAN != _originalData.IBAN;
						case PedidosColumn.ObservacionesAlbaran:
							return entityData.ObservacionesAlbaran != _originalData.ObservacionesAlbaran;
						case PedidosColumn.IdDomicilioEnvio:
							return entityData.IdDomicilioEnvio != _originalData.IdDomicilioEnvio;
						case PedidosColumn.DireccionEnvio:
							return entityData.DireccionEnvio != _originalData.DireccionEnvio;
						case PedidosColumn.CodigoPostalEnvio:
							return entityData.CodigoPostalEnvio != _originalData.CodigoPostalEnvio;
						case PedidosColumn.ProvinciaEnvio:
							return entityData.ProvinciaEnvio != _originalData.ProvinciaEnvio;
						case PedidosColumn.MunicipioEnvio:
							return entityData.MunicipioEnvio != _originalData.MunicipioEnvio;
						case PedidosColumn.IdPaisEnvio:
							return entityData.IdPaisEnvio != _originalData.IdPaisEnvio;
						case PedidosColumn.TipoExpedicion:
							return entityData.TipoExpedicion != _originalData.TipoExpedicion;
						case PedidosColumn.ImporteComision:
							return entityData.ImporteComision != _originalData.ImporteComision;
						case PedidosColumn.FactorComision:
							// If FactorComision or FactorCambioDivisas is float or double, != is
							// exact: 0.1 against a recomputed 0.1000000001 counts as changed, and
							// so does NaN on both sides.
							return entityData.FactorComision != _originalData.FactorComision;
						case PedidosColumn.TipoComision:
							return entityData.TipoComision != _originalData.TipoComision;
						case PedidosColumn.FactorCambioDivisas:
							return entityData.FactorCambioDivisas != _originalData.FactorCambioDivisas;
						case PedidosColumn.ContarPago:
							return entityData.ContarPago != _originalData.ContarPago;
						case PedidosColumn.AcuerdoEntrega:
							return entityData.AcuerdoEntrega != _originalData.AcuerdoEntrega;
						case PedidosColumn.ObservacionesExpedicion:
							return entityData.ObservacionesExpedicion != _originalData.ObservacionesExpedicion;
						case PedidosColumn.AgenteAduana:
							return entityData.AgenteAduana != _originalData.AgenteAduana;
						case PedidosColumn.FechaBillOfLading:
							return entityData.FechaBillOfLading != _originalData.FechaBillOfLading;
						case PedidosColumn.BillOfLading:
							return entityData.BillOfLading != _originalData.BillOfLading;
						case PedidosColumn.NombreBarco:
							return entityData.NombreBarco != _originalData.NombreBarco;
						case PedidosColumn.PrecioTransporte:
							return entityData.PrecioTransporte != _originalData.PrecioTransporte;
						case PedidosColumn.MatriculaVehiculo:
							return entityData.MatriculaVehiculo != _originalData.MatriculaVehiculo;
						case PedidosColumn.Bloqueado:
							return entityData.Bloqueado != _originalData.Bloqueado;
						case PedidosColumn.IdSysStamp:
							return entityData.IdSysStamp != _originalData.IdSysStamp;
						case PedidosColumn.IdProyecto:
							return entityData.IdProyecto != _originalData.IdProyecto;
						case PedidosColumn.SujetoAtradius:
							return entityData.SujetoAtradius != _originalData.SujetoAtradius;
						case PedidosColumn.IdSysContrato:
							return entityData.IdSysContrato != _originalData.IdSysContrato;
						case PedidosColumn.GastosFletes:
							return entityData.GastosFletes != _originalData.GastosFletes;
						case PedidosColumn.GastosSeguros:
							return entityData.GastosSeguros != _originalData.GastosSeguros;
						case PedidosColumn.GastosTransporte:
							return entityData.GastosTransporte != _originalData.GastosTransporte;
						case PedidosColumn.PorcentajeGastosSeguros:
							return entityData.PorcentajeGastosSeguros != _originalData.PorcentajeGastosSeguros;
						case PedidosColumn.SeguroTransporte:
							return entityData.SeguroTransporte != _originalData.SeguroTransporte;
						case PedidosColumn.IdContratoDelCliente:
							return entityData.IdContratoDelCliente != _originalData.IdContratoDelCliente;
						case PedidosColumn.SujetoRPA:
							return entityData.SujetoRPA != _originalData.SujetoRPA;
						case PedidosColumn.IdDomicilioConsignado:
							return entityData.IdDomicilioConsignado != _originalData.IdDomicilioConsignado;
						case PedidosColumn.IdTipoTratamiento:
							return entityData.IdTipoTratamiento != _originalData.IdTipoTratamiento;
						case PedidosColumn.IdIncidencia:
							return entityData.IdIncidencia != _originalData.IdIncidencia;
						case PedidosColumn.EstadoAutorizacion:
							return entityData.EstadoAutorizacion != _originalData.EstadoAutorizacion;
						case PedidosColumn.IdResponsableAutorizacion:
							return entityData.IdResponsableAutorizacion != _originalData.IdResponsableAutorizacion;
						case PedidosColumn.FechaAutorizacion:
							return entityData.FechaAutorizacion != _originalData.FechaAutorizacion;
						case PedidosColumn.IdMonedaComision:
							return entityData.IdMonedaComision != _originalData.IdMonedaComision;
						case PedidosColumn.IdTipoTransaccion:
							return entityData.IdTipoTransaccion != _originalData.IdTipoTransaccion;
						case PedidosColumn.SujetoRPAExport:
							return entityData.SujetoRPAExport != _originalData.SujetoRPAExport;
						case PedidosColumn.IdRPA:
							return entityData.IdRPA != _originalData.IdRPA;
						case PedidosColumn.FechaDUA:
							return entityData.FechaDUA != _originalData.FechaDUA;
						// These cases are indented differently from the ones above, but they
						// follow the same pattern. Each must match a comparison in HasDataChanged.
						case PedidosColumn.DtoVentas:						
							return entityData.DtoVentas != _originalData.DtoVentas;
						case PedidosColumn.ImporteDtoVentas:						
							return entityData.ImporteDtoVentas != _originalData.ImporteDtoVentas;
                        case PedidosColumn.IdSysAlmacen:                        
							return entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
                        case PedidosColumn.IdSysAlmacenDestino:                        
							return entityData.IdSysAlmacenDestino != _originalData.IdSysAlmacenDestino;
                        case PedidosColumn.IdTarifa:                        
							return entityData.IdTarifa != _originalData.IdTarifa;
                        case PedidosColumn.IdSeriePedidos:                        
							return entityData.IdSeriePedidos != _originalData.IdSeriePedidos;
                        case PedidosColumn.EstadoProduccion:                        
							return entityData.EstadoProduccion != _originalData.EstadoProduccion;
                        case PedidosColumn.IdSysFacturaOriginal:                        
							return entityData.IdSysFacturaOriginal != _originalData.IdSysFacturaOriginal;
                        case PedidosColumn.TipoRectificativa:                        
							return entityData.TipoRectificativa != _originalData.TipoRectificativa;
                        case PedidosColumn.GastosVarios:                        
							return entityData.GastosVarios != _originalData.GastosVarios;
                        case PedidosColumn.ValidarCentroProductivo:                        
							return entityData.ValidarCentroProductivo != _originalData.ValidarCentroProductivo;
                        case PedidosColumn.IdSysCentroProductivo:                        
							return entityData.IdSysCentroProductivo != _originalData.IdSysCentroProductivo;
                        case PedidosColumn.IdentificadorConductor:                        
							// IdentificadorConductor and NombreConductor are checked separately,
							// so correcting only the name reports NombreConductor as changed and
							// IdentificadorConductor as unchanged.
							return entityData.IdentificadorConductor != _originalData.IdentificadorConductor;
                        case PedidosColumn.NombreConductor:                        
							return entityData.NombreConductor != _originalData.NombreConductor;
	                    
						// Any column without a case falls through to here and reports "unchanged",
						// with no error. A new PedidosColumn value added without a matching case
						// will never be seen as modified. Add the case here and the same
						// comparison in HasDataChanged.
						default:
							return false;
					}
				}

			#endregion

			#region HasDataChanged
			
				/// <summary>
				/// Returns true if any field differs from the loaded snapshot. This must cover
				/// exactly the same fields as the switch in IsPropertyChanged. A field left out
				/// here makes the entity look unchanged even when IsPropertyChanged reports that
				/// column as changed. Like IsPropertyChanged, it counts the entity as changed
				/// while _originalData is null.
				/// </summary>
				public bool HasDataChanged()
				{
					// Starts as false, so an entity whose fields all equal the snapshot reports no
					// change.
					bool hasDataChanged = false;
					// This check has to come before the first comparison, because every line below
					// reads from _originalData and would throw NullReferenceException when it is
					// null.
					if (_originalData == null)
						return true;
				
					// The || short-circuits, so once one field differs, the comparisons that
					// follow are skipped. The result does not depend on the order of these lines;
					// only the set of fields matters. For example, if IdPedido differs, the
					// comparisons from EjercicioContrato onward never run.
					hasDataChanged = hasDataChanged || (entityData.IdSysPedido != _originalData.IdSysPedido);
					// Example: if only NombreConductor differs, every line runs and leaves false
					// until the last one sets true; if EjercicioPedido differs instead, this line
					// sets true and no later comparison is evaluated.
					hasDataChanged = hasDataChanged || (entityData.EjercicioPedido != _originalData.EjercicioPedido);
					hasDataChanged = hasDataChanged || (entityData.IdPedido != _originalData.IdPedido);
					hasDataChanged = hasDataChanged || (entityData.EjercicioContrato != _originalData.EjercicioContrato);
					hasDataChanged = hasDataChanged || (entityData.IdContrato != _originalData.IdContrato);
					hasDataChanged = hasDataChanged || (entityData.EjercicioOferta != _originalData.EjercicioOferta);
					hasDataChanged = hasDataChanged || (entityData.IdOferta != _originalData.IdOferta);
					hasDataChanged = hasDataChanged || (entityData.FechaPedido != _originalData.FechaPedido);
					hasDataChanged = hasDataChanged || (entityData.FechaCarga != _originalData.FechaCarga);
					hasDataChanged = hasDataChanged || (entityData.IdCliente != _originalData.IdCliente);
					hasDataChanged = hasDataChanged || (entityData.IdPedidoDelCliente != _originalData.IdPedidoDelCliente);
					// Only the fields in this chain are consulted, so state kept outside
					// entityData never affects the result.
					hasDataChanged = hasDataChanged || (entityData.NumLineas != _originalData.NumLineas);
					hasDataChanged = hasDataChanged || (entityData.ObservacionesPedido != _originalData.ObservacionesPedido);
					hasDataChanged = hasDataChanged || (entityData.BaseImponible != _originalData.BaseImponible);
					hasDataChanged = hasDataChanged || (entityData.ImporteTotal != _originalData.ImporteTotal);
					hasDataChanged = hasDataChanged || (entityData.ImporteIVA != _originalData.ImporteIVA);
					hasDataChanged = hasDataChanged || (entityData.ImporteDtoProntoPago != _originalData.ImporteDtoProntoPago);
					hasDataChanged = hasDataChanged || (entityData.IdMoneda != _originalData.IdMoneda);
					hasDataChanged = hasDataChanged || (entityData.TratamientoIVA != _originalData.TratamientoIVA);
					hasDataChanged = hasDataChanged || (entityData.DtoProntoPago != _originalData.DtoProntoPago);
					hasDataChanged = hasDataChanged || (entityData.IdRepresentante != _originalData.IdRepresentante);
					hasDataChanged = hasDataChanged || (entityData.IdRepresentante2 != _originalData.IdRepresentante2);
					hasDataChanged = hasDataChanged || (entityData.Direccion != _originalData.Direccion);
					hasDataChanged = hasDataChanged || (entityData.CodigoPostal != _originalData.CodigoPostal);
					hasDataChanged = hasDataChanged || (entityData.Provincia != _originalData.Provincia);
					hasDataChanged = hasDataChanged || (entityData.Municipio != _originalData.Municipio);
					hasDataChanged = hasDataChanged || (entityData.IdPais != _originalData.IdPais);
					hasDataChanged = hasDataChanged || (entityData.IdFormaPago != _originalData.IdFormaPago);
					hasDataChanged = hasDataChanged || (entityData.FormaPago != _originalData.FormaPago);
					hasDataChanged = hasDataChanged || (entityData.NumeroPagos != _originalData.NumeroPagos);
					hasDataChanged = hasDataChanged || (entityData.DiasPrimerPago != _originalData.DiasPrimerPago);
					hasDataChanged = hasDataChanged || (entityData.DiasSiguientesPagos != _originalData.DiasSiguientesPagos);
					hasDataChanged = hasDataChanged || (entityData.DiaPago1 != _originalData.DiaPago1);
					hasDataChanged = hasDataChanged || (entityData.DiaPago2 != _originalData.DiaPago2);
					hasDataChanged = hasDataChanged || (entityData.InicioNoPago != _originalData.InicioNoPago);
					hasDataChanged = hasDataChanged || (entityData.FinNoPago != _originalData.FinNoPago);
					hasDataChanged = hasDataChanged || (entityData.TipoPortes != _originalData.TipoPortes);
					hasDataChanged = hasDataChanged || (entityData.IdIncoterm != _originalData.IdIncoterm);
					hasDataChanged = hasDataChanged || (entityData.MunicipioIncoterm != _originalData.MunicipioIncoterm);
					hasDataChanged = hasDataChanged || (entityData.VencimientoNatural != _originalData.VencimientoNatural);
					hasDataChanged = hasDataChanged || (entityData.IdClienteDestino != _originalData.IdClienteDestino);
					hasDataChanged = hasDataChanged || (entityData.ObservacionesFactura != _originalData.ObservacionesFactura);
					hasDataChanged = hasDataChanged || (entityData.EstadoPedido != _originalData.EstadoPedido);
					hasDataChanged = hasDataChanged || (entityData.IdTransportista != _originalData.IdTransportista);
					hasDataChanged = hasDataChanged || (entityData.FechaEntrega != _originalData.FechaEntrega);
					hasDataChanged = hasDataChanged || (entityData.ImporteTransporte != _originalData.ImporteTransporte);
					hasDataChanged = hasDataChanged || (entityData.IdCuentaBancaria != _originalData.IdCuentaBancaria);
					hasDataChanged = hasDataChanged || (entityData.IdBanco != _originalData.IdBanco);
					hasDataChanged = hasDataChanged || (entityData.IdOficinaBanco != _originalData.IdOficinaBanco);
					hasDataChanged = hasDataChanged || (entityData.DC != _originalData.DC);
					hasDataChanged = hasDataChanged || (entityData.CCC != _originalData.CCC);
					hasDataChanged = hasDataChanged || (entityData.IBAN != _originalData.IBAN);
					hasDataChanged = hasDataChanged || (entityData.ObservacionesAlbaran != _originalData.ObservacionesAlbaran);
					hasDataChanged = hasDataChanged || (entityData.IdDomicilioEnvio != _originalData.IdDomicilioEnvio);
					hasDataChanged = hasDataChanged || (entityData.DireccionEnvio != _originalData.DireccionEnvio);
					hasDataChanged = hasDataChanged || (entityData.CodigoPostalEnvio != _originalData.CodigoPostalEnvio);
					hasDataChanged = hasDataChanged || (entityData.ProvinciaEnvio != _originalData.ProvinciaEnvio);
					hasDataChanged = hasDataChanged || (entityData.MunicipioEnvio != _originalData.MunicipioEnvio);
					hasDataChanged = hasDataChanged || (entityData.IdPaisEnvio != _originalData.IdPaisEnvio);
					hasDataChanged = hasDataChanged || (entityData.TipoExpedicion != _originalData.TipoExpedicion);
					hasDataChanged = hasDataChanged || (entityData.ImporteComision != _originalData.ImporteComision);
					hasDataChanged = hasDataChanged || (entityData.FactorComision != _originalData.FactorComision);
					hasDataChanged = hasDataChanged || (entityData.TipoComision != _originalData.TipoComision);
					hasDataChanged = hasDataChanged || (entityData.FactorCambioDivisas != _originalData.FactorCambioDivisas);
					hasDataChanged = hasDataChanged || (entityData.ContarPago != _originalData.ContarPago);
					hasDataChanged = hasDataChanged || (entityData.AcuerdoEntrega != _originalData.AcuerdoEntrega);
					hasDataChanged = hasDataChanged || (entityData.ObservacionesExpedicion != _originalData.ObservacionesExpedicion);
					hasDataChanged = hasDataChanged || (entityData.AgenteAduana != _originalData.AgenteAduana);
					hasDataChanged = hasDataChanged || (entityData.FechaBillOfLading != _originalData.FechaBillOfLading);
					hasDataChanged = hasDataChanged || (entityData.BillOfLading != _originalData.BillOfLading);
					hasDataChanged = hasDataChanged || (entityData.NombreBarco != _originalData.NombreBarco);
					hasDataChanged = hasDataChanged || (entityData.PrecioTransporte != _originalData.PrecioTransporte);
					hasDataChanged = hasDataChanged || (entityData.MatriculaVehiculo != _originalData.MatriculaVehiculo);
					hasDataChanged = hasDataChanged || (entityData.Bloqueado != _originalData.Bloqueado);
					// The stamp is in the chain as well, so an entity whose only difference is
					// IdSysStamp returns true here too.
					hasDataChanged = hasDataChanged || (entityData.IdSysStamp != _originalData.IdSysStamp);
					hasDataChanged = hasDataChanged || (entityData.IdProyecto != _originalData.IdProyecto);
					hasDataChanged = hasDataChanged || (entityData.SujetoAtradius != _originalData.SujetoAtradius);
					hasDataChanged = hasDataChanged || (entityData.IdSysContrato != _originalData.IdSysContrato);
					hasDataChanged = hasDataChanged || (entityData.GastosFletes != _originalData.GastosFletes);
					hasDataChanged = hasDataChanged || (entityData.GastosSeguros != _originalData.GastosSeguros);
					hasDataChanged = hasDataChanged || (entityData.GastosTransporte != _originalData.GastosTransporte);
					hasDataChanged = hasDataChanged || (entityData.PorcentajeGastosSeguros != _originalData.PorcentajeGastosSeguros);
					hasDataChanged = hasDataChanged || (entityData.SeguroTransporte != _originalData.SeguroTransporte);
					hasDataChanged = hasDataChanged || (entityData.IdContratoDelCliente != _originalData.IdContratoDelCliente);
					hasDataChanged = hasDataChanged || (entityData.SujetoRPA != _originalData.SujetoRPA);
					hasDataChanged = hasDataChanged || (entityData.IdDomicilioConsignado != _originalData.IdDomicilioConsignado);
					hasDataChanged = hasDataChanged || (entityData.IdTipoTratamiento != _originalData.IdTipoTratamiento);
					hasDataChanged = hasDataChanged || (entityData.IdIncidencia != _originalData.IdIncidencia);
					hasDataChanged = hasDataChanged || (entityData.EstadoAutorizacion != _originalData.EstadoAutorizacion);
					hasDataChanged = hasDataChanged || (entityData.IdResponsableAutorizacion != _originalData.IdResponsableAutorizacion);
					hasDataChanged = hasDataChanged || (entityData.FechaAutorizacion != _originalData.FechaAutorizacion);
					hasDataChanged = hasDataChanged || (entityData.IdMonedaComision != _originalData.IdMonedaComision);
					hasDataChanged = hasDataChanged || (entityData.IdTipoTransaccion != _originalData.IdTipoTransaccion);
					hasDataChanged = hasDataChanged || (entityData.SujetoRPAExport != _originalData.SujetoRPAExport);
					hasDataChanged = hasDataChanged || (entityData.IdRPA != _originalData.IdRPA);
					hasDataChanged = hasDataChanged || (entityData.FechaDUA != _originalData.FechaDUA);
					// DtoVentas and ImporteDtoVentas match the first two of the differently
					// indented switch cases, which keeps both lists in the same order.
					hasDataChanged = hasDataChanged || (entityData.DtoVentas != _originalData.DtoVentas);
					hasDataChanged = hasDataChanged || (entityData.ImporteDtoVentas != _originalData.ImporteDtoVentas);
                    // These lines are indented differently but belong to the same chain. When
                    // adding a new field, append it here as well as in the switch.
                    hasDataChanged = hasDataChanged || (entityData.IdSysAlmacen != _originalData.IdSysAlmacen);
                    hasDataChanged = hasDataChanged || (entityData.IdSysAlmacenDestino != _originalData.IdSysAlmacenDestino);
                    hasDataChanged = hasDataChanged || (entityData.IdTarifa != _originalData.IdTarifa);
                    hasDataChanged = hasDataChanged || (entityData.IdSeriePedidos != _originalData.IdSeriePedidos);
                    hasDataChanged = hasDataChanged || (entityData.EstadoProduccion != _originalData.EstadoProduccion);
                    hasDataChanged = hasDataChanged || (entityData.IdSysFacturaOriginal != _originalData.IdSysFacturaOriginal);
                    hasDataChanged = hasDataChanged || (entityData.TipoRectificativa != _originalData.TipoRectificativa);
                    hasDataChanged = hasDataChanged || (entityData.GastosVarios != _originalData.GastosVarios);
                    hasDataChanged = hasDataChanged || (entityData.ValidarCentroProductivo != _originalData.ValidarCentroProductivo);
                    hasDataChanged = hasDataChanged || (entityData.IdSysCentroProductivo != _originalData.IdSysCentroProductivo);
                    hasDataChanged = hasDataChanged || (entityData.IdentificadorConductor != _originalData.IdentificadorConductor);
                    // When nothing differs, every comparison in the chain runs before false is
                    // returned, so an unchanged entity takes the longest to check.
                    hasDataChanged = hasDataChanged || (entityData.NombreConductor != _originalData.NombreConductor);
					
					// True when at least one listed field differs from the snapshot, false when
					// every listed field matches it.
					return hasDataChanged;
				}
			#endregion
    #endregion
	}
}
