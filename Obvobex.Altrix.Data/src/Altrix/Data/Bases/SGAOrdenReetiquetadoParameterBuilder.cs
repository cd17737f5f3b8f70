using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Espec๋fico de la tabla 'SGA_OrdenReetiquetado'.
	/// </summary>
	[CLSCompliant(true)]
	public class SGAOrdenReetiquetadoParameterBuilder : ParameterizedSqlFilterBuilder<SGAOrdenReetiquetadoColumn>
	{
		#region Constructors

		/// <summary>
		/// Crea una nueva instancia de la clase <see cref="SGAOrdenReetiquetadoParameterBuilder"/>.
		/// </summary>
		public SGAOrdenReetiquetadoParameterBuilder() : base() { }

		/// <summary>
		/// Crea una nueva instancia de la clase <see cref="SGAOrdenReetiquetadoParameterBuilder"/>.
		/// </summary>
		/// <param name="ignoreCase"><c>true</c> si se debe ignorar el caso al comparar una cadena.</param>
		public SGAOrdenReetiquetadoParameterBuilder (bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Crea una nueva instancia de la clase <see cref="SGAOrdenReetiquetadoParameterBuilder"/>.
		/// </summary>
		/// <param name="ignoreCase"><c>true</c> si se debe ignorar el caso al comparar una cadena.</param>
		/// <param name="useAnd"><c>true</c> si la operador de concatenaci๓n es AND, false si es OR.</param>
		public SGAOrdenReetiquetadoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
}
