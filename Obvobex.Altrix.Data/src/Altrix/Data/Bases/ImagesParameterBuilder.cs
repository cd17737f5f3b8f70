#region Using Directives
using System;
using Obvobex.Altrix.Model;
#endregion Using Directives


namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is used to filter the results from a SqlDataAdapter, but this
	/// class is strongly typed. Useful for data access layers.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ImagesParameterBuilder : ParameterizedSqlFilterBuilder<ImagesColumn>
	{
		#region Constructors
		///<summary>
		/// Creates a new instance of the ImagesParameterBuilder class.
		///</summary>
		public ImagesParameterBuilder() : base(){}

    	///<summary>
		/// Creates a new instance of the ImagesParameterBuilder class.
    	///</summary>
    	///<remarks>
		///The SQL 'LIKE' clause is used when you are using string fields, unless you
		///explicitly state this in the constructor by setting IgnoreCase to false.
		///</remarks> 
    	///<param name="ignoreCase">if set to <c>false</c> then expressions are checked for case sensitivity.</param>
		public ImagesParameterBuilder(bool ignoreCase) : base( ignoreCase ){}

    	///<summary>
		/// Creates a new instance of the ImagesParameterBuilder class.
    	///</summary>
    	///<remarks>
		///The SQL 'LIKE' clause is used when you are using string fields, unless you
		///explicitly state this in the constructor by setting IgnoreCase to false.
		///</remarks> 
    	///<param name="ignoreCase">if set to <c>false</c> then expressions are checked for case sensitivity.</param>
    	///<param name="useAnd">if set to <c>false</c> then we use a SQL 'OR' clause when concatenating.</param>
		public ImagesParameterBuilder(bool ignoreCase, bool useAnd) : base( ignoreCase, useAnd ){}
		#endregion Constructors
	}
}
