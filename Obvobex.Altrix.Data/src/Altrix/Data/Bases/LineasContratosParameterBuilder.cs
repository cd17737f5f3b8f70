using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///		The ParameterizedSqlFilterBuilder for the 'LineasContratos' table.
	/// </summary>
	[CLSCompliant(true)]
	public class LineasContratosParameterBuilder : ParameterizedSqlFilterBuilder<LineasContratosColumn>
	{
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <c>LineasContratosParameterBuilder</c> class.
		/// </summary>
		public LineasContratosParameterBuilder() 
			: base()
		{
		}

		/// <summary>
		///		Initializes a new instance of the <c>LineasContratosParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Set to <c>true</c> to ignore case sensitivity.</param>
		public LineasContratosParameterBuilder(bool ignoreCase) 
			: base(ignoreCase)
		{
		}

		/// <summary>
		///		Initializes a new instance of the <c>LineasContratosParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Set to <c>true</c> to ignore case sensitivity.</param>
		/// <param name="useAnd">Set to <c>true</c> to use AND in the syntax; false to use OR.</param>
		public LineasContratosParameterBuilder(bool ignoreCase, bool useAnd) 
			: base(ignoreCase, useAnd)
		{
		}

		#endregion Constructors
	}
}
