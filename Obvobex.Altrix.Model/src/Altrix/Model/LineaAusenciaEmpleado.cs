/*
 * Serializable employee-absence-line type that adds only a public parameterless constructor to its
 * base class.
 */
using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class LineaAusenciaEmpleado : LineaAusenciaEmpleadoBase
	{
		#region Constructors

		public LineaAusenciaEmpleado()
		{
		}	
		#endregion Constructors
	}
}
