/*
 * Static helpers take editor objects typed as object, cast each to one interface or to SyntaxEdit,
 * Selection or XmlSelectionInfo, and make one call or property access, returning its result
 * unchanged. An argument of the wrong type throws InvalidCastException at the cast, and a null
 * target throws NullReferenceException at the member access.
 */
using System;
using System.Drawing;

namespace Ixvivia.Controls.TextEditor.Editor
{
 /// <summary>
 /// Источник выделения текста
 /// </summary>
 public partial class Selection : ISelection
 {
  /// <summary>
  /// Casts to the SyntaxEdit class rather than an interface, as do InvokeProcessTab and
  /// InvokeCheckResizeRedraw.
  /// </summary>
  internal static bool InvokeProcessAutoIndent(object edit, char ch)
  {
   return ((SyntaxEdit)edit).ProcessAutoIndent(ch);
  }

  internal static bool InvokeNewLineAbove(object edit)
  {
   return ((IEditEx)edit).NewLineAbove();
  }

  internal static bool InvokeNewLineBelow(object edit)
  {
   return ((IEditEx)edit).NewLineBelow();
  }

  internal static void InvokeMoveToChar(object navigate, int x)
  {
   ((INavigate)navigate).MoveToChar(x);
  }

  internal static void InvokeMoveTo(object navigate, Point position)
  {
   ((INavigate)navigate).MoveTo(position);
  }

  internal static object GetEditSelection(object edit)
  {
   return ((ISyntaxEdit)edit).Selection;
  }

  internal static void InvokeSetSelection(object selection, SelectionType selectionType, Rectangle selectionRect)
  {
   ((ISelection)selection).SetSelection(selectionType, selectionRect);
  }

  internal static void InvokeMoveLineBegin(object navigate)
  {
   ((INavigateEx)navigate).MoveLineBegin();
  }

  internal static void InvokeMoveLineEnd(object navigate)
  {
   ((INavigateEx)navigate).MoveLineEnd();
  }

  internal static bool InvokeProcessTab(object edit, Point position)
  {
   return ((SyntaxEdit)edit).ProcessTab(position);
  }

  internal static int InvokeGetPrevTabStop(object tabulation, int pos)
  {
   return ((ITabulationEx)tabulation).GetPrevTabStop(pos);
  }

  internal static bool GetOverWrite(object edit)
  {
   return ((IEdit)edit).OverWrite;
  }

  internal static void SetOverWrite(object edit, bool value)
  {
   ((IEdit)edit).OverWrite = value;
  }

  internal static int InvokeTextPointToAbsolutePosition(object source, Point position)
  {
   return ((ITextSource)source).TextPointToAbsolutePosition(position);
  }

  internal static Point InvokeAbsolutePositionToTextPoint(object source, int position)
  {
   return ((ITextSource)source).AbsolutePositionToTextPoint(position);
  }

  internal static void InvokeCheckResizeRedraw(object edit)
  {
   ((SyntaxEdit)edit).CheckResizeRedraw();
  }

  internal static void InvokeFixupReferences(object info, object selection)
  {
   ((XmlSelectionInfo)info).FixupReferences((Selection)selection);
  }

  /// <summary>
  /// Delegate.Combine returns the other argument when one is null, and null when both are. It
  /// throws ArgumentException when the two delegate types differ, and the caller casts the result
  /// back.
  /// </summary>
  internal static object CombineDelegates(object first, object second)
  {
   return Delegate.Combine((Delegate)first, (Delegate)second);
  }

  /// <summary>
  /// Delegate.Remove returns source unchanged when value is null or not found, and null once the
  /// last handler is removed.
  /// </summary>
  internal static object RemoveDelegate(object source, object value)
  {
   return Delegate.Remove((Delegate)source, (Delegate)value);
  }
 }
}
