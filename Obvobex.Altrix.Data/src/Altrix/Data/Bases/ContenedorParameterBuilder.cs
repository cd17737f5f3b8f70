#region Generated Code
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#pragma warning disable 1591 // "Missing XML Code Comments" warning
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// ParameterizedSqlFilterBuilder class that builds filter for ContenedorColumn.
	/// </summary>
	#region ContenedorParameterBuilder

	[CLSCompliant(true)]
	public class ContenedorParameterBuilder : ParameterizedSqlFilterBuilder<ContenedorColumn>
	{

		#region Constructors
		
		/// <summary>   
		/// Initializes a new instance of the ContenedorParameterBuilder class.
		/// </summary>
		public ContenedorParameterBuilder() : base() { }

		/// <summary>   
		/// Initializes a new instance of the ContenedorParameterBuilder class.
		/// </summary>
		public ContenedorParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>   
		/// Initializes a new instance of the ContenedorParameterBuilder class.
		/// </summary>
		public ContenedorParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
				
		#endregion Constructors

	}//End Class

	#endregion ContenedorParameterBuilder

} // end namespace Obvobex.Altrix.Data.Bases
#pragma warning restore 1591
#endregion
