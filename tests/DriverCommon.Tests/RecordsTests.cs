using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Corrections;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentEdmRange;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServiceInfo;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.ServiceInfo;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;
using Brimeto.Ssi.Interfaces.TotalStation.InstrumentEdmRange;
using Brimeto.Ssi.Interfaces.TotalStation.ServiceInfo;
using Xunit;

namespace Brimeto.Ssi.DriverCommon.Tests
{
    /// <summary>
    /// Instrument values reported as typed records, and the assembly's identity.
    /// </summary>
    public class RecordsTests
    {
        /// <summary>
        /// Each group is built as an array of the common interface, so every read goes through the
        /// type tag and an explicit cast, the same path a host takes with records it gets from a
        /// driver.
        /// </summary>
        [Fact]
        public void InstrumentValuesAreTypedRecordsAHostCanTellApart()
        {
            // Arguments come in min, max order: the slope distance record gets 2 and 200 and reads
            // 200 back as its maximum, and the vertical angle record reads 1.4 back as its
            // minimum.
            ICalibrationRequirement[] requirements = { new CalibrationRequirementSlopeDistance(2, 200), new CalibrationRequirementVerticalAngle(1.4, 1.7) };
            Assert.Equal(new[] { CalibrationRequirementTypeTotalstation.SlopeDistance, CalibrationRequirementTypeTotalstation.VerticalAngle }, requirements.Select(r => r.Type));
            Assert.Equal(200, ((ICalibrationRequirementSlopeDistance)requirements[0]).SlopeDistanceMax);
            Assert.Equal(1.4, ((ICalibrationRequirementVerticalAngle)requirements[1]).VerticalAngleMin);

            ICalibrationResult[] results =
            {
                new CalibrationResultAutoFocusOffset(0.1, 0.2), new CalibrationResultCollimationError(0.003, 0.004),
                new CalibrationResultGreenHighPowerLaserCollimationError(0.005, 0.006), new CalibrationResultTrunnionAxisError(0.007),
            };
            // Select keeps element order and Assert.Equal compares sequences item by item, so the
            // tags must come back in the same order as the array.
            Assert.Equal(new[] { CalibrationResultTypeTotalStation.AutoFocusOffset, CalibrationResultTypeTotalStation.CollimationError, CalibrationResultTypeTotalStation.GreenHighPowerLaserCollimationError, CalibrationResultTypeTotalStation.TrunnionAxisError }, results.Select(r => r.CalibrationResultType));
            // Counting distinct tags catches two record classes that report the same tag, which
            // would leave a host unable to pick the right cast.
            Assert.Equal(4, results.Select(r => r.CalibrationResultType).Distinct().Count());
            // The second constructor argument lands in the face-two offset, 0.2 here; for the
            // collimation records the first argument is the horizontal angle and the second the
            // vertical angle.
            Assert.Equal(0.2, ((ICalibrationResultAutoFocusOffset)results[0]).OffsetFace2);
            Assert.Equal(0.003, ((ICalibrationResultCollimationError)results[1]).HorizontalAngle);
            Assert.Equal(0.006, ((ICalibrationResultGreenHighPowerLaserCollimationError)results[2]).VerticalAngle);
            Assert.Equal(0.007, ((ICalibrationResultTrunnionAxisError)results[3]).Angle);

            // The three collimation error kinds share one base interface; IsAssignableFrom checks
            // that each one also implements its own specific interface, and for the last it
            // returns the cast value so that its vertical angle, 6, can be read.
            ICollimationError[] errors = { new OpticalCollimationError(1, 2), new TrackerCollimationError(3, 4), new GreenHighPowerLaserCollimationError(5, 6) };
            Assert.IsAssignableFrom<IOpticalCollimationError>(errors[0]);
            Assert.IsAssignableFrom<ITrackerCollimationError>(errors[1]);
            Assert.Equal(6, Assert.IsAssignableFrom<IGreenHighPowerLaserCollimationError>(errors[2]).VerticalAngle);
            // The trunnion axis error can change after construction: the value set through the
            // interface replaces the 0.01 passed in.
            ITrunnionAxisError trunnion = new TrunnionAxisError(0.01);
            trunnion.Angle = 0.02;
            Assert.Equal(0.02, trunnion.Angle);
            ITiltOffset tilt = new TiltOffset(0.1, 0.2);
            // Tuples compare element by element, so one assertion checks both tilt parts, trunnion
            // first and sighting second.
            Assert.Equal((0.1, 0.2), (tilt.Trunnion, tilt.Sighting));
            IInstrumentEdmRangeTotalStation range = new InstrumentEdmRangeTotalStation(1.5, 3500);
            // 3500.0 is written as a double so that both tuples have the same element types as the
            // double range properties.
            Assert.Equal((1.5, 3500.0), (range.EdmRangeMinimum, range.EdmRangeMaximum));

            // The runtime records carry TimeSpan values and the service record a bool; the next
            // two assertions check tag order and uniqueness in the same way as for the calibration
            // results.
            IServiceInfo[] info = { new LaserHighPowerRuntimeInfo(TimeSpan.FromHours(2)), new LaserLowPowerRuntimeInfo(TimeSpan.FromHours(5)), new LaserNeedsServiceInfo(true) };
            Assert.Equal(new[] { ServiceInfoTypeTotalStation.LaserHighPowerRuntime, ServiceInfoTypeTotalStation.LaserLowPowerRuntime, ServiceInfoTypeTotalStation.LaserNeedsService }, info.Select(i => i.ServiceInfoType));
            Assert.Equal(3, info.Select(i => i.ServiceInfoType).Distinct().Count());
            Assert.Equal(TimeSpan.FromHours(5), ((ILaserLowPowerRuntimeInfo)info[1]).Value);
            Assert.True(((ILaserNeedsServiceInfo)info[2]).Value);
        }

        [Fact]
        public void AssemblyCarriesCommonAssemblyInfo()
        {
            // The attributes are read from whichever assembly SsiFaceBase is compiled into, so
            // moving that type moves what this test checks.
            Assembly assembly = typeof(SsiFaceBase).Assembly;

            Assert.Equal("Brimeto Inc.", assembly.GetCustomAttribute<AssemblyCompanyAttribute>().Company);
            Assert.Equal("Brimeto Precision SDK", assembly.GetCustomAttribute<AssemblyProductAttribute>().Product);
            Assert.Equal("Copyright (c) 2023, Brimeto Inc.", assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright);
            // The file version attribute, the assembly name version and the file's product version
            // are checked against the same four parts, so a build that changes one without the
            // others fails here.
            Assert.Equal("2023.1.26696.79", assembly.GetCustomAttribute<AssemblyFileVersionAttribute>().Version);
            Assert.Equal(new Version(2023, 1, 26696, 79), assembly.GetName().Version);
            // FileVersionInfo reads the version resource of the file at assembly.Location, so this
            // line needs the assembly to be loaded from a file on disk.
            Assert.Equal("2023.1.26696.79", FileVersionInfo.GetVersionInfo(assembly.Location).ProductVersion);
        }
    }
}
