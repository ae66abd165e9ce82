/*
 * A contract for reading and changing the telescope face, synchronously or through Begin/End
 * pairs, where each End takes the IAsyncResult returned by its own Begin.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Changes the telescope face.
    /// </summary>
    public interface ISsiFace : ISsiInterface
    {
        IEnumerable<InstrumentFace> ListSupportedInstrumentFaces();
        bool IsSupported(InstrumentFace face);
        InstrumentFace GetFace();
        void ChangeFace();

        /// <summary>
        /// The Begin overloads differ only in whether a caller state object is passed; EndGetFace
        /// returns the face read.
        /// </summary>
        IAsyncResult BeginChangeFace(AsyncCallback callback, object state);
        IAsyncResult BeginChangeFace(AsyncCallback callback);
        void EndChangeFace(IAsyncResult asyncResult);

        IAsyncResult BeginGetFace(AsyncCallback callback, object state);
        IAsyncResult BeginGetFace(AsyncCallback callback);
        InstrumentFace EndGetFace(IAsyncResult asyncResult);
    }
}
