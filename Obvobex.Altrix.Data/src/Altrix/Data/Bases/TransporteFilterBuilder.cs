#region Using Directives

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	#region TransporteFilterBuilder
	
	/// <summary>
	/// Represents a Filter with strongly typed columns for the Transporte table.
	/// </summary>
	[CLSCompliant(true)]
	public class TransporteFilterBuilder : SqlFilterBuilder<TransporteColumn>
	{
		#region Constructors

			/// <summary>
			/// Initializes a new instance of the <see cref="TransporteFilterBuilder"/> class.
			/// </summary>
			public TransporteFilterBuilder() : base() { }

			/// <summary>
			/// Initializes a new instance of the <see cref="TransporteFilterBuilder"/> class.
			/// </summary>
			/// <param name="ignoreCase">if true a case insensitive filter is created.</param>
			public TransporteFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

			/// <summary>
			/// Initializes a new instance of the <see cref="TransporteFilterBuilder"/> class.
			/// </summary>
			/// <param name="ignoreCase">if true a case insensitive filter is created.</param>
			/// <param name="useAnd">if true uses AND to combine search condition.</param>
			public TransporteFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
	
	#endregion

	#region TransporteParameterBuilder
	
	/// <summary>
	/// Represents a Parameter Builder with strongly typed columns for the Transporte table.
	/// </summary>
	[CLSCompliant(true)]
	public class TransporteParameterBuilder : ParameterizedSqlFilterBuilder<TransporteColumn>
	{
		#region Constructors

			/// <summary>
			/// Initializes a new instance of the <see cref="TransporteParameterBuilder"/> class.
			/// </summary>
			public TransporteParameterBuilder() : base() { }

			/// <summary>
			/// Initializes a new instance of the <see cref="TransporteParameterBuilder"/> class.
			/// </summary>
			/// <param name="ignoreCase">if true a case insensitive filter is created.</param>
			public TransporteParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

			/// <summary>
			/// Initializes a new instance of the <see cref="TransporteParameterBuilder"/> class.
			/// </summary>
			/// <param name="ignoreCase">if true a case insensitive filter is created.</param>
			/// <param name="useAnd">if true uses AND to combine search condition.</param>
			public TransporteParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
	
	#endregion

} // end namespace
