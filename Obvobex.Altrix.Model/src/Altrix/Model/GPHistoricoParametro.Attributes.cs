using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Describe el parámetro GP en una fecha
	/// </summary>
	[CLSCompliant(true)] 
	[Serializable]
	public partial class GPHistoricoParametro : GPHistoricoParametroBase
	{
	}
}
