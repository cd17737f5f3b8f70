using System;
using System.Data.SqlClient;

using Obvobex.Altrix;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class represent ParameterizedSqlFilterBuilder for the SqlClient .NET Data Provider.
	/// You can inherit from it for overriding some behavior or if you wish to create
	/// facility class that use your own typed collection.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ItemsDelegacionParameterBuilder : ParameterizedSqlFilterBuilder<ItemsDelegacionColumn>
	{
		/// <summary>
		///		Initializes a new instance of the ItemsDelegacionParameterBuilder class.
		/// </summary>
		public ItemsDelegacionParameterBuilder() : base() {  }

		/// <summary>
		///		Initializes a new instance of the ItemsDelegacionParameterBuilder class
		///     with the specified values.
		/// </summary>
		/// <param name="ignoreCase">
		///		Update the behavior of text-operator methods so that if true use char.ToUpper
		///		on the method argument to create a caseinsensitive comparison otherwise 
		///		only char.ToLower method.
		///	</param>
		public ItemsDelegacionParameterBuilder(bool ignoreCase) : base(ignoreCase) {  }

		/// <summary>
		///		Initializes a new instance of the ItemsDelegacionParameterBuilder class
		///		with the specified values.
		/// </summary>
		/// <param name="ignoreCase">
		///		Update the behavior of text-operator methods so that if true use char.ToUpper
		///		on the method argument to create a caseinsensitive comparison otherwise 
		///		only char.ToLower method.
		///	</param>
		/// <param name="useAnd">
		///		Use or not the and conditional operator between subfilter.
		/// </param>
		public ItemsDelegacionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {  }
	}
}
