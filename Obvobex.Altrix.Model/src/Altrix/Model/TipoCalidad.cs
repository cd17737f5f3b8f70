/*
 * Concrete entity that adds nothing to TipoCalidadBase except a public parameterless constructor,
 * which only calls the base constructor.
 */
#region using directives

using System;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
#endregion

namespace Obvobex.Altrix.Model
{
	#region TipoCalidad

	[Serializable]
	[CLSCompliant(true)]		
	public class TipoCalidad : TipoCalidadBase
	{
		#region Constructors

		public TipoCalidad() : base()
		{
		}

		#endregion Constructors
	}
	#endregion
}
