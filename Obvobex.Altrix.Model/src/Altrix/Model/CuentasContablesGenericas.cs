using System;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This object represents the properties and methods of a <c>CuentasContablesGenericas</c> object.
	/// </summary>
	[System.CLSCompliant(true)]
	[Serializable]
	public class CuentasContablesGenericas : CuentasContablesGenericasBase
	{
		#region Constructors
	
		///	<summary>
		///		Initializes a new instance of the <c>CuentasContablesGenericas</c> class.
		///	</summary>
		public CuentasContablesGenericas() : base() {}
		
		#endregion Constructors
	}
}
