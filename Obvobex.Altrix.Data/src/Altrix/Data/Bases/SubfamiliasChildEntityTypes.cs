using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region SubfamiliasChildEntityTypes

	/// <summary>
	/// Enumerates the child type properties of Subfamilias type.
	/// These enum values can be used in conjunction with entity.GetProperty(entity.ChildPropertyNames[(int)SubfamiliasChildEntityTypes.XXX]) in order to get the
	/// property value that corresponds to the provided enumeration literal.
	/// </summary>
	[Serializable]
	public enum SubfamiliasChildEntityTypes
	{
		/// <summary>
		/// Member of the Familias property.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Familias))]
		Familias,
		/// <summary>
		/// Member of the HistoricoLineaFormulaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoLineaFormula>))]
		HistoricoLineaFormulaCollection,
		/// <summary>
		/// Member of the ArticulosCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>))]
		ArticulosCollection,
		/// <summary>
		/// Member of the SGAReglasCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGAReglas>))]
		SGAReglasCollection,
		/// <summary>
		/// Member of the FamSubFamReglasParametrosCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FamSubFamReglasParametros>))]
		FamSubFamReglasParametrosCollection,
		/// <summary>
		/// Member of the OrganizacionArticuloCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionArticulo>))]
		OrganizacionArticuloCollection,
		/// <summary>
		/// Member of the LineaFormulaCollection collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaFormula>))]
		LineaFormulaCollection,
	}

	#endregion SubfamiliasChildEntityTypes
}
