/*
 * Declares what an Inventario object exposes: an integer key with an Original counterpart, a name,
 * a required FechaInventario, an integer state, an optional FechaRegularizacion and IdSysAlmacen,
 * a Clone method and a LineaInventario list.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IInventario objects.
    /// </summary>
	public interface IInventario
	
	{
		int IdInventario{get; set;}
		int OriginalIdInventario{get; set;}
		string Inventario{get; set;}
		DateTime FechaInventario{get; set;}
		int EstadoInventario{get; set;}
		Nullable<DateTime> FechaRegularizacion{get; set;}
		string ObservacionesInventario{get; set;}
		Nullable<int> IdSysAlmacen{get; set;}
		object Clone();			
		TList<LineaInventario> LineaInventarioCollection{get;set;}
	}
}
