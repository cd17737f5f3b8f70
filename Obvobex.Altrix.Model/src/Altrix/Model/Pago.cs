/*
 * Pago adds nothing to PagoBase beyond a public parameterless constructor.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;


	[Serializable]
	[CLSCompliant(true)]
	public class Pago : PagoBase
	{
		public Pago()
		{
		}

    }
}
