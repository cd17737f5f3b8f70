using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// The member of PropiedadLoteProviderBaseCore that its deep save calls but no slice holds.
	/// </summary>
	public partial class PropiedadLoteProviderBaseCore
	{
		// The entity is deep saved only when its validation rules hold.
		private bool ValidateDeepSave(PropiedadLote entity)
		{
			return entity.IsValid;
		}
	}
}
