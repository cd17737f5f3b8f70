using System;
using System.Data.Common;
using System.ComponentModel;
using System.Drawing.Design;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Business object type that implements additional, non-generated logic for the
	/// parent type.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class LineaOperacionOF : LineaOperacionOFBase
	{
		/// <summary>
		/// Initializes a new instance of the LineaOperacionOF class.
		/// </summary>
		public LineaOperacionOF() : base()
		{
		}

        /// <summary>
        /// Obtiene el tiempo total estimado.
        /// </summary>
        [Bindable(true)]
        public decimal TiempoTotalEstimado
        {
            get
            {
                // Preparation time is multiplied by the units along with operation time, e.g. (10
                // + 5) * 4 = 60, so preparation counts once per unit.
                return (TiempoPreparacion + TiempoOperacion) * Unidades;
            }
        }
	}
}
