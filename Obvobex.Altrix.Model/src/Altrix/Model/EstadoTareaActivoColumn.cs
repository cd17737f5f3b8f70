#region Using directives

using System;




#endregion

namespace Obvobex.Altrix.Model
{

	///<summary>
	/// 
	///</summary>
	[Serializable]
	public enum EstadoTareaActivoColumn 
	{	
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("IdTarea")]
		[ColumnEnum("IdTarea", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		IdTarea = 1,

		
		///<summary>
		/// 
		///</summary>	
		[EnumTextValue("IdActivo")]
		[ColumnEnum("IdActivo", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		IdActivo = 2,
		
				/// <summary>
		/// 
		/// </summary>	
		[EnumTextValue("EstadoTarea")]
		[ColumnEnum("EstadoTarea", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		EstadoTarea = 3

	} //End enum EstadoTareaActivoColumn


} //End namespace
