/*
 * Concrete, serializable treatment entity over GPTratamientoBase that adds named integer codes for
 * treatment kinds.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class GPTratamiento : GPTratamientoBase
	{
	#region Constants
		/// <summary>
		/// TRAT_NINGUNO is the only negative code; the others run from 1 to 14 with no gaps, each
		/// value used once.
		/// </summary>
		public const int TRAT_NINGUNO = -1;
		public const int TRAT_DOSIFICADO = 1;
		public const int TRAT_INYECTADO = 2;
		public const int TRAT_GRANULACION = 3;
		public const int TRAT_MANUAL = 4;
		public const int TRAT_MELAZADO = 5;
		public const int TRAT_ASUMIDO = 6;

        /// <summary>
        /// The REENGRASE codes (7 to 9) and the ENZIMAS codes (10 to 13) are numbered in sequence.
        /// </summary>
        public const int TRAT_REENGRASE1 = 7;
        public const int TRAT_REENGRASE2 = 8;
        public const int TRAT_REENGRASE3 = 9;

        public const int TRAT_ENZIMAS1 = 10;
        public const int TRAT_ENZIMAS2 = 11;
        public const int TRAT_ENZIMAS3 = 12;
        public const int TRAT_ENZIMAS4 = 13;

		public const int TRAT_PREMEZCLAS = 14;
	#endregion
		#region Constructors
		public GPTratamiento() : base() 
        {
        }
		#endregion Constructors


	} // End class
}
