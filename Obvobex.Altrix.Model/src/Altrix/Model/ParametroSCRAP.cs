using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record in the 'ParametroSCRAP' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ParametroSCRAP : ParametroSCRAPBase
	{
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="ParametroSCRAP"/> class.
		/// </summary>
		public ParametroSCRAP()
		{
		}
		#endregion
	
	} // End Class

} // Namespace
