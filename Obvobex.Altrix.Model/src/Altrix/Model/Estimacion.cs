using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class represents Estimacion business entity.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class Estimacion : EstimacionBase
	{
		#region Constructors
		public Estimacion() : this(true) {}
		public Estimacion(bool isValid) 
		{
			// The percentage of the sum is derived by default; turn AutoCalculatePercSuma off to
			// use a stored value instead.
			_autoCalculatePercSuma = true;
			_isValidToSave = isValid;
		}

		#endregion Constructors

		#region Additional Validation Rule Methods

		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		/// <remarks>
		/// The validation rules are automatically checked when the value of a property is changed.
		/// You can manually invoke the validation checks by calling the <see cref="ValidationRuleHandler.CheckRules" /> method.
		/// </remarks>
		protected override void AddValidationRules()
		{
			base.AddValidationRules();
			ValidationRules.AddRule(ValidaFechas, new ValidationRuleArgs(EstimacionColumn.FechaInicioEstimacion.ToString()));
			ValidationRules.AddRule(ValidaFechas, new ValidationRuleArgs(EstimacionColumn.FechaFinEstimacion.ToString()));
		}

		private bool ValidaFechas(object target, ValidationRuleArgs e)
		{
			// The date order is only checked on entities that are not new, so a new estimate can
			// be saved with the start after the end.
			if( !IsNew )
			{
				if (FechaInicioEstimacion > FechaFinEstimacion)
				{
					e.Description = Resources.msg_s_EstimationEndDateGreatherEqualThanStart;
					return false;
				}
			}
			return true;
		}
		#endregion

		#region Public Properties
		public LineaEstimacion this[DateTime fecha]
		{
			get
			{
				// The line matched is the one in the same period as the given date under the
				// recurrence period, not one with the exact date.
				return LineaEstimacionCollection.Find(match => Periodicity.CompareDataPeriod(this.PeriodoRecurrencia, match.Fecha, fecha) == 0);
			}
		}

		/// <summary>
		/// Gets or sets the suma.
		/// </summary>
		/// <value>The suma.</value>
		[Bindable(BindableSupport.Yes)]
		public decimal Suma
		{
			get { return _suma; }
			set { _suma = value; }
		}

		/// <summary>
		/// Gets or sets the percentage of the suma over the estimated units.
		/// </summary>
		/// <value>The porcentaje suma.</value>
		[Bindable(BindableSupport.Yes)]
		public decimal PorcentajeSuma
		{
			get 
			{
                // The stored value is ignored while auto-calculation is on. Example: Suma 30 over
                // 120 estimated units gives 25; zero units gives 0.
                return AutoCalculatePercSuma ? (UnidadesEstimadas == 0 ? 0 : (Suma / UnidadesEstimadas) * 100) : _porcentajeSuma;
			}
			set { _porcentajeSuma = value; }
		}

		/// <summary>
		/// Gets the total parent.
		/// </summary>
		/// <value>The total parent.</value>
		[Bindable(BindableSupport.Yes)]
		public decimal TotalParent
		{
			get { return _totalParent; }
			// The share is recomputed from the current units. Example: 40 units with a parent
			// total of 200 gives 20; a zero total gives 0.
			set { _totalParent = value; _porcentaje = (value == 0 ? 0 : (UnidadesEstimadas / value) * 100); }
		}	

		/// <summary>
		/// Gets the porcentaje.
		/// </summary>
		/// <value>The porcentaje.</value>
		[Bindable(BindableSupport.Yes)]
		public decimal Porcentaje
		{
			get { return _porcentaje; }
            // The base setter is called directly so the share just set is not recomputed from the
            // units. Example: 20 percent of 200 sets 40 units.
            set { _porcentaje = value; base.UnidadesEstimadas = (value * TotalParent) / 100; }
		}

		/// <summary>
		/// Gets or sets the EstimacionCollection
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		public override TList<Estimacion> EstimacionCollection
		{
			get { return base.EstimacionCollection; }
			set { base.EstimacionCollection = value; }
		}

		/// <summary>
		/// Gets or sets the estimated units and recalculates the porcentaje.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		public override decimal UnidadesEstimadas
		{
			get
			{
				return base.UnidadesEstimadas;
			}
			set
			{
				base.UnidadesEstimadas = value;
				// This keeps the share consistent when units change; TotalParent must be set first
				// for the share to be meaningful.
				_porcentaje = (TotalParent == 0 ? 0 : (value / TotalParent) * 100);
			}
		}

		/// <summary>
		/// Gets or sets the concepto.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		public string Concepto
		{
			get
			{
				return _Concepto;
			}
			set
			{
				_Concepto = value;
			}
		}

		/// <summary>
		/// Gets  or sets the validity of the entity
		/// </summary>
		public bool IsValidToSave
		{
			get { return _isValidToSave; }
			set { _isValidToSave = value; }
		}

		/// <summary>
		/// Gets or sets the Tara.
		/// </summary>
		public decimal Tara
		{
			get { return _tara; }
			set { _tara = value; }
		}

		/// <summary>
		/// Gets or sets whether the porcentaje suma is calculated automatically.
		/// </summary>
		public bool AutoCalculatePercSuma
		{
			get { return _autoCalculatePercSuma; }
			set { _autoCalculatePercSuma = value; }
		}

		#endregion Public Properties

		#region Copy function
		
		public Estimacion Copy(string concepto)
		{
			return Copy(null, concepto, false);
		}

		/// <summary>
		/// Returns a shallow copy of this entity.
		/// </summary>
		/// <param name="existingCopies">The copies already made, keyed by their originals.</param>
		protected override Estimacion Copy(IDictionary existingCopies)
		{
			return Copy(existingCopies, Concepto, _isValidToSave);
		}

		/// <summary>
		/// Copy
		/// </summary>
		/// <param name="existingCopies">The copies already made, keyed by their originals.</param>
		/// <param name="concepto">The concepto of the copy.</param>
		/// <param name="isValidToSave">The validity of the copy.</param>
		private Estimacion Copy(IDictionary existingCopies, string concepto, bool isValidToSave)
		{
			Estimacion newEstimacion = base.Copy(existingCopies);
			// The parent total is set after the base copy so the share is recomputed from the
			// copied units.
			newEstimacion.TotalParent = TotalParent;
			newEstimacion.Concepto = concepto;
			newEstimacion._isValidToSave = isValidToSave;
			return newEstimacion;
		}

		#endregion Copy function

		#region Equals methods

		/// <summary>
		/// Determines whether the current object's data is the same as that in the specified object.
		/// </summary>
		/// <param name="toObject">The object to compare with.</param>
		public override bool Equals(EstimacionBase toObject)
		{
			bool result =  base.Equals(toObject);
			// The Concepto is only compared when the other object is also an Estimacion; against a
			// plain base entity the base fields decide.
			if ( toObject is Estimacion ) result = result && (Concepto == (toObject as Estimacion).Concepto);
			return result;
		}

		/// <summary>
		/// Determines whether the current object's data is the same as that in the specified object.
		/// </summary>
		/// <param name="Object1">The object to compare with.</param>
		public override bool Equals(object Object1)
		{
			if (Object1 is EstimacionBase)
				return Equals(Object1 as EstimacionBase);
			return base.Equals(Object1);
		}

		/// <summary>
		/// GetHashCode
		/// </summary>
		public override int GetHashCode()
		{
			return 	base.GetHashCode() ^ 
				(this.Concepto == null ? string.Empty : this.Concepto.ToString()).GetHashCode();
		}
		#endregion Equals methods

		#region Private variables

		decimal _suma;
		decimal _porcentaje;
		decimal _totalParent;
		string _Concepto;
		bool _isValidToSave;
		decimal _tara;
		decimal _porcentajeSuma;
        bool _autoCalculatePercSuma;

		#endregion Private variables
	}
}
