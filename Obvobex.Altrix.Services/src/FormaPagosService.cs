/*
 * Builds a readable payment-terms text for contracts, invoices, orders and offers in Spanish,
 * English or French. A document type code and a slash-separated id are resolved through the
 * matching service to a record holding payment conditions. That record is then formatted by
 * GetFormaPagoText or, for offers, GetFormaPagoTextOferta. Formatting looks up the payment method,
 * may swap its description for a localized one, and appends day terms. Where the method requires a
 * bank account, it also appends bank details. UpdateFormaPago stores the result back on the
 * conditions object.
 */
using System;
using System.Data.Odbc;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	using System;
	using System.Data.Odbc;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Services;


	///
	/// <summary>
	/// 
	/// Class: Obvobex.Altrix.Services.FormaPagosService
	/// Inherits: FormaPagosServiceBase
	/// 
	/// </summary>
	/// <remarks>
	/// <para>
	/// This class contains all the services for the FormaPagos.
	/// </para>
	/// </remarks>
	/// 
	[CLSCompliant(true)]
	public class FormaPagosService : FormaPagosServiceBase
	{
	
		#region	- Constructors -
	
		///
		/// <summary>
		/// FormaPagosService constructor.
		/// </summary>
		///
		public FormaPagosService()
		{
		}
	
		#endregion	//	- Constructors -

		public void UpdateFormaPago(ICondicionesPago forma, string idIdioma)
		{
			// The formatter appends any non-empty existing FormaPago in parentheses, so calling
			// this again on the same object embeds the earlier text inside the new one.
			forma.FormaPago = GetFormaPagoText(forma, idIdioma);
		}
		public string GetFormaPagoText(IDocument document, string idIdioma)
		{
			return GetFormaPagoText(document.DocType, document.IdDocument, idIdioma);
		}
		public string GetFormaPagoText(string docType, string idDocument, string idIdioma)
		{
			ICondicionesPago objForma = null;
			// For contracts and offers the second segment is converted to int and passed first,
			// and the first segment is passed second; "X/7" gives 7 and "X". A segment that is
			// missing or not numeric makes the index or Convert.ToInt32 throw.
			string[] objValues = idDocument.Split('/');

		  // Any other type code falls through to an empty string.
		  switch(docType)
		  {
				case "CC":
					objForma = ContratosService.Instance.GetByEjercicioContratoIdContrato(Convert.ToInt32(objValues[1]), objValues[0]);
					return this.GetFormaPagoText(objForma, idIdioma);
				case "FC":
					// Three segments mean the first names the series, so "S1/X/7" gives "S1", 7,
					// "X"; with two segments the series is fixed to "FACTURAS".
					if (2 < objValues.Length)
					{
						objForma = FacturasService.Instance.GetByIdSerieFacturacionEjercicioFacturaIdFactura(objValues[0], Convert.ToInt32(objValues[2]), objValues[1]);
					}
					else
					{
						objForma = FacturasService.Instance.GetByIdSerieFacturacionEjercicioFacturaIdFactura("FACTURAS", Convert.ToInt32(objValues[1]), objValues[0]);
					}
					return this.GetFormaPagoText(objForma, idIdioma);
				case "PC":
					// Same segment rule as invoices, with the default series "PEDIDOS".
					if (2 < objValues.Length)
					{
						objForma = PedidosService.Instance.GetByIdSeriePedidosEjercicioPedidoIdPedido(objValues[0], Convert.ToInt32(objValues[2]), objValues[1]);
					}
					else
					{
						objForma = PedidosService.Instance.GetByIdSeriePedidosEjercicioPedidoIdPedido("PEDIDOS", Convert.ToInt32(objValues[1]), objValues[0]);
					}
					return this.GetFormaPagoText(objForma, idIdioma);
				case "OC":
					// Offers are formatted by their own method, which never adds bank details.
					Ofertas objOferta = new OfertasService().GetByEjercicioOfertaIdOferta(Convert.ToInt32(objValues[1]), objValues[0]);
					return this.GetFormaPagoTextOferta(objOferta, idIdioma);
		  }
			return string.Empty;
		}
		public string GetFormaPagoText(ICondicionesPago forma, string idIdioma)
		{
			// Null conditions or an unknown payment method id both yield an empty string rather
			// than an exception.
			if (null == forma)
			{
				return string.Empty;
			}

			string strDescripcion = null;
			FormaPagos objFormaPago = new FormaPagosService().GetByIdFormaPago(forma.IdFormaPago);
			if (null == objFormaPago)
			{
				return string.Empty;
			}

			// The three tables are parallel by index: 0 and 1 wrap the first-payment days, 2 and 3
			// give the counting basis, 4 and 5 precede the payment days, and 6 precedes the bank
			// block.
			string [] objPalabrasSP = {" a ", " días ", " fecha factura", " fecha b/l", " , día ", " y día ", " a "};
			string [] objPalabrasUSA = {" in ", " days ", " date of invoice", " date of b/l", " , day ", " and day ", " to "};
			string [] objPalabrasFR = {" à ", " jours ", " date facture", " date b/l", " , jour ", " et jour ", " à "};

			string [] objPalabrasSel = objPalabrasSP;

			// Any other code, null included, keeps the Spanish words.
			if ("ENG" == idIdioma || "USA" == idIdioma)
			{
				objPalabrasSel = objPalabrasUSA;
			}
			if ("FRA" == idIdioma)
			{
				objPalabrasSel = objPalabrasFR;
			}

			// A localized description is fetched only for non-Spanish output, and a null result
			// falls back to the stored description.
			if(objPalabrasSel != objPalabrasSP)
			{
				strDescripcion = TextoLocalizadoService.Instance.GetByIdSysObjectCampoIdIdioma(objFormaPago.IdSysObject, "DescripcionFormaPago", idIdioma);
			}
			string strTextoFormaPago = (null == strDescripcion) ? objFormaPago.DescripcionFormaPago : strDescripcion;

			string formaPago = forma.IdFormaPago;
			// For these method ids no day terms or counting basis are added.
			if(!(formaPago == "0001" || formaPago == "0007" 
				|| formaPago == "0010" || formaPago == "13") )
			{
				if (0 < forma.DiasPrimerPago)
				{
					// English, 30 days, ContarPago 0, DiaPago1 5 gives "desc in 30 days  date of
					// invoice , day 5", with a double space because both pieces carry one.
					strTextoFormaPago += objPalabrasSel[0] + forma.DiasPrimerPago + objPalabrasSel[1];
				}
				// The counting basis is added even when no first-payment days were written.
				if (0 == forma.ContarPago)
				{
					strTextoFormaPago += objPalabrasSel[2];
				}
				else
				{
					strTextoFormaPago += objPalabrasSel[3];
				}
				if (0 < forma.DiaPago1)
				{
					strTextoFormaPago += objPalabrasSel[4] + forma.DiaPago1;
				}
				if (0 < forma.DiaPago2)
				{
					strTextoFormaPago += objPalabrasSel[5] + forma.DiaPago2;
				}
			}

			if (!string.IsNullOrEmpty(forma.FormaPago))
			{
				strTextoFormaPago += (" (" + forma.FormaPago + ") ");
			}

			// Invoices skip this block. A stored account id supplies IBAN and branch data from the
			// account record; otherwise they come from the fields on forma itself. A missing
			// account or bank adds nothing.
			if (!(forma is Facturas) && objFormaPago.RequiereCuentaBancaria)
			{
				Bancos objBanco;
				if (!string.IsNullOrEmpty(forma.IdCuentaBancaria))
				{
					CuentasBancarias objCuentaBancaria = new CuentasBancariasService().GetByIdCuentaBancaria(forma.IdCuentaBancaria);
					if (null != objCuentaBancaria)
					{
						objBanco = new BancosService().GetByIdBanco(objCuentaBancaria.IdBanco);
						if (null != objBanco)
						{
							// Output is word 6, bank name, newline, then "IBAN" followed by IBAN,
							// bank id, branch, DC and CCC separated by spaces.
							strTextoFormaPago += string.Format("{7}{0}{1}IBAN {2} {3} {4} {5} {6}", 
							objBanco.Banco, System.Environment.NewLine, 
							objCuentaBancaria.IBAN, objBanco.IdBanco, 
							objCuentaBancaria.IdOficinaBanco, objCuentaBancaria.DC, objCuentaBancaria.CCC, objPalabrasSel[6]);
						}
					}
				}
				else
				{
					objBanco = new BancosService().GetByIdBanco(forma.IdBanco);
					if (null != objBanco)
					{
						strTextoFormaPago += string.Format("{7}{0}{1}IBAN {2} {3} {4} {5} {6}", 
							objBanco.Banco, System.Environment.NewLine, 
							forma.IBAN, objBanco.IdBanco, 
							forma.IdOficinaBanco, forma.DC, forma.CCC, objPalabrasSel[6]);
					}
				}
			}

			return strTextoFormaPago;
		}

		/// <summary>
		/// Mirrors GetFormaPagoText for offers, but it also excludes "0006" from the day terms and
		/// never appends bank details.
		/// </summary>
		public string GetFormaPagoTextOferta(Ofertas forma, string idIdioma)
		{
			if (null == forma)
			{
				return string.Empty;
			}

			string strDescripcion = null;
			FormaPagos objFormaPago = new FormaPagosService().GetByIdFormaPago(forma.IdFormaPago);
			if (null == objFormaPago)
			{
				return string.Empty;
			}

			string [] objPalabrasSP = {" a ", " días ", " fecha factura", " fecha b/l", " , día ", " y día ", " a "};
			string [] objPalabrasUSA = {" in ", " days ", " date of invoice", " date of b/l", " , day ", " and day ", " to "};
			string [] objPalabrasFR = {" à ", " jours ", " date facture", " date b/l", " , jour ", " et jour ", " à "};

			string [] objPalabrasSel = objPalabrasSP;

			if ("ENG" == idIdioma || "USA" == idIdioma)
			{
				objPalabrasSel = objPalabrasUSA;
			}
			if ("FRA" == idIdioma)
			{
				objPalabrasSel = objPalabrasFR;
			}

			if(objPalabrasSel != objPalabrasSP)
			{
				strDescripcion = TextoLocalizadoService.Instance.GetByIdSysObjectCampoIdIdioma(objFormaPago.IdSysObject, "DescripcionFormaPago", idIdioma);
			}
			string strTextoFormaPago = (null == strDescripcion) ? objFormaPago.DescripcionFormaPago : strDescripcion;

			string formaPago = forma.IdFormaPago;
			if(!(formaPago == "0001" || formaPago == "0006" || formaPago == "0007"
				|| formaPago == "0010" || formaPago == "13") )
			{
				if (0 < forma.DiasPrimerPago)
				{
					strTextoFormaPago += objPalabrasSel[0] + forma.DiasPrimerPago + objPalabrasSel[1];
				}
				if (0 == forma.ContarPago)
				{
					strTextoFormaPago += objPalabrasSel[2];
				}
				else
				{
					strTextoFormaPago += objPalabrasSel[3];
				}
				if (0 < forma.DiaPago1)
				{
					strTextoFormaPago += objPalabrasSel[4] + forma.DiaPago1;
				}
				if (0 < forma.DiaPago2)
				{
					strTextoFormaPago += objPalabrasSel[5] + forma.DiaPago2;
				}
			}

			if (!string.IsNullOrEmpty(forma.FormaPago))
			{
				strTextoFormaPago += (" (" + forma.FormaPago + ") ");
			}

			return strTextoFormaPago;
		}

		public static FormaPagosService Instance
		{
			get
			{
				// Created on the first read, with no locking, so concurrent first reads can build
				// separate instances.
				if (null == instance)
				{
					instance = new FormaPagosService();
				}

				return instance;
			}
		}

		private static FormaPagosService instance;
	}
}
