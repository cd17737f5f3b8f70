#region Using
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    /// This class is a static strongly typed enumeration.
    /// Represents a type-safe enumeration of possible items.
    /// </summary>
    public enum CobroChildEntityTypes
    {
		/// <summary>
		/// All members load single records that a collection entry refers to.
		/// </summary>
		[ChildEntityType(typeof(Bancos))]
		Bancos,
		[ChildEntityType(typeof(CuentasBancarias))]
		CuentasBancarias,
		[ChildEntityType(typeof(Facturas))]
		Facturas,
		[ChildEntityType(typeof(TipoCobro))]
		TipoCobro,
		[ChildEntityType(typeof(Vencimiento))]
		Vencimiento,
	}
	
} // end namespace
