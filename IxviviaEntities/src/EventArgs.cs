/*
 * Declares event argument classes that carry no data, so handlers of these events learn only which
 * event fired and who sent it.
 */
using System;

namespace Ixvivia.Entities
{
    public class ExceptionHappenedEventArgs : EventArgs { }

    public class LoadingFailedEventArgs : EventArgs { }

    public class NotifyEventArgs : EventArgs { }

    public class PluginCallingErrorEventArgs : EventArgs { }

    public class ResultRowsCreatedEventArgs : EventArgs { }

    public class StateChangedEventArgs : EventArgs { }

    public class TaskLoadErrorHappendEventArgs : EventArgs { }

    public class ZipEntryEventArgs : EventArgs { }
}
