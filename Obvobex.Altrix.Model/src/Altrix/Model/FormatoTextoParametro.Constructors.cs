#region  Using Directives

using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

#endregion


namespace Obvobex.Altrix.Model
{	
	#region FormatoTextoParametro
	/// <summary>
	/// This is a domain class that represents a FormatoTextoParametroRecord within the FormatoTextoParametro table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public partial class FormatoTextoParametro : FormatoTextoParametroBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="FormatoTextoParametro"/> class.
		/// </summary>
		public FormatoTextoParametro() : base() 
		{}
		
				
		/// <summary>
		/// Creates a new <see cref="FormatoTextoParametro"/> class.
		/// </summary>
		public FormatoTextoParametro(int _idFormatoTexto, string _idParametroCC, string _formatoTexto) : base (_idFormatoTexto, _idParametroCC, _formatoTexto)
		{
		}
		#endregion
	}
	#endregion
}	
