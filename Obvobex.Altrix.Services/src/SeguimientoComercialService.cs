/*
 * Builds commercial follow-up records from contracts, offers and samples and stores them through
 * the base service. Contract and offer calls always insert a new record, taking the company from
 * the document's client. Sample calls reuse an existing record for the same document when the
 * sample is already stored, so repeated calls refresh one record instead of adding more. Offer
 * summaries use a message template that the static constructor registers in the shared application
 * variables.
 */
namespace Obvobex.Altrix.Services
{
	using System;
	using System.Data.SqlClient;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Core ;
	/// <summary>
	/// Service for SeguimientoComercial
	/// </summary>
	/// <remarks>Creado por el template "byMaster" ( 2019-08-26 16:54:47 )\n</remarks>
    [CLSCompliant(true)]
	public class SeguimientoComercialService : SeguimientoComercialServiceBase
	{
		/// <summary>
		/// Registers the offer summary template only when the key is missing, so a value already
		/// placed under FU_N_OFFER is kept and used by the offer overload.
		/// </summary>
		static SeguimientoComercialService() {
			if (AltrixApp.Variables.ContainsKey("FU_N_OFFER") == false)
				AltrixApp.Variables.Add("FU_N_OFFER", global::Obvobex.Altrix.Services.Properties.Resources.msg_s_SupplySent_Arg1_Arg2);
		}
	
		/// <summary>
		/// Constructor
		/// </summary>
		public SeguimientoComercialService() : base()
		{
		}
        static SeguimientoComercialService instance;
        public static SeguimientoComercialService Instance{
            // Creates the shared instance on first access and returns that same object afterwards.
            get { return (instance == null) ? instance = new SeguimientoComercialService() : instance; }     
        }

		/// <summary>
		/// Genera Seguimiento a partir de un objeto contratos
		/// </summary>
		public void GeneraSeguimiento(Contratos contrato, string text) {
			SeguimientoComercial segui = AppService.Create<SeguimientoComercial>();

			// Uses the client already attached to the contract when present, and loads it by id
			// otherwise; only its company id is read.
			Clientes cliente = contrato.IdClienteSource ?? ClientesService.Instance.GetByIdCliente(contrato.IdCliente);

			segui.IdSysEmpresa = cliente.IdSysEmpresa;
			segui.IdContacto = contrato.IdContacto;
			segui.TipoDocumento = contrato.DocType;
			segui.EjercicioDocumento = contrato.EjercicioContrato;
			segui.IdDocumento = contrato.IdDocument;
			segui.IdRepresentante = contrato.IdRepresentante2;
			segui.ResumenSeguimiento = text;

			Insert(segui);
		}

		/// <summary>
		/// Genera Seguimiento a partir de un objeto oferta
		/// </summary>
		public void GeneraSeguimiento(Ofertas oferta) {
			SeguimientoComercial segui = AppService.Create<SeguimientoComercial>();

			Clientes cliente = oferta.IdClienteSource ?? ClientesService.Instance.GetByIdCliente(oferta.IdCliente);

			segui.IdSysEmpresa = cliente.IdSysEmpresa;
			segui.IdContacto = oferta.IdContacto;
			segui.TipoDocumento = oferta.DocType;
			segui.EjercicioDocumento = oferta.EjercicioOferta;
			segui.IdDocumento = oferta.IdDocument;
			segui.IdRepresentante = oferta.IdRepresentante;
			// The template receives the offer's year as argument 0 and its id as argument 1.
			segui.ResumenSeguimiento = string.Format(AltrixApp.Variables["FU_N_OFFER"], oferta.EjercicioOferta, oferta.IdOferta);

			Insert(segui);
		}

		/// <summary>
		/// Genera Seguimiento a partir de un objeto muestra
		/// </summary>
		public void GeneraSeguimiento(Muestra muestra)
		{
			SeguimientoComercial segui = null;
			// A new sample cannot have a stored follow-up yet, so the lookup runs only for
			// existing ones; matches are ordered by IdSeguimiento and the first is reused.
			if (!muestra.IsNew)
			{
				SeguimientoComercialQuery query = new SeguimientoComercialQuery();
				query.AppendEquals(SeguimientoComercialColumn.TipoDocumento, muestra.DocType);
				query.AppendEquals(SeguimientoComercialColumn.IdDocumento, muestra.IdDocument);

				TList<SeguimientoComercial> lst = Find(query, "IdSeguimiento");
				if (lst.Count > 0)
				{
					segui = lst[0];
				}
			}

			// Identity fields are set only on a freshly created record; a reused record keeps its
			// company, contact, type and representative.
			if (segui == null)
			{
				segui = AppService.Create<SeguimientoComercial>();

				segui.IdSysEmpresa = muestra.IdSysEmpresa;
				segui.IdContacto = muestra.IdContacto;
				segui.IdTipoSeguimiento = 3;

                segui.TipoDocumento = muestra.DocType;
				segui.IdDocumento = muestra.IdDocument;
				segui.IdRepresentante = muestra.IdRepresentante2;
			}

			// Summary and description are rewritten on every call, replacing any earlier text with
			// the sample's current dates, name and notes.
			segui.ResumenSeguimiento = string.Format(Properties.Resources.msg_s_SampleSent_Arg1_Arg2_Arg3_Arg4,
												muestra.FechaSolicitud,
												muestra.Nombre,
												muestra.FechaEnvio,
												muestra.FechaRecepcion);
			segui.DescripcionSeguimiento = muestra.Observaciones;

			// Save handles both the new and the reused record.
			Save(segui);
		}
	}
}
