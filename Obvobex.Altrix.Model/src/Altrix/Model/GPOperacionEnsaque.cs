using System;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Objeto de negocio específico que representa la tabla [GPOperacionEnsaque] de SQL Server.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GPOperacionEnsaque : GPOperacionEnsaqueBase
	{
        private string idLoteAEnsacar = null;
        private string idLote = null;
        private bool resultadoCalculado = false;
        /// <summary>
        /// Null means no package count has been set yet, which is different from a count of zero.
        /// </summary>
        private Int32? bultos = null;
        private Int32? bultosReal = null;
        private Int32? bultosError = null;
        private decimal? unidadesRealizadas;
        private decimal? unidadesAfectadas;
        private decimal? unidadesEnsacadas;
        
        #region Constructores
		/// <summary>
		/// Inicializa una nueva instancia de la clase <see cref="GPOperacionEnsaque"/>.
		/// </summary>
		public GPOperacionEnsaque() : base()
        {
        }
		#endregion

        #region Métodos básicos

        #region IdLoteAEnsacar

        [Bindable(true)]
        public string IdLoteAEnsacar
        {
            get { return idLoteAEnsacar; }
            set
            {
                // Setting an equal value returns early, so no state change and no PropertyChanged
                // event happen; the same guard is used by every setter here.
                if (idLoteAEnsacar == value)
                    return;
                idLoteAEnsacar = value;
                // Lot references change the record state but do not set resultadoCalculado, unlike
                // the quantity properties.
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                OnPropertyChanged("IdLoteAEnsacar");
            }
        }

        #endregion

        #region IdLote

        [Bindable(true)]
        public string IdLote
        {
            get { return idLote; }
            set
            {
                if (idLote == value)
                    return;
                idLote = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                OnPropertyChanged("IdLote");
            }
        }
        #endregion

        #region ResultadoCalculado
        /// <summary>
        /// Cuando se calcula una operación de recorte, porque alguna propiedad que afecta a las propiedades de calculo ha cambiado
        /// esta propiedad se pone a true. Se pone a falso por codigo en las consultas SELECT de la capa de datos y las propiedades que dependan de
        /// ella no la van a modificar, solo leen su valor.
        /// </summary>
        [Bindable(false)]
        public bool ResultadoCalculado
        {
            // There is no setter; the flag is only raised by the quantity setters and lowered by
            // ResetResultadoCalculado.
            get { return resultadoCalculado; }
        }
        #endregion

        #region Bultos
        /// <summary>
        /// Bultos en funcion del producto ensacado.
        /// </summary>
        [Bindable(true)]
        public Int32? Bultos
        {
            get { return bultos; }
            set
            {
                if (bultos == value)
                    return;
                // Recalculation is flagged before the value is stored, and only when the value
                // really changes; assigning the same value leaves the flag untouched.
                this.resultadoCalculado = true;
                bultos = value;
                // Only Unchanged is promoted to Changed, so other states such as a new record are
                // kept as they are.
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                OnPropertyChanged("Bultos");
            }
        }
        #endregion
                
        #region BultosReal
        /// <summary>
        /// Bultos realmente producidos, por ley de proporcionalidad.
        /// </summary>
        [Bindable(true)]
        public Int32? BultosReal
        {
            get { return this.bultosReal; }
            set
            {
                if (this.bultosReal == value)
                    return;
                // Like Bultos, any real change here marks the result as recalculated; nothing in
                // this class clears the flag except ResetResultadoCalculado.
                this.resultadoCalculado = true;
                this.bultosReal = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                OnPropertyChanged("BultosReal");
            }
        }
        #endregion

        #region BultosError
        /// <summary>
        /// Bultos producidos directamente errores, en vez del producto deseado.
        /// </summary>
        [Bindable(true)]
        public Int32? BultosError
        {
            get { return this.bultosError ; }
            set
            {
                if (this.bultosError == value)
                    return;
                this.resultadoCalculado = true;
                this.bultosError = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                OnPropertyChanged("BultosError");
            }
        }
        #endregion

        #region UnidadesRealizadas
        /// <summary>
        /// Cantidad que se ha ensacado en esta operación en concreto. Viene del lote del cuál estamos recortando.
        /// </summary>
        [Bindable(true)]
        public Decimal? UnidadesRealizadas
        {
            get { return this.unidadesRealizadas; }
            set
            {
                // Nullable comparison treats two nulls as equal and null versus 0 as different, so
                // changing null to 0 counts as a change.
                if (unidadesRealizadas == value)
                    return;
                this.resultadoCalculado = true;
                unidadesRealizadas = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                OnPropertyChanged("UnidadesRealizadas");
            }
        }
        #endregion

        #region UnidadesAfectadas
        /// <summary>
        /// Cantidad que se ha ensacado en esta operación en concreto. Viene del lote del cuál estamos recortando.
        /// </summary>
        [Bindable(true)]
        public Decimal? UnidadesAfectadas
        {
            get { return this.unidadesAfectadas; }
            set
            {
                if (unidadesAfectadas == value)
                    return;
                this.resultadoCalculado = true;
                unidadesAfectadas = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                OnPropertyChanged("UnidadesAfectadas");
            }
        }
        #endregion

        #region UnidadesEnsacadas
        /// <summary>
        /// Cantidad que se ha ensacado en esta operación en concreto. Viene del lote del cuál estamos recortando.
        /// </summary>
        [Bindable(true)]
        public Decimal? UnidadesEnsacadas
        {
            get { return this.unidadesEnsacadas; }
            set
            {
                if (unidadesEnsacadas == value)
                    return;
                this.resultadoCalculado = true;
                unidadesEnsacadas = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                OnPropertyChanged("UnidadesEnsacadas");
            }
        }
        #endregion
        
        /// <summary>
        /// Only the flag is cleared; EntityState stays as it is, so a record marked Changed remains
        /// Changed after the reset.
        /// </summary>
        public void ResetResultadoCalculado()
        {
            this.resultadoCalculado = false;
        }
        #endregion
	}
}
