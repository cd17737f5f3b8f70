using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Represents a filter
	/// </summary>
	[CLSCompliant(true)]
	public class MuestraFilterBuilder : SqlFilterBuilder<MuestraColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the MuestraFilterBuilder class.
		/// </summary>
		public MuestraFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the MuestraFilterBuilder class.
		/// </summary>
        public MuestraFilterBuilder(bool ignoreCase) 
			: base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the MuestraFilterBuilder class.
		/// </summary>
		public MuestraFilterBuilder(bool ignoreCase, bool useAnd) 
			: base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
    }
}
