using System;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#region Altrix.Data.Bases namespace

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is used to filter LineaOF type records.
	///</summary>
	[CLSCompliant(true)]
	public class LineaOFFilterBuilder : SqlFilterBuilder<LineaOFColumn>
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="LineaOFFilterBuilder"/> instance.
		///</summary>
		public LineaOFFilterBuilder() : base() { }

		///<summary>
		/// Create a new <see cref="LineaOFFilterBuilder"/> instance.
		///</summary>
		///<param name="ignoreCase">If true, the comparison is insensitive to casing.</param>
		public LineaOFFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Creates a new <see cref="LineaOFFilterBuilder"/> instance.
		///</summary>
		///<param name="ignoreCase">If true, the comparison is insensitive to casing.</param>
		///<param name="useAnd">If true, the filters are joined using logical AND; otherwise OR is used.</param>
		public LineaOFFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	
	
	///<summary>
	/// This class is used to filter LineaOF type records.
	///</summary>
	[CLSCompliant(true)]
	public class LineaOFParameterBuilder : ParameterizedSqlFilterBuilder<LineaOFColumn>
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="LineaOFParameterBuilder"/> instance.
		///</summary>
		public LineaOFParameterBuilder() : base() { }

		///<summary>
		/// Create a new <see cref="LineaOFParameterBuilder"/> instance.
		///</summary>
		///<param name="ignoreCase">If true, the comparison is insensitive to casing.</param>
		public LineaOFParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Creates a new <see cref="LineaOFParameterBuilder"/> instance.
		///</summary>
		///<param name="ignoreCase">If true, the comparison is insensitive to casing.</param>
		///<param name="useAnd">If true, the filters are joined using logical AND; otherwise OR is used.</param>
		public LineaOFParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	
	
	///<summary>
	/// This class is the base class for any <see cref="LineaOTMProviderBase"/> implementation.
	/// It inherits the methods which enable subclasses to get 
	///  LineaOTM records from a particular datasource.
	///</summary>
	public class LineaOTMProviderBase : LineaOTMProviderBaseCore
	{
		#region Constructors
		
        ///<summary>
		/// Create a new <see cref="LineaOTMProviderBase"/> instance.
		///</summary>
		public LineaOTMProviderBase(String connectionString)
		 : base(connectionString)
		{               
		}
		
		#endregion Constructors
	}//End of class
	
	
	#endregion

	
	
}//End of namespace
