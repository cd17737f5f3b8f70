#region Using Directives

using System;


#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Entity class GPHistoricoParametro.
	/// </summary>
	public partial class GPHistoricoParametro : GPHistoricoParametroBase
	{
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="GPHistoricoParametro"/> class.
		/// </summary>
		public GPHistoricoParametro() : base() {}		

		#endregion Constructors
	}
}
