/*
 * Save and Delete run the company work through EmpresasService and the representative's own
 * persistence inside one AxTransaction, calling Complete only after both steps return.
 * GetByIdDocumento selects representatives linked to a document through a subquery on
 * RepresentanteDocumento, optionally OR-ing in up to two extra ids. Instance lazily creates one
 * shared service.
 */
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System;

namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class RepresentantesService : Obvobex.Altrix.Services.RepresentantesServiceBase
    {
        private static RepresentantesService instance;

        public RepresentantesService()
        { }

        public override Obvobex.Altrix.Model.Representantes Save(Representantes entity)
        {
            using (AxTransaction scope = new AxTransaction(entity))
            {
                // si se ingresa por primera vez, se graban los datos de la empresa
                if (String.IsNullOrEmpty(entity.IdUsuario))
                {
                    // An empty IdUsuario marks a first entry; the company save runs before
                    // base.Save, in the same scope.
                    EmpresasService.Instance.Save(entity);
                }

                Representantes returnValue = base.Save(entity);

                // If either save throws, this call is skipped.
                scope.Complete();

                return returnValue;
             }
        }
        public override bool Delete(Representantes entity)
        {
            using (AxTransaction scope = new AxTransaction(entity))
            {
                // The company record is deleted first, then the representative, both in one scope.
                EmpresasService.Instance.Delete(entity);

                base.Delete(entity);
                scope.Complete();

                // The result of base.Delete is not checked; true is returned whenever no exception
                // occurs.
                return true;
            }            
        }

        public TList<Representantes> GetByIdDocumento(int idTabla, string idDocumento)
        {
            // Null extra ids add no OR conditions, so only document-linked representatives come
            // back.
            return GetByIdDocumento(idTabla, idDocumento, null, null);
        }
        public TList<Representantes> GetByIdDocumento(int idTabla, string idDocumento, string idRepresentante, string idRepresentante2)
        {
            RepresentantesQuery query = new RepresentantesQuery();            

            // Single quotes are doubled to fit inside the quoted SQL literal; for example O'Neil
            // becomes O''Neil.
            string safeIdDocumento = idDocumento == null ? null : idDocumento.Replace("'", "''");

            // subquery en idRepresentante
            query.AppendInQuery(RepresentantesColumn.IdRepresentante, String.Format("SELECT IdRepresentante FROM RepresentanteDocumento WHERE IdTabla={0} AND IdDocumento='{1}'", idTabla, safeIdDocumento));

            // otros IdRepresentantes excepcionales
            if (!String.IsNullOrEmpty(idRepresentante))
            {
                // These OR conditions add representatives regardless of the document link.
                query.AppendEquals(SqlUtil.OR, RepresentantesColumn.IdRepresentante, idRepresentante);
            }

            if (!String.IsNullOrEmpty(idRepresentante2))
            {
                query.AppendEquals(SqlUtil.OR, RepresentantesColumn.IdRepresentante, idRepresentante2);
            }

            return base.Find(query);

        }

        #region Singleton Methods
        public static RepresentantesService Instance
        {
            get
            {
                // Created on first access and reused afterwards.
                if (instance == null)
                {
                    instance = new RepresentantesService();
                }

                return instance;
            }
        }
        #endregion
    }
}
