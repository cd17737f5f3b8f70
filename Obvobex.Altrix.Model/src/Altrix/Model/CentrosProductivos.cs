/*
 * Declares a serializable, CLS-compliant concrete class that inherits everything from its base and
 * adds only a public parameterless constructor.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class CentrosProductivos : CentrosProductivosBase
	{
		public CentrosProductivos()
		{
		}
	}
}
