namespace Obvobex.Altrix.Model
{
	using System;
	using Obvobex.Altrix.Model;



	/// <summary>
	///		TextosParametrosEspecificaciones
	/// </summary>
	public partial class TextosParametrosEspecificaciones : TextosParametrosEspecificacionesBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TextosParametrosEspecificaciones"/> class.
		/// </summary>
		public TextosParametrosEspecificaciones() : base()
		{
		}
	}
}
