
/*
 * Wizard data for PPE deliveries tied to one EPI. Choosing MainEPI also swaps Entregas to that
 * EPI's LineaEPICollection. GeneraCertificado is a flag that notifies only when its value changes.
 */
namespace Obvobex.Altrix.Model.FormMappers
{
    public class PPEDeliveriesData : EntityBaseMapper
    {
        private EPI mainEPI;
        private bool generaCertificado;

        public EPI MainEPI
        {
            get { return mainEPI; }
            set
            {
                if (mainEPI == value) return;
                mainEPI = value;
                if (mainEPI != null) Entregas = mainEPI.LineaEPICollection;
                else Entregas = null;
                // The events fire after Entregas is updated, so handlers see the new
                // equipment's lines.
                OnPropertyChanged("MainEPI");
                OnPropertyChanged("Entregas");
            }
        }

        public bool GeneraCertificado
        {
            get { return generaCertificado; }
            set { if (generaCertificado == value) return;
                generaCertificado = value; OnPropertyChanged("GeneraCertificado");
            }
        }

        public TList<LineaEPI> Entregas
        {
            get
            {
                if (entregas == null)
                    entregas = new TList<LineaEPI>();
                return entregas;
            }
            // Setting Entregas directly raises no event, unlike a change made through MainEPI.
            set { entregas = value; }
        }

        private TList<LineaEPI> entregas = null;
    }
}
