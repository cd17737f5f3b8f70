using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// The member of TipoProcedimientoProviderBaseCore that its deep load calls but no slice holds.
	/// </summary>
	public partial class TipoProcedimientoProviderBaseCore
	{
		// Loads the parents (the XSource properties) of the entity; TipoProcedimiento has none.
		private void DeepLoadByMethod(TransactionManager transactionManager, TipoProcedimiento entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
		}
	}
}
