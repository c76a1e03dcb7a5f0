// Stand-in for the connection points of the native TimeSeries COM component, which is a Windows
// COM server that is not in this repository. It plays the component's part in raising events and
// the runtime's part in hooking them, so the event bridging in src/ runs without COM.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace LANNOLOR.TimeSeries
{
	/// <summary>
	/// One COM object of the component, seen as its connection-point container.
	/// </summary>
	public class TimeSeriesComponent : IConnectionPointContainer
	{
		private readonly Dictionary<Guid, ConnectionPoint> m_ConnectionPoints = new Dictionary<Guid, ConnectionPoint>();
		private readonly Dictionary<Type, object> m_EventProviders = new Dictionary<Type, object>();

		/// <summary>
		/// Hands out one connection point per interface id.
		/// </summary>
		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			if (!m_ConnectionPoints.TryGetValue(riid, out ConnectionPoint point))
			{
				point = new ConnectionPoint();
				m_ConnectionPoints.Add(riid, point);
			}
			ppCP = point;
		}

		/// <summary>
		/// The component's part: calls a method of the source interface T, such as
		/// _ITSItemEvents.OnChanged, on every sink of T that is advised.
		/// </summary>
		public void Raise<T>(Action<T> call)
		{
			if (m_ConnectionPoints.TryGetValue(typeof(T).GUID, out ConnectionPoint point))
			{
				foreach (object sink in new List<object>(point.Sinks.Values))
					call((T)sink);
			}
		}

		/// <summary>
		/// The runtime's part: the provider that the [ComEventInterface] of the event interface T
		/// names, created once with this object as its container, as that interface.
		/// </summary>
		public T Events<T>()
		{
			if (!m_EventProviders.TryGetValue(typeof(T), out object provider))
			{
				Type providerType = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
				provider = Activator.CreateInstance(providerType, new object[] { this });
				m_EventProviders.Add(typeof(T), provider);
			}
			return (T)provider;
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			throw new NotImplementedException();
		}

		private sealed class ConnectionPoint : IConnectionPoint
		{
			// What COM's Unadvise answers for a cookie that names no connection.
			private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
			private int m_LastCookie;
			internal readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();

			public void Advise(object pUnkSink, out int pdwCookie)
			{
				pdwCookie = ++m_LastCookie;
				Sinks.Add(pdwCookie, pUnkSink);
			}

			public void Unadvise(int dwCookie)
			{
				if (!Sinks.Remove(dwCookie))
					throw new COMException("No connection has this cookie.", CONNECT_E_NOCONNECTION);
			}

			public void EnumConnections(out IEnumConnections ppEnum)
			{
				throw new NotImplementedException();
			}

			public void GetConnectionInterface(out Guid pIID)
			{
				throw new NotImplementedException();
			}

			public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
			{
				throw new NotImplementedException();
			}
		}
	}
}
