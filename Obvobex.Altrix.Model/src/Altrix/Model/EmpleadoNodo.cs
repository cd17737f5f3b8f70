using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{		
	/// <summary>
	/// Represents a single row in the 'EmpleadoNodo' table.
	/// </summary>
	/// <remarks>
	/// 
	/// This type inherits from the <see cref="EmpleadoNodoBase"/> type and allows 
	/// 	for the addition of custom functionality.
	/// 
	/// Please adhere to the inheritance hierarchy when using this type.
	///  
	/// </remarks>
	/// <seealso cref="EmpleadoNodoBase"/>	
	[Serializable, CLSCompliant(true)]
	public class EmpleadoNodo : EmpleadoNodoBase 
	{
		#region Extended Properties		
		#endregion
	}
}
