namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Estructura base para el objeto negocio EmpleadoNodo
    /// </summary>
    public interface IEmpleadoNodo
    {
        #region Properties

        int IdEmpleadoNodo
        {
            get;
            set;
        }

        /// <summary>
        /// String employee id, while IdEmpleadoNodo and IdNode are ints.
        /// </summary>
        string IdEmpleado
        {
            get;
            set;
        }

        int IdNode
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
