using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Represents the business logic for managing Model data
    /// </summary>
    [CLSCompliant(true)]
    public class PropiedadRecetaService : PropiedadRecetaServiceBase
    {
        private static PropiedadRecetaService instance;
        
        public PropiedadRecetaService()
            : base(){ }
        /// <summary>
        /// Obtiene el Id del Tipo de propiedad para el sistema de AX
        /// </summary>
        /// <param name="idPropiedadReceta"></param>
        /// <returns></returns>
        public int? GetIdSysAxType(int idPropiedadReceta)
        {
            // The lookup goes through the shared Instance rather than this object, so calls on any
            // instance reach the same service.
            var item = Instance.GetByIdPropiedadReceta(idPropiedadReceta); 
            // Returns null both when no record exists and when the record's IdSysAxType is itself
            // null.
            if (item == null) return null;
            return item.IdSysAxType;
        }
        public static PropiedadRecetaService Instance
        {
            get {
                // Lazy creation without locking; concurrent first calls may each build an
                // instance, and only the last one assigned is kept.
                if (instance == null) instance = new PropiedadRecetaService();
                return PropiedadRecetaService.instance;
            }
        }

    }
}
