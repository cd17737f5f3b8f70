/*
 * Declares what every entity exposes beyond the standard binding, editing, component,
 * error-reporting and cloning interfaces: table name and columns, state, tracking key, owning
 * list, status flags, broken validation rules, and operations to accept, cancel, delete and
 * validate.
 */
using System;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The contract every generated entity meets: state, tracking and validation.
	/// </summary>
	public interface IEntity : INotifyPropertyChanged, IEditableObject, IComponent, IDataErrorInfo, ICloneable, ICloneableEx
	{
		string TableName { get; }
		string[] TableColumns { get; }
		EntityState EntityState { get; set; }
		string EntityTrackingKey { get; set; }
		object ParentCollection { get; set; }
		object Tag { get; set; }
		bool IsDeleted { get; }
		bool IsDirty { get; }
		bool IsNew { get; set; }
		bool IsValid { get; }
		bool IsEntityTracked { get; set; }
		bool SuppressEntityEvents { get; set; }
		Obvobex.Altrix.Model.Validation.BrokenRulesList BrokenRulesList { get; }
		void AcceptChanges();
		void CancelChanges();
		void MarkToDelete();
		void RemoveEntity();
		void Validate();
	}
}
