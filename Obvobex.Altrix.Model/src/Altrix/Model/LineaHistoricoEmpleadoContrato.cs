namespace Obvobex.Altrix.Model {
	using System;
	
    
	/// <summary>
	/// Provides an object model mapping capabilities for the Linea_Historico_Empleado_Contrato entity.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineaHistoricoEmpleadoContrato : LineaHistoricoEmpleadoContratoBase {
		#region Constructors

        /// <summary>
        /// Initializes a new instance of the LineaHistoricoEmpleadoContrato class.
        /// </summary>
        public LineaHistoricoEmpleadoContrato() : base(){}		
		#endregion
	}
}
