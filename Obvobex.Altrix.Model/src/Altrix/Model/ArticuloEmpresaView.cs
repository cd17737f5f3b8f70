#region Using Directives
using System;
using System.Xml.Serialization;

using Obvobex.Altrix.Model ;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	#region ArticuloEmpresaView Class
	/// <summary>
	/// Encapsulates the 'ArticuloEmpresaView' view
	/// </summary>
	[Serializable]	
	[CLSCompliant(true)]
	public class ArticuloEmpresaView : ArticuloEmpresaViewBase
	{
	}
	#endregion
}
