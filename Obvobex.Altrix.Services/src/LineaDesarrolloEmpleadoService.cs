using System;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	public class LineaDesarrolloEmpleadoService : LineaDesarrolloEmpleadoServiceBase
	{
		#region static singleton pattern implementation
		private static LineaDesarrolloEmpleadoService instance;
		/// <summary>
		/// Constructor
		/// </summary>
		public LineaDesarrolloEmpleadoService()
		{
		}
		public override LineaDesarrolloEmpleado Save (LineaDesarrolloEmpleado entity)
		{
			// The base call's result is discarded, so callers get back the same object they passed
			// in, carrying any changes the base save made to it.
			base.Save (entity);
			return entity;
		}  
		/// <summary>
		/// Static instance of the service class. This enables you to use the service in you code by writing: <example>LineaDesarrolloEmpleadoServicevar = LineaDesarrolloEmpleadoService.Instance;</example>
		/// </summary>
		public static LineaDesarrolloEmpleadoService Instance 
		{ 
			get 
			{
				// Created on first access; the public constructor still allows separate instances
				// besides this shared one.
				if (instance == null)
				{
					instance = new LineaDesarrolloEmpleadoService();
				}
				return instance;
			}
		}
		static LineaDesarrolloEmpleadoService()
		{
		}
		#endregion
	}
}
