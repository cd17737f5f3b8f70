/*
 * Serializable, CLS-compliant concrete class deriving from LineaCompuestoBase, adding only a
 * parameterless constructor.
 */
using System;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class LineaCompuesto : LineaCompuestoBase
	{
	    public LineaCompuesto()
        {
        }
	}
}
