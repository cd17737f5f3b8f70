/*
 * Loads one Albaranes entity in place from the first row of the first table of a DataSet, copying
 * each column by name into the property of the same name through the AlbaranesBase cast. Columns
 * read through Convert.IsDBNull map a database null to a null property; every other column is
 * unboxed directly, so a DBNull there throws InvalidCastException and leaves the entity partly
 * refreshed. IdSysAlbaran is written to both IdSysAlbaran and OriginalIdSysAlbaran. The IdSysStamp
 * byte array is assigned by reference, so the entity and the row hold the same array.
 * AcceptChanges on EntityBaseCore runs only after every property has been set.
 */
using Obvobex.Altrix.Model;
using System;
using System.Data;

namespace Obvobex.Altrix.Data.Bases
{
	#region AlbaranesProviderBaseCore
	
	/// <summary>
	/// This class is the base class for any <see cref="AlbaranesProviderBase"/> implementation.
	/// It exposes methods to retrieve and update data, based on the class <see cref="Albaranes"/>.
	///
	/// The methods are divided in:
	///		- Selects
	///		- Inserts
	///		- Deletes
	///		- Udpates
	///		- Fills
	///		- Refresh
	///	
	/// Sometimes it's useful to override this class to get extra functionality that will be shared by
	/// all methods (logging, persistent layer change, audit, etc...)
	///</summary>
	#endregion
	public partial class AlbaranesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Albaranes, Obvobex.Altrix.Model.AlbaranesKey> {		
		#region Refresh Methods
		
		///<summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Albaranes"/> object from the <see cref="DataSet"/>.
		///</summary>
		///<param name="dataSet">The <see cref="DataSet"/> instance that contains the data to refresh the entity.</param>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.Albaranes"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Albaranes entity) {
			// Only Tables[0].Rows[0] is read, and any further tables or rows are ignored. A
			// DataSet with no tables, or a first table with no rows, throws
			// IndexOutOfRangeException here before any property changes. Each later lookup uses
			// the column name, so a missing column throws ArgumentException partway through. The
			// casts are unboxing conversions and need the exact stored type: if a column comes
			// back as Int16, the cast to System.Int32 throws. For a nullable column such as
			// IdContrato, DBNull.Value yields null, while a stored string is cast and assigned
			// unchanged.
			DataRow dataRow = dataSet.Tables[ 0 ].Rows[ 0 ];
			
			#region EjercicioAlbaran
			((Obvobex.Altrix.Model.AlbaranesBase)entity).EjercicioAlbaran = ((System.Int32)(dataRow["EjercicioAlbaran"]));
			#endregion
			
			#region IdAlbaran
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdAlbaran = ((System.String)(dataRow["IdAlbaran"]));
			#endregion
			
			#region IdSysAlbaran
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdSysAlbaran = ((System.Int64)(dataRow["IdSysAlbaran"]));
			((Obvobex.Altrix.Model.AlbaranesBase)entity).OriginalIdSysAlbaran = ((System.Int64)(dataRow["IdSysAlbaran"]));
			#endregion
			
			#region EjercicioContrato
			((Obvobex.Altrix.Model.AlbaranesBase)entity).EjercicioContrato = (System.Convert.IsDBNull(dataRow["EjercicioContrato"]))?(System.Int32?)null:((System.Int32?)(dataRow["EjercicioContrato"]));
			#endregion
			
			#region IdContrato
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdContrato = (System.Convert.IsDBNull(dataRow["IdContrato"]))?(System.String)null:((System.String)(dataRow["IdContrato"]));
			#endregion
			
			#region EjercicioPedido
			((Obvobex.Altrix.Model.AlbaranesBase)entity).EjercicioPedido = (System.Convert.IsDBNull(dataRow["EjercicioPedido"]))?(System.Int32?)null:((System.Int32?)(dataRow["EjercicioPedido"]));
			#endregion
			
			#region IdPedido
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdPedido = (System.Convert.IsDBNull(dataRow["IdPedido"]))?(System.String)null:((System.String)(dataRow["IdPedido"]));
			#endregion
			
			#region EjercicioFactura
			((Obvobex.Altrix.Model.AlbaranesBase)entity).EjercicioFactura = (System.Convert.IsDBNull(dataRow["EjercicioFactura"]))?(System.Int32?)null:((System.Int32?)(dataRow["EjercicioFactura"]));
			#endregion
			
			#region IdFactura
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdFactura = (System.Convert.IsDBNull(dataRow["IdFactura"]))?(System.String)null:((System.String)(dataRow["IdFactura"]));
			#endregion
			
			#region FechaDocumento
			((Obvobex.Altrix.Model.AlbaranesBase)entity).FechaDocumento = (System.Convert.IsDBNull(dataRow["FechaDocumento"]))?(System.DateTime?)null:((System.DateTime?)(dataRow["FechaDocumento"]));
			#endregion
			
			#region FechaAlbaran
			((Obvobex.Altrix.Model.AlbaranesBase)entity).FechaAlbaran = ((System.DateTime)(dataRow["FechaAlbaran"]));
			#endregion
			
			#region EstadoAlbaran
			((Obvobex.Altrix.Model.AlbaranesBase)entity).EstadoAlbaran = ((System.Int32)(dataRow["EstadoAlbaran"]));
			#endregion
			
			#region IdCliente
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdCliente = ((System.String)(dataRow["IdCliente"]));
			#endregion
			
			#region IdPedidoDelCliente
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdPedidoDelCliente = (System.Convert.IsDBNull(dataRow["IdPedidoDelCliente"]))?(System.String)null:((System.String)(dataRow["IdPedidoDelCliente"]));
			#endregion
			
			#region NumLineas
			((Obvobex.Altrix.Model.AlbaranesBase)entity).NumLineas = ((System.Int32)(dataRow["NumLineas"]));
			#endregion
			
			#region ObservacionesAlbaran
			((Obvobex.Altrix.Model.AlbaranesBase)entity).ObservacionesAlbaran = (System.Convert.IsDBNull(dataRow["ObservacionesAlbaran"]))?(System.String)null:((System.String)(dataRow["ObservacionesAlbaran"]));
			#endregion
			
			#region BaseImponible
			((Obvobex.Altrix.Model.AlbaranesBase)entity).BaseImponible = ((System.Decimal)(dataRow["BaseImponible"]));
			#endregion
			
			#region ImporteTotal
			((Obvobex.Altrix.Model.AlbaranesBase)entity).ImporteTotal = ((System.Decimal)(dataRow["ImporteTotal"]));
			#endregion
			
			#region ImporteIVA
			((Obvobex.Altrix.Model.AlbaranesBase)entity).ImporteIVA = ((System.Decimal)(dataRow["ImporteIVA"]));
			#endregion
			
			#region ImporteDtoProntoPago
			((Obvobex.Altrix.Model.AlbaranesBase)entity).ImporteDtoProntoPago = ((System.Decimal)(dataRow["ImporteDtoProntoPago"]));
			#endregion
			
			#region IdMoneda
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdMoneda = ((System.String)(dataRow["IdMoneda"]));
			#endregion
			
			#region TratamientoIVA
			((Obvobex.Altrix.Model.AlbaranesBase)entity).TratamientoIVA = ((System.Int32)(dataRow["TratamientoIVA"]));
			#endregion
			
			#region DtoProntoPago
			((Obvobex.Altrix.Model.AlbaranesBase)entity).DtoProntoPago = ((System.Decimal)(dataRow["DtoProntoPago"]));
			#endregion
			
			#region IdRepresentante
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdRepresentante = (System.Convert.IsDBNull(dataRow["IdRepresentante"]))?(System.String)null:((System.String)(dataRow["IdRepresentante"]));
			#endregion
			
			#region IdRepresentante2
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdRepresentante2 = (System.Convert.IsDBNull(dataRow["IdRepresentante2"]))?(System.String)null:((System.String)(dataRow["IdRepresentante2"]));
			#endregion
			
			#region Direccion
			((Obvobex.Altrix.Model.AlbaranesBase)entity).Direccion = (System.Convert.IsDBNull(dataRow["Direccion"]))?(System.String)null:((System.String)(dataRow["Direccion"]));
			#endregion
			
			#region CodigoPostal
			((Obvobex.Altrix.Model.AlbaranesBase)entity).CodigoPostal = (System.Convert.IsDBNull(dataRow["CodigoPostal"]))?(System.String)null:((System.String)(dataRow["CodigoPostal"]));
			#endregion
			
			#region Provincia
			((Obvobex.Altrix.Model.AlbaranesBase)entity).Provincia = (System.Convert.IsDBNull(dataRow["Provincia"]))?(System.String)null:((System.String)(dataRow["Provincia"]));
			#endregion
			
			#region Municipio
			((Obvobex.Altrix.Model.AlbaranesBase)entity).Municipio = (System.Convert.IsDBNull(dataRow["Municipio"]))?(System.String)null:((System.String)(dataRow["Municipio"]));
			#endregion
			
			#region IdPais
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdPais = (System.Convert.IsDBNull(dataRow["IdPais"]))?(System.String)null:((System.String)(dataRow["IdPais"]));
			#endregion
			
			#region IdFormaPago
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdFormaPago = (System.Convert.IsDBNull(dataRow["IdFormaPago"]))?(System.String)null:((System.String)(dataRow["IdFormaPago"]));
			#endregion
			
			#region FormaPago
			((Obvobex.Altrix.Model.AlbaranesBase)entity).FormaPago = (System.Convert.IsDBNull(dataRow["FormaPago"]))?(System.String)null:((System.String)(dataRow["FormaPago"]));
			#endregion
			
			#region NumeroPagos
			((Obvobex.Altrix.Model.AlbaranesBase)entity).NumeroPagos = (System.Convert.IsDBNull(dataRow["NumeroPagos"]))?(System.Int32?)null:((System.Int32?)(dataRow["NumeroPagos"]));
			#endregion
			
			#region DiasPrimerPago
			((Obvobex.Altrix.Model.AlbaranesBase)entity).DiasPrimerPago = (System.Convert.IsDBNull(dataRow["DiasPrimerPago"]))?(System.Int32?)null:((System.Int32?)(dataRow["DiasPrimerPago"]));
			#endregion
			
			#region DiasSiguientesPagos
			((Obvobex.Altrix.Model.AlbaranesBase)entity).DiasSiguientesPagos = (System.Convert.IsDBNull(dataRow["DiasSiguientesPagos"]))?(System.Int32?)null:((System.Int32?)(dataRow["DiasSiguientesPagos"]));
			#endregion
			
			#region DiaPago1
			((Obvobex.Altrix.Model.AlbaranesBase)entity).DiaPago1 = (System.Convert.IsDBNull(dataRow["DiaPago1"]))?(System.Int32?)null:((System.Int32?)(dataRow["DiaPago1"]));
			#endregion
			
			#region DiaPago2
			((Obvobex.Altrix.Model.AlbaranesBase)entity).DiaPago2 = (System.Convert.IsDBNull(dataRow["DiaPago2"]))?(System.Int32?)null:((System.Int32?)(dataRow["DiaPago2"]));
			#endregion
			
			#region InicioNoPago
			((Obvobex.Altrix.Model.AlbaranesBase)entity).InicioNoPago = (System.Convert.IsDBNull(dataRow["InicioNoPago"]))?(System.DateTime?)null:((System.DateTime?)(dataRow["InicioNoPago"]));
			#endregion
			
			#region FinNoPago
			((Obvobex.Altrix.Model.AlbaranesBase)entity).FinNoPago = (System.Convert.IsDBNull(dataRow["FinNoPago"]))?(System.DateTime?)null:((System.DateTime?)(dataRow["FinNoPago"]));
			#endregion
			
			#region TipoPortes
			((Obvobex.Altrix.Model.AlbaranesBase)entity).TipoPortes = (System.Convert.IsDBNull(dataRow["TipoPortes"]))?(System.String)null:((System.String)(dataRow["TipoPortes"]));
			#endregion
			
			#region IdIncoterm
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdIncoterm = (System.Convert.IsDBNull(dataRow["IdIncoterm"]))?(System.String)null:((System.String)(dataRow["IdIncoterm"]));
			#endregion
			
			#region MunicipioIncoterm
			((Obvobex.Altrix.Model.AlbaranesBase)entity).MunicipioIncoterm = (System.Convert.IsDBNull(dataRow["MunicipioIncoterm"]))?(System.String)null:((System.String)(dataRow["MunicipioIncoterm"]));
			#endregion
			
			#region VencimientoNatural
			((Obvobex.Altrix.Model.AlbaranesBase)entity).VencimientoNatural = ((System.Boolean)(dataRow["VencimientoNatural"]));
			#endregion
			
			#region IdClienteDestino
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdClienteDestino = (System.Convert.IsDBNull(dataRow["IdClienteDestino"]))?(System.String)null:((System.String)(dataRow["IdClienteDestino"]));
			#endregion
			
			#region ObservacionesFactura
			((Obvobex.Altrix.Model.AlbaranesBase)entity).ObservacionesFactura = (System.Convert.IsDBNull(dataRow["ObservacionesFactura"]))?(System.String)null:((System.String)(dataRow["ObservacionesFactura"]));
			#endregion
			
			#region IdTransportista
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdTransportista = (System.Convert.IsDBNull(dataRow["IdTransportista"]))?(System.String)null:((System.String)(dataRow["IdTransportista"]));
			#endregion
			
			#region FechaEntrega
			((Obvobex.Altrix.Model.AlbaranesBase)entity).FechaEntrega = (System.Convert.IsDBNull(dataRow["FechaEntrega"]))?(System.DateTime?)null:((System.DateTime?)(dataRow["FechaEntrega"]));
			#endregion
			
			#region ImporteTransporte
			((Obvobex.Altrix.Model.AlbaranesBase)entity).ImporteTransporte = ((System.Decimal)(dataRow["ImporteTransporte"]));
			#endregion
			
			#region IdCuentaBancaria
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdCuentaBancaria = (System.Convert.IsDBNull(dataRow["IdCuentaBancaria"]))?(System.String)null:((System.String)(dataRow["IdCuentaBancaria"]));
			#endregion
			
			#region IdBanco
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdBanco = (System.Convert.IsDBNull(dataRow["IdBanco"]))?(System.String)null:((System.String)(dataRow["IdBanco"]));
			#endregion
			
			#region IdOficinaBanco
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdOficinaBanco = (System.Convert.IsDBNull(dataRow["IdOficinaBanco"]))?(System.String)null:((System.String)(dataRow["IdOficinaBanco"]));
			#endregion
			
			#region DC
			((Obvobex.Altrix.Model.AlbaranesBase)entity).DC = (System.Convert.IsDBNull(dataRow["DC"]))?(System.String)null:((System.String)(dataRow["DC"]));
			#endregion
			
			#region CCC
			((Obvobex.Altrix.Model.AlbaranesBase)entity).CCC = (System.Convert.IsDBNull(dataRow["CCC"]))?(System.String)null:((System.String)(dataRow["CCC"]));
			#endregion
			
			#region IBAN
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IBAN = (System.Convert.IsDBNull(dataRow["IBAN"]))?(System.String)null:((System.String)(dataRow["IBAN"]));
			#endregion
			
			#region TipoExpedicion
			((Obvobex.Altrix.Model.AlbaranesBase)entity).TipoExpedicion = (System.Convert.IsDBNull(dataRow["TipoExpedicion"]))?(System.String)null:((System.String)(dataRow["TipoExpedicion"]));
			#endregion
			
			#region IdDomicilioEnvio
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdDomicilioEnvio = (System.Convert.IsDBNull(dataRow["IdDomicilioEnvio"]))?(System.Int32?)null:((System.Int32?)(dataRow["IdDomicilioEnvio"]));
			#endregion
			
			#region DireccionEnvio
			((Obvobex.Altrix.Model.AlbaranesBase)entity).DireccionEnvio = (System.Convert.IsDBNull(dataRow["DireccionEnvio"]))?(System.String)null:((System.String)(dataRow["DireccionEnvio"]));
			#endregion
			
			#region CodigoPostalEnvio
			((Obvobex.Altrix.Model.AlbaranesBase)entity).CodigoPostalEnvio = (System.Convert.IsDBNull(dataRow["CodigoPostalEnvio"]))?(System.String)null:((System.String)(dataRow["CodigoPostalEnvio"]));
			#endregion
			
			#region ProvinciaEnvio
			((Obvobex.Altrix.Model.AlbaranesBase)entity).ProvinciaEnvio = (System.Convert.IsDBNull(dataRow["ProvinciaEnvio"]))?(System.String)null:((System.String)(dataRow["ProvinciaEnvio"]));
			#endregion
			
			#region MunicipioEnvio
			((Obvobex.Altrix.Model.AlbaranesBase)entity).MunicipioEnvio = (System.Convert.IsDBNull(dataRow["MunicipioEnvio"]))?(System.String)null:((System.String)(dataRow["MunicipioEnvio"]));
			#endregion
			
			#region IdPaisEnvio
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdPaisEnvio = (System.Convert.IsDBNull(dataRow["IdPaisEnvio"]))?(System.String)null:((System.String)(dataRow["IdPaisEnvio"]));
			#endregion
			
			#region FechaHoraCarga
			((Obvobex.Altrix.Model.AlbaranesBase)entity).FechaHoraCarga = (System.Convert.IsDBNull(dataRow["FechaHoraCarga"]))?(System.DateTime?)null:((System.DateTime?)(dataRow["FechaHoraCarga"]));
			#endregion
			
			#region ObservacionesExpedicion
			((Obvobex.Altrix.Model.AlbaranesBase)entity).ObservacionesExpedicion = (System.Convert.IsDBNull(dataRow["ObservacionesExpedicion"]))?(System.String)null:((System.String)(dataRow["ObservacionesExpedicion"]));
			#endregion
			
			#region MatriculaVehiculo
			((Obvobex.Altrix.Model.AlbaranesBase)entity).MatriculaVehiculo = (System.Convert.IsDBNull(dataRow["MatriculaVehiculo"]))?(System.String)null:((System.String)(dataRow["MatriculaVehiculo"]));
			#endregion
			
			#region CodigoContainer
			((Obvobex.Altrix.Model.AlbaranesBase)entity).CodigoContainer = (System.Convert.IsDBNull(dataRow["CodigoContainer"]))?(System.String)null:((System.String)(dataRow["CodigoContainer"]));
			#endregion
			
			#region CodigoPrecintoContainer
			((Obvobex.Altrix.Model.AlbaranesBase)entity).CodigoPrecintoContainer = (System.Convert.IsDBNull(dataRow["CodigoPrecintoContainer"]))?(System.String)null:((System.String)(dataRow["CodigoPrecintoContainer"]));
			#endregion
			
			#region HoraLlegadaVehiculo
			((Obvobex.Altrix.Model.AlbaranesBase)entity).HoraLlegadaVehiculo = (System.Convert.IsDBNull(dataRow["HoraLlegadaVehiculo"]))?(System.DateTime?)null:((System.DateTime?)(dataRow["HoraLlegadaVehiculo"]));
			#endregion
			
			#region HoraSalidaVehiculo
			((Obvobex.Altrix.Model.AlbaranesBase)entity).HoraSalidaVehiculo = (System.Convert.IsDBNull(dataRow["HoraSalidaVehiculo"]))?(System.DateTime?)null:((System.DateTime?)(dataRow["HoraSalidaVehiculo"]));
			#endregion
			
			#region ImporteComision
			((Obvobex.Altrix.Model.AlbaranesBase)entity).ImporteComision = ((System.Decimal)(dataRow["ImporteComision"]));
			#endregion
			
			#region TipoComision
			((Obvobex.Altrix.Model.AlbaranesBase)entity).TipoComision = ((System.Int32)(dataRow["TipoComision"]));
			#endregion
			
			#region FactorComision
			((Obvobex.Altrix.Model.AlbaranesBase)entity).FactorComision = ((System.Decimal)(dataRow["FactorComision"]));
			#endregion
			
			#region FactorCambioDivisas
			((Obvobex.Altrix.Model.AlbaranesBase)entity).FactorCambioDivisas = ((System.Decimal)(dataRow["FactorCambioDivisas"]));
			#endregion
			
			#region ContarPago
			((Obvobex.Altrix.Model.AlbaranesBase)entity).ContarPago = ((System.Int32)(dataRow["ContarPago"]));
			#endregion
			
			#region AgenteAduana
			((Obvobex.Altrix.Model.AlbaranesBase)entity).AgenteAduana = (System.Convert.IsDBNull(dataRow["AgenteAduana"]))?(System.String)null:((System.String)(dataRow["AgenteAduana"]));
			#endregion
			
			#region FechaBillOfLading
			((Obvobex.Altrix.Model.AlbaranesBase)entity).FechaBillOfLading = (System.Convert.IsDBNull(dataRow["FechaBillOfLading"]))?(System.DateTime?)null:((System.DateTime?)(dataRow["FechaBillOfLading"]));
			#endregion
			
			#region BillOfLading
			((Obvobex.Altrix.Model.AlbaranesBase)entity).BillOfLading = (System.Convert.IsDBNull(dataRow["BillOfLading"]))?(System.String)null:((System.String)(dataRow["BillOfLading"]));
			#endregion
			
			#region AcuerdoEntrega
			((Obvobex.Altrix.Model.AlbaranesBase)entity).AcuerdoEntrega = ((System.Int32)(dataRow["AcuerdoEntrega"]));
			#endregion
			
			#region NombreBarco
			((Obvobex.Altrix.Model.AlbaranesBase)entity).NombreBarco = (System.Convert.IsDBNull(dataRow["NombreBarco"]))?(System.String)null:((System.String)(dataRow["NombreBarco"]));
			#endregion
			
			#region Bloqueado
			((Obvobex.Altrix.Model.AlbaranesBase)entity).Bloqueado = ((System.Boolean)(dataRow["Bloqueado"]));
			#endregion
			
			#region PrecioTransporte
			((Obvobex.Altrix.Model.AlbaranesBase)entity).PrecioTransporte = (System.Convert.IsDBNull(dataRow["PrecioTransporte"]))?(System.String)null:((System.String)(dataRow["PrecioTransporte"]));
			#endregion
			
			#region BaseImponibleEuro
			((Obvobex.Altrix.Model.AlbaranesBase)entity).BaseImponibleEuro = ((System.Decimal)(dataRow["BaseImponibleEuro"]));
			#endregion
			
			#region ImporteTotalEuro
			((Obvobex.Altrix.Model.AlbaranesBase)entity).ImporteTotalEuro = ((System.Decimal)(dataRow["ImporteTotalEuro"]));
			#endregion
			
			#region ImporteIVAEuro
			((Obvobex.Altrix.Model.AlbaranesBase)entity).ImporteIVAEuro = ((System.Decimal)(dataRow["ImporteIVAEuro"]));
			#endregion
			
			#region IdProyecto
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdProyecto = (System.Convert.IsDBNull(dataRow["IdProyecto"]))?(System.String)null:((System.String)(dataRow["IdProyecto"]));
			#endregion
			
			#region SujetoAtradius
			((Obvobex.Altrix.Model.AlbaranesBase)entity).SujetoAtradius = ((System.Boolean)(dataRow["SujetoAtradius"]));
			#endregion
			
			#region IdSysContrato
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdSysContrato = (System.Convert.IsDBNull(dataRow["IdSysContrato"]))?(System.Int64?)null:((System.Int64?)(dataRow["IdSysContrato"]));
			#endregion
			
			#region IdSysPedido
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdSysPedido = (System.Convert.IsDBNull(dataRow["IdSysPedido"]))?(System.Int64?)null:((System.Int64?)(dataRow["IdSysPedido"]));
			#endregion
			
			#region IdSysFactura
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdSysFactura = (System.Convert.IsDBNull(dataRow["IdSysFactura"]))?(System.Int64?)null:((System.Int64?)(dataRow["IdSysFactura"]));
			#endregion
			
			#region GastosFletes
			((Obvobex.Altrix.Model.AlbaranesBase)entity).GastosFletes = ((System.Decimal)(dataRow["GastosFletes"]));
			#endregion
			
			#region GastosSeguros
			((Obvobex.Altrix.Model.AlbaranesBase)entity).GastosSeguros = ((System.Decimal)(dataRow["GastosSeguros"]));
			#endregion
			
			#region GastosTransporte
			((Obvobex.Altrix.Model.AlbaranesBase)entity).GastosTransporte = ((System.Decimal)(dataRow["GastosTransporte"]));
			#endregion
			
			#region PorcentajeGastosSeguros
			((Obvobex.Altrix.Model.AlbaranesBase)entity).PorcentajeGastosSeguros = ((System.Decimal)(dataRow["PorcentajeGastosSeguros"]));
			#endregion
			
			#region SeguroTransporte
			((Obvobex.Altrix.Model.AlbaranesBase)entity).SeguroTransporte = ((System.Boolean)(dataRow["SeguroTransporte"]));
			#endregion
			
			#region IdIncidencia
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdIncidencia = (System.Convert.IsDBNull(dataRow["IdIncidencia"]))?(System.Int64?)null:((System.Int64?)(dataRow["IdIncidencia"]));
			#endregion
			
			#region IdTipoTratamiento
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdTipoTratamiento = (System.Convert.IsDBNull(dataRow["IdTipoTratamiento"]))?(System.Int32?)null:((System.Int32?)(dataRow["IdTipoTratamiento"]));
			#endregion
			
			#region IdMonedaComision
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdMonedaComision = (System.Convert.IsDBNull(dataRow["IdMonedaComision"]))?(System.String)null:((System.String)(dataRow["IdMonedaComision"]));
			#endregion
			
			#region IdTipoTransaccion
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdTipoTransaccion = (System.Convert.IsDBNull(dataRow["IdTipoTransaccion"]))?(System.Int32?)null:((System.Int32?)(dataRow["IdTipoTransaccion"]));
			#endregion
			
			#region SujetoRPAExport
			((Obvobex.Altrix.Model.AlbaranesBase)entity).SujetoRPAExport = ((System.Int32)(dataRow["SujetoRPAExport"]));
			#endregion
			
			#region IdRPA
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdRPA = (System.Convert.IsDBNull(dataRow["IdRPA"]))?(System.Int64?)null:((System.Int64?)(dataRow["IdRPA"]));
			#endregion
			
			#region DUA
			((Obvobex.Altrix.Model.AlbaranesBase)entity).DUA = (System.Convert.IsDBNull(dataRow["DUA"]))?(System.String)null:((System.String)(dataRow["DUA"]));
			#endregion
			
			#region FechaDUA
			((Obvobex.Altrix.Model.AlbaranesBase)entity).FechaDUA = (System.Convert.IsDBNull(dataRow["FechaDUA"]))?(System.DateTime?)null:((System.DateTime?)(dataRow["FechaDUA"]));
			#endregion
			
			#region RegistroEstadoLiquidacion
			((Obvobex.Altrix.Model.AlbaranesBase)entity).RegistroEstadoLiquidacion = (System.Convert.IsDBNull(dataRow["RegistroEstadoLiquidacion"]))?(System.String)null:((System.String)(dataRow["RegistroEstadoLiquidacion"]));
			#endregion
			
			#region FechaRegistroEstadoLiquidacion
			((Obvobex.Altrix.Model.AlbaranesBase)entity).FechaRegistroEstadoLiquidacion = (System.Convert.IsDBNull(dataRow["FechaRegistroEstadoLiquidacion"]))?(System.DateTime?)null:((System.DateTime?)(dataRow["FechaRegistroEstadoLiquidacion"]));
			#endregion
			
			#region DtoVentas
			((Obvobex.Altrix.Model.AlbaranesBase)entity).DtoVentas = ((System.Decimal)(dataRow["DtoVentas"]));
			#endregion
			
			#region ImporteDtoVentas
			((Obvobex.Altrix.Model.AlbaranesBase)entity).ImporteDtoVentas = ((System.Decimal)(dataRow["ImporteDtoVentas"]));
			#endregion
			
			#region IdTarifa
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdTarifa = (System.Convert.IsDBNull(dataRow["IdTarifa"]))?(System.Int64?)null:((System.Int64?)(dataRow["IdTarifa"]));
			#endregion
			
			#region IdSerieAlbaranes
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdSerieAlbaranes = ((System.String)(dataRow["IdSerieAlbaranes"]));
			#endregion
			
			#region BaseRetencion
			((Obvobex.Altrix.Model.AlbaranesBase)entity).BaseRetencion = ((System.Decimal)(dataRow["BaseRetencion"]));
			#endregion
			
			#region BaseRetencionEuro
			((Obvobex.Altrix.Model.AlbaranesBase)entity).BaseRetencionEuro = ((System.Decimal)(dataRow["BaseRetencionEuro"]));
			#endregion
			
			#region IdSysStamp
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdSysStamp = ((System.Byte[])(dataRow["IdSysStamp"]));
			#endregion
			
			#region EstadoEntrega
			((Obvobex.Altrix.Model.AlbaranesBase)entity).EstadoEntrega = ((System.Int32)(dataRow["EstadoEntrega"]));
			#endregion
			
			#region Conductor
			((Obvobex.Altrix.Model.AlbaranesBase)entity).Conductor = (System.Convert.IsDBNull(dataRow["Conductor"]))?(System.String)null:((System.String)(dataRow["Conductor"]));
			#endregion
			
			#region IdSysFacturaOriginal
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdSysFacturaOriginal = (System.Convert.IsDBNull(dataRow["IdSysFacturaOriginal"]))?(System.Int64?)null:((System.Int64?)(dataRow["IdSysFacturaOriginal"]));
			#endregion
			
			#region TipoRectificativa
			((Obvobex.Altrix.Model.AlbaranesBase)entity).TipoRectificativa = ((System.Int32)(dataRow["TipoRectificativa"]));
			#endregion
			
			#region GastosVarios
			((Obvobex.Altrix.Model.AlbaranesBase)entity).GastosVarios = ((System.Decimal)(dataRow["GastosVarios"]));
			#endregion
			
			#region ValidarCentroProductivo
			((Obvobex.Altrix.Model.AlbaranesBase)entity).ValidarCentroProductivo = (System.Convert.IsDBNull(dataRow["ValidarCentroProductivo"]))?(System.Boolean?)null:((System.Boolean?)(dataRow["ValidarCentroProductivo"]));
			#endregion
			
			#region IdSysCentroProductivo
			((Obvobex.Altrix.Model.AlbaranesBase)entity).IdSysCentroProductivo = (System.Convert.IsDBNull(dataRow["IdSysCentroProductivo"]))?(System.Int32?)null:((System.Int32?)(dataRow["IdSysCentroProductivo"]));
			#endregion
			
			((Obvobex.Altrix.Model.EntityBaseCore)entity).AcceptChanges();
		}
		#endregion 
	}
}
