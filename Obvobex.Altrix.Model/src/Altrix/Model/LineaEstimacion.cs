using System;
using System.Data.Common;
using System.Xml.Serialization;

namespace  Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'LineaEstimacion' table. [No description found]
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class LineaEstimacion : LineaEstimacionBase
	{		
		#region Declarations

		private decimal _porcentaje;
		private decimal _totalEstimacion;
		private bool _autoCalculate;
		private decimal _tara;
	#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the LineaEstimacion object with AutoCalculate enabled.
		/// </summary>
		public LineaEstimacion()
		{
			// AutoCalculate is on from the start, so each setter below keeps Porcentaje and
			// UnidadesEstimadas in step with TotalEstimacion.
			AutoCalculate = true;
		}
		#endregion Constructors
		
		#region Properties
		
		/// <summary>
		/// AutoCalcula el Porcentaje y ka Produccion a partir de los cambios del resto de propiedades ( TotalEstimacion y Porcentaje).
		/// </summary>
		public bool AutoCalculate{
			get {return this._autoCalculate;}
			set {this._autoCalculate = value;}
		}
		/// <summary>
		/// Coste total. Puede ser uds o preuds.
		/// </summary>		
		public decimal TotalEstimacion{
			get {return this._totalEstimacion;}
			set {
				this._totalEstimacion = value;
				// With a zero total the percentage is forced to 0 rather than dividing by zero;
				// e.g. 25 units over a total of 200 gives 12.5.
				if (AutoCalculate) 
					_porcentaje=value==0? 0: ((UnidadesEstimadas/value)*100);				
			}
		}
		/// <summary>
		/// Dice el Porcentaje de conlusion de la linea a partir de TotalEstimacion.(depende de autocalculate)
		/// </summary>		
		public decimal Porcentaje
		{
			get {return this._porcentaje;}
			set {
				this._porcentaje = value;
				// Changing the percentage rewrites the units through the base setter, so the
				// override below does not recompute the percentage again; e.g. 12.5 of 200 gives
				// 25.
				if (AutoCalculate) 
					base.UnidadesEstimadas=value*TotalEstimacion/100;	
			}
		}
		/// <summary>
		/// A partir de TotalEstimacion, confecciona que valor tiene la UnidadesEstimadas. (dependede de autocalculate)
		/// </summary>		
		public override decimal UnidadesEstimadas {
			get {return base.UnidadesEstimadas;}
			set{
				// The base setter raises the change events and may mark the entity Changed before
				// the percentage is updated.
				base.UnidadesEstimadas=value;
				// When the total is zero the percentage is set to 0 instead of dividing by zero.
				if (AutoCalculate) 
					_porcentaje=TotalEstimacion== 0 ? 0: (value/TotalEstimacion)*100;		
			}		
		}
		
		///<summary> 
		///Unidades extraidas para intentar calcular su precio para calidad.
		///</summary>
		///<remarks>
		///Cuando no hay LineaJornada para la estimación, aquí podemos poner la tara de la EPI para cálculos de Calidad.
		///</remarks>
		public decimal Tara
		{
			get { return this._tara; }
			set { this._tara = value; }
		}
		
		#endregion
	}
}
