#region Generated Code
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#pragma warning disable 1591 // "Missing XML Code Comments" warning
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// SqlFilterBuilder class that builds filter for ContenedorColumn.
	/// </summary>
	#region ContenedorFilterBuilder

	[CLSCompliant(true)]
	public class ContenedorFilterBuilder : SqlFilterBuilder<ContenedorColumn>
	{

		#region Constructors
		
		/// <summary>   
		/// Initializes a new instance of the ContenedorFilterBuilder class.
		/// </summary>
		public ContenedorFilterBuilder() : base() { }

		/// <summary>   
		/// Initializes a new instance of the ContenedorFilterBuilder class.
		/// </summary>
		public ContenedorFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>   
		/// Initializes a new instance of the ContenedorFilterBuilder class.
		/// </summary>
		public ContenedorFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
				
		#endregion Constructors

	}//End Class

	#endregion ContenedorFilterBuilder

} // end namespace Obvobex.Altrix.Data.Bases
#pragma warning restore 1591
#endregion
