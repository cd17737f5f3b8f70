using System;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Represents the class que contains the columns for the <see cref="ObjetivosCliente">ObjetivosCliente</see> entity.
    /// </summary>
    [System.Serializable]
    [System.CLSCompliant(true)]
    public class ObjetivosCliente : ObjetivosClienteBase
    {
        /// <summary>
        /// Default constructor for this class.
        /// </summary>
        public ObjetivosCliente()
        {

        }
    }
}
