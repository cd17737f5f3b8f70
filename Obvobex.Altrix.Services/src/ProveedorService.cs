/*
 * Extends the generated supplier service with a lazily created shared instance, a mailing-list
 * query, and Delete and Save overrides. Each override runs the EmpresasService call and the base
 * call inside one AxTransaction scope, then calls ERPIntegration once Complete has run.
 */
using System;

using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	#region ProveedorService

	/// <summary>
	/// Provee métodos (capa de servicio) para el manejo de la entidad 'Proveedor'.
	/// </summary>
	[CLSCompliant(true)]
	public class ProveedorService : ProveedorServiceBase
	{
        static ProveedorService instance;

        public ProveedorService() { }
		
        public override bool Delete(Obvobex.Altrix.Model.Proveedor entity)
        {
            var result = false;
            using (var tran = new AxTransaction(entity))
            {
                // The Empresas delete runs before the base delete, and Complete is reached only if
                // both return without throwing.
                new EmpresasService().Delete(entity);
                result = base.Delete(entity);
                tran.Complete();
                // This call runs after Complete, so an exception here leaves the scope already
                // completed.
                Factory.Utilities.ERPIntegration.BorraProveedor(entity);
            }

            return result;
        }

        public override Obvobex.Altrix.Model.Proveedor Save(Obvobex.Altrix.Model.Proveedor entity)
        {
            var completed = false;
            try
            {
                using (var tran = new AxTransaction(entity))
                {
                    // The stamp is copied before either save runs, so the catch block can restore
                    // it.
                    entity.IdSysStampOriginal = entity.IdSysStamp;

                    new EmpresasService().Save(entity);
                    base.Save(entity);

                    // If InformaProveedor throws after this line, completed is already set and the
                    // stamp is not restored.
                    completed = tran.Complete();
                    Factory.Utilities.ERPIntegration.InformaProveedor(entity);
                }

                return entity;
            }
            catch (Exception)
            {
                // When the failure comes before the commit, the stamp is restored so
                // that a retry starts from the stamp the entity had before Save.
                if (!completed) entity.IdSysStamp = entity.IdSysStampOriginal;
                throw;
            }
        }

        public System.Data.DataSet GetProvidersForMailing(string filter)
        {
            // A supplier with a blank but non-null email appears in neither branch: the first
            // needs non-blank text, and the second needs a null supplier email.
            var query =
@"select IdSysEmpresa, IdProveedor Identificador, RazonSocial, EMail, null IdContacto, null Contacto from Proveedor
where email is not null and ltrim(rtrim(email)) != ''
UNION
select p.IdSysEmpresa, p.IdProveedor, p.RazonSocial, ct.EMail, IdContacto, Nombre + ' ' + Apellidos Contacto 
from Proveedor p INNER JOIN Contactos ct ON ct.IdSysEmpresa = p.IdSysEmpresa
where p.email is null and ct.email is not null  and ltrim(rtrim(ct.email)) != ''";
            return Obvobex.Altrix.Services.Utilities.QueryService.ExecuteQuery(query, filter);
        }

        public static ProveedorService Instance
        {
            get
            {
                if (instance == null) instance = new ProveedorService();
                return instance;
            }
        }
	}
	
	#endregion
}
