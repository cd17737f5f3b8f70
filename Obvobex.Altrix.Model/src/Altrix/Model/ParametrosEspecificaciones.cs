/*
 * Concrete, serializable ParametrosEspecificaciones entity that adds no members beyond
 * ParametrosEspecificacionesBase; its parameterless constructor only calls the base constructor.
 */
#region Using Directives
using System;
using System.Xml.Serialization;
using System.Data.Common;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	#region ParametrosEspecificaciones
	[Serializable]
	[System.CLSCompliant(true)]
	public class ParametrosEspecificaciones : ParametrosEspecificacionesBase
	{	
		public ParametrosEspecificaciones() : base() {}
	}
	#endregion
}
