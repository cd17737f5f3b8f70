/*
 * Wizard state for generating a mailing: a main Mailing, a flag, and a list of
 * SeguimientoCampanyaEmpresa entries. The flag and mailing setters return early when the value
 * does not change and raise OnPropertyChanged otherwise.
 */
using System.Drawing.Design;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model.FormMappers
{
    public class GenerarMailingWizardData : EntityBaseMapper
    {
        private Mailing mainMailing;
        private bool incluirDescartados;

        public bool IncluirDescartados
        {
            get { return incluirDescartados; }
            set { if (incluirDescartados == value) return;
                    incluirDescartados = value; OnPropertyChanged("IncluirDescartados");
            }
        }

        public TList<SeguimientoCampanyaEmpresa> Empresas
        {
            get
            {
                // Created on first read; after setting null, the next read creates a fresh empty
                // list. The setter raises no change event.
                if (empresas == null) empresas = new TList<SeguimientoCampanyaEmpresa>();
                return empresas;
            }
            set { empresas = value; }
        }
        private TList<SeguimientoCampanyaEmpresa> empresas = null;


        public Mailing MainMailing
        {
            get { return mainMailing; }
            set
            {
                if (mainMailing == value) return;
                mainMailing = value;
                OnPropertyChanged("MainMailing");
            }
        }
    }
}
