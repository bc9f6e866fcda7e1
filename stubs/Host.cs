// Stands in for the host's part in COM, which Mono on Linux does not do: it makes the COM object
// over a stand-in of the native control, and it creates the event provider for a control object.
using System;
using System.Runtime.InteropServices;

namespace CodeSense.Stubs
{
	public static class Host
	{
		/// <summary>
		/// Makes the COM object of type T (CodeSenseClass, CodeListClass, RangeClass, ...) over a
		/// stand-in, so that T's own declarations call the stand-in.
		/// </summary>
		public static T Wrap<T>(object standIn)
		{
			IntPtr unknown = Marshal.GetIUnknownForObject(standIn);
			try
			{
				return (T)Marshal.GetTypedObjectForIUnknown(unknown, typeof(T));
			}
			finally
			{
				Marshal.Release(unknown);
			}
		}

		/// <summary>
		/// Creates the provider that ICodeSenseEvents_Event names in its ComEventInterface
		/// attribute, with the control object as its container, as the .NET Framework runtime does
		/// on a control's first add_ call.
		/// </summary>
		public static ICodeSenseEvents_Event CreateEventProvider(object control)
		{
			var events = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(ICodeSenseEvents_Event), typeof(ComEventInterfaceAttribute));
			return (ICodeSenseEvents_Event)Activator.CreateInstance(events.EventProvider, control);
		}
	}
}
