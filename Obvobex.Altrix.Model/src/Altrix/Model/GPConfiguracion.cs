using System;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Represents a row of data in the 'GPConfiguracion' table.
    /// </summary>
    [Serializable()]
    [System.CLSCompliant(true)]
    public class GPConfiguracion : GPConfiguracionBase
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public GPConfiguracion()
        {
        }
	}
	
}
