#region Using Directives

using System.Xml.Serialization;
using System.Data.Common;

#endregion

namespace Obvobex.Altrix.Model
{
	#region ContratosEventHandler delegate

	/// <summary>Representa el método que controlará los eventos de la entidad.</summary>
	public delegate void ContratosEventHandler(object sender, ContratosEventArgs e);

	#endregion
}
