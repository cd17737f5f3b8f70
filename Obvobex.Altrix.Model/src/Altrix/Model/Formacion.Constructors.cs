#region Using Directives

using System;


using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// The base Entity for Formacion.
	///</summary>
    [Serializable]
    [CLSCompliant(true)]
    public partial class Formacion : Obvobex.Altrix.Model.FormacionBase
    {
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="Formacion"/> class.
		///</summary>
		public Formacion()
		{
		}

		///<summary>
		/// Initializes a new instance of the <see cref="Formacion"/> class.
		///</summary>
		public Formacion(int _idFormacion, string _nombre, System.Nullable<System.Int32> _idAccionFormativa, System.Nullable<System.DateTime> _fechaInicio, System.Nullable<System.DateTime> _fechaFin, System.Nullable<System.Int64> _idEmpresaFormadora, System.String _idEmpleadoFormador, System.String _idResponsableFormacion, System.String _idResponsableEvaluacion, System.String _observaciones, System.Int32 _estadoFormacion, System.Nullable<System.Decimal> _duracion, System.Nullable<System.Int32> _idEvaluacionFormacion, System.String _observacionesEvaluacion, System.Int32 _motivoFormacion, System.Nullable<System.Int32> _idTipoFormacion, System.String _descripcionFormacion, System.Nullable<System.DateTime> _fechaPlanificacion, System.Int32 _modalidadFormacion, System.Boolean _bonificado, System.Decimal _costeFormacion, System.String _objetivoFormacion, System.String _contenidoFormacion, System.Nullable<System.Int32> _tipoModalidadFormacion)
			: base (_idFormacion, _nombre, _idAccionFormativa, _fechaInicio, _fechaFin, _idEmpresaFormadora, _idEmpleadoFormador, _idResponsableFormacion, _idResponsableEvaluacion, _observaciones, _estadoFormacion, _duracion, _idEvaluacionFormacion, _observacionesEvaluacion, _motivoFormacion, _idTipoFormacion, _descripcionFormacion, _fechaPlanificacion, _modalidadFormacion, _bonificado, _costeFormacion, _objetivoFormacion, _contenidoFormacion, _tipoModalidadFormacion)
		{
		}

		#endregion Constructors
		
		#region Factory Methods
	
		#endregion Factory Methods
    }
}
