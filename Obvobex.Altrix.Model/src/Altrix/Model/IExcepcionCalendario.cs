using System;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Estructura base para el objeto negocio ExcepcionCalendario
    /// </summary>
    public interface IExcepcionCalendario
    {
        #region Properties

        /// <summary>
        /// Int key, although IdCalendario is long.
        /// </summary>
        int IdExcepcionCalendario
        {
            get;
            set;
        }

        long IdCalendario
        {
            get;
            set;
        }

        /// <summary>
        /// Declared before FechaInicio; member order has no effect, and nothing here checks start
        /// against end.
        /// </summary>
        DateTime FechaFin
        {
            get;
            set;
        }

        DateTime FechaInicio
        {
            get;
            set;
        }

        string MotivoExcepcion
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Crea una copia del objeto
        /// </summary>
        object Clone();
    }
}
