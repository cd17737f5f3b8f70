using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region GPOperacionGranulacionFilterBuilder
	
	/// <summary>
	///	Represents a Filter Builder object for the <see cref="GPOperacionGranulacion"/> type.
	/// </summary>
	[CLSCompliant(true)]
	public class GPOperacionGranulacionFilterBuilder : SqlFilterBuilder<GPOperacionGranulacionColumn>
	{
		#region Constructors
		
		/// <summary>
		///	Initializes a new instance of the <see cref="GPOperacionGranulacionFilterBuilder"/> class.
		/// </summary>
		public GPOperacionGranulacionFilterBuilder() : base() { }

		/// <summary>
		///	Initializes a new instance of the <see cref="GPOperacionGranulacionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public GPOperacionGranulacionFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///	Initializes a new instance of the <see cref="GPOperacionGranulacionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> use AND operator, otherwise OR operator.</param>
		public GPOperacionGranulacionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	}
	
	#endregion GPOperacionGranulacionFilterBuilder
	
	#region GPOperacionGranulacionParameterBuilder
	
	/// <summary>
	///	Represents a Parameter Builder object for the <see cref="GPOperacionGranulacion"/> type.
	/// </summary>
	[CLSCompliant(true)]
	public class GPOperacionGranulacionParameterBuilder : ParameterizedSqlFilterBuilder<GPOperacionGranulacionColumn>
	{
	
		#region Constructors
		
		/// <summary>
		///	Initializes a new instance of the <see cref="GPOperacionGranulacionParameterBuilder"/> class.
		/// </summary>
		public GPOperacionGranulacionParameterBuilder() : base() { }

		/// <summary>
		///	Initializes a new instance of the <see cref="GPOperacionGranulacionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public GPOperacionGranulacionParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///	Initializes a new instance of the <see cref="GPOperacionGranulacionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> use AND operator, otherwise OR operator.</param>
		public GPOperacionGranulacionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	}
	#endregion GPOperacionGranulacionParameterBuilder
} // end namespace
