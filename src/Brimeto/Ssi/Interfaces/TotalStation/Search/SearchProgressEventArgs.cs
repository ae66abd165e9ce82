using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Carries the progress of a search.
    /// </summary>
    public class SearchProgressEventArgs : EventArgs
    {
        public SearchProgressEventArgs(double progress)
        {
            Progress = progress;
        }

        public double Progress { get; }
    }
}
