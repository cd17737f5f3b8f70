/*
 * Keeps each granja record paired with a Domicilios address row. Saving copies the granja's name,
 * address and contact fields onto that row and writes both in one AxTransaction. It then reports
 * the granja to ERP integration, logging any failure instead of throwing. Deleting removes the
 * granja and then its address under one transaction. A cached query maps IdSysGranja to IdGranja,
 * and a lazily created shared Instance exposes the service.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

using Obvobex.Altrix.Services.Utilities;

#endregion

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///	This type supports the framework's infrastructure and is not intended to be used directly from your code.
	/// Provides Service methods for the GPGranja table. 
	/// </summary>
	[CLSCompliant(true)]
	public class GPGranjaService : GPGranjaServiceBase
	{
	    private static GPGranjaService instance;
	    
		/// <summary>
		/// Initializes a new instance of the <see cref="GPGranjaService"/> class.
		/// </summary>
		public GPGranjaService()
        {
        }

	    /// <summary>
	    /// Each item goes through the single-entity Save, so each gets its own transaction and ERP
	    /// report. The same collection is returned.
	    /// </summary>
	    public override TList<GPGranja> Save(TList<GPGranja> entityCollection)
	    {
	        foreach (GPGranja granja in entityCollection)
	        {
	            Save(granja);
	        }
            return entityCollection;
	    }

		public override GPGranja Save(GPGranja entity)
		{
		    // GPGranjaSuspension instances are returned untouched, with nothing written.
		    if (entity is GPGranjaSuspension) return entity;
            //ALTA.

		    var dom = entity.IdSysGranjaSource ?? DomiciliosService.Instance.GetByIdDomicilio(entity.IdSysGranja);
		    if (dom == null)
		    {
		        dom = AppService.Create<Domicilios>(new Dictionary<string, string>() { { "IdDomicilio", entity.IdSysGranja.ToString() } });
		    }
            dom.NombreDomicilio = entity.Granja;
            dom.Direccion = entity.Direccion;
            dom.CodigoPostal = entity.CodigoPostal;
		    dom.Municipio = entity.Municipio;
		    dom.Provincia = entity.Provincia;
		    dom.IdPais = entity.IdPais;
		    dom.Telefono = entity.Telefono;
		    dom.FAX = entity.FAX;
		    dom.IdSysEmpresa = entity.IdSysCliente;

            // Bloqueado is forced to mirror Desactivado on every save.
            entity.Bloqueado = entity.Desactivado;

            using (AxTransaction tran = new AxTransaction())
            {
                DomiciliosService.Instance.Save(dom);
                base.Save(entity);
                entity.IdSysGranjaSource = dom;
                tran.Complete();
            }

		    try //Informa granja para ERP
		    {
		        Services.Factory.Utilities.ERPIntegration.InformaGranja(entity);
		    }
		    catch (Exception ex)
		    {
                // Logs the inner exception when present, otherwise the outer one, and lets the
                // save continue.
                AltrixApp.Logger.Error("Error informando granja para INTEGRACION ERP:" + ex.Message + (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : string.Empty), ex.InnerException ?? ex);
            }


            return base.Save(entity);
		}

        public override bool Delete(GPGranja entity)
		{
		    bool ret = true;
		    using (AxTransaction tran = new AxTransaction())
		    {
		        if (base.Delete(entity))
		        {
		            // The address is removed only after the granja row delete reports success.
		            ret = DomiciliosService.Instance.Delete(entity.IdSysGranja);
		        }
		        tran.Complete();
		    }
		    return ret;
		}

        public string GetIdGranjaByIdSysGranja(int IdSysGranja)
        {
            // The result is cached per id. For example, id 42 uses key "IdSysGran_42", and the
            // query runs only on a cache miss.
            return
                AxCache.Get<string>("IdSysGran_" + IdSysGranja,
                    (info =>
                        QueryService.ExecuteScalar<string>(string.Format("Select IdGranja from GPGranja where IdSysGranja={0}",IdSysGranja))));
        }

        public static GPGranjaService Instance
	    {
	        get
	        {
	            if(instance == null)
	            {
	                instance = new GPGranjaService();
	            }
	            return instance;
	        }
	    }
	}
}
