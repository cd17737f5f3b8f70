using System;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// An object representation of the 'FamiliaDepartamento' table. [No description found]
	/// </summary>
	/// <remarks>
	/// This class is a concrete implementation of the <see cref="FamiliaDepartamentoBase"/> class.
	///		The <see cref="FamiliaDepartamentoBase"/> is regenerated any time the associated 
	///		stored procedures are modified, therefore this class
	///		is meant to contain any customizations that need to be performed against
	///		the class. This class is only generated the first time the class is generated
	///		thus any changes are maintained between code iterations.
	/// </remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class FamiliaDepartamento : FamiliaDepartamentoBase
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a FamiliaDepartamento object.
		/// </summary>
		public FamiliaDepartamento() : base()
		{
		}

		#endregion
	}
}
