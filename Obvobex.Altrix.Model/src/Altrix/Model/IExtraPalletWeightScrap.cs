namespace Obvobex.Altrix.Model
{
    using System;

    /// <summary>
    /// Estructura base para el objeto negocio ExtraPalletWeightSCRAP
    /// Propiedades de la tabla 'ExtraPalletWeightSCRAP'
    /// </summary>
    public interface IExtraPalletWeightSCRAP
    {
        #region Properties

        long IdExtraPalletWeightSCRAP
        {
            get;
            set;
        }

        long OriginalIdExtraPalletWeightSCRAP
        {
            get;
            set;
        }

        /// <summary>
        /// Int value; no allowed range is declared here.
        /// </summary>
        int ExtraPalletCompositionSCRAP
        {
            get;
            set;
        }

        long IdSysArticuloSCRAP
        {
            get;
            set;
        }

        /// <summary>
        /// Weight is a decimal; its unit is the separate string that follows, and the two are read
        /// together.
        /// </summary>
        decimal PesoArticuloSCRAP
        {
            get;
            set;
        }

        string IdUnidadBasePesoArticuloSCRAP
        {
            get;
            set;
        }

        /// <summary>
        /// Both nullable, so a record may lack a start, an end or both.
        /// </summary>
        DateTime? FechaInicio
        {
            get;
            set;
        }

        DateTime? FechaFin
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Crea una copia del objeto
        /// </summary>
        object Clone();
    }
}
