/*
 * Data entry model for one quality parameter's analysis: a date, the parameter id, its name, an
 * int type, and a list of Medicion rows. Each Medicion holds a container number and an untyped
 * value. The bindable setters notify on every set, even when the value is unchanged. Clear resets
 * the entry for a new analysis.
 */
using System;
using System.ComponentModel;

namespace Obvobex.Altrix.Model.FormMappers
{
    public class ParameterDataEntryData : EntityBaseMapper
    {

        public class Medicion : EntityBaseMapper
        {
            /// <summary>
            /// Recipiente has no range check.
            /// </summary>
            private int recipiente;
            [Bindable(BindableSupport.Yes)]
            public int Recipiente
            {
                get { return recipiente; }
                set
                {
                    recipiente = value; NotifyPropertyChanged("Recipiente");
                }
            }

            /// <summary>
            /// Typed as object, so any value can be stored; nothing here checks its type.
            /// </summary>
            private object valor;
            [Bindable(BindableSupport.Yes)]
            public object Valor
            {
                get { return valor; }
                set
                {
                    valor = value;
                    NotifyPropertyChanged("Valor");
                }
            }
        }

        private DateTime fechaAnalitica;
        [Bindable(BindableSupport.Yes)]
        public DateTime FechaAnalitica
        {
            get { return fechaAnalitica; }
            set
            {
                fechaAnalitica = value; NotifyPropertyChanged("FechaAnalitica");
            }
        }

        private string idParametroCC;
        [Bindable(BindableSupport.Yes)]
        public string IdParametroCC
        {
            get { return idParametroCC; }
            set
            {
                idParametroCC = value; NotifyPropertyChanged("IdParametroCC");
            }
        }

        private string parametro;
        public string Parametro
        {
            get { return parametro; }
            set { parametro = value; }
        }

        private int idSysAxType;
        public int IdSysAxType
        {
            get { return idSysAxType; }
            set { idSysAxType = value; }
        }

        
        private TList<Medicion> mediciones = new TList<Medicion>();
        [Bindable(BindableSupport.Yes)]
        public TList<Medicion> Mediciones { get { return mediciones; } set { mediciones = value; } }

        /// <summary>
        /// The date and id are set through their setters so that bindings are notified. The list is
        /// cleared in place, so anything bound to it keeps the same instance. Parametro and
        /// IdSysAxType are left as they are.
        /// </summary>
        public void Clear()
        {
            FechaAnalitica = DateTime.Now;
            IdParametroCC = null;
            Mediciones.Clear();
        }

    }
}
