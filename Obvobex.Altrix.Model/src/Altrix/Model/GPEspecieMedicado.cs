#region Using Directives

using System;

#endregion Using Directives

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Represents a record in the 'GPEspecieMedicado' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public partial class GPEspecieMedicado : GPEspecieMedicadoBase
	{
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public GPEspecieMedicado() : base() { }

		#endregion	
	}
}
