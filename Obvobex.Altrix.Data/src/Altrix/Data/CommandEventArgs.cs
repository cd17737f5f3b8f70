using System;
using System.Collections;
using System.Data.Common;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data
{
	/// <summary>
	/// Passed to the DataRequesting and DataRequested events of a provider and to the scripts
	/// and triggers run for them: the command, the method name and the entity or list involved.
	/// </summary>
	public class CommandEventArgs : EventArgs
	{
		private DbCommand _command;
		private string _methodName;
		private IEntity _currentEntity;
		private IList _currentEntityList;

		public CommandEventArgs()
		{
		}

		public CommandEventArgs(DbCommand command, string methodName)
		{
			_command = command;
			_methodName = methodName;
		}

		public CommandEventArgs(DbCommand command, string methodName, IEntity currentEntity)
			: this(command, methodName)
		{
			_currentEntity = currentEntity;
		}

		public CommandEventArgs(DbCommand command, string methodName, IList currentEntityList)
			: this(command, methodName)
		{
			_currentEntityList = currentEntityList;
		}

		/// <summary>The command about to run or just run.</summary>
		public DbCommand Command
		{
			get { return _command; }
			set { _command = value; }
		}

		/// <summary>The provider method (GetAll, Insert ...).</summary>
		public string MethodName
		{
			get { return _methodName; }
			set { _methodName = value; }
		}

		/// <summary>The entity of the call, or null.</summary>
		public IEntity CurrentEntity
		{
			get { return _currentEntity; }
			set { _currentEntity = value; }
		}

		/// <summary>The list the call reads into, or null.</summary>
		public IList CurrentEntityList
		{
			get { return _currentEntityList; }
			set { _currentEntityList = value; }
		}
	}
}
