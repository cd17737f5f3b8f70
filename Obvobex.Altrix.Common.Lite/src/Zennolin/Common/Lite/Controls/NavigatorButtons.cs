/*
 * Bit flags for navigator buttons, one bit each from First (1) to Close (32768). Navigator sums to
 * 31 and Edit to 480. All is 16383, the bits 1 through 8192, so it leaves out Find and Close.
 */
using System;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
	[FlagsAttribute()]
	public enum NavigatorButtons
	{
        None = 0,
        // Navigator buttons
        First = 1,
        Previous = 2,
        Position = 4,
        Next = 8,
        Last = 16,

        // Edit buttons
        Add = 32,
        Delete = 64,
        Save = 128,
        Cancel = 256,

        // Utilities buttons
        Filter = 512,
        Refresh = 1024,

        Excel = 2048,
        PrintTable = 4096,
        Pdf = 8192,
        
        Find = 16384,
        Close = 32768,

        Navigator = First | Previous | Position | Next | Last,
        Edit = Add | Delete | Save | Cancel,
        All = 16383
	}
}
