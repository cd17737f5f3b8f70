using System;
using System.Data.Common;

#region Altrix using directives

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion Altrix using directives

namespace Obvobex.Altrix.Data.Bases
{
	#region AxTypeMemberFilterBuilder

	///<summary>
	/// This class is a helper class that helps building filter parameters and filter joins for 'AxTypeMemberColumn' class.
	///</summary>
	[CLSCompliant(true)]
	public class AxTypeMemberFilterBuilder : SqlFilterBuilder<AxTypeMemberColumn>
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the AxTypeMemberFilterBuilder class.
		///</summary>
		public AxTypeMemberFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the AxTypeMemberFilterBuilder class.
		///</summary>
		public AxTypeMemberFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the AxTypeMemberFilterBuilder class.
		///</summary>
		public AxTypeMemberFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	} // End Class

	#endregion AxTypeMemberFilterBuilder

	#region AxTypeMemberParameterBuilder
	
	///<summary>
	/// This class is a helper class that helps build parameter values for 'AxTypeMemberColumn' class when using ExecuteProcedure method calls.
	///</summary>
	[CLSCompliant(true)]
	public class AxTypeMemberParameterBuilder : ParameterizedSqlFilterBuilder<AxTypeMemberColumn>
	{
		#region Constructors


		///<summary>
		/// Initializes a new instance of the AxTypeMemberParameterBuilder class.
		///</summary>
		public AxTypeMemberParameterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the AxTypeMemberParameterBuilder class.
		///</summary>
		public AxTypeMemberParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the AxTypeMemberParameterBuilder class.
		///</summary>
		public AxTypeMemberParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
	#endregion AxTypeMemberParameterBuilder
} // End namespace
