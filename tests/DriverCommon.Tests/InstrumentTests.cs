using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation;
using Xunit;

namespace Brimeto.Ssi.DriverCommon.Tests
{
    public class InstrumentTests
    {
        private class FaceDriver : SsiFaceBase
        {
            public InstrumentFace[] Faces = { InstrumentFace.Face1, InstrumentFace.Face2 };
            private InstrumentFace _face = InstrumentFace.Face1;

            public override IEnumerable<InstrumentFace> ListSupportedInstrumentFaces() => Faces;

            public override InstrumentFace GetFace() => _face;

            public override void ChangeFace() => _face = _face == InstrumentFace.Face1 ? InstrumentFace.Face2 : InstrumentFace.Face1;
        }

        [Fact]
        public void Job01_ChangeFace()
        {
            ISsiFace face = new FaceDriver();
            Assert.Same(InterfaceTypeTotalStation.Face, face.InterfaceType);
            Assert.Equal(new[] { InstrumentFace.Face1, InstrumentFace.Face2 }, face.ListSupportedInstrumentFaces());
            Assert.True(face.IsSupported(InstrumentFace.Face2));

            face.ChangeFace();
            Assert.Equal(InstrumentFace.Face2, face.GetFace());
            face.EndChangeFace(face.BeginChangeFace(null));
            Assert.Equal(InstrumentFace.Face1, face.EndGetFace(face.BeginGetFace(null)));
        }
    }
}
