// Stands in for the native control's connection point for ICodeSenseEvents.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace CodeSense.Stubs
{
	public class StandInConnectionPoint : UCOMIConnectionPoint
	{
		internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

		private readonly UCOMIConnectionPointContainer container;
		private readonly Dictionary<int, ICodeSenseEvents> sinks = new Dictionary<int, ICodeSenseEvents>();
		private int lastCookie;

		public StandInConnectionPoint(UCOMIConnectionPointContainer container)
		{
			this.container = container;
		}

		/// <summary>
		/// Raises an event on every advised sink, as the control does; by-reference values that the
		/// call passes come back to the raiser.
		/// </summary>
		public void Raise(Action<ICodeSenseEvents> call)
		{
			foreach (ICodeSenseEvents sink in sinks.Values.ToList())
				call(sink);
		}

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++lastCookie;
			sinks.Add(pdwCookie, (ICodeSenseEvents)pUnkSink);
		}

		public void Unadvise(int dwCookie)
		{
			if (!sinks.Remove(dwCookie))
				throw new COMException("No connection has this cookie.", CONNECT_E_NOCONNECTION);
		}

		public void GetConnectionInterface(out Guid pIID) => pIID = typeof(ICodeSenseEvents).GUID;

		public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) => ppCPC = container;

		public void EnumConnections(out UCOMIEnumConnections ppEnum) => throw new NotImplementedException();
	}
}
