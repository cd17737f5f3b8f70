/*
 * Gives callers one shared LineaCheckListService, created on the first read of Instance, through
 * which the inherited LineaCheckList service methods are reached.
 */
using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class wraps the underlying LineaCheckListProvider singleton.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaCheckListService : LineaCheckListServiceBase
	{
		private static LineaCheckListService instance;
		
		public LineaCheckListService()
		{
		}
		
		public static LineaCheckListService Instance
		{
			get
			{
				// Later reads skip creation and return the stored object.
				if ( instance == null )
				{
					instance = new LineaCheckListService();
				}
				
				return instance;
			}
		}
	}
}
