using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is a non-abstract class for the 'GPTipoParrilla' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class GPTipoParrilla : Obvobex.Altrix.Model.GPTipoParrillaBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPTipoParrilla"/> class.
		/// </summary>
		public GPTipoParrilla() 
		{
		}
		#endregion Constructors

	} // End Class

} // End namespace
