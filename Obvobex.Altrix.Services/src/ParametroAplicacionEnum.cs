namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Este enum agrupa las constantes de la tabla <c>TipoRecetaOnline</c> para generar recetas desde altrix
    /// </summary>
    public class TipoRecetaOnlineEnum
    {
        /// <summary>
        /// TipoRecetaOnline ISIGMA
        /// </summary>
        public const string TIPORECETAONLINE_ISIGMA = "ISIGMA";

        /// <summary>
        /// TipoRecetaOnline GENERARECETA
        /// </summary>
        public const string TIPORECETAONLINE_GENERARECETA = "GENERARECETA";
    }

    /// <summary>
    /// Este enum agrupa las constantes de la tabla <c>ParametroAplicacion</c>
    /// </summary>
    public class ParametroAplicacionEnum
    {
        /// <summary>
        /// NombreParametro TIPORECETAONLINE
        /// </summary>
        public const string TIPORECETAONLINE = "TIPORECETAONLINE";

        /// <summary>
        /// NombreParametro TIPORECETA
        /// </summary>
        public const string TIPORECETA = "TIPORECETA";

        /// <summary>
        /// NombreParametro IDENTIFICADORRECETA
        /// </summary>
        public const string IDENTIFICADORRECETA = "IDENTIFICADORRECETA";

        /// <summary>
        /// NombreParametro DELEGACIONRECETA
        /// </summary>
        public const string DELEGACIONRECETA = "DELEGACIONRECETA";

        /// <summary>
        /// NombreParametro RUTAFICHEROGENERARECETA
        /// </summary>
        public const string RUTAFICHEROGENERARECETA = "RUTAFICHEROGENERARECETA";

        /// <summary>
        /// NombreParametro RUTAFICHEROISIGMA
        /// </summary>
        public const string RUTAFICHEROISIGMA = "RUTAFICHEROISIGMA";

        /// <summary>
        /// NombreParametro APIGENERARECETAS
        /// </summary>
        public const string APIGENERARECETAS = "APIGENERARECETAS";

        /// <summary>
        /// NombreParametro TOKENGENERARECETAS
        /// </summary>
        public const string TOKENGENERARECETAS = "TOKENGENERARECETAS";

        /// <summary>
        /// NombreParametro EMAILGENERARECETAS
        /// </summary>
        public const string EMAILGENERARECETAS = "EMAILGENERARECETAS";

        /// <summary>
        /// NombreParametro TIMEGENERARECETA
        /// </summary>
        public const string TIMEGENERARECETA = "TIMEGENERARECETA";

        /// <summary>
        /// NombreParametro PERMITIRMISMOINGREDIENTE
        /// </summary>
        public const string PERMITIRMISMOINGREDIENTE = "PERMITIRMISMOINGREDIENTE";

        /// <summary>
        /// NombreParametro PORCENTAJEFINANCIACION
        /// </summary>
        public const string PORCENTAJEFINANCIACION = "PORCENTAJEFINANCIACION";

        /// <summary>
        /// NombreParametro MESESCADUCIDADESTANDARD
        /// </summary>
        public const string MESESCADUCIDADESTANDARD = "MESESCADUCIDADESTANDARD";

        /// <summary>
        /// NombreParametro PREMEZCLASCONRECIPIENTE
        /// </summary>
        public const string PREMEZCLASCONRECIPIENTE = "PREMEZCLASCONRECIPIENTE";

        /// <summary>
        /// NombreParametro PREMEZLCASRETRICCIONFIFO
        /// </summary>
        public const string PREMEZLCASRETRICCIONFIFO = "PREMEZLCASRETRICCIONFIFO";

        /// <summary>
        /// NombreParametro TIPOEXPEDICION
        /// </summary>
        public const string TIPOEXPEDICION = "TIPOEXPEDICION";
    }
}
