using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	 /// <summary>
	/// Represents a strongly typed parameterized filter implementation for the VencimientoCompra entity.
	/// </summary>
	/// <remarks>
	/// Use the friendly properties (e.g. FirstName, LastName) to filter.
	/// </remarks>
	[CLSCompliant(true)]
	public class VencimientoCompraFilterBuilder : SqlFilterBuilder<VencimientoCompraColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="VencimientoCompraFilterBuilder"/> class.
		/// </summary>
		public VencimientoCompraFilterBuilder() : base() { }
		/// <summary>
		/// Initializes a new instance of the <see cref="VencimientoCompraFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Specify true to ignore case; false to respect case.</param>
		public VencimientoCompraFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Initializes a new instance of the <see cref="VencimientoCompraFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Specify true to ignore case; false to respect case.</param>
		/// <param name="useAnd">Specify true to use AND clause; false to OR.</param>
		public VencimientoCompraFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
}
