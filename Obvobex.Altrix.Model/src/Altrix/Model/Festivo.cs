#region Using Directives

using System;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This Class compound <b>Festivo</b> Entity.
	/// It inherits from FestivoBase class.
	/// <seealso cref="FestivoBase" />
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Festivo : FestivoBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Festivo"/> class.
		/// </summary>
		public Festivo() : base()
		{
		}
		#endregion
	}
}
