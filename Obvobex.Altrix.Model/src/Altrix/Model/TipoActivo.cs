/*
 * Concrete TipoActivo entity: data, change tracking, validation and cloning are inherited from
 * TipoActivoBase, and this class only adds public integer constants and a parameterless
 * constructor.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the 'TipoActivo' table.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class TipoActivo : TipoActivoBase
	{
		#region Contants
        /// <summary>
        /// These are const fields, so their values are compiled into every assembly that reads
        /// them; after changing one, rebuild those assemblies too.
        /// </summary>
        public const int GENERICO       = 0;
        public const int FABRICA        = 1;
        public const int LINEA          = 2;
        public const int ZONA           = 3;
        public const int MAQUINA        = 4;
        public const int COMPONENTE     = 5;
        public const int ORGANIZACIONAL = 6;
        public const int PIQUERA        = 29;

		public const int GRANULADORA = 58;
		#endregion Constants

		#region Addon Contants
		public const int SILO = 235;
		public const int TUNELCARGA = 236;
		#endregion Addon Contants

		#region Constructors
		// public constructor
		public TipoActivo() : base() {}		
		#endregion Constructors
	}
}
