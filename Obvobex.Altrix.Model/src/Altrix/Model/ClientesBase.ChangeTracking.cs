/*
 * Compares the current field values of a Clientes entity (entityData) with the snapshot kept in
 * _originalData to report what has changed since that snapshot was taken. IsPropertyChanged
 * answers for one column through a switch, HasDataChanged folds the same comparisons into a single
 * flag, and GetOriginalEntity rebuilds an entity from the snapshot values. All three read
 * _originalData and treat null as the state before any snapshot exists: the two change checks then
 * report a change, and GetOriginalEntity returns a clone of the current object instead. Equals
 * accepts only ClientesBase instances and hands the field comparison to ValueEquals.
 */
#region Using directives

using System;
using System.Drawing.Design;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This is the Base EntityBase which implements the IClientes 
	///	interface.
	/// </summary>
	public abstract partial class ClientesBase : EntityBase, IClientes
	{	
		#region IEntity Members
		/// <summary>
		/// This function return true if any property has been changed.
		/// </summary>
		/// <param name="column">Must be a valid columnname defined in ClientesColumns.
		/// With this param you can ask to the EntityBase if a 
		/// concrete property has been changed.</param>
		/// <returns>OutPut: True if there are any changes. 
		/// Or False if not.</returns>
		public bool IsPropertyChanged(ClientesColumn column)
		{
			// Before the first AcceptChanges _originalData is null and the entity counts as
			// changed. Each case compares one field with the != operator. Strings compare by
			// content, and nullable values compare with lifted semantics, so null against null
			// counts as unchanged and null against a value counts as changed.
			if (_originalData == null)
				return true;
			// The switch reads one field pair per call and leaves the others untouched. It
			// compares against the snapshot only, not a history of edits: a field set from value A
			// to B and then back to A reports false again, because it once more equals the
			// snapshot.
			switch(column)
			{
				// Each case returns directly, so control never reaches another case. Each case
				// must name the same field on both sides; a case that compared entityData.X with
				// _originalData.Y would still compile and give wrong answers for that column
				// without any error.
				case ClientesColumn.IdCliente:
					return entityData.IdCliente != _originalData.IdCliente;
				case ClientesColumn.IdSysEmpresa:
					return entityData.IdSysEmpresa != _originalData.IdSysEmpresa;
				case ClientesColumn.RazonSocial:
					return entityData.RazonSocial != _originalData.RazonSocial;
				case ClientesColumn.CIFDNI:
					return entityData.CIFDNI != _originalData.CIFDNI;
				case ClientesColumn.Empresa:
					return entityData.Empresa != _originalData.Empresa;
				case ClientesColumn.Actividad:
					return entityData.Actividad != _originalData.Actividad;
				case ClientesColumn.IdIdioma:
					return entityData.IdIdioma != _originalData.IdIdioma;
				case ClientesColumn.IdSector:
					return entityData.IdSector != _originalData.IdSector;
				case ClientesColumn.ObservacionesCliente:
					return entityData.ObservacionesCliente != _originalData.ObservacionesCliente;
				case ClientesColumn.TratamientoIVA:
					return entityData.TratamientoIVA != _originalData.TratamientoIVA;
				case ClientesColumn.Bloqueado:
					return entityData.Bloqueado != _originalData.Bloqueado;
				// The cases list the fields in the same order as the |= chain in HasDataChanged
				// and the argument list in GetOriginalEntity. A column added to ClientesColumn
				// needs an entry here and in HasDataChanged; a column with no case falls to the
				// default branch and always reports false once a snapshot exists.
				case ClientesColumn.DtoProntoPago:
					return entityData.DtoProntoPago != _originalData.DtoProntoPago;
				case ClientesColumn.CopiasAlbaran:
					return entityData.CopiasAlbaran != _originalData.CopiasAlbaran;
				case ClientesColumn.CopiasFactura:
					return entityData.CopiasFactura != _originalData.CopiasFactura;
				case ClientesColumn.PeriodicidadFacturas:
					return entityData.PeriodicidadFacturas != _originalData.PeriodicidadFacturas;
				case ClientesColumn.AgruparAlbaranes:
					return entityData.AgruparAlbaranes != _originalData.AgruparAlbaranes;
				case ClientesColumn.NumeroPagos:
					return entityData.NumeroPagos != _originalData.NumeroPagos;
				case ClientesColumn.DiasPrimerPago:
					return entityData.DiasPrimerPago != _originalData.DiasPrimerPago;
				case ClientesColumn.DiasSiguientesPagos:
					return entityData.DiasSiguientesPagos != _originalData.DiasSiguientesPagos;
				case ClientesColumn.DiaPago1:
					return entityData.DiaPago1 != _originalData.DiaPago1;
				case ClientesColumn.DiaPago2:
					return entityData.DiaPago2 != _originalData.DiaPago2;
				case ClientesColumn.InicioNoPago:
					return entityData.InicioNoPago != _originalData.InicioNoPago;
				case ClientesColumn.FinNoPago:
					return entityData.FinNoPago != _originalData.FinNoPago;
				case ClientesColumn.MantenerCambioDivisa:
					return entityData.MantenerCambioDivisa != _originalData.MantenerCambioDivisa;
				case ClientesColumn.IdFormaPago:
					return entityData.IdFormaPago != _originalData.IdFormaPago;
				case ClientesColumn.IdBanco:
					return entityData.IdBanco != _originalData.IdBanco;
				case ClientesColumn.IdOficinaBanco:
					return entityData.IdOficinaBanco != _originalData.IdOficinaBanco;
				case ClientesColumn.DC:
					return entityData.DC != _originalData.DC;
				case ClientesColumn.CCC:
					return entityData.CCC != _originalData.CCC;
				case ClientesColumn.IdRepresentante:
					return entityData.IdRepresentante != _originalData.IdRepresentante;
				// IdRepresentante and IdRepresentante2 are separate columns, so a change to one of
				// them leaves the other case returning false.
				case ClientesColumn.IdRepresentante2:
					return entityData.IdRepresentante2 != _originalData.IdRepresentante2;
				case ClientesColumn.IdTransportista:
					return entityData.IdTransportista != _originalData.IdTransportista;
				case ClientesColumn.IBAN:
					return entityData.IBAN != _originalData.IBAN;
				case ClientesColumn.IdIncoterm:
					return entityData.IdIncoterm != _originalData.IdIncoterm;
				case ClientesColumn.TipoPortes:
					return entityData.TipoPortes != _originalData.TipoPortes;
				case ClientesColumn.MunicipioIncoterm:
					return entityData.MunicipioIncoterm != _originalData.MunicipioIncoterm;
				case ClientesColumn.VencimientoNatural:
					return entityData.VencimientoNatural != _originalData.VencimientoNatural;
				case ClientesColumn.CuentaContable:
					return entityData.CuentaContable != _originalData.CuentaContable;
				// LimiteCESCESolicitado and LimiteCESCEConcedido each have a VM counterpart
				// further down with its own case. Each is checked on its own, so changing one of
				// these four fields does not make any of the other three report a change.
				case ClientesColumn.LimiteCESCESolicitado:
					return entityData.LimiteCESCESolicitado != _originalData.LimiteCESCESolicitado;
				case ClientesColumn.LimiteCESCEConcedido:
					return entityData.LimiteCESCEConcedido != _originalData.LimiteCESCEConcedido;
				case ClientesColumn.Telefono:
					return entityData.Telefono != _originalData.Telefono;
				case ClientesColumn.Telefono2:
					return entityData.Telefono2 != _originalData.Telefono2;
				case ClientesColumn.FAX:
					return entityData.FAX != _originalData.FAX;
				case ClientesColumn.EMail:
					return entityData.EMail != _originalData.EMail;
				case ClientesColumn.Web:
					return entityData.Web != _originalData.Web;
				case ClientesColumn.IdRegion:
					return entityData.IdRegion != _originalData.IdRegion;
				case ClientesColumn.IdClasificacionCliente:
					return entityData.IdClasificacionCliente != _originalData.IdClasificacionCliente;
				case ClientesColumn.Direccion:
					return entityData.Direccion != _originalData.Direccion;
				case ClientesColumn.CodigoPostal:
					return entityData.CodigoPostal != _originalData.CodigoPostal;
				case ClientesColumn.Municipio:
					return entityData.Municipio != _originalData.Municipio;
				case ClientesColumn.Provincia:
					return entityData.Provincia != _originalData.Provincia;
				case ClientesColumn.IdPais:
					return entityData.IdPais != _originalData.IdPais;
				// The Factura fields form a second set beside Direccion, CodigoPostal, Municipio,
				// Provincia and IdPais. Each is its own column, so editing Direccion does not make
				// DireccionFactura report a change, and the reverse holds too.
				case ClientesColumn.DireccionFactura:
					return entityData.DireccionFactura != _originalData.DireccionFactura;
				case ClientesColumn.CodigoPostalFactura:
					return entityData.CodigoPostalFactura != _originalData.CodigoPostalFactura;
				case ClientesColumn.MunicipioFactura:
					return entityData.MunicipioFactura != _originalData.MunicipioFactura;
				case ClientesColumn.ProvinciaFactura:
					return entityData.ProvinciaFactura != _originalData.ProvinciaFactura;
				case ClientesColumn.IdPaisFactura:
					return entityData.IdPaisFactura != _originalData.IdPaisFactura;
				// IdMoneda and IdMonedaComision are separate columns; asking for one says nothing
				// about the other.
				case ClientesColumn.IdMoneda:
					return entityData.IdMoneda != _originalData.IdMoneda;
				case ClientesColumn.AlbaranValorado:
					return entityData.AlbaranValorado != _originalData.AlbaranValorado;
				case ClientesColumn.IdCuentaBancaria:
					return entityData.IdCuentaBancaria != _originalData.IdCuentaBancaria;
				case ClientesColumn.TipoExpedicion:
					return entityData.TipoExpedicion != _originalData.TipoExpedicion;
				case ClientesColumn.FormaPago:
					return entityData.FormaPago != _originalData.FormaPago;
				case ClientesColumn.IdGrupoEmpresarial:
					return entityData.IdGrupoEmpresarial != _originalData.IdGrupoEmpresarial;
				case ClientesColumn.ContarPago:
					return entityData.ContarPago != _originalData.ContarPago;
				case ClientesColumn.RazonSocialFactura:
					return entityData.RazonSocialFactura != _originalData.RazonSocialFactura;
				case ClientesColumn.ExtensionTelefono:
					return entityData.ExtensionTelefono != _originalData.ExtensionTelefono;
				case ClientesColumn.RefCliente:
					return entityData.RefCliente != _originalData.RefCliente;
				case ClientesColumn.FactorComision:
					return entityData.FactorComision != _originalData.FactorComision;
				case ClientesColumn.TipoComision:
					return entityData.TipoComision != _originalData.TipoComision;
				case ClientesColumn.IdContinente:
					return entityData.IdContinente != _originalData.IdContinente;
				case ClientesColumn.IdDomicilioEnvio:
					return entityData.IdDomicilioEnvio != _originalData.IdDomicilioEnvio;
				// IdSysStamp is compared like any other field, so a difference in it alone is
				// enough for this case to return true.
				case ClientesColumn.IdSysStamp:
					return entityData.IdSysStamp != _originalData.IdSysStamp;
				case ClientesColumn.IdAtradius:
					return entityData.IdAtradius != _originalData.IdAtradius;
				case ClientesColumn.SujetoAtradius:
					return entityData.SujetoAtradius != _originalData.SujetoAtradius;
				case ClientesColumn.OcultarEnPlanning:
					return entityData.OcultarEnPlanning != _originalData.OcultarEnPlanning;
				case ClientesColumn.DestinatariosEnPlanning:
					return entityData.DestinatariosEnPlanning != _originalData.DestinatariosEnPlanning;
				case ClientesColumn.CriticoPago:
					return entityData.CriticoPago != _originalData.CriticoPago;
				case ClientesColumn.ReclamacionPara:
					return entityData.ReclamacionPara != _originalData.ReclamacionPara;
				case ClientesColumn.ReclamacionCopia:
					return entityData.ReclamacionCopia != _originalData.ReclamacionCopia;
				case ClientesColumn.SujetoRPA:
					return entityData.SujetoRPA != _originalData.SujetoRPA;
				case ClientesColumn.IdDomicilioConsignado:
					return entityData.IdDomicilioConsignado != _originalData.IdDomicilioConsignado;
				case ClientesColumn.IdMonedaComision:
					return entityData.IdMonedaComision != _originalData.IdMonedaComision;
				case ClientesColumn.IdTipoTransaccion:
					return entityData.IdTipoTransaccion != _originalData.IdTipoTransaccion;
				case ClientesColumn.SujetoRPAExport:
					return entityData.SujetoRPAExport != _originalData.SujetoRPAExport;
				case ClientesColumn.DtoVentas:
					return entityData.DtoVentas != _originalData.DtoVentas;
				case ClientesColumn.LimiteCreditoInterno:
					return entityData.LimiteCreditoInterno != _originalData.LimiteCreditoInterno;
				case ClientesColumn.IdTarifa:
					return entityData.IdTarifa != _originalData.IdTarifa;
				case ClientesColumn.TipoAgrupacionAlbaran:
					return entityData.TipoAgrupacionAlbaran != _originalData.TipoAgrupacionAlbaran;
				case ClientesColumn.ValidarTickets:
					return entityData.ValidarTickets != _originalData.ValidarTickets;
				case ClientesColumn.LimiteCreditoInternoVM:
					return entityData.LimiteCreditoInternoVM != _originalData.LimiteCreditoInternoVM;
				case ClientesColumn.LimiteCESCESolicitadoVM:
					return entityData.LimiteCESCESolicitadoVM != _originalData.LimiteCESCESolicitadoVM;
				case ClientesColumn.LimiteCESCEConcedidoVM:
					return entityData.LimiteCESCEConcedidoVM != _originalData.LimiteCESCEConcedidoVM;
				case ClientesColumn.IdTipoPlanificacion:
					return entityData.IdTipoPlanificacion != _originalData.IdTipoPlanificacion;
				// Any value with no case, including an integer cast to ClientesColumn that matches
				// none of the cases, returns false. The null check above runs first, so for such a
				// value the method returns true while _originalData is null and false once a
				// snapshot exists.
				default:
					return false;
			}
		}
		
		/// <summary>
		/// This function return true if any property has been changed.
		/// </summary>
		/// <returns>OutPut: True if there are any changes. 
		/// Or False if not.</returns>
		public bool HasDataChanged()
		{
			// The flag starts false and can only move to true, since x |= false leaves x as it
			// was. If every field equals its snapshot value it is still false at the return.
			bool variable = false;
			// This check has to come before the chain, because every comparison below dereferences
			// _originalData and would throw NullReferenceException if it were null.
			if (_originalData == null)
				return true;
			
			// The |= operator does not short-circuit, so every comparison below runs even after a
			// difference has been found. The cost is therefore the same for a record with one
			// change as for one with none. Like IsPropertyChanged, this method counts the entity
			// as changed before the first AcceptChanges.
			variable |= entityData.IdCliente != _originalData.IdCliente;
			// Worked trace: if only Telefono differs from the snapshot, the flag stays false
			// through every line before the Telefono line, turns true there, and stays true
			// through the remaining lines, so the method returns true.
			variable |= entityData.IdSysEmpresa != _originalData.IdSysEmpresa;
			variable |= entityData.RazonSocial != _originalData.RazonSocial;
			variable |= entityData.CIFDNI != _originalData.CIFDNI;
			variable |= entityData.Empresa != _originalData.Empresa;
			variable |= entityData.Actividad != _originalData.Actividad;
			variable |= entityData.IdIdioma != _originalData.IdIdioma;
			variable |= entityData.IdSector != _originalData.IdSector;
			variable |= entityData.ObservacionesCliente != _originalData.ObservacionesCliente;
			variable |= entityData.TratamientoIVA != _originalData.TratamientoIVA;
			variable |= entityData.Bloqueado != _originalData.Bloqueado;
			variable |= entityData.DtoProntoPago != _originalData.DtoProntoPago;
			variable |= entityData.CopiasAlbaran != _originalData.CopiasAlbaran;
			variable |= entityData.CopiasFactura != _originalData.CopiasFactura;
			variable |= entityData.PeriodicidadFacturas != _originalData.PeriodicidadFacturas;
			variable |= entityData.AgruparAlbaranes != _originalData.AgruparAlbaranes;
			variable |= entityData.NumeroPagos != _originalData.NumeroPagos;
			variable |= entityData.DiasPrimerPago != _originalData.DiasPrimerPago;
			variable |= entityData.DiasSiguientesPagos != _originalData.DiasSiguientesPagos;
			variable |= entityData.DiaPago1 != _originalData.DiaPago1;
			variable |= entityData.DiaPago2 != _originalData.DiaPago2;
			variable |= entityData.InicioNoPago != _originalData.InicioNoPago;
			variable |= entityData.FinNoPago != _originalData.FinNoPago;
			variable |= entityData.MantenerCambioDivisa != _originalData.MantenerCambioDivisa;
			variable |= entityData.IdFormaPago != _originalData.IdFormaPago;
			variable |= entityData.IdBanco != _originalData.IdBanco;
			variable |= entityData.IdOficinaBanco != _originalData.IdOficinaBanco;
			variable |= entityData.DC != _originalData.DC;
			variable |= entityData.CCC != _originalData.CCC;
			variable |= entityData.IdRepresentante != _originalData.IdRepresentante;
			variable |= entityData.IdRepresentante2 != _originalData.IdRepresentante2;
			variable |= entityData.IdTransportista != _originalData.IdTransportista;
			variable |= entityData.IBAN != _originalData.IBAN;
			variable |= entityData.IdIncoterm != _originalData.IdIncoterm;
			variable |= entityData.TipoPortes != _originalData.TipoPortes;
			variable |= entityData.MunicipioIncoterm != _originalData.MunicipioIncoterm;
			variable |= entityData.VencimientoNatural != _originalData.VencimientoNatural;
			variable |= entityData.CuentaContable != _originalData.CuentaContable;
			// Because every field is ORed into the same flag, the result cannot tell a change in
			// LimiteCESCESolicitado from one in its VM counterpart further down; IsPropertyChanged
			// is the way to ask about a single column.
			variable |= entityData.LimiteCESCESolicitado != _originalData.LimiteCESCESolicitado;
			variable |= entityData.LimiteCESCEConcedido != _originalData.LimiteCESCEConcedido;
			variable |= entityData.Telefono != _originalData.Telefono;
			variable |= entityData.Telefono2 != _originalData.Telefono2;
			variable |= entityData.FAX != _originalData.FAX;
			variable |= entityData.EMail != _originalData.EMail;
			variable |= entityData.Web != _originalData.Web;
			variable |= entityData.IdRegion != _originalData.IdRegion;
			variable |= entityData.IdClasificacionCliente != _originalData.IdClasificacionCliente;
			variable |= entityData.Direccion != _originalData.Direccion;
			variable |= entityData.CodigoPostal != _originalData.CodigoPostal;
			variable |= entityData.Municipio != _originalData.Municipio;
			variable |= entityData.Provincia != _originalData.Provincia;
			variable |= entityData.IdPais != _originalData.IdPais;
			variable |= entityData.DireccionFactura != _originalData.DireccionFactura;
			variable |= entityData.CodigoPostalFactura != _originalData.CodigoPostalFactura;
			variable |= entityData.MunicipioFactura != _originalData.MunicipioFactura;
			variable |= entityData.ProvinciaFactura != _originalData.ProvinciaFactura;
			variable |= entityData.IdPaisFactura != _originalData.IdPaisFactura;
			variable |= entityData.IdMoneda != _originalData.IdMoneda;
			variable |= entityData.AlbaranValorado != _originalData.AlbaranValorado;
			variable |= entityData.IdCuentaBancaria != _originalData.IdCuentaBancaria;
			variable |= entityData.TipoExpedicion != _originalData.TipoExpedicion;
			variable |= entityData.FormaPago != _originalData.FormaPago;
			variable |= entityData.IdGrupoEmpresarial != _originalData.IdGrupoEmpresarial;
			variable |= entityData.ContarPago != _originalData.ContarPago;
			variable |= entityData.RazonSocialFactura != _originalData.RazonSocialFactura;
			variable |= entityData.ExtensionTelefono != _originalData.ExtensionTelefono;
			variable |= entityData.RefCliente != _originalData.RefCliente;
			variable |= entityData.FactorComision != _originalData.FactorComision;
			variable |= entityData.TipoComision != _originalData.TipoComision;
			variable |= entityData.IdContinente != _originalData.IdContinente;
			variable |= entityData.IdDomicilioEnvio != _originalData.IdDomicilioEnvio;
			// IdSysStamp takes part here as well, so HasDataChanged reports true when that field
			// alone differs, matching what IsPropertyChanged(ClientesColumn.IdSysStamp) returns.
			variable |= entityData.IdSysStamp != _originalData.IdSysStamp;
			variable |= entityData.IdAtradius != _originalData.IdAtradius;
			variable |= entityData.SujetoAtradius != _originalData.SujetoAtradius;
			variable |= entityData.OcultarEnPlanning != _originalData.OcultarEnPlanning;
			variable |= entityData.DestinatariosEnPlanning != _originalData.DestinatariosEnPlanning;
			variable |= entityData.CriticoPago != _originalData.CriticoPago;
			variable |= entityData.ReclamacionPara != _originalData.ReclamacionPara;
			variable |= entityData.ReclamacionCopia != _originalData.ReclamacionCopia;
			variable |= entityData.SujetoRPA != _originalData.SujetoRPA;
			variable |= entityData.IdDomicilioConsignado != _originalData.IdDomicilioConsignado;
			variable |= entityData.IdMonedaComision != _originalData.IdMonedaComision;
			variable |= entityData.IdTipoTransaccion != _originalData.IdTipoTransaccion;
			variable |= entityData.SujetoRPAExport != _originalData.SujetoRPAExport;
			variable |= entityData.DtoVentas != _originalData.DtoVentas;
			variable |= entityData.LimiteCreditoInterno != _originalData.LimiteCreditoInterno;
			variable |= entityData.IdTarifa != _originalData.IdTarifa;
			variable |= entityData.TipoAgrupacionAlbaran != _originalData.TipoAgrupacionAlbaran;
			variable |= entityData.ValidarTickets != _originalData.ValidarTickets;
			variable |= entityData.LimiteCreditoInternoVM != _originalData.LimiteCreditoInternoVM;
			variable |= entityData.LimiteCESCESolicitadoVM != _originalData.LimiteCESCESolicitadoVM;
			variable |= entityData.LimiteCESCEConcedidoVM != _originalData.LimiteCESCEConcedidoVM;
			// This chain and the switch in IsPropertyChanged cover the same fields. As long as the
			// two lists stay identical, a true result here means at least one case in
			// IsPropertyChanged would return true, and false means none would.
			variable |= entityData.IdTipoPlanificacion != _originalData.IdTipoPlanificacion;
			// The result is a single flag; a caller that needs to know which column changed has to
			// call IsPropertyChanged for each column of interest.
			return variable;
		}

		/// <summary>
		/// Get a entity that represent the original values of this object.
		/// </summary>
		/// <returns>Return a Entity that represent the original values of this object.</returns>
		public Clientes GetOriginalEntity()
		{
			// When a snapshot exists the entity is built from _originalData values only, so edits
			// made to entityData since the snapshot do not appear in the result. Arguments bind by
			// position, so each must sit at the parameter slot CreateClientes expects; two swapped
			// arguments of the same type would compile and quietly exchange fields in the result.
			if (_originalData != null)
				return CreateClientes(_originalData.IdCliente, _originalData.IdSysEmpresa, _originalData.RazonSocial, _originalData.CIFDNI, _originalData.Empresa, _originalData.Actividad, _originalData.IdIdioma, _originalData.IdSector, _originalData.ObservacionesCliente, _originalData.TratamientoIVA, _originalData.Bloqueado, _originalData.DtoProntoPago, _originalData.CopiasAlbaran, _originalData.CopiasFactura, _originalData.PeriodicidadFacturas, _originalData.AgruparAlbaranes, _originalData.NumeroPagos, _originalData.DiasPrimerPago, _originalData.DiasSiguientesPagos, _originalData.DiaPago1, _originalData.DiaPago2, _originalData.InicioNoPago, _originalData.FinNoPago, _originalData.MantenerCambioDivisa, _originalData.IdFormaPago, _originalData.IdBanco, _originalData.IdOficinaBanco, _originalData.DC, _originalData.CCC, _originalData.IdRepresentante, _originalData.IdRepresentante2, _originalData.IdTransportista, _originalData.IBAN, _originalData.IdIncoterm, _originalData.TipoPortes, _originalData.MunicipioIncoterm, _originalData.VencimientoNatural, _originalData.CuentaContable, _originalData.LimiteCESCESolicitado, _originalData.LimiteCESCEConcedido, _originalData.Telefono, _originalData.Telefono2, _originalData.FAX, _originalData.EMail, _originalData.Web, _originalData.IdRegion, _originalData.IdClasificacionCliente, _originalData.Direccion, _originalData.CodigoPostal, _originalData.Municipio, _originalData.Provincia, _originalData.IdPais, _originalData.DireccionFactura, _originalData.CodigoPostalFactura, _originalData.MunicipioFactura, _originalData.ProvinciaFactura, _originalData.IdPaisFactura, _originalData.IdMoneda, _originalData.AlbaranValorado, _originalData.IdCuentaBancaria, _originalData.TipoExpedicion, _originalData.FormaPago, _originalData.IdGrupoEmpresarial, _originalData.ContarPago, _originalData.RazonSocialFactura, _originalData.ExtensionTelefono, _originalData.RefCliente, _originalData.FactorComision, _originalData.TipoComision, _originalData.IdContinente, _originalData.IdDomicilioEnvio, _originalData.IdAtradius, _originalData.SujetoAtradius, _originalData.OcultarEnPlanning, _originalData.DestinatariosEnPlanning, _originalData.CriticoPago, _originalData.ReclamacionPara, _originalData.ReclamacionCopia, _originalData.SujetoRPA, _originalData.IdDomicilioConsignado, _originalData.IdMonedaComision, _originalData.IdTipoTransaccion, _originalData.SujetoRPAExport, _originalData.DtoVentas, _originalData.LimiteCreditoInterno, _originalData.IdTarifa, _originalData.TipoAgrupacionAlbaran, _originalData.ValidarTickets, _originalData.LimiteCreditoInternoVM, _originalData.LimiteCESCESolicitadoVM, _originalData.LimiteCESCEConcedidoVM, _originalData.IdTipoPlanificacion);
			
			// With no snapshot there are no earlier values to rebuild from, so the current state
			// is returned as the original: the result is a clone of this object. The explicit cast
			// throws InvalidCastException if Clone returns an object that is not a Clientes.
			return (Clientes)this.Clone();
		}
		#endregion

				
		#region Comparision members
		
		/// <summary>
		/// Override Method Equals
		/// </summary>
		/// <param name="Object1">Object to be compared</param>
		public override bool Equals(object Object1)
		{
			// The test rejects null, DBNull.Value and any object that is not a ClientesBase or a
			// type derived from it, so ValueEquals only ever receives a non-null ClientesBase. Any
			// other argument, such as a string, makes Equals return false without reaching
			// ValueEquals.
			if(null != Object1 && Object1 != (object)DBNull.Value && Object1 is ClientesBase)
				return ClientesBase.ValueEquals(this,(ClientesBase)Object1);
			else
				return false;
		}

		#endregion		
		#region Working with IEntityId section
		#endregion		
	}
}
