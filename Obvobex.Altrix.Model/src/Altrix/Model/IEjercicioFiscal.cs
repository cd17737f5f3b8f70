using System;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Estructura base para el objeto negocio EjercicioFiscal
    /// </summary>
    public interface IEjercicioFiscal
    {
        #region Properties

        /// <summary>
        /// Plain int year, with no range declared here.
        /// </summary>
        int EjercicioFiscal
        {
            get;
            set;
        }

        /// <summary>
        /// Same type as EjercicioFiscal but a separate member, so setting one leaves the other
        /// unchanged here.
        /// </summary>
        int OriginalEjercicioFiscal
        {
            get;
            set;
        }

        /// <summary>
        /// Both dates are non-nullable, so every fiscal year carries a start and an end.
        /// </summary>
        DateTime FechaInicioEjercicio
        {
            get;
            set;
        }

        DateTime FechaFinEjercicio
        {
            get;
            set;
        }

        /// <summary>
        /// Int state code; no allowed values are declared here.
        /// </summary>
        int EstadoEjercicioFiscal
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
