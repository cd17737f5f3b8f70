#region Using Directives
using System;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	#region FormatoTextoFilterBuilder
	
	/// <summary>
	/// Represents a strong typed filter used to query a data source.
	/// </summary>
	[CLSCompliant(true)]
	public class FormatoTextoFilterBuilder : SqlFilterBuilder<FormatoTextoColumn>
	{
	#region Constructors
		/// <summary>
		///  Initializes a new instance of the <c>FormatoTextoFilterBuilder</c> class.
		/// </summary>
		public FormatoTextoFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <c>FormatoTextoFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase"> Specify true for a case-insensitive filter expression; otherwise, false. The default is false.</param>
		public FormatoTextoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <c>FormatoTextoFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase"> Specify true for a case-insensitive filter expression; otherwise, false. The default is false.</param>
		/// <param name="useAnd"> Group the filter expressions by AND if the value is true or by OR if the value is false.</param>
		public FormatoTextoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	#endregion
	}// End Class
	
	#endregion FormatoTextoFilterBuilder

	#region FormatoTextoParameterBuilder
	
	/// <summary>
	/// Represents a strong typed parameter filter used to query a data source.
	/// </summary>
	[CLSCompliant(true)]
	public class FormatoTextoParameterBuilder : ParameterizedSqlFilterBuilder<FormatoTextoColumn>
	{
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the <c>FormatoTextoParameterBuilder</c> class.
		/// </summary>
		public FormatoTextoParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <c>FormatoTextoParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase"> Specify true for a case-insensitive parameters; otherwise, false. The default is false.</param>
		public FormatoTextoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <c>FormatoTextoParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase"> Specify true for a case-insensitive parameters; otherwise, false. The default is false.</param>
		/// <param name="useAnd"> Group the filter expressions by AND if the value is true or by OR if the value is false.</param>
		public FormatoTextoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}// End Class
	#endregion FormatoTextoParameterBuilder
}// End Namespace
