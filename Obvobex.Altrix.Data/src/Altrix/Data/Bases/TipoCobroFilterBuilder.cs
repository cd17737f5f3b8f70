using System;
namespace Obvobex.Altrix.Data.Bases
{	
	#region TipoCobroFilterBuilder

	/// <summary>
	/// This class is used to filter the 'TipoCobro' table by a custom where clause.
	/// </summary>
	/// <remarks>Overrides that inherit the where clause returned by the AppendFilter() method
	/// should call the base AppendFilter() method last so the Startindex and Endindex are
	/// taken into account.</remarks>
	[System.CLSCompliant(true)]
	public class TipoCobroFilterBuilder : SqlFilterBuilder<Altrix.Model.TipoCobroColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoCobroFilterBuilder"/> class.
		/// </summary>
		public TipoCobroFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoCobroFilterBuilder"/> class.
		/// </summary>
		public TipoCobroFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoCobroFilterBuilder"/> class.
		/// </summary>
		public TipoCobroFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
	
	#endregion
}
