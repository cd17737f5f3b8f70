using System;
using System.Data.SqlClient;
using System.Data.Sql;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services;



namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// An service object to work with LineaEmpleadoParteOF objects.
	/// </summary>
	/// <remarks>
	/// LineaEmpleadoParteOF objects provide access to the following methods:
	/// <list type="bullet">
	/// <item>
	/// <description>The standard save and delete methods used to persist and delete objects.</description>
	/// <description>The GetByPrimaryKey method that use a TableKey to get a specific object. This method is only available if the table has a primary key.</description>
	/// <description>The GetAll method that returns all the rows from a specific table as a collection of objects.</description>
	/// </list>
	///</remarks>
	[CLSCompliant(true)]
	public class LineaEmpleadoParteOFService : LineaEmpleadoParteOFServiceBase
	{
		/// <summary>
		/// Lazily created shared instance, read through Instance.
		/// </summary>
		private static LineaEmpleadoParteOFService instance = null;

		#region Constructors
		/// <summary>
		/// Constructs an instance of the <see cref="LineaEmpleadoParteOFService"/> class.
		/// </summary>
		public LineaEmpleadoParteOFService() : base()
		{
		}
		#endregion
		
        /// <summary>
		/// Gets the Singleton instance for this class.
		/// </summary>
		public static LineaEmpleadoParteOFService Instance
		{
			get
			{
				// The check and the assignment are not locked, so two threads arriving at once can
				// each build an instance, and one of them is lost; only the last one stays stored.
				if(instance == null)
					instance = new LineaEmpleadoParteOFService();
					
				return instance;
			}
		}	
	}
}
