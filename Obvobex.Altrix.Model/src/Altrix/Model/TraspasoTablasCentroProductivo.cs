using System;

namespace Obvobex.Altrix.Model
{	
	#region TraspasoTablasCentroProductivo

	/// <summary>
	/// This class is used to represent a row in the 'dbo.TraspasoTablasCentroProductivo' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TraspasoTablasCentroProductivo : TraspasoTablasCentroProductivoBase
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="TraspasoTablasCentroProductivo"/> instance.
		///</summary>
		public TraspasoTablasCentroProductivo() : base() {}
		#endregion
	
	}
	#endregion 
	
}
