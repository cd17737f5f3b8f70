using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Represents the LineaDesarrolloEmpleado entity.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(true)]
    public class LineaDesarrolloEmpleado : LineaDesarrolloEmpleadoBase
    {
        #region LineaDesarrolloEmpleado

        /// <summary>
        /// Initializes a new instance of the LineaDesarrolloEmpleado class.
        /// </summary>
        public LineaDesarrolloEmpleado()
            : base()
        {
        }
        #endregion
    }
}
