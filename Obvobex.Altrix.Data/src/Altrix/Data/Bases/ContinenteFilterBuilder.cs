using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{		
	#region ContinenteFilterBuilder class
	/// <summary>
	/// This class is used to filter the <see cref="ContinenteProviderBase.GetPaged(TransactionManager, ContinenteColumn orderByColumn, int start, int pageLength)"/> method, and so on.
	/// with a SQL Where Clause. 
	/// </summary>
	[CLSCompliant(true)]
	public class ContinenteFilterBuilder : SqlFilterBuilder<ContinenteColumn>
	{		
	#region Constructors

		///	<summary>
		/// Initializes a new instance of the <c>ContinenteFilterBuilder</c> class.
		///	</summary>
		public ContinenteFilterBuilder() : base() { }
			
		/// <summary>
		/// Initializes a new instance of the <c>ContinenteFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public ContinenteFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
			
		/// <summary>
		/// Initializes a new instance of the <c>ContinenteFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public ContinenteFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	#endregion	
	}//End Class
	#endregion

	#region ContinenteParameterBuilder class
	/// <summary>
	/// This class is used to represent a list of SQL parameters.
	/// </summary>
	[CLSCompliant(true)]
	public class ContinenteParameterBuilder : ParameterizedSqlFilterBuilder<ContinenteColumn>
	{
  #region Constructors
	
		///	<summary>
		/// Initializes a new instance of the <c>ContinenteParameterBuilder</c> class.
		///	</summary>
		public ContinenteParameterBuilder() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <c>ContinenteParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public ContinenteParameterBuilder(bool ignoreCase) : base(ignoreCase){}
			
		/// <summary>
		/// Initializes a new instance of the <c>ContinenteParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public ContinenteParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
  #endregion
	}//End Class
	#endregion
} // end namespace
