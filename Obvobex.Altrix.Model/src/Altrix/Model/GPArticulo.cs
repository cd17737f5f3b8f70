/*
 * Adds validation rules and extra bindable properties to the generated article entity,
 * GPArticuloBase. Most stock, price, unit and family properties use IdSysArticuloSource whenever
 * it is non-null. Their getters read it, and their setters write the local field and then copy the
 * value to it. With no source attached, the local fields alone are used. Each of these setters,
 * and those of the formula properties Variante, DescripcionFormula and Bloqueado, raises
 * OnPropertyChanged only when the value really changes. Modelo and IngredientesFullCollection are
 * plain local storage that raises no notification.
 */
using System;
using System.ComponentModel;
using System.Security;
using System.Security.Principal;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the 'GPArticulo' table
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class GPArticulo : GPArticuloBase
	{
		public const string GPFamiliaPienso = "GP-PIENSO";

        /// <summary>
        /// Getters read these fields only while IdSysArticuloSource is null, but setters always
        /// write them, so they keep the last value set even when a source is attached.
        /// </summary>
        private decimal? stockMinimo = null;
        private decimal? stockMaximo = null;
        /// <summary>
        /// Defaults to true, so a new article with no source reports stock control on until told
        /// otherwise.
        /// </summary>
        private bool controlStock = true;
        private decimal? precioVenta = null;
        private decimal? precioCoste = null;
        private decimal? precioMedio = null;
        private string idUnidadPrecio = null;
        private string idFamilia = null;
        private string idSubFamilia = null;

		/// <summary>
		/// Starts as an empty list, so the getter returns a usable collection until something
		/// assigns another one.
		/// </summary>
		private TList<LineaFormula> ingredientesFullCollection = new TList<LineaFormula>();


        private decimal? unidadesPorBulto = null;
        private GPReceta modelo = null;
        private string varianteLocal = null;
        private string descripcionFormula = null;
        /// <summary>
        /// Nullable on purpose: while it is null, Bloqueado reports the value of Desactivado
        /// instead.
        /// </summary>
        private bool? bloqueado = null;
        private int? periodoVida = null;

        /// <summary>
        /// Constructor for the GPArticulo Entity.
        /// </summary>
        public GPArticulo()
        {
        }

        /// <summary>
        /// Base rules are added first, then the three strings every article must have; validation
        /// fails while any of them is missing.
        /// </summary>
        protected override void AddValidationRules()
        {
            base.AddValidationRules();
            ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("Codigo"));
            ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("DescripcionArticulo"));
            ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("IdUnidadBase"));
        }

        [Bindable(BindableSupport.No)]
        public bool EsFormula
        {
            // True when the article takes part in at least one of the dosing, pelleting or bagging
            // steps.
            get { return this.EnDosificacion || this.EnGranulacion || this.EnEnsacado; }
        }

        [Bindable(BindableSupport.Yes)]
        public string Variante
        {
            get { return this.varianteLocal; }
            set
            {
                // String equality compares by value, so assigning an equal string raises no
                // PropertyChanged event.
                if (this.varianteLocal == value)
                    return;

                this.varianteLocal = value;
                OnPropertyChanged("Variante");
            }
        }

        [Bindable(BindableSupport.Yes)]
        public string DescripcionFormula
        {
            get { return this.descripcionFormula; }
            set
            {
                if (this.descripcionFormula == value)
                    return;

                this.descripcionFormula = value;
                OnPropertyChanged("DescripcionFormula");
            }
        }

        [Bindable(BindableSupport.Yes)]
        public bool Bloqueado
        {
            // Example: with bloqueado null and Desactivado true the getter returns true; after
            // Bloqueado = false it returns false whatever Desactivado is.
            get { return this.bloqueado ?? Desactivado; }
            set
            {
                // This compares against the field, not the getter: while the field is null, null
                // == value is false, so the first assignment always stores and notifies, even if
                // it matches the value reported through Desactivado.
                if (this.bloqueado == value)
                    return;

                this.bloqueado = value;
                OnPropertyChanged("Bloqueado");
            }
        }

        [Bindable(BindableSupport.No)]
        public GPReceta Modelo
        {
            // A plain reference with no change notification, so bound views are not told when it
            // is replaced.
            get { return this.modelo; }
            set { this.modelo = value; }
        }

        [Bindable(BindableSupport.Yes)]
        public int? PeriodoVida
        {
            get
            {
                // With a source attached, the local periodoVida is ignored when reading, even if
                // it was set earlier.
                if (IdSysArticuloSource != null)
                    return IdSysArticuloSource.PeriodoVida;
                else
                    return this.periodoVida;
            }
            set
            {
                if (this.PeriodoVida == value)
                    return;

                // The local field is written before the copy to the source, so after a set both
                // hold the same value.
                this.periodoVida = value;
                if (IdSysArticuloSource != null)
                    IdSysArticuloSource.PeriodoVida = this.periodoVida;

                OnPropertyChanged("PeriodoVida");
            }
        }

        [Bindable(BindableSupport.Yes)]
        public decimal? StockMinimo
        {
            get
            {
                if (IdSysArticuloSource != null)
                    return IdSysArticuloSource.StockMinimo;
                else
                    return this.stockMinimo;
            }
            // The no-change check compares against the getter, so when a master item is attached
            // it is the master's value rather than the local field.
            set
            {
                if (this.StockMinimo == value)
                    return;

                this.stockMinimo = value;
                if (IdSysArticuloSource != null)
                    IdSysArticuloSource.StockMinimo = this.stockMinimo;

                OnPropertyChanged("StockMinimo");
            }
        }

        [Bindable(BindableSupport.Yes)]
        public decimal? StockMaximo
        {
            get
            {
                if (IdSysArticuloSource != null)
                    return IdSysArticuloSource.StockMaximo;
                else
                    return this.stockMaximo;
            }
            set
            {
                if (this.StockMaximo == value)
                    return;

                this.stockMaximo = value;
                if (IdSysArticuloSource != null)
                    IdSysArticuloSource.StockMaximo = this.stockMaximo;

                OnPropertyChanged("StockMaximo");
            }
        }

        [Bindable(BindableSupport.Yes)]
        public bool ControlStock
        {
            // With a source attached, the source's flag hides the local default of true.
            get { return IdSysArticuloSource != null ? IdSysArticuloSource.ControlStock : this.controlStock; }
            set 
            {
                if (this.ControlStock == value)
                    return;

                this.controlStock = value;
                if (IdSysArticuloSource != null)
                    IdSysArticuloSource.ControlStock = this.controlStock;

                OnPropertyChanged("ControlStock");
            }
        }

        [Bindable(BindableSupport.Yes)]
        public decimal PrecioVenta
        {
            get { return IdSysArticuloSource != null ? IdSysArticuloSource.PrecioVenta : (this.precioVenta ?? 0); }
            set
            {
                // Each case is tested on its own because the local field is nullable while the
                // property is not. Example: with no source and precioVenta null, the getter
                // returns 0, yet setting 0 gives null == 0, which is false, so 0 is stored and the
                // change is raised.
                if ((IdSysArticuloSource != null && IdSysArticuloSource.PrecioVenta == value) ||
                    (IdSysArticuloSource == null && this.precioVenta == value))
                    return;

                this.precioVenta = value;
                if (IdSysArticuloSource != null)
                    IdSysArticuloSource.PrecioVenta = this.precioVenta ?? 0;

                OnPropertyChanged("PrecioVenta");
            }
        }
        
        [Bindable(BindableSupport.Yes)]
        public decimal? PrecioMedio
        {
            get
            {
                if (IdSysArticuloSource != null)
                    return IdSysArticuloSource.PrecioMedio;
                else
                    return this.precioMedio;
            }
            set
            {
                // The getter is used here, so with a source attached a value equal to the source's
                // value is treated as no change.
                if (this.PrecioMedio == value)
                    return;

                this.precioMedio = value;
                if (IdSysArticuloSource != null)
                    IdSysArticuloSource.PrecioMedio = this.precioMedio;

                OnPropertyChanged("PrecioMedio");
            }
        }

        [Bindable(BindableSupport.Yes)]
        public decimal PrecioCoste
        {
            get { return IdSysArticuloSource != null ? IdSysArticuloSource.PrecioCoste : (this.precioCoste ?? 0); }
            set
            {
                // Same two-case check as PrecioVenta; with no source and precioCoste null,
                // assigning 0 still stores it and notifies.
                if ((IdSysArticuloSource != null && IdSysArticuloSource.PrecioCoste == value) ||
                    (IdSysArticuloSource == null && this.precioCoste == value))
                    return;

                this.precioCoste = value;
                if (IdSysArticuloSource != null)
                    IdSysArticuloSource.PrecioCoste = this.precioCoste ?? 0;

                OnPropertyChanged("PrecioCoste");
            }
        }

        [Bindable(BindableSupport.Yes)]
        public string IdUnidadPrecio
        {
            // The price unit id comes from the source when one is attached, and from the local
            // field otherwise.
            get { return IdSysArticuloSource != null ? IdSysArticuloSource.IdUnidadPrecio : this.idUnidadPrecio; }
            set 
            {
                if (this.IdUnidadPrecio == value)
                    return;

                this.idUnidadPrecio = value;
                if (IdSysArticuloSource != null)
                    IdSysArticuloSource.IdUnidadPrecio = this.idUnidadPrecio;

                OnPropertyChanged("IdUnidadPrecio");
            }
        }

        [Bindable(BindableSupport.Yes)]
        public string IdFamilia
        {
            // A family set while a source is attached is written to both places. If the source is
            // later detached, the getter falls back to the local copy.
            get { return IdSysArticuloSource != null ? IdSysArticuloSource.IdFamilia : this.idFamilia; }
            set 
            {
                if (this.IdFamilia == value)
                    return;

                this.idFamilia = value;
                if (IdSysArticuloSource != null)
                    IdSysArticuloSource.IdFamilia = this.idFamilia;

                OnPropertyChanged("IdFamilia");
            }
        }

        [Bindable(BindableSupport.Yes)]
        public string IdSubFamilia
        {
            // Same read and write path as IdFamilia, applied to the subfamily id.
            get { return IdSysArticuloSource != null ? IdSysArticuloSource.IdSubFamilia : this.idSubFamilia; }
            set 
            {
                if (this.IdSubFamilia == value)
                    return;

                this.idSubFamilia = value;
                if (IdSysArticuloSource != null)
                    IdSysArticuloSource.IdSubFamilia = this.idSubFamilia;

                OnPropertyChanged("IdSubFamilia");
            }
        }

		[Bindable(BindableSupport.Yes)]
		public TList<LineaFormula> IngredientesFullCollection
		{
			// Returns the stored list itself, so callers change it in place; the setter replaces
			// it without notifying and without checking for null.
			get { return ingredientesFullCollection; }
			set { ingredientesFullCollection = value; }
		}



        [Bindable(BindableSupport.Yes)]
        public decimal? UnidadesPorBulto
        {
            // A value set while no source is attached stays only in the local field. A source
            // attached later is not given it, and the getter then reports the source's own value.
            get { return IdSysArticuloSource != null ? IdSysArticuloSource.UnidadesPorBulto : this.unidadesPorBulto; }
            set
            {
                if (this.UnidadesPorBulto == value)
                    return;

                this.unidadesPorBulto = value;
                if (IdSysArticuloSource != null)
                    IdSysArticuloSource.UnidadesPorBulto = this.unidadesPorBulto;

                OnPropertyChanged("UnidadesPorBulto");
            }
        }
    }
}
