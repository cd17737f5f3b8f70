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
	public class GUIFilterBuilder : SqlFilterBuilder<GUIColumn>
	{
		///<summary>
		/// Initializes a new instance of the <see cref="GUIFilterBuilder"/> class.
		///</summary>
		public GUIFilterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="GUIFilterBuilder"/> class.
		///</summary>
		public GUIFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="GUIFilterBuilder"/> class.
		///</summary>
		public GUIFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	} // end class
	
	///<summary>
	/// Filter builder class, inherit from SqlParameterizedFilterBuilder.
	///</summary>
	[CLSCompliant(true)] 
	public class GUIParameterBuilder : ParameterizedSqlFilterBuilder<GUIColumn>
	{
		///<summary>
		/// Initializes a new instance of the <see cref="GUIParameterBuilder"/> class.
		///</summary>
		public GUIParameterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="GUIParameterBuilder"/> class.
		///</summary>
		public GUIParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="GUIParameterBuilder"/> class.
		///</summary>
		public GUIParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	} // end class
} // end namespace
