using System;
using System.Windows.Forms;
using Ixvivia.Controls.TextEditor.Editor;
using CompletionPopups;

namespace PopupHosting
{
	/// <summary>
	/// Registers a completion popup with the native windows of its parent control and MDI parent form.
	/// </summary>
	internal class PopupOwnerBinding
	{
		PopupNativeWindow parentWindow;
		object mdiParentWindow;
		ICodeCompletionWindow popup;
		Control popupParent;

		/// <param name="handle">Handle to window</param>
		private PopupNativeWindow GetNativeWindow(IntPtr handle)
		{
			// Reuses a wrapper already attached to this handle, so the window is subclassed once
			// and all its popups share one list.
			NativeWindow window = NativeWindow.FromHandle(handle);
			if(window is PopupNativeWindow)
				return (PopupNativeWindow) window;
			else
				return new PopupNativeWindow(handle);
		}

		public PopupOwnerBinding(ICodeCompletionWindow popup, Control popupParent)
		{
			this.popup = popup;
			this.popupParent = popupParent;

			// Without a created handle nothing is bound, and creating the handle later does not
			// add the popup.
			if(popupParent != null && popupParent.IsHandleCreated)
			{
				parentWindow = GetNativeWindow(popupParent.Handle);
				parentWindow.Add(popup);
			}

			// get form on which popup is to be hosted
			if(popupParent is Form)
			{
				Form frm = (Form) popupParent;

				// is MDI child
				if(frm.IsMdiChild)
				{
					frm = frm.MdiParent;

					// check if the MDI parent is already created
					// and add the popup to its list of popups
					if(frm != null && frm.IsHandleCreated)
					{
						mdiParentWindow = GetNativeWindow(frm.Handle);
						((PopupNativeWindow)mdiParentWindow).Add(popup);
					}
				}
			}
		}

		/// <summary>
		/// Undo all registration done in constructor
		/// </summary>
		public void Release()
		{
			// Fields are cleared after removal, so calling Release again does nothing.
			if(mdiParentWindow != null)
			{
				((PopupNativeWindow)mdiParentWindow).Remove(popup);
				mdiParentWindow = null;
			}
			if(parentWindow != null)
			{
				parentWindow.Remove(popup);
				parentWindow = null;
			}
		}

		public ICodeCompletionWindow GetPopup()
		{
			return popup;
		}
	}
}
