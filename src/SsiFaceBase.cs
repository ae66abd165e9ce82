/*
 * Base for instrument face drivers: a subclass supplies the supported faces, reads the current
 * face and performs the face change, and this class builds the support check and the Begin/End
 * pairs on top of those three. Each Begin overload without a state forwards null as state, and
 * each End passes the IAsyncResult back to AsyncHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
	public abstract class SsiFaceBase : ISsiFace
	{
		public abstract IEnumerable<InstrumentFace> ListSupportedInstrumentFaces();

		public abstract InstrumentFace GetFace();

		public abstract void ChangeFace();

		public virtual IAsyncResult BeginChangeFace(AsyncCallback callback, object state)
		{
			return AsyncHelper.BeginMethod(ChangeFace, callback, state);
		}

		public virtual IAsyncResult BeginChangeFace(AsyncCallback callback)
		{
			return BeginChangeFace(callback, null);
		}

		public virtual void EndChangeFace(IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}

		/// <summary>
		/// Calls ListSupportedInstrumentFaces anew on every check, so an override that builds its
		/// list per call pays that cost each time.
		/// </summary>
		public virtual bool IsSupported(InstrumentFace face)
		{
			return ListSupportedInstrumentFaces().Contains(face);
		}

		public virtual IAsyncResult BeginGetFace(AsyncCallback callback, object state)
		{
			return AsyncHelper.BeginMethod(GetFace, callback, state);
		}

		public virtual IAsyncResult BeginGetFace(AsyncCallback callback)
		{
			return BeginGetFace(callback, null);
		}

		public virtual InstrumentFace EndGetFace(IAsyncResult asyncResult)
		{
			return AsyncHelper.EndMethod<InstrumentFace>(asyncResult);
		}

		public InterfaceType InterfaceType => InterfaceTypeTotalStation.Face;
	}
}
