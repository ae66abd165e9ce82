/*
 * Wraps a single FieldCalibrationStatus value so it can be passed as an observation; the private
 * setter keeps it fixed after construction.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    public class FieldCalibrationStatusObservation : IFieldCalibrationStatusObservation
    {
        public  FieldCalibrationStatusObservation (FieldCalibrationStatus fieldCalibrationStatus)
        {
            FieldCalibrationStatus = fieldCalibrationStatus;
        }


        public FieldCalibrationStatus FieldCalibrationStatus { get; private set; }
    }
}
