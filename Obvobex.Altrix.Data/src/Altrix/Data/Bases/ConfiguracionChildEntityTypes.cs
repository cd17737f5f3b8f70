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
    public enum ConfiguracionChildEntityTypes
    {
		/// <summary>
		/// Every member is a single default record referred to by the configuration.
		/// </summary>
		[ChildEntityType(typeof(Almacen))]
		Almacen,
		[ChildEntityType(typeof(Articulos))]
		Articulos,
		[ChildEntityType(typeof(Calendario))]
		Calendario,
		[ChildEntityType(typeof(Familias))]
		Familias,
		[ChildEntityType(typeof(Idiomas))]
		Idiomas,
		[ChildEntityType(typeof(Monedas))]
		Monedas,
		[ChildEntityType(typeof(Operacion))]
		Operacion,
		[ChildEntityType(typeof(Series))]
		Series,
		[ChildEntityType(typeof(TipoAlmacen))]
		TipoAlmacen,
		[ChildEntityType(typeof(TipoIVA))]
		TipoIVA,
	}
	
} // end namespace
