using System.Net;

namespace AutoMagicTest.Core
{
    // Handlers of the analyzer events; the analyzer raises each of them on the synchronization
    // context it was created on.

    public delegate void ProjectAnalyzerChangedHandler(ProjectAnalyzerChangedArgs args);

    public delegate void ProjectAnalyzerCompletedHandler(ProjectAnalyzerCompletedArgs args);

    public delegate void ProjectAnalyzerLoginRequiredHandler();

    /// <summary>
    /// Analysis of a project's site into a new version. Analyze runs in the background; the login
    /// handler runs while the analysis waits and passes the cookies it got to Login.
    /// </summary>
    public interface IProjectAnalyzer
    {
        event ProjectAnalyzerChangedHandler AnalyzeChanged;

        event ProjectAnalyzerCompletedHandler AnalyzeCompleted;

        event ProjectAnalyzerLoginRequiredHandler AnalyzeLoginRequired;

        bool IsBusy { get; }

        void Analyze();

        void CancelAnalyze();

        void Login(CookieCollection cookies);
    }
}
