/*
 * Concrete entity over MotivoCompraBase, adding only a parameterless constructor.
 */
using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	[CLSCompliant(true)]
	public class MotivoCompra : MotivoCompraBase 
	{
		public MotivoCompra() : base() { }
	}
}
