/*
 * Subclasses a window handle so that, while any registered completion popup is visible, the parent
 * frame is not redrawn as inactive.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using Ixvivia.Controls.TextEditor.Editor;
using Ixvivia.Controls.TextEditor.Common;


namespace CompletionPopups
{
	/// <summary>
	/// Keeps the owning window drawn as active while one of its completion popups is visible.
	/// </summary>
	internal class PopupNativeWindow : System.Windows.Forms.NativeWindow
	{
		private const int WM_NCACTIVATE = 0x0086;

		ArrayList	popupWnd;

		public PopupNativeWindow(IntPtr handle)
		{
			popupWnd = new ArrayList();

			base.AssignHandle(handle);
		}

		protected override void WndProc(ref Message m)
		{
			// A zero WParam asks for the frame to be drawn inactive; only that case is
			// intercepted.
			if( m.Msg == WM_NCACTIVATE && m.WParam == IntPtr.Zero )
			{
				foreach(ICodeCompletionWindow popup in popupWnd)
				{
					if(popup.Visible)
					{
						// Returning 1 without calling the base procedure skips the inactive
						// redraw.
						m.Result = (IntPtr)1;
						return;
					}
				}
			}
			
			base.WndProc (ref m);
		}

		public void Add(ICodeCompletionWindow popup)
		{
			popupWnd.Add(popup);
		}

		public void Remove(ICodeCompletionWindow popup)
		{
			popupWnd.Remove(popup);
		}
	}
}
