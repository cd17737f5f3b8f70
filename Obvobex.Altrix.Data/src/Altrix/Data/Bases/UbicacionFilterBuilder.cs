#region Using directives

using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion Using directives

namespace Obvobex.Altrix.Data.Bases
{	
	#region UbicacionFilterBuilder
	
	/// <summary>
	/// Textual filter builder over UbicacionColumn for locations; all of its behaviour comes from
	/// SqlFilterBuilder, and the constructors only forward ignoreCase and useAnd.
	/// </summary>
	[System.CLSCompliant(true)]
	public class UbicacionFilterBuilder : SqlFilterBuilder<UbicacionColumn>
	{
		#region Constructors

		///	<summary>
		/// Initializes a new instance of the UbicacionFilterBuilder class.
		/// </summary>
		public UbicacionFilterBuilder() : base()
		{
		}

		///	<summary>
		/// Initializes a new instance of the UbicacionFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		public UbicacionFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		///	<summary>
		/// Initializes a new instance of the UbicacionFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		/// <param name="useAnd"></param>
		public UbicacionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors
	}
	#endregion UbicacionFilterBuilder
	
	#region UbicacionParameterBuilder
	
    /// <summary>
    /// Parameterized filter builder for locations; filter values become SQL parameters instead of
    /// literals in the filter text, and the constructors forward their arguments to the base
    /// unchanged.
    /// </summary>
    [System.CLSCompliant(true)]
	public class UbicacionParameterBuilder : ParameterizedSqlFilterBuilder<UbicacionColumn>
	{
		#region Constructors

		///	<summary>
		/// Initializes a new instance of the UbicacionParameterBuilder class.
		/// </summary>
		public UbicacionParameterBuilder() : base()
		{
		}

		///	<summary>
		/// Initializes a new instance of the UbicacionParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		public UbicacionParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		///	<summary>
		/// Initializes a new instance of the UbicacionParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		/// <param name="useAnd"></param>
		public UbicacionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors
	}
	#endregion UbicacionParameterBuilder

} // end namespace
