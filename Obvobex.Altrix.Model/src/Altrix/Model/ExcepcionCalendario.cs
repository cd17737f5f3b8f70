#region Using Directives
using System;
using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record of the 'ExcepcionCalendario' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ExcepcionCalendario : ExcepcionCalendarioBase
	{

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ExcepcionCalendario"/> class.
		/// </summary>
		public ExcepcionCalendario() : base() {}
		#endregion
	}
}
