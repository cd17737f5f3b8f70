#region Using directives

using System;
using System.Diagnostics;

using Obvobex.Altrix.Model;

#endregion Using directives

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  Entity CategoriaPropiedad
	/// </summary>
	[DebuggerDisplay("Id = {Id}")]
	[CLSCompliant(true)]
	[Serializable]
	public partial class CategoriaPropiedad : CategoriaPropiedadBase
	{		
		#region Constructors

		/// <summary>
		/// Default constructor for CategoriaPropiedad
		/// </summary>
		public CategoriaPropiedad()
			: base()
		{
		}

		#endregion Constructors

		#region Public Methods
		
		#endregion Public Methods
	}
}
