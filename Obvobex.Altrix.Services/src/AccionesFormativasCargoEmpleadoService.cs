/*
 * Persists and deletes AccionesFormativasCargoEmpleado rows through the inherited service.
 * Deleting a single entity wraps the inherited DeleteEntity call in an AxTransaction scope built
 * from that entity. The key and list deletes and both saves pass straight to the base class.
 * Instance lazily creates one shared service object.
 */
namespace Obvobex.Altrix.Services
{
    using Obvobex.Altrix.Core;
    using Obvobex.Altrix.Core.Services;

    using Obvobex.Altrix.Data;

    using Obvobex.Altrix.Model;

    
	///<summary>
	/// Acceso a Datos One Way de la tabla "cv.AccionesFormativasCargoEmpleado"
	///</summary>    
	[System.CLSCompliant(true)]
    public class AccionesFormativasCargoEmpleadoService : AccionesFormativasCargoEmpleadoServiceBase
    {
        #region Variables

        /// <summary>
        /// Stays null until the first read of Instance, then holds the object that every later read
        /// returns.
        /// </summary>
        static AccionesFormativasCargoEmpleadoService instance;

        #endregion Variables


        public override bool Delete(AccionesFormativasCargoEmpleado entity)
        {
            // Complete is reached only when DeleteEntity returns without throwing, so an exception
            // leaves the scope without it.
            using (var trans = new AxTransaction(entity))
            {
                this.DeleteEntity(entity);
                trans.Complete();
            }
            // Yields true whenever no exception escapes, because the result of DeleteEntity is
            // discarded.
            return (true);
        }

        public override bool Delete(int _idSysAccionFormativaCargoEmpleado)
        {
            return (base.Delete(_idSysAccionFormativaCargoEmpleado));
        }

        public override TList<AccionesFormativasCargoEmpleado> Delete(TList<AccionesFormativasCargoEmpleado> entityCollection)
        {
            return (base.Delete(entityCollection));
        }

        /// <summary>
        ///		Saves a AccionesFormativasCargoEmpleado object.
        /// </summary>
        /// <param name="entity">AccionesFormativasCargoEmpleado instance</param>
        /// <returns>Entity</returns>
        public override AccionesFormativasCargoEmpleado Save(AccionesFormativasCargoEmpleado entity)
        {
            return (base.Save(entity));

        }

        /// <summary>
        ///		Saves a list of AccionesFormativasCargoEmpleado objects.
        /// </summary>
        /// <param name="entityCollection">TList{AccionesFormativasCargoEmpleado} instance</param>
        /// <returns>TList<AccionesFormativasCargoEmpleado></returns>
        public override TList<AccionesFormativasCargoEmpleado> Save(TList<AccionesFormativasCargoEmpleado> entityCollection)
        {
            return (base.Save(entityCollection));
        }

        public static AccionesFormativasCargoEmpleadoService Instance
        {
            get
            {
                // On the first read a new service is built; every later read skips this and gets
                // the same object.
                if (instance == null)
                    instance = new AccionesFormativasCargoEmpleadoService();

                return instance;
            }
        }
    } // end class
} // end namespace
