namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Estructura base para el objeto negocio EstadoProceso
    /// Propiedades de la tabla 'EstadoProceso'
    /// </summary>
    public interface IEstadoProceso
    {
        #region Properties

        /// <summary>
        /// No Original counterpart here, unlike most interfaces in this set.
        /// </summary>
        int Id
        {
            get;
            set;
        }

        string Proceso
        {
            get;
            set;
        }

        string Codigo
        {
            get;
            set;
        }

        string Nombre
        {
            get;
            set;
        }

        /// <summary>
        /// String colour, unlike the int Color of IEstadoAnalitica.
        /// </summary>
        string Color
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
