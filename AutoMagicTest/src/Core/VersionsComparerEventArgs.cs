/*
 * Payloads for reporting a version comparison's progress. The first carries the step total once
 * data preparation ends, the second the current step with the result so far, and the last whether
 * the run was cancelled, any exception, and the result.
 */
using System;

namespace AutoMagicTest.Core
{
    public class VersionsComparerEndingPrepareDataArgs
    {
        public int MaximumSteps { get; private set; }

        public VersionsComparerEndingPrepareDataArgs(int maximumSteps)
        {
            MaximumSteps = maximumSteps;
        }
    }

    public class VersionsComparerChangedArgs
    {
        public int CurrentStep { get; private set; }
        public VersionDifferences Result { get; private set; }

        public VersionsComparerChangedArgs(int currentStep, VersionDifferences result)
        {
            CurrentStep = currentStep;
            Result = result;
        }
    }

    public class VersionsComparerCompletedArgs
    {
        public bool Cancelled { get; private set; }

        public Exception Error { get; private set; }

        public VersionDifferences Result { get; private set; }

        public VersionsComparerCompletedArgs(bool cancelled, Exception error, VersionDifferences result)
        {
            Cancelled = cancelled;
            Error = error;
            Result = result;
        }
    }
}
