/*
 * Records one named production parameter against a work-order part, stamped with the current local
 * time. SaveParametro turns the parameter name into its IdParametroProduccion with a scalar query,
 * builds a ParametroParteOF and stores it through the shared Instance. It silently does nothing
 * when the part id is 0 or the name has no matching row.
 */
using System;

namespace Obvobex.Altrix.Services
{
    using Obvobex.Altrix.Model;
    using Obvobex.Altrix.Services.Utilities;


    [System.CLSCompliant(true)]
    public class ParametroParteOFService : ParametroParteOFServiceBase
    {
	    #region Variables y Constructores

        private static ParametroParteOFService instance;

        static ParametroParteOFService()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParametroParteOFService"/> class. 	
        /// </summary>
        public ParametroParteOFService()
        {
        }

	    #endregion Variables y Constructores

		/// <summary>
		/// Devuelve la instancia de la clase
		/// </summary>
		public static ParametroParteOFService Instance
		{
			get { if (instance == null) instance = new ParametroParteOFService(); return instance; }
		}

        public void SaveParametro(long idParteOF, string NombreParametro, string ValorParametro, int? idNode = 0)
        {
            if (idParteOF == 0) return;

            // Single quotes in the name are doubled so it fits inside the SQL literal (O'Brien
            // becomes O''Brien). When no row matches, the scalar is null and ?? turns it into 0,
            // which the next line treats as "skip".
            var idParametro = QueryService.ExecuteScalar<int?>($"SELECT IdParametroProduccion FROM ParametroProduccion where Parametro = '{NombreParametro?.Replace("'", "''")}'") ?? 0;

            if (idParametro == 0) return;

            var parametro = new ParametroParteOF
            {
                IdParteOF = idParteOF,
                IdParametroProduccion = idParametro,
                NombreParametro = NombreParametro,
                ValorParametro = ValorParametro
            };

            // Only an explicit 0 leaves IdNode unset. A null argument is not equal to 0 under
            // lifted comparison, so passing null assigns null to IdNode.
            if (idNode != 0)
            {
                parametro.IdNode = idNode;
            }

            parametro.FechaHora = DateTime.Now;

            Instance.Save(parametro);
        }
    } // end of class	
}
