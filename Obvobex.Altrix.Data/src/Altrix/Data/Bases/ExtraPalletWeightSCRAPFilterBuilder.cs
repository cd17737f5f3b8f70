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
	#region ExtraPalletWeightSCRAPFilterBuilder
	
	/// <summary>
	/// Represents a strong typed filter used to query a data source.
	/// </summary>
	[CLSCompliant(true)]
	public class ExtraPalletWeightSCRAPFilterBuilder : SqlFilterBuilder<ExtraPalletWeightSCRAPColumn>
	{
	#region Constructors
		/// <summary>
		///  Initializes a new instance of the <c>ExtraPalletWeightSCRAPFilterBuilder</c> class.
		/// </summary>
		public ExtraPalletWeightSCRAPFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <c>ExtraPalletWeightSCRAPFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase"> Specify true for a case-insensitive filter expression; otherwise, false. The default is false.</param>
		public ExtraPalletWeightSCRAPFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <c>ExtraPalletWeightSCRAPFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase"> Specify true for a case-insensitive filter expression; otherwise, false. The default is false.</param>
		/// <param name="useAnd"> Group the filter expressions by AND if the value is true or by OR if the value is false.</param>
		public ExtraPalletWeightSCRAPFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	#endregion
	}// End Class
	
	#endregion ExtraPalletWeightSCRAPFilterBuilder

	#region ExtraPalletWeightSCRAPParameterBuilder
	
	/// <summary>
	/// Represents a strong typed parameter filter used to query a data source.
	/// </summary>
	[CLSCompliant(true)]
	public class ExtraPalletWeightSCRAPParameterBuilder : ParameterizedSqlFilterBuilder<ExtraPalletWeightSCRAPColumn>
	{
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the <c>ExtraPalletWeightSCRAPParameterBuilder</c> class.
		/// </summary>
		public ExtraPalletWeightSCRAPParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <c>ExtraPalletWeightSCRAPParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase"> Specify true for a case-insensitive parameters; otherwise, false. The default is false.</param>
		public ExtraPalletWeightSCRAPParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <c>ExtraPalletWeightSCRAPParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase"> Specify true for a case-insensitive parameters; otherwise, false. The default is false.</param>
		/// <param name="useAnd"> Group the filter expressions by AND if the value is true or by OR if the value is false.</param>
		public ExtraPalletWeightSCRAPParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}// End Class
	#endregion ExtraPalletWeightSCRAPParameterBuilder
}// End Namespace
