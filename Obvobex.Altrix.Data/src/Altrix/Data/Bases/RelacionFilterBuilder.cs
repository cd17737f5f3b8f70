#region using directives

using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is used to easily create a 'Where' Filter
	/// </summary>
	[CLSCompliant(true)]
	public class RelacionFilterBuilder : SqlFilterBuilder<RelacionColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public RelacionFilterBuilder() : base()
		{
		}

		/// <summary>
		/// 	Initializes a new instance of the <see cref="RelacionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">If true, ignores case when creating the expresion.</param>
		public RelacionFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// 	Initializes a new instance of the <see cref="RelacionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">If true, ignores case when creating the expresion.</param>
		/// <param name="useAnd">If true, uses the AND operand when merging created expresions otherwise uses OR operand.</param>
		public RelacionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		
		#endregion
	}
} // end namespace
