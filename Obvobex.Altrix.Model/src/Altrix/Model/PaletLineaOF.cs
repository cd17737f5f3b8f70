using System;

using Obvobex.Altrix.Model;
			
namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'PaletLineaOF' table. [No description found]
	///<para>
	/// Primary Key: PaletLineaOF.IdSysPalet
	/// </para>
	/// </summary>
	[Serializable]
	[CLSCompliant( true )]
	public class PaletLineaOF : PaletLineaOFBase
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="PaletLineaOF"/> instance.
		///</summary>
		public PaletLineaOF():base()
		{}
		#endregion Constructors
	}//End Class
} // end namespace
