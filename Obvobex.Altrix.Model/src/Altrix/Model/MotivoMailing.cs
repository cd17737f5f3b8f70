using System;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Represents a record of the 'MotivoMailing' table.
	/// This object inherits from the <c>MotivoMailing</c> object, which contains
	/// the primitive properties of this database object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class MotivoMailing : MotivoMailingBase
	{
	#region Constructors
	/// <summary>
	/// Initializes a new instance of the <see cref="MotivoMailing"/> class.
	/// </summary>
	public MotivoMailing() : base()
	{
	}
		#endregion
	} // End Class
}
