/*
 * Holds a fixed set of named text values as public static string fields, grouped in one sealed
 * class so callers refer to each text through a field rather than repeating the literal. The class
 * has no instance state, so an object made with the public constructor holds nothing and every
 * access goes through the static fields. Each field is static but not readonly, so an assignment
 * anywhere replaces the value that every later reader sees.
 */
namespace Obvobex.Altrix.Services {
    public sealed class GPParametrosNombre {
        public GPParametrosNombre() { }
        public static string UsarCriba = "UsarCriba";
        public static string VelocidadRosca = "VelocidadRosca";
        public static string ParrillaIzquierda = "ParrillaIzquierda";
        public static string DensidadMelaza = "DensidadMelaza";
        public static string TiempoMelaza = "TiempoMelaza";
        public static string ColaDosificacion = "ColaDosificacion";
        public static string Margen = "Margen";
        public static string Afinado = "Afinado";
        public static string PesoEspecificoDosificacion = "PesoEspecificoDosificacion";
        public static string PesoPorImpulsoDosificacion = "PesoPorImpulsoDosificacion";
        public static string ParrillaDerecha = "ParrillaDerecha";
        public static string DensidadGranulacion = "DensidadGranulacion";
        public static string TiempoGranulacion = "TiempoGranulacion";
        /// <summary>
        /// From here several values contain spaces and accented letters, unlike the compact earlier
        /// ones, so any comparison against these texts must match the spacing and accents exactly,
        /// for example "Carga Prensa" rather than "CargaPrensa".
        /// </summary>
        public static string CargaPrensa = "Carga Prensa";
        public static string TemperaturaPrensa = "Temperatura Prensa";
        public static string VelocidadInicialAlimentador = "Velocidad Inicial Alimentador";
        public static string ConsignaArranqueAlimentador = "Consigna Arranque Alimentador";
        public static string DuraciónPuestaaRegimenPrensa = "Duración Puesta a Régimen Prensa";
        public static string ConsignaValvuladeVapor = "Consigna Válvula de Vapor";
        public static string DuraciónPuestaaRrgimenVapor = "Duración Puesta a Régimen Vapor";
        public static string TiempoVaciadoEnfriador = "Tiempo Vaciado Enfriador";
        public static string TiempoVaciadoTotalEnfriador = "Tiempo Vaciado Total Enfriador";
        public static string ProductoHigienizar = "ProductoHigienizar";
        public static string ConsignaHigienizantePiquera = "ConsignaHigienizantePiquera";
        public static string CaudalSubidaMP = "CaudalSubidaMP";
        public static string AmperajeMolino = "AmperajeMolino";
        public static string TiempoMezcla = "TiempoMezcla";
        public static string UsarMolino = "UsarMolino";
        public static string PresionVapor = "PresionVapor";
        public static string SiloDestinoPiquera = "SiloDestinoPiquera";
        public static string MatrizGranuladora = "MatrizGranuladora";
        public static string TiempoMarcha = "TiempoMarcha";
        public static string ProductionRate = "ProductionRate";
        public static string OEE = "OEE";
        public static string ProdMolidosBas = "ProdMolidosBas";
        public static string HabMelaza = "HabMelaza";
        public static string MezclaSinMoler = "MezclaSinMoler";
        /// <summary>
        /// The field name spells "DosiFicacion" with a capital F while the stored text uses
        /// lowercase "Dosificacion", so code reading the value gets the lowercase spelling.
        /// </summary>
        public static string ToleranciaDosiFicacion = "ToleranciaDosificacion";
        public static string TratamientoDosiFicacion = "TratamientoDosificacion";
    }
}
