/*
 * Holds an immutable record of one failed action, built only through the Create overloads because
 * the constructor and every setter are private. Each overload fills at most the one reason
 * property that matches its argument type and leaves the other reasons at their enum defaults. A
 * reader should therefore check the reason that fits FailureType.
 */
using System;

namespace Ixvivia.Plugin
{
    [Serializable]
    public partial class ActionFailureInfo
    {
        public ActionFailureType FailureType { get; private set; }
        public LoadingFailedReason LoadingFailedReason { get; private set; }
        public PickingFailedReason PickingFailedReason { get; private set; }
        public ExtractingFailedReason ExtractingFailedReason { get; private set; }
        public int FailureTimes { get; private set; } = 1;
        public int IterationRowIndex { get; private set; }
        /// <summary>
        /// Only the extracting overload sets this and IterationRowIndex. The other three overloads
        /// leave this flag true and the row index at 0.
        /// </summary>
        public bool IterationFirstFailure { get; private set; } = true;

        private ActionFailureInfo() { }

        public static ActionFailureInfo Create(ActionFailureType failureType, int failureTimes)
        {
            return new ActionFailureInfo
            {
                FailureType = failureType,
                FailureTimes = failureTimes,
            };
        }

        /// <summary>
        /// FailureType is stored as given and is not checked against the reason argument. The type
        /// of the reason argument picks the overload, and so picks which reason property gets
        /// filled.
        /// </summary>
        public static ActionFailureInfo Create(ActionFailureType failureType, LoadingFailedReason loadingFailedReason, int failureTimes)
        {
            return new ActionFailureInfo
            {
                FailureType = failureType,
                LoadingFailedReason = loadingFailedReason,
                FailureTimes = failureTimes,
            };
        }

        public static ActionFailureInfo Create(ActionFailureType failureType, PickingFailedReason pickingFailedReason, int failureTimes)
        {
            return new ActionFailureInfo
            {
                FailureType = failureType,
                PickingFailedReason = pickingFailedReason,
                FailureTimes = failureTimes,
            };
        }

        public static ActionFailureInfo Create(ActionFailureType failureType, ExtractingFailedReason extractingFailedReason, int failureTimes, int iterationRowIndex, bool iterationFirstFailure)
        {
            return new ActionFailureInfo
            {
                FailureType = failureType,
                ExtractingFailedReason = extractingFailedReason,
                FailureTimes = failureTimes,
                IterationRowIndex = iterationRowIndex,
                IterationFirstFailure = iterationFirstFailure,
            };
        }
    }
}
