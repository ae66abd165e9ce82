namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Kind of a search parameter.
    /// </summary>
    public enum SearchParameterType
    {
        AbsoluteAngles,
        HorizontalAngle,
        LineOfSight,
        RelativeAngles,
        SearchMode,
        TargetMode,
        View
    }
}
