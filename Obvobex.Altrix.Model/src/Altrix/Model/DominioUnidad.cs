/*
 * Adds fixed integer domain codes as public constants to the inherited DominioUnidadBase type.
 */
using System;

namespace Obvobex.Altrix.Model
{
    [Serializable()]
    [System.CLSCompliant(true)]
    public class DominioUnidad : DominioUnidadBase
    {
        public const int MASA = 0;
        public const int LONGITUD = 1;
        public const int TIEMPO = 2;
        /// <summary>
        /// Codes jump from 2 to 7; values 3 through 6 are not declared here.
        /// </summary>
        public const int DISCRETO = 7;


    }
}
