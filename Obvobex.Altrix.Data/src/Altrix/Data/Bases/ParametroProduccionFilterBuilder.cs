#region Using Directives
using System;
using System.Transactions;

using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Filter builder class, inherit from SqlFilterBuilder.
	///</summary>
	[CLSCompliant(true)] 
	public class ParametroProduccionFilterBuilder : SqlFilterBuilder<ParametroProduccionColumn>
	{
		///<summary>
		/// Initializes a new instance of the <see cref="ParametroProduccionFilterBuilder"/> class.
		///</summary>
		public ParametroProduccionFilterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="ParametroProduccionFilterBuilder"/> class.
		///</summary>
		public ParametroProduccionFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="ParametroProduccionFilterBuilder"/> class.
		///</summary>
		public ParametroProduccionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	} // end class
	
	///<summary>
	/// Filter builder class, inherit from SqlParameterizedFilterBuilder.
	///</summary>
	[CLSCompliant(true)] 
	public class ParametroProduccionParameterBuilder : ParameterizedSqlFilterBuilder<ParametroProduccionColumn>
	{
		///<summary>
		/// Initializes a new instance of the <see cref="ParametroProduccionParameterBuilder"/> class.
		///</summary>
		public ParametroProduccionParameterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="ParametroProduccionParameterBuilder"/> class.
		///</summary>
		public ParametroProduccionParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="ParametroProduccionParameterBuilder"/> class.
		///</summary>
		public ParametroProduccionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	} // end class
} // end namespace
