/*
 * Services GPMedicado entities on top of the base service. Save goes through DeepSave, and both
 * delete paths clear the related composition and species rows by IdSysArticulo before the medicado
 * row. A single lazily created instance is shared through Instance.
 */
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;
using System;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The customizable service class for business object called GPMedicado.
/// </summary>	
	[CLSCompliant(true)]
	public class GPMedicadoService : GPMedicadoServiceBase
	{	
        private static GPMedicadoService instance;
		
		public GPMedicadoService()
		{
		}
        #region Hand Modification
        public override GPMedicado Save(GPMedicado entity)
        {
            // Passes ExcludeChildren with the two child list types to DeepSave; a false result
            // makes Save return null instead of the entity.
            if(this.DeepSave(entity, DeepSaveType.ExcludeChildren
                    , typeof(TList<GPComposicionMedicado>)
                    , typeof(TList<GPEspecieMedicado>)))
            {
                return entity;
            }            
            
            return null;
        }
        public override bool Delete(GPMedicado entity)
        {
            // Both child deletes run before base.Delete, so the medicado row goes last.
            GPComposicionMedicadoService.Instance.DeleteByIdSysArticulo(entity.IdSysArticulo);
            GPEspecieMedicadoService.Instance.DeleteByIdSysArticulo(entity.IdSysArticulo);

            return base.Delete(entity);
        }
        public bool DeleteByIdSysArticulo(long idSysArticulo)
        {
            GPComposicionMedicadoService.Instance.DeleteByIdSysArticulo(idSysArticulo);
            GPEspecieMedicadoService.Instance.DeleteByIdSysArticulo(idSysArticulo);
            // idSysArticulo is a long, so the formatted SQL holds only digits; the method returns
            // true whenever nothing throws.
            QueryService.ExecuteNonQuery(string.Format("DELETE GPMedicado WHERE IdSysArticulo={0}", idSysArticulo));
            return true;
        }
        #endregion

        #region Singleton Instance

        public static GPMedicadoService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GPMedicadoService();
                }
                return instance;
            }
        }

        #endregion Singleton Instance
	}
}
