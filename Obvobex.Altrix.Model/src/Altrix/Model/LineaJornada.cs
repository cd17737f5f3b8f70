using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.ComponentModel;

using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	///<summary>
	///The <c>LineaJornada</c>class is an object representation of the database table LineaJornada.
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineaJornada : LineaJornadaBase
	{
		#region Constructors

		///<summary>
		///Initializes a new instance of the <c>LineaJornada</c> class.
		///</summary>
		public LineaJornada() : base()
		{
		}
		#endregion Constructors

		protected override void AddValidationRules()
		{
			base.AddValidationRules();
			// The same check is attached to both times so that editing either one re-validates the
			// pair.
			ValidationRules.AddRule(ValidaHoras, new ValidationRuleArgs("HoraInicio"));
			ValidationRules.AddRule(ValidaHoras, new ValidationRuleArgs("HoraFin"));
		}

		private bool ValidaHoras(object target, ValidationRuleArgs e)
		{
			// Equal start and end times pass; only a start strictly after the end fails.
			if (HoraInicio > HoraFin)
			{
				e.Description = "La hora de inicio no puede ser superior a la de finalización";
				return false;
			}
			return true;
		}

		#region Extra Code
		/// <summary>
		/// Bindable property with the whole hours between the start and the end time
		/// </summary>
		[System.ComponentModel.Bindable(true)]
		public decimal Duracion
		{
			// Only the whole-hour part of the span is returned, and minutes are dropped. For
			// example, 08:00 to 13:45 gives 5. A span of a day or more loses its days, so 08:00 to
			// 08:00 the next day gives 0.
			get { return (HoraFin - HoraInicio).Hours; }
		}
		#endregion Extra Code
	} // end LineaJornada

}
