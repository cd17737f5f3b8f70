using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region PropiedadRecetaFilterBuilder

	/// <summary>
	/// Supports building of filters to be applied to Dynamic SQL queries.
	/// </summary>
	[System.CLSCompliant(true)]
	public class PropiedadRecetaFilterBuilder : Obvobex.Altrix.Data.SqlFilterBuilder<PropiedadRecetaColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="PropiedadRecetaFilterBuilder"/> class.
		/// </summary>
		public PropiedadRecetaFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PropiedadRecetaFilterBuilder"/> class.
		/// </summary>
		public PropiedadRecetaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PropiedadRecetaFilterBuilder"/> class.
		/// </summary>
		public PropiedadRecetaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	#endregion PropiedadRecetaFilterBuilder

	#region PropiedadRecetaParameterBuilder

	/// <summary>
	/// Supports building of a Query String.
	/// </summary>
	[System.CLSCompliant(true)]
	public class PropiedadRecetaParameterBuilder : ParameterizedSqlFilterBuilder<PropiedadRecetaColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="PropiedadRecetaParameterBuilder"/> class.
		/// </summary>
		public PropiedadRecetaParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PropiedadRecetaParameterBuilder"/> class.
		/// </summary>
		public PropiedadRecetaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PropiedadRecetaParameterBuilder"/> class.
		/// </summary>
		public PropiedadRecetaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	#endregion PropiedadRecetaParameterBuilder
} // end namespace
