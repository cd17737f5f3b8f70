/*
 * Adds a shared, lazily created service instance and a bulk delete to the LineaRelacion service;
 * the bulk delete loads every LineaRelacion for one IdRelacion and removes each one.
 */
namespace Obvobex.Altrix.Services
{
	using System;
	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data.Bases;
	

	/// <summary>
	///	The Service Layer of LineaRelacion
	/// </summary>
	[CLSCompliant(true)]
	public class LineaRelacionService : LineaRelacionServiceBase
	{
        private static LineaRelacionService instance;

        static LineaRelacionService()
        {
        }

        public LineaRelacionService()
            : base()
        {
        }

        /// <summary>
        /// Delete multiple LineaRelacion objects based on its relation Relacion_LineaRelacion_IdRelacion
        /// </summary>
        /// <param name="IdRelacion"></param>
        public void DeleteByIdRelacion(int IdRelacion) 
        {
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaRelacion> objs = GetByIdRelacion(IdRelacion);  
            // Each row goes through a separate Delete call, so each one runs its own commit step
            // and sends its own "Delete" sync notification.
            foreach (Obvobex.Altrix.Model.LineaRelacion obj in objs)
                this.Delete(obj);
        }



        public static LineaRelacionService Instance
        {
            get
            {
                // The instance is built on the first read of Instance and reused on every later
                // read.
                if (instance == null)
                {
                    instance = new LineaRelacionService();
                }
                return instance;
            }
        }
	}
}
