using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Carries the target that was set.
    /// </summary>
    public class TargetChangedEventArgs : EventArgs
    {
        public TargetChangedEventArgs(ITarget target)
        {
            Target = target;
        }

        public ITarget Target { get; }
    }
}
