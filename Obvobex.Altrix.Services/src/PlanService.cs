namespace Obvobex.Altrix.Services
{
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;

	using Obvobex.Altrix.Core;
	
	
	#region Using Directives
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Xml.XPath;
	using System.Xml.Xsl;

	#endregion
	
	/// <summary>
	/// This class is intended to customize the <see cref="PlanServiceBase"/> entity service.
	/// </summary>
	[CLSCompliant(true)]
	public class PlanService : PlanServiceBase
	{
        /// <summary>
        /// One shared instance is built on first use and kept for the life of the process.
        /// </summary>
        static PlanService instance;
        
        public static PlanService Instance
        {
            get
            {
                // The check and the assignment are not locked, so two threads arriving first at
                // the same time may each build an instance.
                if (instance == null) instance = new PlanService();
                return instance;
            }
        }	
	} // end class
} // end namespace
