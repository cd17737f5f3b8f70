namespace Obvobex.Altrix.Services
{	
	using System;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data.Bases;
	
    [System.CLSCompliant(true)]
	public class TipoComisionService : TipoComisionServiceBase
	{
		//singleton
		static TipoComisionService instance;
		
		public TipoComisionService():base()
		{
		}

		static TipoComisionService()
		{
		}

		///<summary>
		/// Gets the shared instance of the TipoComisionService object.
		///</summary>
		///<value>Instance of the TipoComisionService object</value>
		public static TipoComisionService Instance
		{
			get
			{
				// Created on first access and the same instance is returned afterwards.
				if (instance == null) instance = new TipoComisionService();
				return instance;
			}
		}
	}
}
