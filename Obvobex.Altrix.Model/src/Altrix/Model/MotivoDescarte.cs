using System;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Represents a record of the 'MotivoDescarte' table.
	/// This object inherits from the <c>MotivoDescarte</c> object, which contains
	/// the primitive properties of this database object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class MotivoDescarte : MotivoDescarteBase
	{
	#region Constructors
	/// <summary>
	/// Initializes a new instance of the <see cref="MotivoDescarte"/> class.
	/// </summary>
	public MotivoDescarte() : base() { }
		#endregion
	} // End Class
}
