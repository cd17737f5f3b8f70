/*
 * Extends the generated Medicados service so that saving writes a Medicados together with its
 * DetalleMedicados and EspeciesMedicados lists. Deleting clears those child rows by IdSysArticulo
 * before the parent row goes. One lazily created instance is shared through Instance.
 */
#region Namespaces

using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;


#endregion

namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class MedicadosService : MedicadosServiceBase
    {
        private static MedicadosService instance;

        public MedicadosService()
        {
        }

        public override Medicados Save(Medicados entity)
        {
            // Only the two listed child collection types are saved with the entity, and a false
            // DeepSave result comes back as null instead of the entity.
            if (DeepSave(entity, DeepSaveType.IncludeChildren, new Type[] { typeof(TList<DetalleMedicados>), typeof(TList<EspeciesMedicados>) }))
                return entity;
            else
                return null;
        }

        public override bool Delete(Medicados entity)
        {
            // Child rows are removed first so none outlive the parent row that base.Delete
            // removes.
            DetalleMedicadosService.Instance.DeleteByIdSysArticulo(entity.IdSysArticulo);
            EspeciesMedicadosService.Instance.DeleteByIdSysArticulo(entity.IdSysArticulo);

            return base.Delete(entity);
        }


        public bool DeleteByIdSysArticulo(long idSysArticulo)
        {
            DetalleMedicadosService.Instance.DeleteByIdSysArticulo(idSysArticulo);
            EspeciesMedicadosService.Instance.DeleteByIdSysArticulo(idSysArticulo);

            // The long id formats to digits only. This path skips the base Delete, so no sync call
            // is made, and it returns true whatever rows were affected.
            QueryService.ExecuteNonQuery(string.Format("DELETE Medicados WHERE IdSysArticulo={0}", idSysArticulo));

            return true;
        }

        #region Singleton

        /// <summary>
        /// Singleton Instance.
        /// </summary>
        public static MedicadosService Instance
        {
            get
            {
                if (instance == null)
                    instance = new MedicadosService();
                return instance;
            }
        }

        #endregion
    } // End Class
} // End Namespace
