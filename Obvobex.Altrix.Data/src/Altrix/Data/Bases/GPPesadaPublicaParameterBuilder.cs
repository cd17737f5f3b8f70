using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Represents the base class that the SQL-specific classes inherit from.
	/// </summary>
	[CLSCompliant(true)]
	public class GPPesadaPublicaParameterBuilder : ParameterizedSqlFilterBuilder<GPPesadaPublicaColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="GPPesadaPublicaParameterBuilder"/> class.
		/// </summary>		
		public GPPesadaPublicaParameterBuilder()
		{		
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPPesadaPublicaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Boolean that indicates whether or not to ignore case sensitivity (default is false).</param>
		public GPPesadaPublicaParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPPesadaPublicaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Boolean that indicates whether or not to ignore case sensitivity (default is false).</param>
		/// <param name="useAnd">Boolean that indicates whether to use AND (default is false).</param>
		public GPPesadaPublicaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}		
		#endregion
	}
}
