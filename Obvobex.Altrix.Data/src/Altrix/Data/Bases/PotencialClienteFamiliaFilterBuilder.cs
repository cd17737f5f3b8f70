using System;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{ 
	///<summary>
	/// This class allow you to build your custom filters.
	///</summary>
    [CLSCompliant(true)]
	public class PotencialClienteFamiliaFilterBuilder : SqlFilterBuilder<PotencialClienteFamiliaColumn>
	{
		#region Constructors
		///<Summary>
		/// Initializes a new instance of the PotencialClienteFamiliaFilterBuilder class.
		///<Summary>
		public PotencialClienteFamiliaFilterBuilder() : base() { }
        /// <summary>
        /// Only forwards ignoreCase to the SqlFilterBuilder base; all filter text is built by that
        /// base class.
        /// </summary>
        public PotencialClienteFamiliaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
        /// <summary>
        /// Passes both flags unchanged to the base; useAnd is taken on the base's terms and not
        /// interpreted here.
        /// </summary>
        public PotencialClienteFamiliaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
}
