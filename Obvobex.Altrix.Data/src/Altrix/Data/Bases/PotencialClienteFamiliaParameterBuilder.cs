using System;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{ 
	///<summary>
	/// This class allow you to build your custom parameterized filters, sorts and columns lists for Parameterized queries.
	///</summary>
    [CLSCompliant(true)]
	public class PotencialClienteFamiliaParameterBuilder : ParameterizedSqlFilterBuilder<PotencialClienteFamiliaColumn>
	{
		#region Constructors
		///<Summary>
		/// Initializes a new instance of the PotencialClienteFamiliaParameterBuilder class.
		///<Summary>
		public PotencialClienteFamiliaParameterBuilder() : base() { }
        /// <summary>
        /// Only forwards ignoreCase to the ParameterizedSqlFilterBuilder base, which builds the
        /// parameterized filters, sorts and column lists.
        /// </summary>
        public PotencialClienteFamiliaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
        /// <summary>
        /// Passes ignoreCase and useAnd unchanged to the base; this class adds no behaviour of its
        /// own.
        /// </summary>
        public PotencialClienteFamiliaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
}
