using System;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This object represents the properties and methods of a <c>Delegaciones</c> object.
	/// </summary>
	[System.CLSCompliant(true)]
	[Serializable]
	public class Delegaciones : DelegacionesBase
	{
		#region Constructors
	
		///	<summary>
		///		Initializes a new instance of the <c>Delegaciones</c> class.
		///	</summary>
		public Delegaciones() : base() {}
		
		#endregion Constructors
	}
}
