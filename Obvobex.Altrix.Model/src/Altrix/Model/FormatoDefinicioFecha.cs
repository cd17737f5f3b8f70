namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Tipos de formato de la definición de una fecha
	///</summary>

	public sealed class FormatoDefinicioFecha
	{
		/// Dias
		public const string Dias = "d";
		/// Meses
		public const string Meses = "M";
		/// Años
		public const string Anos = "y";
		/// Semanas
		public const string Semanas = "w";
		/// IniciodeMes
		public const string Iniciodemes = "MS";
		/// FinaldeMes
		public const string Finaldemes = "ME";
		/// HORAS
		public const string Horas = "h";
		/// MINUTOS
		public const string Minutos = "m";
		/// SEGUNDOS
		public const string Segundos = "s";
		/// HOY
		public const string Hoy = "now";
		/// INICIODESEMANA
		public const string Iniciodesemana = "ws";
		/// FINALDESEMANA
		public const string Finaldesemana = "we";
		/// INICIODEAÑO
		public const string Iniciodeano = "ys";
		/// FINALDEARO
		public const string Finaldeano = "ye";
		/// INICIODEANOFISCAL
		public const string Inicioanofiscal = "ts";
		/// FINALDEANOFISCAL
		public const string Finalanofiscal = "te";
	}
}
