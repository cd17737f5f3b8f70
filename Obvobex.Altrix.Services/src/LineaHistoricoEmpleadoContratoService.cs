using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// This class is the entry point to the business layer for LineaHistoricoEmpleadoContrato objects.
    /// </summary>	
    [CLSCompliant(true)]
    public class LineaHistoricoEmpleadoContratoService : LineaHistoricoEmpleadoContratoServiceBase
    {
        /// <summary>
        /// 	The static instance for this class, there will only ever be a single instance of this class to handle all of your
        /// 	<see cref="LineaHistoricoEmpleadoContrato"/> needs.
        /// </summary>
        private static LineaHistoricoEmpleadoContratoService instance;
         /// <summary>
        /// Saves a record to the 
        ///	<see cref="LineaHistoricoEmpleadoContrato"/> model by invoking an insert or an update
        /// 	depending on the entities current state, then refreshes the employee's situation.
        /// </summary>
        /// <param name="entity">The instance of this data layer object to save.</param>
        /// <returns><see cref="LineaHistoricoEmpleadoContrato"/></returns>
        public override LineaHistoricoEmpleadoContrato Save(LineaHistoricoEmpleadoContrato entity)
        {
            base.Save(entity);
            EmpleadosService Yo=new EmpleadosService();
            // The status refresh runs only after the base save returns, so it reads the period
            // just written.
            Yo.CambiarSituacion(entity.IdEmpleado);
            return entity;
        }

        public LineaHistoricoEmpleadoContrato GetByIdEmpleadoFecha(string idEmpleado, DateTime fecha)
        {
            LineaHistoricoEmpleadoContratoQuery Yo = new LineaHistoricoEmpleadoContratoQuery();
            Yo.AppendEquals(LineaHistoricoEmpleadoContratoColumn.IdEmpleado, idEmpleado);
            // Style 112 renders dates as yyyyMMdd, so comparing them as strings orders them by
            // calendar day and drops the time of day; a period starting later on the same date
            // still counts.
            Yo.AppendLessThanOrEqual("convert(nvarchar(8), fechaalta, 112)", fecha.ToString("yyyyMMdd"));
            Yo.BeginGroup();
            // A null end date marks an open-ended period, which is treated as still running on any
            // date after its start.
            Yo.AppendIsNull(String.Empty, LineaHistoricoEmpleadoContratoColumn.FechaBaja);
            Yo.AppendGreaterThanOrEqual(SqlUtil.OR, "convert(nvarchar(8), fechabaja, 112)", fecha.ToString("yyyyMMdd"));
            Yo.EndGroup();

            TList<LineaHistoricoEmpleadoContrato> Ret = this.Find(Yo);
            // Zero matches and overlapping periods both yield null, so callers cannot tell no
            // contract from an ambiguous history.
            if (Ret.Count != 1)
                return null;
            else
                return Ret[0];
        }


        /// <summary>
        ///	Gets a singleton instance of the business delegate layer. Use this singleton instance to access
        ///	all of the business delegate methods.
        /// </summary>
        public static LineaHistoricoEmpleadoContratoService Instance
        {
            get
            {
                // The lazy creation has no lock, so concurrent first calls may each build an
                // instance.
                if (instance == null)
                {
                    instance = new LineaHistoricoEmpleadoContratoService();
                }
                return instance;
            }
        }
    }
}
