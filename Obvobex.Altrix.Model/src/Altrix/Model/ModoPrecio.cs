namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Preciomedio is 0. FIFO and LIFO take the opposite numbers from ModoConsumoPalet. Stored
	/// values depend on these numbers, so members must not be reordered.
	/// </summary>
	public enum ModoPrecio
	{
		///<summary>
		///Indica que el sistema no usa precios medios sinó precios de otro tipo 
		///calculados en el momento del arqueo.
		///</summary>
		Preciomedio = 0,
		///<summary>
		///Se calculan los precios de arqueo (no se acepta en este caso) mediante
		///la búsqueda implica sumar los precios de las entradas por lote y proveedor mediante
		///el método FIFO.
		///</summary>
		FIFO = 1,
		///<summary>
		///Se calculan los precios de arqueo (no se acepta en este caso) mediante
		///la búsqueda implica sumar los precios de las entradas por lote y proveedor mediante
		///el método LIFO.
		///</summary>
		LIFO = 2,
		///<summary>
		///Se calculan los precios de arqueo (no se acepta en este caso) mediante
		///la búsqueda implica sumar los precios de las entradas por lote y proveedor mediante
		///el método de la ficha de artículos.
		///</summary>
		Fichaarticulo = 3
	}
}
