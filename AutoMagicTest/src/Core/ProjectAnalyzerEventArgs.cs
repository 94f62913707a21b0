/*
 * Two immutable payloads for an analyzer run: one carries a progress snapshot of the crawl, the
 * other reports how the run ended. Every property has a private setter and is filled only by the
 * constructor, so a receiver holds a fixed snapshot even while the sender keeps counting.
 */
using System;

namespace AutoMagicTest.Core
{
    /// <summary>
    /// Progress snapshot whose counts are passed in as separate values, so they reflect the moment
    /// the object was built.
    /// </summary>
    public class ProjectAnalyzerChangedArgs
    {
        public String CurrentUrl { get; private set; }
        public Int32 NumberOfFoundPages { get; private set; }
        public Int32 NumberOfAnalyzedPages { get; private set; }
        public Int32 NumberOfFoundForms { get; private set; }
        public Int32 NumberOfFoundErrors { get; private set; }
        public Int32 NumberOfFoundFiles { get; private set; }
        public Int32 DownloadSize { get; private set; }

        public ProjectAnalyzerChangedArgs(
            String currentUrl,
            Int32 numberOfFoundPages,
            Int32 numberOfAnalyzedPages,
            Int32 numberOfFoundForms,
            Int32 numberOfFoundErrors,
            Int32 numberOfFoundFiles,
            Int32 downloadSize)
        {
            CurrentUrl = currentUrl;
            NumberOfFoundPages = numberOfFoundPages;
            NumberOfAnalyzedPages = numberOfAnalyzedPages;
            NumberOfFoundForms = numberOfFoundForms;
            NumberOfFoundErrors = numberOfFoundErrors;
            NumberOfFoundFiles = numberOfFoundFiles;
            DownloadSize = downloadSize;
        }
    }

    /// <summary>
    /// Completion result: Cancelled and Error describe how the run ended, and Version is the
    /// version object the caller passed in.
    /// </summary>
    public class ProjectAnalyzerCompletedArgs
    {
        public Boolean Cancelled { get; private set; }
        public Exception Error { get; private set; }
        public Version Version { get; private set; }

        public ProjectAnalyzerCompletedArgs(Boolean cancelled, Exception error, Version version)
        {
            this.Cancelled = cancelled;
            this.Error = error;
            this.Version = version;
        }
    }
}
