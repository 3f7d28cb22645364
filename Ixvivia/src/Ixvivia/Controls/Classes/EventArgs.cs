/*
 * Event-argument types that carry no data beyond the EventArgs base.
 */
using System;

namespace Ixvivia.Controls.Classes
{
    public class TextParsedEventArgs : EventArgs { }
    public class MemberLookupEventArgs : EventArgs { }
    public class ShowingEventArgs : EventArgs { }
}
