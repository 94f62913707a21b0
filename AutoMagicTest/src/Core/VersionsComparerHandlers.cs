namespace AutoMagicTest.Core
{
    // Handlers of the VersionsComparer events; the comparer raises each of them on the
    // synchronization context it was created on.

    public delegate void VersionsComparerStartingPrepareDataHandler();

    public delegate void VersionsComparerEndingPrepareDataHandler(VersionsComparerEndingPrepareDataArgs args);

    public delegate void VersionsComparerChangedHandler(VersionsComparerChangedArgs args);

    public delegate void VersionsComparerCompletedHandler(VersionsComparerCompletedArgs args);
}
