/*
 * Base for advanced servo focus drivers: a subclass lists the parameter types it supports and
 * creates, sets and reads parameters, and this class adds the support check, Begin/End wrappers
 * over AsyncHelper and a focus state that raises ServoFocusStateChanged when assigned through its
 * property. This class itself never raises ServoFocusChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.ServoFocusAdvanced;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
	public abstract class SsiServoFocusAdvancedBase : ISsiServoFocusAdvanced
	{


		public InterfaceType InterfaceType => InterfaceTypeTotalStation.ServoFocusAdvanced;

		/// <summary>
		/// Protected field: a subclass that writes it directly bypasses the property setter, so no
		/// ServoFocusStateChanged event is raised.
		/// </summary>
		protected ServoFocusState _servoFocusState;

		public abstract IEnumerable<ServoFocusParameterType> ListSupportedParameterTypes();


		public abstract IServoFocusAdvancedParameter CreateParameter(ServoFocusParameterType servoFocusParameterType);


		public abstract void SetParameter(IServoFocusAdvancedParameter parameter);


		public abstract IServoFocusAdvancedParameter GetParameter(ServoFocusParameterType parameter);


		public event EventHandler<ServoFocusStateChangedEventArgs> ServoFocusStateChanged;


		public virtual event EventHandler<ServoFocusChangedEventArgs> ServoFocusChanged;


		public virtual ServoFocusState ServoFocusState
		{
			get { return _servoFocusState; }
			// Raises the event on every assignment, including one that repeats the current value,
			// after the field holds the new state.
			protected set
			{
				_servoFocusState = value;
				OnServoFocusStateChanged(this, new ServoFocusStateChangedEventArgs(value));
			}
		}

		private void OnServoFocusStateChanged(object sender, ServoFocusStateChangedEventArgs e)
		{
			ServoFocusStateChanged?.Invoke(sender, e);
		}

		/// <summary>
		/// Enumerates ListSupportedParameterTypes on each call; an empty list makes every type
		/// unsupported.
		/// </summary>
		public virtual bool IsSupported(ServoFocusParameterType servoFocusParameterType)
		{
			return ListSupportedParameterTypes().Contains(servoFocusParameterType);
		}

		public virtual IAsyncResult BeginSetParameter(IServoFocusAdvancedParameter parameter, AsyncCallback callback, object state)
		{
			// Passes the parameter object as given; it is not checked against IsSupported here.
			return AsyncHelper.BeginMethod<IServoFocusAdvancedParameter>(SetParameter, parameter, callback, state);
		}

		public virtual IAsyncResult BeginSetParameter(IServoFocusAdvancedParameter parameter, AsyncCallback callback)
		{
			return BeginSetParameter(parameter, callback, null);
		}

		public virtual void EndSetParameter(IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}

		public virtual IAsyncResult BeginGetParameter(ServoFocusParameterType parameter, AsyncCallback callback, object state)
		{
			// The parameter type travels to AsyncHelper with GetParameter; EndGetParameter then
			// reads the result as IServoFocusAdvancedParameter.
			return AsyncHelper.BeginMethod(GetParameter, parameter, callback, state);
		}

		public virtual IAsyncResult BeginGetParameter(ServoFocusParameterType parameter, AsyncCallback callback)
		{
			return BeginGetParameter(parameter, callback, null);
		}

		public virtual IServoFocusAdvancedParameter EndGetParameter(IAsyncResult asyncResult)
		{
			return AsyncHelper.EndMethod<IServoFocusAdvancedParameter>(asyncResult);
		}
	}
}
