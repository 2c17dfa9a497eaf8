/*
 * Wraps a raw window handle in an IWin32Window so Windows Forms calls that take an owner window
 * can accept it.
 */
using System;
using System.Windows.Forms;

namespace Mirilix.SDK 
{
	#region Class models used only in C#

   internal class WinWrapper : IWin32Window
   {
      private IntPtr hwnd;

      public WinWrapper(IntPtr handle)
      {
         hwnd = handle;
      }

      public IntPtr Handle
      {
         get { return hwnd; }
      }
   }

	#endregion

}
