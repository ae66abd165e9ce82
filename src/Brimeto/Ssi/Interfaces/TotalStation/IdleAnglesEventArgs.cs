using System;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Carries a new idle angles reading.
    /// </summary>
    public class IdleAnglesEventArgs : EventArgs
    {
        public IdleAnglesEventArgs(SphericalAngles idleAngles)
        {
            IdleAngles = idleAngles;
        }

        public SphericalAngles IdleAngles { get; }
    }
}
