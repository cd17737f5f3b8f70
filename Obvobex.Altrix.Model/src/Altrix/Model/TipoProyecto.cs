#region using directives

using System;

#endregion

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// A business object representation of the 'TipoProyecto' table.
	/// In addition to mapping the database table into an object, the TipoProyecto
	/// class provides properties that allow a user to set or retrieve information 
	/// in the TipoProyecto table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class TipoProyecto : TipoProyectoBase
	{
		#region Constructors

		/// <summary>
		///     Creates a new <see cref="TipoProyecto"/> instance.
		/// </summary>
		public TipoProyecto() : base()
		{
		}

		#endregion
	}
}
