namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// Trunnion axis error angle [deg].
    /// </summary>
    public interface ITrunnionAxisError
    {
        double Angle { get; set; }
    }
}
