/*
 * Concrete incoming-order entity that adds only a parameterless constructor to its base class.
 */
using System;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;


namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class SGAPedidoEntrada : SGAPedidoEntradaBase
	{
		#region Constructors

		public SGAPedidoEntrada()
		{		}

		#endregion Constructors		
	}
}
