/*
 * Extends GPSiloBase with validation rules and a Capacidad value that defers to the linked
 * IdSysSiloSource when one is present. AddValidationRules keeps the base rules and adds a required
 * Silo string and a 0–100 range check shared by VarFino and VarGrueso.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;


using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	[Serializable , System.CLSCompliant(true) ]
	public partial class GPSilo : GPSiloBase
	{	
		private decimal? capacidad = null;
		public GPSilo()
		{
		}


        protected override void AddValidationRules()
        {
            base.AddValidationRules();

            ValidationRules.AddRule(CommonRules.StringRequired, new ValidationRuleArgs("Silo"));

            ValidationRules.AddRule(ValidaVariador, new ValidationRuleArgs("VarFino"));
            ValidationRules.AddRule(ValidaVariador, new ValidationRuleArgs("VarGrueso"));
        }

        private bool ValidaVariador(object target, ValidationRuleArgs e)
        {
            int valor = 0;
            // The same rule is registered for two properties, so PropertyName picks the value to
            // check; any other name leaves valor at 0, which passes.
            if (e.PropertyName == "VarFino")
                valor = VarFino.GetValueOrDefault(0);
            else if (e.PropertyName == "VarGrueso")
                valor = VarGrueso.GetValueOrDefault(0);

            // A null value counts as 0 and passes, and the bounds are inclusive: 100 passes, while
            // 150 fails with a message naming the property.
            if (valor < 0 || valor > 100)
            {
                e.Description = String.Format("El valor de '{0}' debe estar entre 0 y 100", e.PropertyName);
                return false;
            }

            return true;
        }

        [Bindable(BindableSupport.Yes)]
        public decimal? Capacidad
        {
            get 
            {
                // When a source silo is linked, its capacity is returned and the local field is
                // ignored.
                if (IdSysSiloSource != null)
                    return IdSysSiloSource.Capacidad;

                return capacidad;
            }
            set 
            {
                // The comparison uses the local field, so assigning a value equal to it neither
                // updates the source nor raises a change notification.
                if (capacidad == value) return;

                capacidad = value;

                if (IdSysSiloSource != null)
                    IdSysSiloSource.Capacidad = capacidad;
 
                OnPropertyChanged("Capacidad"); 
            }
        }
	}

}
