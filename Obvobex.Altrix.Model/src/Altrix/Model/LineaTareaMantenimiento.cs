#region Using Directives

using System;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This Class compound <b>LineaTareaMantenimiento</b> Entity.
	/// It inherits from LineaTareaMantenimientoBase class.
	/// <seealso cref="LineaTareaMantenimientoBase" />
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class LineaTareaMantenimiento : LineaTareaMantenimientoBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaTareaMantenimiento"/> class.
		/// </summary>
		public LineaTareaMantenimiento() : base()
		{
		}
		#endregion
	}
}
