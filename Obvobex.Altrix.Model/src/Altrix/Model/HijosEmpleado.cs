using System;
using System.Data.Common;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Encapsulates a single row of data from the <c>HijosEmpleado</c> table.
	///		This object represents a single <see cref="HijosEmpleado" /> instance, providing properties
	///		to get and set individual items of data from the database.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class HijosEmpleado : HijosEmpleadoBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="HijosEmpleado"/> class.
		/// </summary>
		public HijosEmpleado()
		{}
		#endregion 
	}	
}
