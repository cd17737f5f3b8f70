/*
 * Concrete serializable entity over SeguimientoTareaBase; it adds no members, and its constructor
 * only calls the base constructor.
 */
using System.Data.SqlTypes;
using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Runtime.CompilerServices;
using Obvobex;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Model
{
	[Serializable]
    [System.CLSCompliant(true)]
	public class SeguimientoTarea : SeguimientoTareaBase
	{
		public SeguimientoTarea() : base()
		{
		}
	}
}
