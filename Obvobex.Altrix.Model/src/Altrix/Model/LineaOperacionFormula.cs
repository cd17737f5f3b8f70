using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;


#pragma warning disable 1591

namespace Obvobex.Altrix.Model
{	
    [Serializable]
    [CLSCompliant(true)]
    public class LineaOperacionFormula : LineaOperacionFormulaBase
    {
        public LineaOperacionFormula()
		{

		}
		
		decimal tiempoPreparacionHora;
		decimal tiempoOperacionHora;
        decimal? tiempoTotalEstimadoHora = null;
		
        /// <summary>
        /// Carries the hour fields over to the copy, including the unassigned state of the total so
        /// the copy still falls back to the calculated value.
        /// </summary>
        protected override LineaOperacionFormula Copy(IDictionary existingCopies)
        {
            LineaOperacionFormula copy = base.Copy(existingCopies);
            copy.tiempoTotalEstimadoHora = this.tiempoTotalEstimadoHora;
            copy.tiempoPreparacionHora = this.TiempoPreparacionHora;
            copy.TiempoOperacionHora = this.TiempoOperacionHora;

            return copy;
		}

        public decimal TiempoOperacionHora
        {
            get { return this.tiempoOperacionHora; }
            set { this.tiempoOperacionHora = value; }
        }

        /// <summary>
        /// Tiempo de preparacion del material para operar, expresado en horas
        /// </summary>
        public decimal TiempoPreparacionHora
        {
            get { return this.tiempoPreparacionHora; }
            set { this.tiempoPreparacionHora = value; }
        }

	
        /// <summary>
        /// El tiempo total estimado expresado en horas; si no se ha asignado
        /// se devuelve el tiempo total estimado calculado
        /// </summary>
        public decimal TiempoTotalEstimadoHora
        {
            get
            {
                // Null means no total was assigned, so the value calculated from the base times is
                // returned instead.
                if (this.tiempoTotalEstimadoHora == null)
                {
                    return this.TiempoTotalEstimado;
                }
                return ((decimal)this.tiempoTotalEstimadoHora);
            }
            set
            {
                this.tiempoTotalEstimadoHora = value;
            }
        }


        /// <summary>
        /// Retorna la suma del tiempo de preparacion mas el tiempo de operacion,
        /// multiplicada por las unidades
        /// </summary>
        [Bindable(true)]
        public decimal TiempoTotalEstimado
        {
            get
            {
                // Example: preparation 2, operation 3 and 4 units give (2 + 3) * 4 = 20. This uses
                // TiempoPreparacion and TiempoOperacion, not the hour properties of this class.
                return (this.TiempoPreparacion + this.TiempoOperacion) * this.Unidades;
            }
        }
	}
}
