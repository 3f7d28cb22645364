/*
 * Provides static helpers for the SyntaxEdit partial class. Each helper takes its arguments as
 * object, casts them to the concrete type or interface it needs, and performs one call, operator,
 * property read or property write. The helpers cover code snippets and code completion, syntax
 * painting, timers and popup events, split views with splitters and scroll origins,
 * auto-correction and spelling, and outlining and display points. None of them keeps state or
 * validates its input. A wrong argument type fails with InvalidCastException, and a null argument
 * that is then dereferenced fails with NullReferenceException. Every helper is marked NoInlining,
 * so the JIT keeps each one as its own stack frame.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ixvivia.Controls.TextEditor.Common;
using Ixvivia.Controls.TextEditor.Editor;
using Ixvivia.Controls.TextEditor.Syntax;

namespace Ixvivia.Controls.TextEditor
{
	public partial class SyntaxEdit : Control, ISyntaxEdit, ISyntaxPaint, ISearch, ITextSearch, INotifier, ICaret, INavigateEx, INavigate, IEdit, IWordWrap, IFmtExportEx, IFmtExport, IExport, IFmtImport, IImport, ICodeCompletion, IRecordPlayBack,
			IEditColors, ISplitView, IAutoCorrect, IControl
    {
        /// <summary>
        /// Reads SelectionRect through the ISelection interface, so any ISelection implementation
        /// is accepted, not one concrete class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Rectangle GetSelectionRect(object selection)
        {
            return ((ISelection)selection).SelectionRect;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int FindCharIndex(object text, char ch)
        {
            // IndexOf returns the zero-based position of the first match or -1 when the character
            // is absent; for "a=b" and '=' the result is 1.
            return ((string)text).IndexOf(ch);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ResolveTabPosition(object tabulation, object text, int pos)
        {
            // text and pos are passed unchanged to ITabulationEx.TabPosToPos; the mapping between
            // tab positions and character positions lives entirely in that implementation.
            return ((ITabulationEx)tabulation).TabPosToPos((string)text, pos);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIndentString2(object strings, int count, int p)
        {
            // Casts to the concrete SyntaxStrings class rather than ISyntaxStrings, so an object
            // that only implements the interface fails the cast.
            return ((SyntaxStrings)strings).GetIndentString(count, p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object first, object second)
        {
            // string.Concat treats a null argument as an empty string, so ConcatStrings(null, "x")
            // yields "x" instead of throwing, unlike most helpers here.
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// Returns nothing, so the effect of the delete can only be observed afterwards through the
        /// selection or the text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteSelection(object selection)
        {
            ((ISelection)selection).Delete();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InsertTextBlock(object source, object block)
        {
            // block must be an actual string[]; a List<string> or other sequence of strings fails
            // the array cast.
            return ((TextSource)source).InsertBlock((string[])block);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int EndSourceUpdate(object source)
        {
            // Goes through the concrete TextSource rather than ITextSource, so another ITextSource
            // implementation fails here even though SetTextSource would accept it.
            return ((TextSource)source).EndUpdate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCodeSnippets(object source)
        {
            // The collection comes back typed as object; the snippet index helpers below cast it
            // to CodeSnippetList, so only a list of that type works with them.
            return ((TextSource)source).CodeSnippets;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetFirstSnippetIndex(object snippets)
        {
            // With IsFirstSnippetIndex and GetNextSnippetIndex this gives index-based stepping
            // over one CodeSnippetList; all three must be given the same list for the indexes to
            // match.
            return ((CodeSnippetList)snippets).GetFirstSnippet();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetArrayListItem(object list, int index)
        {
            // The ArrayList indexer throws ArgumentOutOfRangeException for an index below 0 or at
            // or past Count, and returns the stored element as object, which may be null.
            return ((ArrayList)list)[index];
        }

        /// <summary>
        /// Point is a struct, so selectionStart and selectionEnd arrive as copies and SetSelection
        /// cannot alter the caller's values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ApplySelection(object selection, SelectionType selectionType, Point selectionStart, Point selectionEnd)
        {
            ((ISelection)selection).SetSelection(selectionType, selectionStart, selectionEnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsFirstSnippetIndex(object snippets, int index)
        {
            // Delegates the first-snippet test to CodeSnippetList; the index is not range-checked
            // here.
            return ((CodeSnippetList)snippets).IsFirstSnippet(index);
        }

        /// <summary>
        /// Works on the concrete TextSource; an object that only implements ITextSource throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UnhighlightSnippets(object source)
        {
            ((TextSource)source).UnhighlightCodeSnippets();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetNextSnippetIndex(object snippets, int index)
        {
            // Returns whatever int GetNextSnippet produces for index; the end-of-list value is
            // defined by CodeSnippetList.
            return ((CodeSnippetList)snippets).GetNextSnippet(index);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object text)
        {
            // Trim removes only leading and trailing white space; "  foo bar " becomes "foo bar",
            // and the inner space stays.
            return ((string)text).Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringsDiffer(object first, object second)
        {
            // The string != operator compares contents ordinally and case-sensitively: "Abc"
            // against "abc" gives true, two nulls give false, and null against "" gives true.
            return (string)first != (string)second;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsDelimiterAt(object wordBreak, int index, int pos)
        {
            // index and pos go straight to IWordBreak.IsDelimiter; the meaning of each coordinate
            // is set by the implementation.
            return ((IWordBreak)wordBreak).IsDelimiter(index, pos);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetParserSnippets(object parser)
        {
            // Reads the snippet collection from the parser interface, which is separate from the
            // TextSource snippet list returned by GetCodeSnippets.
            return ((ISyntaxParser)parser).CodeSnippets;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsParserCaseSensitive(object parser)
        {
            // Returns the parser's CaseSensitive flag as a plain bool, the same type as the
            // caseSensitive parameter of FindSnippetByShortcut.
            return ((ISyntaxParser)parser).CaseSensitive;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FindSnippetByShortcut(object provider, object shortcut, bool caseSensitive)
        {
            // shortcut must be a string or null; matching and case handling are left entirely to
            // the ICodeSnippetsProvider.
            return ((ICodeSnippetsProvider)provider).FindByShortcut((string)shortcut, caseSensitive);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetUseIndent(object provider)
        {
            // Reads UseIndent through the ICodeCompletionProvider interface, so any provider
            // implementation works.
            return ((ICodeCompletionProvider)provider).UseIndent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCompletionSelIndex(object provider)
        {
            // Returns SelIndex as reported by the provider; no range check is made against any
            // list here.
            return ((ICodeCompletionProvider)provider).SelIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSnippetAt(object snippets, int index)
        {
            // Uses the ICodeSnippets indexer rather than an ArrayList, so out-of-range behaviour
            // comes from the snippet collection.
            return ((ICodeSnippets)snippets)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point GetCompletionStartPos(object window)
        {
            // Point is a value type, so the returned StartPos is a copy; changing it has no effect
            // until SetCompletionStartPos writes it back.
            return ((ICodeCompletionWindow)window).StartPos;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point GetCompletionEndPos(object window)
        {
            // Returns a copy of EndPos, as with StartPos.
            return ((ICodeCompletionWindow)window).EndPos;
        }

        /// <summary>
        /// Calls the instance method ListMembers on the editor passed in; args must be
        /// CodeCompletionArgs or the cast throws first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ListCompletionMembers(object edit, object args, CodeCompletionType completionType)
        {
            ((SyntaxEdit)edit).ListMembers((CodeCompletionArgs)args, completionType);
        }

        /// <summary>
        /// PointToScreen maps client coordinates to screen coordinates; in a control whose client
        /// origin is at screen (100,200), client point (10,20) becomes (110,220).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point ToScreenPoint(object control, Point point)
        {
            return ((Control)control).PointToScreen(point);
        }

        /// <summary>
        /// A provider that does not implement ICodeCompletionProvider throws on the cast before the
        /// window is touched; null is assigned as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCompletionProvider(object window, object provider)
        {
            ((ICodeCompletionWindow)window).Provider = (ICodeCompletionProvider)provider;
        }

        /// <summary>
        /// Writes StartPos through the window interface; StartPos and EndPos are set by separate
        /// calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCompletionStartPos(object window, Point value)
        {
            ((ICodeCompletionWindow)window).StartPos = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCompletionEndPos(object window, Point value)
        {
            ((ICodeCompletionWindow)window).EndPos = value;
        }

        /// <summary>
        /// The position is passed to PopupAt exactly as given; no coordinate conversion happens
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PopupCompletionAt(object window, Point position)
        {
            ((ICodeCompletionWindow)window).PopupAt(position);
        }

        /// <summary>
        /// ISyntaxPaint is implemented by SyntaxEdit itself, so paint may be the editor; lexer must
        /// implement ILexer or be null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSyntaxPaintLexer(object paint, object lexer)
        {
            ((ISyntaxPaint)paint).Lexer = (ILexer)lexer;
        }

        /// <summary>
        /// The flags are read as one value; changing a single flag means reading them here,
        /// modifying the value and writing it back with SetCompletionFlags.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static CodeCompletionFlags GetCompletionFlags(object window)
        {
            return ((ICodeCompletionWindow)window).CompletionFlags;
        }

        /// <summary>
        /// Overwrites every completion flag at once with value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCompletionFlags(object window, CodeCompletionFlags value)
        {
            ((ICodeCompletionWindow)window).CompletionFlags = value;
        }

        /// <summary>
        /// Returns the line item as object; GetStrItemString and GetStrItemColorData then read its
        /// text and colour data through IStrItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStringItem(object strings, int index)
        {
            return ((ISyntaxStrings)strings).GetItem(index);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStrItemString(object item)
        {
            return ((IStrItem)item).String;
        }

        /// <summary>
        /// Scheme is returned as object; IsPlainTextStyle requires it to be a LexScheme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLexerScheme(object lexer)
        {
            return ((ILexer)lexer).Scheme;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStrItemColorData(object item)
        {
            return ((IStrItem)item).ColorData;
        }

        /// <summary>
        /// style is the numeric style code passed straight to LexScheme.IsPlainText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsPlainTextStyle(object scheme, int style)
        {
            return ((LexScheme)scheme).IsPlainText(style);
        }

        /// <summary>
        /// The string indexer throws IndexOutOfRangeException for a negative index or one at or
        /// past Length; for "abc" only 0 to 2 are valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static char GetCharAt2(object text, int index)
        {
            return ((string)text)[index];
        }

        /// <summary>
        /// Runs ParameterInfo on the given editor; ShowCodeSnippets and ShowQuickInfo below take
        /// the same CodeCompletionArgs shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowParameterInfo(object edit, object args)
        {
            ((SyntaxEdit)edit).ParameterInfo((CodeCompletionArgs)args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowCodeSnippets(object edit, object args)
        {
            ((SyntaxEdit)edit).CodeSnippets((CodeCompletionArgs)args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowQuickInfo(object edit, object args)
        {
            ((SyntaxEdit)edit).QuickInfo((CodeCompletionArgs)args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AreCharArraysEqual(object source, object first, object second)
        {
            // Both arguments must be char arrays; the comparison itself is done by
            // TextSource.IsEqualArrays.
            return ((TextSource)source).IsEqualArrays((char[])first, (char[])second);
        }

        /// <summary>
        /// The WinForms Timer interval is in milliseconds and rejects values below 1 with
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTimerInterval(object timer, int interval)
        {
            ((System.Windows.Forms.Timer)timer).Interval = interval;
        }

        /// <summary>
        /// Adds a Tick subscriber; adding the same handler twice makes it run twice per tick.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTimerTick(object timer, object handler)
        {
            ((System.Windows.Forms.Timer)timer).Tick += (EventHandler)handler;
        }

        /// <summary>
        /// Container.Add sites the component in the container, so disposing the container also
        /// disposes the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComponent(object container, object component)
        {
            ((Container)container).Add((IComponent)component);
        }

        /// <summary>
        /// Casts to the concrete CodeCompletionWindow class, unlike the other completion-window
        /// helpers, which go through ICodeCompletionWindow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClosePopupHandler(object window, object handler)
        {
            ((CodeCompletionWindow)window).ClosePopup += (ClosePopupEvent)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CombineDelegates(object first, object second)
        {
            // Delegate.Combine returns the other argument when one is null, returns null when both
            // are null, and throws ArgumentException when the delegate types differ.
            return Delegate.Combine((Delegate)first, (Delegate)second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RemoveDelegate(object source, object value)
        {
            // Delegate.Remove drops the last occurrence of value's invocation list from source; it
            // returns source unchanged when there is no match and null when nothing is left.
            return Delegate.Remove((Delegate)source, (Delegate)value);
        }

        /// <summary>
        /// Invoking a null KeyEvent throws NullReferenceException, so the delegate must be assigned
        /// before this is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InvokeKeyEvent(object keyEvent)
        {
            ((KeyEvent)keyEvent).Invoke();
        }

        /// <summary>
        /// Same as InvokeKeyEvent, but passes data through to a KeyEventEx delegate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InvokeKeyEventEx(object keyEvent, object data)
        {
            ((KeyEventEx)keyEvent).Invoke(data);
        }

        /// <summary>
        /// Empties the list in place, so every holder of the same ArrayList sees it emptied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearArrayList(object list)
        {
            ((ArrayList)list).Clear();
        }

        /// <summary>
        /// XmlInfo is read as object; LoadXmlSyntaxInfo requires it to be an XmlSyntaxEditInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetXmlInfo(object edit)
        {
            return ((SyntaxEdit)edit).XmlInfo;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LoadXmlSyntaxInfo(object info)
        {
            ((XmlSyntaxEditInfo)info).Load();
        }

        /// <summary>
        /// Stores info unchanged; nothing is loaded or checked at assignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetXmlInfo(object edit, object info)
        {
            ((SyntaxEdit)edit).XmlInfo = info;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object control, bool visible)
        {
            ((Control)control).Visible = visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetParentControl(object control)
        {
            return ((Control)control).Parent;
        }

        /// <summary>
        /// Setting Parent moves the control into the new parent's Controls collection and removes
        /// it from any previous parent; null detaches it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetParentControl(object control, object parent)
        {
            ((Control)control).Parent = (Control)parent;
        }

        /// <summary>
        /// WinForms lays out docked controls in reverse z-order, so bringing a docked control to
        /// the front changes which space it receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BringControlToFront(object control)
        {
            ((Control)control).BringToFront();
        }

        /// <summary>
        /// The first argument is the target and the second is the source whose properties
        /// AssignProps copies, so swapping them reverses the copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CopyEditProps(object edit, object source)
        {
            ((SyntaxEdit)edit).AssignProps((SyntaxEdit)source);
        }

        /// <summary>
        /// Source is assigned as ITextSource, so any implementation is accepted here, while several
        /// helpers above require the concrete TextSource.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextSource(object edit, object source)
        {
            ((SyntaxEdit)edit).Source = (ITextSource)source;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point GetControlLocation(object control)
        {
            return ((Control)control).Location;
        }

        /// <summary>
        /// Location is set in the parent's client coordinates and has no effect on a control whose
        /// Dock pins its position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation2(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        /// <summary>
        /// Changing Dock makes the parent redo its layout, which can override sizes set with the
        /// width and height helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDockStyle(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlWidth(object control, int width)
        {
            ((Control)control).Width = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlHeight(object control, int height)
        {
            ((Control)control).Height = height;
        }

        /// <summary>
        /// SplitY is the y-coordinate of the splitter's upper-left corner in the parent's client
        /// coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSplitterSplitY(object args)
        {
            return ((SplitterEventArgs)args).SplitY;
        }

        /// <summary>
        /// Reads Top through IControl rather than Control, unlike the neighbouring getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlTop2(object control)
        {
            return ((IControl)control).Top;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlHeight(object control)
        {
            return ((Control)control).Height;
        }

        /// <summary>
        /// SplitX is the x-coordinate of the splitter's upper-left corner, the horizontal
        /// counterpart of GetSplitterSplitY.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSplitterSplitX(object args)
        {
            return ((SplitterEventArgs)args).SplitX;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlWidth2(object control)
        {
            return ((Control)control).Width;
        }

        /// <summary>
        /// Splitter.MinSize is the smallest size in pixels to which the splitter lets its docked
        /// target shrink.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterMinSize(object splitter, int minSize)
        {
            ((Splitter)splitter).MinSize = minSize;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSplitterBorderStyle(object splitter, System.Windows.Forms.BorderStyle borderStyle)
        {
            ((Splitter)splitter).BorderStyle = borderStyle;
        }

        /// <summary>
        /// Subscribes to SplitterMoved, which fires after the user finishes dragging, not during
        /// the drag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSplitterMoved(object splitter, object handler)
        {
            ((Splitter)splitter).SplitterMoved += (SplitterEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DockStyle GetControlDock(object control)
        {
            return ((Control)control).Dock;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsControlVisible(object control)
        {
            return ((Control)control).Visible;
        }

        /// <summary>
        /// The vert flag is passed unchanged to CreateSplitter on the given editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateSplitter2(object edit, bool vert)
        {
            return ((SyntaxEdit)edit).CreateSplitter(vert);
        }

        /// <summary>
        /// Asks the given editor to build its own split editor for the vert orientation; the new
        /// control is returned as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateSplitEdit2(object edit, bool vert)
        {
            return ((SyntaxEdit)edit).CreateSplitEdit(vert);
        }

        /// <summary>
        /// Sets Width through IControl rather than Control, so an IControl implementation that is
        /// not a Control also works.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditorWidth(object control, int value)
        {
            ((IControl)control).Width = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditorHeight(object control, int value)
        {
            ((IControl)control).Height = value;
        }

        /// <summary>
        /// Scrolling is returned as object; the origin helpers below require it to implement
        /// IScrolling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetScrolling(object edit)
        {
            return ((ISyntaxEdit)edit).Scrolling;
        }

        /// <summary>
        /// WindowOriginY is the vertical scroll origin; it is read and written separately from the
        /// horizontal one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetScrollOriginY(object scrolling)
        {
            return ((IScrolling)scrolling).WindowOriginY;
        }

        /// <summary>
        /// Writes only the vertical origin; to copy a full position, also call SetScrollOriginX.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetScrollOriginY(object scrolling, int value)
        {
            ((IScrolling)scrolling).WindowOriginY = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetScrollOriginX(object scrolling)
        {
            return ((IScrolling)scrolling).WindowOriginX;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetScrollOriginX(object scrolling, int value)
        {
            ((IScrolling)scrolling).WindowOriginX = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditorVisible(object control, bool value)
        {
            ((IControl)control).Visible = value;
        }

        /// <summary>
        /// Behaves like BringControlToFront; both cast the argument to Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BringEditorToFront(object control)
        {
            ((Control)control).BringToFront();
        }

        /// <summary>
        /// Invoking a null EventHandler throws NullReferenceException, so the handler must be
        /// checked for null before this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseEventHandler(object handler, object sender, object args)
        {
            ((EventHandler)handler).Invoke(sender, (EventArgs)args);
        }

        /// <summary>
        /// len is passed to IEditEx.DeleteRight, and its bool result is returned unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteRightChars(object edit, int len)
        {
            return ((IEditEx)edit).DeleteRight(len);
        }

        /// <summary>
        /// text must be a string or null; insertion position and the bool result come from
        /// IEditEx.Insert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InsertEditText(object edit, object text)
        {
            return ((IEditEx)edit).Insert((string)text);
        }

        /// <summary>
        /// The concrete TextSource reports whether a word-correct handler is assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsWordCorrectEventAssigned2(object source)
        {
            return ((TextSource)source).IsWordCorrectEventAssigned();
        }

        /// <summary>
        /// Casts to the concrete Editor.Spelling class; the word must be a string or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsWordCorrectSpelling(object spelling, object word)
        {
            return ((Editor.Spelling)spelling).IsWordCorrect((string)word);
        }

        /// <summary>
        /// Passes both the word and its replacement to DoAutoCorrection at pos; CheckAutoCorrection
        /// passes only the word.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ApplyAutoCorrection(object edit, Point pos, object word, object correction)
        {
            ((SyntaxEdit)edit).DoAutoCorrection(pos, (string)word, (string)correction);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSpellTable(object source)
        {
            return ((TextSource)source).SpellTable;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CheckAutoCorrection(object edit, Point pos, object word)
        {
            ((SyntaxEdit)edit).CheckAutoCorrect(pos, (string)word);
        }

        /// <summary>
        /// Invoking a null AutoCorrectEvent throws NullReferenceException; args must be
        /// AutoCorrectEventArgs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InvokeAutoCorrect(object handler, object sender, object args)
        {
            ((AutoCorrectEvent)handler).Invoke(sender, (AutoCorrectEventArgs)args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextSourceLines(object source)
        {
            return ((ITextSource)source).Lines;
        }

        /// <summary>
        /// Lines must implement ISyntaxStrings, such as the object returned by GetTextSourceLines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayLines(object displayStrings, object lines)
        {
            ((DisplayStrings)displayStrings).Lines = (ISyntaxStrings)lines;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool NeedsOutlineText(object source)
        {
            return ((TextSource)source).NeedOutlineText();
        }

        /// <summary>
        /// Outline fills the given IList with ranges and returns an int count as reported by the
        /// parser.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int OutlineLines(object parser, object ranges)
        {
            return ((ISyntaxParser)parser).Outline((IList)ranges);
        }

        /// <summary>
        /// preserveVisible is passed straight to SetOutlineRanges together with the range list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOutlineRanges2(object outlining, object ranges, bool preserveVisible)
        {
            ((Editor.Outlining)outlining).SetOutlineRanges((IList)ranges, preserveVisible);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetActiveEdit(object source)
        {
            return ((ITextSource)source).ActiveEdit;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UnOutlineAll(object outlining)
        {
            ((Editor.Outlining)outlining).UnOutline();
        }

        /// <summary>
        /// Takes x and y separately; PointToDisplay below is the Point overload of the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point PointToDisplayXY(object displayStrings, int x, int y, bool lineEnd)
        {
            return ((DisplayStrings)displayStrings).PointToDisplayPoint(x, y, lineEnd);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point PointToDisplay(object displayStrings, Point point, bool lineEnd)
        {
            return ((DisplayStrings)displayStrings).PointToDisplayPoint(point, lineEnd);
        }

        /// <summary>
        /// Point plus Size adds Width to X and Height to Y, so (3,4) plus (10,20) gives (13,24);
        /// the caller's point is a copy and stays unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Point OffsetPoint(Point point, Size size)
        {
            return point + size;
        }

        /// <summary>
        /// Casts to the concrete EditPages class; the page found at point is returned as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPageAtPoint2(object pages, Point point)
        {
            return ((EditPages)pages).GetPageAtPoint(point);
        }
    }
}
