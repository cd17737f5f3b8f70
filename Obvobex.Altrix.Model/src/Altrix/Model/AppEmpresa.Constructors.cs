using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Represents a record in the AppEmpresas table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class AppEmpresa : AppEmpresaBase
	{			
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AppEmpresa"/> class.
		/// </summary>
		public AppEmpresa()
		{
		}
		
		#endregion Constructors
	}
}
