using System;
using System.Data.Common;

namespace Obvobex.Altrix.Data
{
	/// <summary>
	/// Passed to the DataRequesting and DataRequested events of a provider: the command, the
	/// method name and the entity or list involved.
	/// </summary>
	public class CommandEventArgs : EventArgs
	{
		private DbCommand _command;
		private string _methodName;
		private object _parameter;

		public CommandEventArgs(DbCommand command, string methodName)
			: this(command, methodName, null)
		{
		}

		public CommandEventArgs(DbCommand command, string methodName, object parameter)
		{
			_command = command;
			_methodName = methodName;
			_parameter = parameter;
		}

		/// <summary>The command about to run or just run.</summary>
		public DbCommand Command
		{
			get { return _command; }
		}

		/// <summary>The provider method (GetAll, Insert ...).</summary>
		public string MethodName
		{
			get { return _methodName; }
		}

		/// <summary>The entity or list of the call.</summary>
		public object Parameter
		{
			get { return _parameter; }
		}
	}
}
