#region Using Directives

using System;

#endregion Using Directives

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Represents a record in the 'GPIncompatibilidad' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public partial class GPIncompatibilidad : GPIncompatibilidadBase
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public GPIncompatibilidad() : base() { }

		#endregion	
	}
}
