/*
 * Raises any of 35 parameterless notifications on demand: each public event has one method of
 * matching name that checks for subscribers and, if there are any, invokes them with this instance
 * as sender and null event data. The class keeps no other state and passes no values through the
 * events, so any data a handler needs has to come from the sender or from elsewhere, and the
 * caller decides which notification fires and when by calling the matching method.
 */
using System;


namespace  Obvobex.Altrix.Model
{
	/// <summary>
	/// Obvobex.Altrix.Model:SidAssist business object.
	/// 
	/// </summary>
	public partial class SidAssist
	{
		#region Variables

		/// <summary>
		/// Field-like events: the language supplies the add and remove accessors for += and -=, and
		/// a null value means no handler is attached. Each raiser below repeats its event's name
		/// exactly, including spellings such as AccesType and DafaultValue, so renaming an event
		/// means renaming its raiser as well to keep the two paired.
		/// </summary>
		public event EventHandler EvtSidAssist_OnDemandSidID;
		public event EventHandler EvtSidAssist_OnDemandDescription;
		public event EventHandler EvtSidAssist_OnDemandUsers;
		public event EventHandler EvtSidAssist_OnDemandAccesType;
		public event EventHandler EvtSidAssist_OnDemandModule;
		public event EventHandler EvtSidAssist_OnDemandModDisplay;
		public event EventHandler EvtSidAssist_OnDemandActionControl;
		public event EventHandler EvtSidAssist_OnDemandCardinality;
		public event EventHandler EvtSidAssist_OnDemandColour;
		public event EventHandler EvtSidAssist_OnDemandColours;
		public event EventHandler EvtSidAssist_OnDemandColumns;
		public event EventHandler EvtSidAssist_OnDemandLastDatabaseOpe;
		public event EventHandler EvtSidAssist_OnDemandLastUserID;
		public event EventHandler EvtSidAssist_OnDemandRows;
		public event EventHandler EvtSidAssist_OnDemandDateModif;
		public event EventHandler EvtSidAssist_OnDemandUserModif;
		public event EventHandler EvtSidAssist_OnDemandDafaultValue;
		public event EventHandler EvtSidAssist_OnDemandDataLength;
		public event EventHandler EvtSidAssist_OnDemandFREE1;
		public event EventHandler EvtSidAssist_OnDemandFREE2;
		public event EventHandler EvtSidAssist_OnDemandFREE3;
		public event EventHandler EvtSidAssist_OnDemandHelpID;
		public event EventHandler EvtSidAssist_OnDemandOrder;
		public event EventHandler EvtSidAssist_OnDemandRange;
		public event EventHandler EvtSidAssist_OnDemandRequired;
		public event EventHandler EvtSidAssist_OnDemandStyle;
		public event EventHandler EvtSidAssist_OnDemandSubModule;
		public event EventHandler EvtSidAssist_OnDemandSubModDisplay;
		public event EventHandler EvtSidAssist_OnDemandType;
		public event EventHandler EvtSidAssist_OnDemandUmask;
		public event EventHandler EvtSidAssist_OnDemandUppLowCase;
		public event EventHandler EvtSidAssist_OnDemandDataType;
		public event EventHandler EvtSidAssist_OnDemandDataExtended;
		public event EventHandler EvtSidAssist_OnDemandDataTypeExtended;
		public event EventHandler EvtSidAssist_OnDemandDATA;
		#endregion

		/// <summary>
		/// The null check matters: invoking an event with no subscribers would throw
		/// NullReferenceException, so with no handler attached the call does nothing. With handlers
		/// attached they run synchronously on the calling thread in the order they were added, and
		/// if one throws, the later ones are skipped and the exception reaches this method's
		/// caller.
		/// </summary>
		public void SidAssist_OnDemandSidID()
		{
			if (EvtSidAssist_OnDemandSidID != null)
			{
				// The second argument is null rather than EventArgs.Empty, so a handler that
				// dereferences e, for example with e.GetType(), throws; handlers should use
				// sender, which is this SidAssist.
				EvtSidAssist_OnDemandSidID(this, null);
			}
		}
		public void SidAssist_OnDemandDescription()
		{
			if (EvtSidAssist_OnDemandDescription != null)
			{
				EvtSidAssist_OnDemandDescription(this, null);
			}
		}
		public void SidAssist_OnDemandUsers()
		{
			if (EvtSidAssist_OnDemandUsers != null)
			{
				EvtSidAssist_OnDemandUsers(this, null);
			}
		}
		public void SidAssist_OnDemandAccesType()
		{
			if (EvtSidAssist_OnDemandAccesType != null)
			{
				EvtSidAssist_OnDemandAccesType(this, null);
			}
		}
		public void SidAssist_OnDemandModule()
		{
			if (EvtSidAssist_OnDemandModule != null)
			{
				EvtSidAssist_OnDemandModule(this, null);
			}
		}
		public void SidAssist_OnDemandModDisplay()
		{
			if (EvtSidAssist_OnDemandModDisplay != null)
			{
				EvtSidAssist_OnDemandModDisplay(this, null);
			}
		}
		public void SidAssist_OnDemandActionControl()
		{
			if (EvtSidAssist_OnDemandActionControl != null)
			{
				EvtSidAssist_OnDemandActionControl(this, null);
			}
		}
		public void SidAssist_OnDemandCardinality()
		{
			if (EvtSidAssist_OnDemandCardinality != null)
			{
				EvtSidAssist_OnDemandCardinality(this, null);
			}
		}
		public void SidAssist_OnDemandColour()
		{
			if (EvtSidAssist_OnDemandColour != null)
			{
				EvtSidAssist_OnDemandColour(this, null);
			}
		}
		public void SidAssist_OnDemandColours()
		{
			if (EvtSidAssist_OnDemandColours != null)
			{
				EvtSidAssist_OnDemandColours(this, null);
			}
		}
		public void SidAssist_OnDemandColumns()
		{
			if (EvtSidAssist_OnDemandColumns != null)
			{
				EvtSidAssist_OnDemandColumns(this, null);
			}
		}
		public void SidAssist_OnDemandLastDatabaseOpe()
		{
			if (EvtSidAssist_OnDemandLastDatabaseOpe != null)
			{
				EvtSidAssist_OnDemandLastDatabaseOpe(this, null);
			}
		}
		public void SidAssist_OnDemandLastUserID()
		{
			if (EvtSidAssist_OnDemandLastUserID != null)
			{
				EvtSidAssist_OnDemandLastUserID(this, null);
			}
		}
		public void SidAssist_OnDemandRows()
		{
			if (EvtSidAssist_OnDemandRows != null)
			{
				EvtSidAssist_OnDemandRows(this, null);
			}
		}
		public void SidAssist_OnDemandDateModif()
		{
			if (EvtSidAssist_OnDemandDateModif != null)
			{
				EvtSidAssist_OnDemandDateModif(this, null);
			}
		}
		public void SidAssist_OnDemandUserModif()
		{
			if (EvtSidAssist_OnDemandUserModif != null)
			{
				EvtSidAssist_OnDemandUserModif(this, null);
			}
		}
		public void SidAssist_OnDemandDafaultValue()
		{
			if (EvtSidAssist_OnDemandDafaultValue != null)
			{
				EvtSidAssist_OnDemandDafaultValue(this, null);
			}
		}
		public void SidAssist_OnDemandDataLength()
		{
			if (EvtSidAssist_OnDemandDataLength != null)
			{
				EvtSidAssist_OnDemandDataLength(this, null);
			}
		}
		/// <summary>
		/// FREE1, FREE2 and FREE3 each have their own event and raiser, so a handler attached to
		/// EvtSidAssist_OnDemandFREE1 is not called by SidAssist_OnDemandFREE2 or
		/// SidAssist_OnDemandFREE3.
		/// </summary>
		public void SidAssist_OnDemandFREE1()
		{
			if (EvtSidAssist_OnDemandFREE1 != null)
			{
				EvtSidAssist_OnDemandFREE1(this, null);
			}
		}
		public void SidAssist_OnDemandFREE2()
		{
			if (EvtSidAssist_OnDemandFREE2 != null)
			{
				EvtSidAssist_OnDemandFREE2(this, null);
			}
		}
		public void SidAssist_OnDemandFREE3()
		{
			if (EvtSidAssist_OnDemandFREE3 != null)
			{
				EvtSidAssist_OnDemandFREE3(this, null);
			}
		}
		public void SidAssist_OnDemandHelpID()
		{
			if (EvtSidAssist_OnDemandHelpID != null)
			{
				EvtSidAssist_OnDemandHelpID(this, null);
			}
		}
		public void SidAssist_OnDemandOrder()
		{
			if (EvtSidAssist_OnDemandOrder != null)
			{
				EvtSidAssist_OnDemandOrder(this, null);
			}
		}
		public void SidAssist_OnDemandRange()
		{
			if (EvtSidAssist_OnDemandRange != null)
			{
				EvtSidAssist_OnDemandRange(this, null);
			}
		}
		public void SidAssist_OnDemandRequired()
		{
			if (EvtSidAssist_OnDemandRequired != null)
			{
				EvtSidAssist_OnDemandRequired(this, null);
			}
		}
		public void SidAssist_OnDemandStyle()
		{
			if (EvtSidAssist_OnDemandStyle != null)
			{
				EvtSidAssist_OnDemandStyle(this, null);
			}
		}
		public void SidAssist_OnDemandSubModule()
		{
			if (EvtSidAssist_OnDemandSubModule != null)
			{
				EvtSidAssist_OnDemandSubModule(this, null);
			}
		}
		public void SidAssist_OnDemandSubModDisplay()
		{
			if (EvtSidAssist_OnDemandSubModDisplay != null)
			{
				EvtSidAssist_OnDemandSubModDisplay(this, null);
			}
		}
		public void SidAssist_OnDemandType()
		{
			if (EvtSidAssist_OnDemandType != null)
			{
				EvtSidAssist_OnDemandType(this, null);
			}
		}
		public void SidAssist_OnDemandUmask()
		{
			if (EvtSidAssist_OnDemandUmask != null)
			{
				EvtSidAssist_OnDemandUmask(this, null);
			}
		}
		public void SidAssist_OnDemandUppLowCase()
		{
			if (EvtSidAssist_OnDemandUppLowCase != null)
			{
				EvtSidAssist_OnDemandUppLowCase(this, null);
			}
		}
		public void SidAssist_OnDemandDataType()
		{
			if (EvtSidAssist_OnDemandDataType != null)
			{
				EvtSidAssist_OnDemandDataType(this, null);
			}
		}
		public void SidAssist_OnDemandDataExtended()
		{
			if (EvtSidAssist_OnDemandDataExtended != null)
			{
				EvtSidAssist_OnDemandDataExtended(this, null);
			}
		}
		public void SidAssist_OnDemandDataTypeExtended()
		{
			if (EvtSidAssist_OnDemandDataTypeExtended != null)
			{
				EvtSidAssist_OnDemandDataTypeExtended(this, null);
			}
		}
		/// <summary>
		/// Follows the same check-then-invoke pattern as the raisers above; adding a notification
		/// takes both an event in the Variables region and a raiser of this shape.
		/// </summary>
		public void SidAssist_OnDemandDATA()
		{
			if (EvtSidAssist_OnDemandDATA != null)
			{
				EvtSidAssist_OnDemandDATA(this, null);
			}
		}
	} // End Class
} // End namespace
