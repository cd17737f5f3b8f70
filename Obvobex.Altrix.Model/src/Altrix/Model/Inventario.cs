/*
 * Inventario is a concrete entity that adds nothing to InventarioBase, while CreateInventoryInfo
 * only carries the inputs for creating an inventory: its name, date, warehouses, an article-origin
 * flag, an article filter and an Inventario instance.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	[Serializable()]
	[CLSCompliant(true)]
	public class Inventario : InventarioBase
	{	
		/// <summary>
		/// The base constructor gives the entity fresh, empty entity data.
		/// </summary>
		public Inventario() : base()
		{
		}
	}
	
	public class CreateInventoryInfo
	{
		/// <summary>
		/// Starts as an empty list, so Almacenes is null only if a caller assigns null.
		/// </summary>
		private TList<Almacen> almacenes = new TList<Almacen>(); 
		private string inventario;
		private DateTime fecha;
		private bool origenArticulo;
		private string filtroArticulos;
		private Inventario inventarioInfo;

		public Inventario InventarioInfo
		{
			get{return inventarioInfo;}
			set{inventarioInfo = value;}
		}

		public string Inventario
		{
			get{return inventario;}
			set{inventario = value;}
		}

		public DateTime Fecha
		{
			get{return fecha;}
			set{fecha = value;}
		}

		public bool OrigenArticulo
		{
			get{return origenArticulo;}
			set{origenArticulo = value;}
		} 
		public TList<Almacen> Almacenes
		{
			get{return almacenes;}
			set{almacenes = value;}
		}

		public string FiltroArticulos
		{
			get{return filtroArticulos;}
			set{filtroArticulos = value;}
		} 
	}	
} // end namespace
