using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Represents a filter
	/// </summary>
	[CLSCompliant(true)]
	public class MuestraParameterBuilder : ParameterizedSqlFilterBuilder<MuestraColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the MuestraParameterBuilder class.
		/// </summary>
		public MuestraParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the MuestraParameterBuilder class.
		/// </summary>
        public MuestraParameterBuilder(bool ignoreCase) 
			: base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the MuestraParameterBuilder class.
		/// </summary>
		public MuestraParameterBuilder(bool ignoreCase, bool useAnd) 
			: base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
    }
}
