#region Using Directives
using System;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IGPAlarm Interface
	public interface IGPAlarm
	{
		#region Properties

				/// <summary>
		/// Get or set the IdSysAlarm property.
		/// </summary>
		long IdSysAlarm {get; set; }
				/// <summary>
		/// Get or set the Alarm property.
		/// </summary>
		string Alarm {get; set; }
				/// <summary>
		/// Get or set the DateTimeAlarm property.
		/// </summary>
		DateTime DateTimeAlarm {get; set; }
				/// <summary>
		/// Get or set the DateTimeResponse property.
		/// </summary>
		DateTime? DateTimeResponse {get; set; }
				/// <summary>
		/// Get or set the AlarmResponse property.
		/// </summary>
		string AlarmResponse {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();
	} // end interface
	#endregion
} // end namespace
