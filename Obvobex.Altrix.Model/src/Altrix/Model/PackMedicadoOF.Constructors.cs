using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Represents a single row of data in the 'PackMedicadoOF' table.
    /// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public partial class PackMedicadoOF : PackMedicadoOFBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the PackMedicadoOF class.
		/// </summary>
		public PackMedicadoOF() : base()	
		{
		}
		#endregion Constructors

	}
}
