#region Using Directives

using System;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This Class compound <b>Comisionista</b> Entity.
	/// It inherits from ComisionistaBase class.
	/// <seealso cref="ComisionistaBase" />
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Comisionista : ComisionistaBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Comisionista"/> class.
		/// </summary>
		public Comisionista() : base()
		{
		}
		#endregion
	}
}
