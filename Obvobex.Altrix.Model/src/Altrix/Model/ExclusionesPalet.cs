/*
 * Concrete, serializable entity class that only adds an empty constructor, so its state and
 * behavior come from ExclusionesPaletBase.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using static Obvobex.Altrix.Model.Validation.CommonRules;
using Obvobex.Altrix.Model.Properties;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	[CLSCompliant(true)]
	public class ExclusionesPalet : ExclusionesPaletBase
	{
		/// <summary>
		/// Does nothing itself; C# implicitly runs the parameterless ExclusionesPaletBase
		/// constructor first.
		/// </summary>
		public ExclusionesPalet()
		{
		}
	}
}
