using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a single row of data in the <see cref="LineaFormula.LineaFormula"/> entity.
	/// </summary>
	/// <remarks>
	///	A <see cref="LineaFormula.LineaFormula"/> declares columns of the following types:
	///	Int16, Guid, DateTime, Int32, Int64, Boolean, String (.NET Framework value types), DateTimeRange.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class LineaFormula : LineaFormulaBase
	{
		#region Private members

		private TList<LineaFormula> items;
		#endregion
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaFormula"/> class.
		/// </summary>
		public LineaFormula()
		{
		}
		
		/// <summary>
		/// Called by constructors prior to adding the validation rule to the broken rule collection.
		/// </summary>
		protected override void AddValidationRules()
		{
			base.AddValidationRules();
			this.ValidationRules.AddRule(new Validation.ValidationRuleHandler(this.ValidaIdArticulo), new Validation.ValidationRuleArgs("IdArticulo"));
		}

		private bool ValidaIdArticulo(object target, Validation.ValidationRuleArgs e)				
		{			
			// The rule passes if at least one of item, family, subfamily or category list is
			// filled in, although it is registered under IdArticulo.
			if (string.IsNullOrEmpty(this.IdSubFamilia) && string.IsNullOrEmpty(this.IdFamilia) && string.IsNullOrEmpty(this.IdArticulo) && string.IsNullOrEmpty(this.ListaCategoriasArticulo))			
			{
				e.Description = Properties.Resources.msg_s_MustInformItemCategorySub;
				return false; //Fail							
			}
			return true;	//Pass			
		}
		#endregion

		#region Properties
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public decimal Porcentaje
		{
			get
			{
				// An empty grouping reads as 0 percent instead of dividing by zero.
				if (UnidadesAgrupacion == 0)
					return 0;
				else
					return UnidadesPorAgrupacion * 100 / UnidadesAgrupacion;
			}
			set
			{
				// Skipping an unchanged value avoids rewriting units and raising a change event.
				if (Porcentaje == value) return;
				// Only the units are stored, so with a grouping of 0 the units become 0 and the
				// percentage still reads back as 0.
				UnidadesPorAgrupacion = UnidadesAgrupacion * value / 100;
				OnPropertyChanged("Porcentaje");
			}
		}

		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public TList<LineaFormula> Items
		{
			get
			{
				// Created on first access, so the getter never returns null unless null is set
				// explicitly.
				if ( this.items == null )
					this.items = new TList<LineaFormula>();
				return this.items;
			}
			set { this.items = value; }
		}
		#endregion
	}
}
