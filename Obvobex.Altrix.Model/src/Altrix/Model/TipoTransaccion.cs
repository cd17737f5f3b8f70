using System;

using Obvobex.Altrix.Model.Properties;

namespace Obvobex.Altrix.Model
{
	#region TipoTransaccion

	/// <summary>
	/// 	The entity class for a transaction type, built on <see cref="Obvobex.Zennolin.Model.TipoTransaccionBase"/>.
	/// </summary>
	/// <seealso cref="Obvobex.Zennolin.Model.TipoTransaccionBase"/>
	/// <seealso cref="Obvobex.Zennolin.Model.TipoTransaccionKey"/>        
    [CLSCompliant(true)]
	[Serializable]
	public class TipoTransaccion : TipoTransaccionBase
	{
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TipoTransaccion"/> class.
		/// </summary>
		public TipoTransaccion()
		{
		}
	} // End Class
	#endregion TipoTransaccion
}//End Namespace
