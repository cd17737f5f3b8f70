using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  This class is used to represent a row in the 'Campo' table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class Campo : CampoBase
	{
		#region generated region

		#region Constructor

		/// <summary>
		/// 	Initializes a new instance of the <see cref="Campo"/> class.
		/// </summary>
		public Campo() : base()
		{
		}

		#endregion

		#endregion

		public string GetBaseName()
		{
			// Sinonimo wins unless it is null or empty; otherwise the value of the Campo property
			// is used.
			if (!string.IsNullOrEmpty(this.Sinonimo))
			{
				return this.Sinonimo;
			}
			return this.Campo;
		}


		public bool IsNumeric()
		{
			// Only codes 1 and 5 of TipoDato count as numeric.
			return TipoDato == 1 || TipoDato == 5;
		}

		public ValorCampo GetValorCampo(string value)
		{
			// Strings compare by ordinal value. The first match wins and null means no match. A
			// null value matches an entry whose Valor is null.
			foreach (ValorCampo o in this.ValorCampoCollection)
				if (o.Valor==value)
					return o;

			return null;
		}
	}
}
