using System;
using Obvobex.Altrix.Model;
using TransactionManager = Obvobex.Altrix.Data.TransactionManager;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is used to build parameterized filters for searching data.
	/// </summary>	
	[CLSCompliant(true)]
	public class ComisionistaParameterBuilder : ParameterizedSqlFilterBuilder<ComisionistaColumn>
	{		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the ComisionistaParameterBuilder class.
		/// </summary>
		public ComisionistaParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the ComisionistaParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">case-insensitive if true</param>
		public ComisionistaParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the ComisionistaParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">case-insensitive if true</param>
		/// <param name="useAnd">Use AND to combine parts of the search criteria</param>
		public ComisionistaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	} // End Class
	
} // End Namespace
