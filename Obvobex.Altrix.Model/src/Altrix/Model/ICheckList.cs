/*
 * Declares a CheckList record: a long IdCheckList with a companion OriginalIdCheckList of the same
 * type, the CheckList text, an IdResponsableCheckList string, an EsModelo flag and Clone, plus
 * settable TList collections of related entities.
 */
using System;
using System.Data.SqlClient;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// CheckListCheckList interface.
	/// 
	/// </summary>
	public interface ICheckList
	{
    
		#region Interface Properties 

		long IdCheckList
		{
		  get;
		  set;
		}
		
		long OriginalIdCheckList
		{
		  get;
		  set;
		}
		
		System.String CheckList
		{
		  get;
		  set;
		}
		
		System.String IdResponsableCheckList
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Plain bool, so it cannot be null, unlike the nullable members found elsewhere in the
		/// model.
		/// </summary>
		bool EsModelo
		{
		  get;
		  set;
		}
		

		#endregion
		#region Clone Methods

		object Clone();	
		#endregion

		#region Source Foreign Key Property

		TList<AlbaranCompra> AlbaranCompraCollection
		{
			get;
			set;
		}

		TList<PedidosCompra> PedidosCompraCollection
		{
			get;
			set;
		}

		TList<Formula> FormulaCollection
		{
			get;
			set;
		}

		TList<HistoricoFormula> HistoricoFormulaCollection
		{
			get;
			set;
		}

		TList<Importacion> ImportacionCollection
		{
			get;
			set;
		}

		TList<LineaCheckList> LineaCheckListCollection
		{
			get;
			set;
		}
		#endregion
	}
	
}

#region Data Properties

#endregion Data Properties
