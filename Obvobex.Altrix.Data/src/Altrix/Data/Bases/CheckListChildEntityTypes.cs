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
    public enum CheckListChildEntityTypes
    {
		/// <summary>
		/// Single owning employee; the remaining members are lists of records that refer to this
		/// check list.
		/// </summary>
		[ChildEntityType(typeof(Empleados))]
		Empleados,
		[ChildEntityType(typeof(TList<AlbaranCompra>))]
		AlbaranCompraCollection,
		[ChildEntityType(typeof(TList<PedidosCompra>))]
		PedidosCompraCollection,
		[ChildEntityType(typeof(TList<Formula>))]
		FormulaCollection,
		[ChildEntityType(typeof(TList<HistoricoFormula>))]
		HistoricoFormulaCollection,
		[ChildEntityType(typeof(TList<Importacion>))]
		ImportacionCollection,
		/// <summary>
		/// Lines of the check list itself.
		/// </summary>
		[ChildEntityType(typeof(TList<LineaCheckList>))]
		LineaCheckListCollection,
	}
	
} // end namespace
