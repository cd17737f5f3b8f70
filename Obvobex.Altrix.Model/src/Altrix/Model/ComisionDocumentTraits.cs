using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Kinds of commission a document (IComisionDocument.TipoComision) or a commission line can have.
	/// </summary>
	public static class ComisionDocumentTraits
	{
		public enum Types
		{
			NoComisiona = 0,
			PorcentajeNeto = 1,
			ImporteNeto = 2,
			Total = 3
		}
	}
}
