using System;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	#region CampoFilterBuilder

	/// <summary>
	///  Used to create a 'Where' clause for a filter using <see cref="CampoColumn"/> instance.
	/// </summary> 
	[CLSCompliant(true)]
	public class CampoFilterBuilder : SqlFilterBuilder<CampoColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="CampoFilterBuilder"/> class.
		/// </summary>
		public CampoFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="CampoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public CampoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="CampoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and operator].</param>
		public CampoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
	
	#endregion
	
	#region CampoParameterBuilder
	
	/// <summary>
	///  Used to create a parameterized 'Where' clause for a filter using <see cref="CampoColumn"/> instance.
	/// </summary>
	[CLSCompliant(true)]
	public class CampoParameterBuilder : ParameterizedSqlFilterBuilder<CampoColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="CampoParameterBuilder"/> class.
		/// </summary>
		public CampoParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="CampoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public CampoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="CampoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and operator].</param>
		public CampoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
	
	#endregion
}
