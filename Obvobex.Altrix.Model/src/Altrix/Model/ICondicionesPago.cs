/*
 * Declares payment terms and bank details as bare get/set properties with no key and no Clone;
 * IClientes declares every one of these members with identical types, so a class implementing
 * IClientes can satisfy this interface without extra members.
 */
using System;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// CondicionesPago interface.
	/// </summary>
	public interface ICondicionesPago
	{
		string IdFormaPago{get;set;}

		string FormaPago{get;set;}

		int? NumeroPagos{get;set;}

		int? DiasPrimerPago{get;set;}

		int? DiasSiguientesPagos{get;set;}

		int? DiaPago1{get;set;}

		int? DiaPago2{get;set;}

		DateTime? InicioNoPago{get;set;}

		DateTime? FinNoPago{get;set;}

		bool VencimientoNatural{get;set;}

		string IdBanco{get;set;}

		string IdOficinaBanco{get;set;}

		string DC{get;set;}

		string CCC{get;set;}

		string IBAN{get;set;}

		int ContarPago{get;set;}

		string IdCuentaBancaria{ get; set; }

	}
}
