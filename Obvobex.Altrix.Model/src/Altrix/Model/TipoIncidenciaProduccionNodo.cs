/*
 * Declares a serializable concrete subclass that adds no members; its only constructor calls the
 * parameterless base constructor.
 */
using System;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class TipoIncidenciaProduccionNodo : TipoIncidenciaProduccionNodoBase
	{
		public TipoIncidenciaProduccionNodo()
			: base() {}
		
	}
}
