using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///		The SqlFilterBuilder for the 'LineasContratos' table.
	/// </summary>
	[CLSCompliant(true)]
	public class LineasContratosFilterBuilder : SqlFilterBuilder<LineasContratosColumn>
	{
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <c>LineasContratosFilterBuilder</c> class.
		/// </summary>
		public LineasContratosFilterBuilder()
			: base()
		{
		}

		/// <summary>
		///		Initializes a new instance of the <c>LineasContratosFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Set to <c>true</c> to ignore case sensitivity.</param>
		public LineasContratosFilterBuilder(bool ignoreCase)
			: base(ignoreCase)
		{
		}

		/// <summary>
		///		Initializes a new instance of the <c>LineasContratosFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Set to <c>true</c> to ignore case sensitivity.</param>
		/// <param name="useAnd">Set to <c>true</c> to use AND in the syntax; false to use OR.</param>
		public LineasContratosFilterBuilder(bool ignoreCase, bool useAnd)
			: base(ignoreCase, useAnd)
		{
		}

		#endregion Constructors
	}
}
