using System;
using System.Data;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Implements the service for LineaAusenciaEmpleado.
    /// </summary>
    [CLSCompliant(true)]
    public class LineaAusenciaEmpleadoService : LineaAusenciaEmpleadoServiceBase
    {

        private static LineaAusenciaEmpleadoService instance;

        public LineaAusenciaEmpleadoService()
        {
        }

        /// <summary>
        /// Save the persistent object.
        /// </summary>
        /// <param name="entity">Object to save.</param>
        /// <returns>Object that was saved.</returns>
        public override LineaAusenciaEmpleado Save(LineaAusenciaEmpleado entity)
        {
            // The employee's situation is recalculated only after the base save has run for this
            // line.
            base.Save(entity);

            EmpleadosService.Instance.CambiarSituacion(entity.IdEmpleado);
            
            return entity;
        }

        /// <summary>
        /// Primera versión que no factoriza los festivos, no tiene en cuenta el número de días de ausencia máxima y
        /// no considera los condicionantes de cobertura (50,25, ...)
        /// </summary>
        public double DiasAusencia(string idEmpleado, int anyo)
        {
            // Each row is one distinct start/end pair for an employee, with both dates as yyyyMMdd
            // text (SQL Server style 112), so repeated ranges are counted once.
            string queryString = @"
select IdEmpleado, convert(nvarchar(8), fechainicioausencia, 112) Desde, convert(nvarchar(8), fechafinausencia, 112) Hasta from lineaausenciaempleado
group by idempleado, convert(nvarchar(8), fechainicioausencia, 112), convert(nvarchar(8), fechafinausencia, 112)
order by idempleado, convert(nvarchar(8), fechainicioausencia, 112), convert(nvarchar(8), fechafinausencia, 112) desc";

            // The filter asks for absences starting in the given year for this employee. A null id
            // becomes empty, and single quotes are doubled so the id stays inside the SQL literal.
            string filtro = String.Format("year(fechainicioausencia) = {0} AND IdEmpleado ='{1}'", anyo, (idEmpleado ?? String.Empty).Replace("'", "''"));
            DataSet ds = QueryService.ExecuteQuery(queryString, filtro);

            // When no table comes back, the result is zero days.
            if (ds.Tables.Count == 0)
            {
                return 0;
            }

            double totalDias = 0;

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                string fecha = (string) row["Desde"];
                DateTime d1 = new DateTime(int.Parse(fecha.Substring(0, 4)), int.Parse(fecha.Substring(4, 2)), int.Parse(fecha.Substring(6, 2)));
                // With no end date, fecha keeps the start text, so the end day equals the start
                // day.
                if (row["Hasta"] != System.DBNull.Value)
                {
                    fecha = (string) row["Hasta"];
                }

                DateTime d2;
                // An end in another year is cut to 31 December of anyo. For example, 20231230 to
                // 20240105 with anyo 2023 counts 2 days.
                if (int.Parse(fecha.Substring(0, 4)) == anyo)
                {
                    d2 = new DateTime(int.Parse(fecha.Substring(0, 4)), int.Parse(fecha.Substring(4, 2)),
                        int.Parse(fecha.Substring(6, 2)));
                }
                else
                {
                    d2 = new DateTime(anyo, 12, 31);
                }

                // Adding 1 counts both ends, so 20230130 to 20230201 gives 2 + 1 = 3 days.
                totalDias += (d2 - d1).TotalDays + 1.0;
            }
            
            return totalDias;
        }


        /// <summary>
        /// Gets the singleton instance of LineaAusenciaEmpleadoService.
        /// </summary>
        public static LineaAusenciaEmpleadoService Instance
        {
            get
            {
                // The instance is created on first access and reused afterwards.
                if (instance == null)
                {
                    instance = new LineaAusenciaEmpleadoService();
                }
                return instance;
            }
        }
    }
}
