#region Using Directives
using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	#region GPDetalleOperacionEnsaqueFilterBuilder
	
	///<summary>
	///An instance of this class is used to generate a WHERE clause 
	///</summary>
	[CLSCompliant(true)]
	public class GPDetalleOperacionEnsaqueFilterBuilder : SqlFilterBuilder<GPDetalleOperacionEnsaqueColumn>
	{		
		#region Constructors
		
		///<summary>
		///Default constructor
		///</summary>
		public GPDetalleOperacionEnsaqueFilterBuilder() : base() { }
		/// <summary>
		/// Passes ignoreCase unchanged to SqlFilterBuilder; this class adds no logic of its own
		/// beyond fixing the column type.
		/// </summary>
		public GPDetalleOperacionEnsaqueFilterBuilder(bool ignoreCase) :  base(ignoreCase) { }
		/// <summary>
		/// Both flags go straight to the base in the same order, so their meaning is decided
		/// entirely by SqlFilterBuilder.
		/// </summary>
		public GPDetalleOperacionEnsaqueFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	
	#endregion
}
