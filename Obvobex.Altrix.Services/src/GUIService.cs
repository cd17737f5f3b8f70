using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;


using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Represents the GUI's Service Class.
    /// </summary>
    [CLSCompliant(true)]
    public class GUIService : GUIServiceBase
    {
        #region Singleton
        private static GUIService instance = null;
        public GUIService()
        { }

        public static GUIService Instance
        {
            get
            {
                if (instance == null)
                    instance = new GUIService();
                return instance;
            }
        }
        #endregion


        public override bool Delete(GUI entity)
        {
            // A null entity is treated as nothing to delete and returns false without throwing.
            if (entity == null) return false;
            //En caso de ser una GUI del sistema, sale por excepcion.
            if (entity.IdGUI < 8) throw new Exception(Properties.Resources.exc_CantRemoveSystemGUI);

            // The ribbon elements and the GUI row are deleted inside one AxTransaction. Without
            // Complete, disposal does not mark it as completed, so an exception between the two
            // deletes should not leave elements removed while the GUI row remains.
            using (AxTransaction tran = new AxTransaction(entity))
            {
                //Eliminamos los elementos del Ribbon de un GUI
                new UIElementService().DeleteByIdGUI(entity.IdGUI);
                //Eliminamos el GUI
                base.Delete(entity);

                // Complete is reached only after both deletes return without throwing.
                tran.Complete();
            }

            // Returns true whatever base.Delete returned.
            return true;
        }
    }
}
