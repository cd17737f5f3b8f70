/*
 * Extends the generated project row with derived budget and cost figures that are recomputed when
 * one of their inputs changes. Most input setters store the value, raise a change notification and
 * call a private recalculation with force false, so only derived figures whose value really
 * differs are rewritten and announced. ImporteTotal, TotalCostesProyecto,
 * PorcentajeMargenProyecto, MargenProyecto and TotalTareas feed the budget chain, while
 * TotalPartes, OtrosCostesReales and ImporteComision feed the real-cost total. The public Calcula
 * methods force every derived figure to be rewritten and notified. Commission data for
 * IComisionable uses the context currency and a fixed exchange factor.
 */
using System;
using System.ComponentModel;
using Obvobex.Altrix;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represent a row in the 'Proyecto' table. The columns and foreign key relationships are listed below.
	/// </summary>
	/// <remarks>
	/// Table Description: Proyectos 
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class Proyecto
		:ProyectoBase
			,IComisionable
	{
		#region Private fields declaration

		private decimal? totalCostesProyecto = null;
		private decimal margenProyecto = 0;
		/// <summary>
		/// Derived fields without setters here; they start at 0 and change only through the Calcula
		/// methods, apart from margenProyecto, which its own setter also writes.
		/// </summary>
		private decimal totalCostesReales = 0;
		private decimal? otrosCostesReales= null;
		private decimal? totalTareas = null;
		private decimal? totalPartes = null;
		private decimal margenPresupuestoProyecto = 0;
		private decimal presupuestoNeto = 0;
		private decimal presupuestoMaximo = 0;
		private long? idSysContrato = null;

		#endregion Private fields declaration

		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		public Proyecto() 
			: base()
		{

		}
		#endregion Constructor

		#region AddValidationRules

		/// <summary>
		/// Base rules are registered first, and the project name rule is added on top of them.
		/// </summary>
		protected override void AddValidationRules()
		{
			base.AddValidationRules ();
			ValidationRules.AddRule(ValidaNombreProyecto, new ValidationRuleArgs("Proyecto"));
		}

		private bool ValidaNombreProyecto(object target, ValidationRuleArgs e)
		{
			// A name made only of spaces also fails; the message is the rule's friendly name
			// followed by the shared "required" resource text.
			if(Proyecto == null || Proyecto.Trim() == string.Empty)
			{
				e.Description = e.FriendlyName + Properties.Resources.msg_s_CommonRules_IsRequired;
				return false;
			}
			else
				return true;
		}
		#endregion 

		#region TotalPartes

		/// <summary>
		/// Holds the TotalPartes property 
		/// </summary>
		/// <remarks>
		/// Type: System.Decimal
		/// Description: Total en partes
		/// </remarks>
		[Bindable(true), DataObjectField(false, false)]
		public decimal? TotalPartes
		{
			get
			{
				return totalPartes;
			}
			set
			{
				// Nullable comparison, so null to a value and value to null both count as changes;
				// an equal value triggers neither notification nor recalculation.
				if (totalPartes != value)
				{
					totalPartes = value;
					OnPropertyChanged("TotalPartes");
					// Part totals only affect the real-cost total, not the budget chain.
					CalculaCostesProyecto(false);
				}
			}
		}

		#endregion TotalPartes

		#region TotalTareas 

		/// <summary>
		/// Holds the TotalTareas property 
		/// </summary>
		/// <remarks>
		/// Type: System.Decimal
		/// </remarks>
		[Bindable(true), DataObjectField(false, false)]
		public decimal? TotalTareas 
		{
			get 
			{ 
				return totalTareas;
			} 
			set
			{
				if (totalTareas != value)
				{
					totalTareas = value;
					OnPropertyChanged("TotalTareas");
					// Task totals only affect the last budget step, MargenPresupuestoProyecto.
					CalculaPresupuestoProyecto(false);
				}
			}
		}

		#endregion TotalTareas

		#region OtrosCostesReales

		/// <summary>
		/// Holds the OtrosCostesReales property 
		/// </summary>
		/// <remarks>
		/// Type: System.Decimal
		/// </remarks>
		[Bindable(true), DataObjectField(false, false)]
		public decimal? OtrosCostesReales
		{
			get
			{
				return otrosCostesReales;
			}
			set
			{
				if (otrosCostesReales != value)
				{
					otrosCostesReales = value;
					OnPropertyChanged("OtrosCostesReales");
					CalculaCostesProyecto(false);
				}
			}
		}

		#endregion OtrosCostesReales

		#region TotalCostesReales 

		/// <summary>
		/// Holds the TotalCostesReales property 
		/// </summary>
		/// <remarks>
		/// Type: System.Decimal
		/// Default: 0
		/// </remarks>
		[Bindable(true), DataObjectField(false, false)]
		public decimal TotalCostesReales 
		{ 
			// Read-only; it stays 0 until CalculaCostesProyecto runs in either form.
			get 
			{ 
				return totalCostesReales;
			} 
		}

		#endregion TotalCostesReales

		#region MargenPresupuestoProyecto

		/// <summary>
		/// Holds the MargenPresupuestoProyecto property 
		/// </summary>
		/// <remarks>
		/// Type: System.Decimal
		/// </remarks>

		[Bindable(true), DataObjectField(false, false)]
		public decimal MargenPresupuestoProyecto 
		{ 
			get 
			{ 
				return margenPresupuestoProyecto;
			} 
		}

		#endregion MargenPresupuestoProyecto

		#region PresupuestoNeto

		/// <summary>
		/// Holds the PresupuestoNeto property 
		/// </summary>
		/// <remarks>
		/// Type: System.Decimal
		/// </remarks>
		[Bindable(true), DataObjectField(false, false)]
		public decimal PresupuestoNeto 
		{ 
			get 
			{ 
				return presupuestoNeto;
			} 
		}

		#endregion PresupuestoNeto

		#region PresupuestoMaximo

		/// <summary>
		/// Holds the PresupuestoMaximo property 
		/// </summary>
		/// <remarks>
		/// Type: System.Decimal
		/// </remarks>
		[Bindable(true), DataObjectField(false, false)]
		public decimal PresupuestoMaximo 
		{ 
			get 
			{ 
				return presupuestoMaximo;
			} 
		}

		#endregion PresupuestoMaximo

		#region TotalCostesProyecto

		/// <summary>
		/// Holds the TotalCostesProyecto property 
		/// </summary>
		/// <remarks>
		/// Type: System.Decimal
		/// </remarks>
		[Bindable(true), DataObjectField(false, false)]
		public decimal? TotalCostesProyecto 
		{ 
			get 
			{ 
				return totalCostesProyecto;
			} 
			set
			{
				if (totalCostesProyecto != value)
				{
					totalCostesProyecto = value;
					OnPropertyChanged("TotalCostesProyecto");
					// Planned costs reduce the net budget, so the whole budget chain may change.
					CalculaPresupuestoProyecto(false);
				}
			}
		}

		#endregion TotalCostesProyecto

		#region MargenProyecto

		/// <summary>
		/// Holds the MargenProyecto property 
		/// </summary>
		/// <remarks>
		/// Type: System.Decimal
		/// </remarks>
		[Bindable (true)]
		public decimal MargenProyecto 
		{ 
			get 
			{ 
				return margenProyecto;
			} 
			set
			{
				// The margin is stored and turned into a percentage of the net budget, e.g. margin
				// 150 on net 1000 gives 15. With a net budget of 0 the percentage goes through the
				// overriding setter, which recalculates, so the margin then ends as 0.
				margenProyecto = value;
				if (PresupuestoNeto == 0)
					PorcentajeMargenProyecto = 0;
				else
					base.PorcentajeMargenProyecto = MargenProyecto * 100 / PresupuestoNeto;
				CalculaPresupuestoProyecto(false);
			}
		}
		#endregion MargenProyecto

		#region ImporteTotal 

		/// <summary>
		/// Holds the ImporteTotal property 
		/// </summary>
		/// <remarks>
		/// Type: System.Decimal
		/// </remarks>
		[Bindable (true)]
		public override decimal? ImporteTotal 
		{ 
			get 
			{ 
				return base.ImporteTotal;
			} 
			set
			{
				// The total amount heads the budget chain; ImporteComisionable also writes through
				// this setter.
				base.ImporteTotal = value;
				CalculaPresupuestoProyecto(false);
			}
		}
		#endregion ImporteTotal

		#region PorcentajeMargenProyecto 

		[Bindable (true)]
		public override decimal PorcentajeMargenProyecto 
		{ 
			get 
			{ 
				return base.PorcentajeMargenProyecto;
			} 
			set
			{
				// Changing the percentage recomputes the margin and every budget figure after it.
				base.PorcentajeMargenProyecto = value;
				CalculaPresupuestoProyecto(false);
			}
		}
		#endregion PorcentajeMargenProyecto

		public long? IdSysContrato 
		{ 
			get 
			{ 
				return idSysContrato;
			} 
			set
			{
				idSysContrato = value;
			}
		}

		#region CALCULOS
		#region CalculaCostes

		/// <summary>
		/// Forces both the budget chain and the real-cost total, raising a notification for each
		/// derived figure.
		/// </summary>
		public void CalculaCostes()
		{
			CalculaPresupuestoProyecto();
			CalculaCostesProyecto();
		}

		#endregion

		#region CalculaPresupuestoProyecto

		public void CalculaPresupuestoProyecto()
		{
			CalculaPresupuestoProyecto(true);
		}

		/// <summary>
		/// Each step reads the one before, so the order matters, and null inputs count as 0.
		/// Example: total 10000 and costs 2000 give net 8000; 10 percent gives margin 800; maximum
		/// 7200; tasks 5000 leave 2200.
		/// </summary>
		private void CalculaPresupuestoProyecto(bool force)
		{
			if (force || presupuestoNeto != (ImporteTotal ?? 0) - (TotalCostesProyecto ?? 0))
			{
				presupuestoNeto = (ImporteTotal ?? 0) - (TotalCostesProyecto ?? 0);
				OnPropertyChanged("PresupuestoNeto");
			}
			if (force || MargenProyecto != (PresupuestoNeto * PorcentajeMargenProyecto / 100))
			{
				margenProyecto = (PresupuestoNeto * PorcentajeMargenProyecto / 100);
				OnPropertyChanged("MargenProyecto");
			}
			if (force || presupuestoMaximo != (presupuestoNeto - (MargenProyecto)))
			{
				presupuestoMaximo = (presupuestoNeto - (MargenProyecto));
				OnPropertyChanged("PresupuestoMaximo");
			}
			// When TotalTareas is null the comparison is against null, which is never equal, so
			// the step runs and treats tasks as 0.
			if (force || margenPresupuestoProyecto != presupuestoMaximo - TotalTareas)
			{
				margenPresupuestoProyecto = presupuestoMaximo - (TotalTareas ?? 0);
				OnPropertyChanged("MargenPresupuestoProyecto");
			}
		}
		#endregion CalculaPresupuestoProyecto

		#region CalculaCostesProyecto

		public void CalculaCostesProyecto()
		{
			CalculaCostesProyecto(true);
		}

		private void CalculaCostesProyecto(bool force)
		{
			// A null TotalPartes makes the comparison unequal in the same way, and the sum then
			// treats it as 0. Example: parts 3000, other costs 500 and commission 200 give 3700.
			if (force || totalCostesReales != TotalPartes + (OtrosCostesReales ?? 0) + ImporteComision)
			{
				totalCostesReales = (TotalPartes ?? 0)+ (OtrosCostesReales ?? 0) + ImporteComision;
				OnPropertyChanged("TotalCostesReales");
			}
		}

		#endregion CalculaCostesProyecto 
		#endregion CALCULOS 

		#region Comisiones

		/// <summary>
		/// Declared with new, so the recalculation runs only when the property is set through a
		/// Proyecto reference, not through a base-typed one.
		/// </summary>
		[Bindable(true)]
		public new decimal ImporteComision 
		{ 
			get 
			{ 
				return base.ImporteComision;
			} 
			set
			{
				base.ImporteComision = value;
				CalculaCostesProyecto(false);
			}
		}

		/// <summary>
		/// The currency always comes from the current context's configuration; assigned values are
		/// discarded.
		/// </summary>
		public string IdMoneda
		{
			get
			{
				return AltrixContext.Current.Config.IdMoneda;
			}
			set
			{

				//nothing to do
			} 

		}

		public decimal ImporteComisionable
		{
			get
			{
				// The commissionable amount is the project total, with null read as 0; setting it
				// goes through ImporteTotal and so recalculates the budget.
				return ImporteTotal??0;
			}

			set
			{
				ImporteTotal = value;
			} 

		}

		public decimal FactorCambioDivisas
		{
			get
			{
				// The amounts are taken to be in the context currency, so the factor is fixed at 1
				// and assignments are ignored.
				return 1;
			}

			set
			{
				//nothing to do
			} 

		}


		public System.Collections.IList Items
		{
			get
			{
				// The commission items are the base class's OTMCollection.
				return OTMCollection;
			}

		}
		#endregion Comisiones

	}
}
