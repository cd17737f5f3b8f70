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
    public enum CentroCosteChildEntityTypes
    {
		/// <summary>
		/// Each member names one relation that can be loaded with a cost centre; the attribute
		/// gives the type that receives it, here a list of inter-centre billing records.
		/// </summary>
		[ChildEntityType(typeof(TList<FacturacionEntreCentros>))]
		FacturacionEntreCentrosCollection,
		[ChildEntityType(typeof(TList<Empleados>))]
		EmpleadosCollection,
		[ChildEntityType(typeof(TList<Proyecto>))]
		ProyectoCollection,
		[ChildEntityType(typeof(TList<CentroCosteDocumento>))]
		CentroCosteDocumentoCollection,
		/// <summary>
		/// Lists are typed TList of the child record, while single related records are typed as the
		/// record itself.
		/// </summary>
		[ChildEntityType(typeof(TList<LineaOTM>))]
		LineaOTMCollection,
		[ChildEntityType(typeof(TList<ParteOTM>))]
		ParteOTMCollection,
	}
	
} // end namespace
