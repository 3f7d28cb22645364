/*
 * Closes code completion popups when mouse activity lands outside them. PopupShowing records each
 * popup with its owner's form in a shared list and installs a mouse hook the first time one is
 * needed. MouseHook passes hooked messages through FilterMouseMessage to CheckMouse, which asks
 * each popup the mouse has moved away from to close. PopupClosed drops that popup's entry and,
 * once the list is empty, removes the hook and its application-exit handler.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Ixvivia.Controls.TextEditor.Common;
using Ixvivia.Controls.TextEditor.Editor;

namespace CompletionHooks {
    internal class PopupMouseHook {
        /// <summary>
        /// Set while FilterMessage runs, so a nested hook call during filtering only chains on to
        /// the next hook.
        /// </summary>
        private static bool inHook;
        /// <summary>
        /// Handle returned by SetHook; zero means no hook is installed, which PopupShowing and
        /// RemoveHook both test.
        /// </summary>
        private static nint hookHandle;

        /// <summary>
        /// Keeps the HookHandler given to SetHook referenced for as long as the hook is installed;
        /// RemoveHook clears it.
        /// </summary>
        private static object hookDelegate;

        /// <summary>
        /// ArrayList of PopupOwnerBinding entries with the newest last; its count decides when the
        /// hook is installed and removed.
        /// </summary>
        private static object popups;

        static PopupMouseHook() {
            inHook = false;
            hookHandle = IntPtr.Zero;
            popups = new ArrayList();
        }

        internal static void CheckMouse(Control control, Point mousePos) {
            int index;
            CodeCompletionWindow window;
            ICodeCompletionWindow popup;
            Control form;
            Rectangle bounds;
            if (!StringResources.StringLookup.ee2RJTFW8(1148)) return;

            // Walks from last to first, so the most recently shown popup is checked first.
            for (index = GetListCount(popups) - 1; index >= 0; index--) {
                PopupHosting.PopupOwnerBinding binding = (PopupHosting.PopupOwnerBinding)GetListItem(popups, index);
                window = (CodeCompletionWindow)UnwrapPopup(binding);
                popup = (ICodeCompletionWindow)UnwrapPopup(binding);
                if (popup == null) continue;
                if (!IsControlCreated(window) || !IsControlVisible(window)) continue;
                form = (Control)FindParentForm(window);
                // A popup stays open when the mouse target is its owner form or a control within
                // it, the popup itself or a control it contains, or when the cursor is inside its
                // bounds.
                if (form == null || IsControlWithin(form, control)) continue;
                if (form == control || window == control) continue;
                if (WindowContainsControl(window, control)) continue;
                bounds = GetControlBounds(window);
                if (bounds.Contains(mousePos)) continue;
                // Any other case closes the popup with accept false; for example, a click on a
                // control of a different form passes every test above and reaches here.
                CloseWindowDelayed(popup, false);
            }
        }

        internal static void InstallHook() {
            hookDelegate = new HookHandler(MouseHook);
            hookHandle = SetHook(hookDelegate);
            // Registers OnApplicationExit so the hook is removed when the application exits while
            // popups are still open.
            AddApplicationExitHandler(new EventHandler(OnApplicationExit));
        }

        internal static void RemoveHook() {
            // Does nothing when no hook is installed, so calls from both PopupClosed and the exit
            // handler do not release the hook twice.
            if (IsHandleNotEqual(hookHandle, IntPtr.Zero)) {
                RemoveApplicationExitHandler(new EventHandler(OnApplicationExit));
                ReleaseMouseHook(hookHandle);
                hookHandle = IntPtr.Zero;
                hookDelegate = null;
            }
        }

        internal static void OnApplicationExit(object sender, EventArgs e) {
            RemoveHookOnExit();
        }

        private static nint MouseHook(int ncode, IntPtr wParam, nint lParam) {
            nint hookWindow;
            // Only code 0 with a non-zero lParam is filtered; every path still calls
            // CallNextMouseHook so later hooks in the chain see the message.
            if (ncode == 0) {
                if (!inHook && IsHandleNotEqual(lParam, IntPtr.Zero)) {
                    // Reads the window handle the message is aimed at from lParam.
                    hookWindow = OSUtils.GetMouseHookHandle(lParam, out Point point);
                    try {
                        inHook = true;
                        FilterMessage(wParam.ToInt32(), hookWindow);
                    }
                    finally { inHook = false; }

                    return CallNextMouseHook(hookHandle, ncode, wParam, lParam);
                }
            }

            return CallNextMouseHook(hookHandle, ncode, wParam, lParam);
        }

        /// <summary>
        /// Maps the window handle to its Control and checks it against open popups, using the
        /// current cursor position.
        /// </summary>
        internal static void FilterMouseMessage(int msg, nint hWnd) {
            if (IsMouseMessage(msg))
                CheckMouseOnControl(FindControlFromHandle(hWnd), GetMousePosition());
        }

        internal static void PopupClosed(ICodeCompletionWindow popup) {
            int index;
            for (index = GetListCount(popups) - 1; index >= 0; index--) {
                PopupHosting.PopupOwnerBinding binding = (PopupHosting.PopupOwnerBinding)GetListItem(popups, index);
                // Matches by reference; only the first match from the end is released and removed,
                // then the loop stops.
                if (UnwrapPopup(binding) != popup) continue;
                ReleaseEntry(binding);
                RemoveListItem(popups, index);
                break;
            }

            // With no popups left, the hook and exit handler are removed until the next
            // PopupShowing call.
            if (GetListCount(popups) == 0)
                RemoveHookOnExit();
        }

        internal static void PopupShowing(ICodeCompletionWindow popup) {
            // The popup must be a CodeCompletionWindow, because the form of its OwnerControl is
            // stored with it; any other type makes the cast throw.
            AddListItem(popups, new PopupHosting.PopupOwnerBinding(popup, (Control)FindParentForm(GetOwnerControl((CodeCompletionWindow)popup))));

            // Installs the hook only when none exists, so several open popups share one hook.
            if (IsHandleEqual(hookHandle, IntPtr.Zero)) {
                EnsureHookInstalled();
            }
        }

        internal static int PopupCount {
            get { return GetListCount(popups); }
        }

        /// <summary>
        /// The members below are thin wrappers that cast their object arguments to ArrayList,
        /// Control, CodeCompletionWindow or the binding type; a wrong type throws
        /// InvalidCastException.
        /// </summary>
        internal static int GetListCount(object list) { return ((ArrayList)list).Count; }
        internal static object GetListItem(object list, int index) { return ((ArrayList)list)[index]; }
        internal static object UnwrapPopup(object binding) { return ((PopupHosting.PopupOwnerBinding)binding).GetPopup(); }
        internal static bool IsControlCreated(object control) { return ((Control)control).Created; }
        internal static bool IsControlVisible(object control) { return ((Control)control).Visible; }
        internal static object FindParentForm(object control) { return ((Control)control).FindForm(); }
        internal static bool IsControlWithin(object parent, object child) { return ((Control)parent).Contains((Control)child); }
        internal static bool WindowContainsControl(object window, object control) { return ((CodeCompletionWindow)window).ContainsControl((Control)control); }
        internal static Rectangle GetControlBounds(object control) { return ((Control)control).Bounds; }
        internal static void CloseWindowDelayed(object window, bool accept) { ((ICodeCompletionWindow)window).CloseDelayed(accept); }
        internal static nint SetHook(object handler) { return OSUtils.SetMouseHook((HookHandler)handler); }
        internal static void AddApplicationExitHandler(object handler) { Application.ApplicationExit += (EventHandler)handler; }
        internal static bool IsHandleNotEqual(IntPtr left, nint right) { return left != right; }
        internal static void RemoveApplicationExitHandler(object handler) { Application.ApplicationExit -= (EventHandler)handler; }
        internal static bool ReleaseMouseHook(nint hhk) { return OSUtils.ReleaseHook(hhk); }
        /// <summary>
        /// Also called from PopupClosed, not only when the application exits.
        /// </summary>
        internal static void RemoveHookOnExit() { RemoveHook(); }
        internal static void FilterMessage(int msg, nint hWnd) { FilterMouseMessage(msg, hWnd); }
        internal static nint CallNextMouseHook(nint hhk, int nCode, nint wparam, nint lparam) { return OSUtils.CallNextHook(hhk, nCode, wparam, lparam); }
        internal static bool IsMouseMessage(int msg) { return OSUtils.IsMouseMsg(msg); }
        internal static object FindControlFromHandle(nint handle) { return Control.FromHandle(handle); }
        internal static Point GetMousePosition() { return Control.MousePosition; }
        internal static void CheckMouseOnControl(object control, Point mousePos) { CheckMouse((Control)control, mousePos); }
        internal static void ReleaseEntry(object binding) { ((PopupHosting.PopupOwnerBinding)binding).Release(); }
        internal static void RemoveListItem(object list, int index) { ((ArrayList)list).RemoveAt(index); }
        internal static object GetOwnerControl(object window) { return ((CodeCompletionWindow)window).OwnerControl; }
        internal static int AddListItem(object list, object item) { return ((ArrayList)list).Add(item); }
        internal static bool IsHandleEqual(IntPtr left, nint right) { return left == right; }
        internal static void EnsureHookInstalled() { InstallHook(); }
    }
}
