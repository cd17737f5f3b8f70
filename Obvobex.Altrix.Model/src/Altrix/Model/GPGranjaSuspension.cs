using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// A farm in suspension: GPGranjaService.Save hands it back without writing it.
	/// </summary>
	[Serializable]
	public class GPGranjaSuspension : GPGranja
	{
	}
}
