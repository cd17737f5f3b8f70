/*
 * Declares a settable log record with an int Id, a non-nullable DateTime and string fields.
 * Exception is a string here, not a System.Exception, so it can carry only text.
 */
#region Using Directives

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	public interface ILog
	{
		int Id
		{
			get;
			set;
		}
		
		DateTime Date
		{
			get;
			set;
		}
		
		string Thread
		{
			get;
			set;
		}
		
		string Level
		{
			get;
			set;
		}
		
		string Logger
		{
			get;
			set;
		}
		
		string Database
		{
			get;
			set;
		}
		
		string User
		{
			get;
			set;
		}
		
		string Message
		{
			get;
			set;
		}
		
		string Exception
		{
			get;
			set;
		}
		
		object Clone();
	}
}
