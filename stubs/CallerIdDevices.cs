// Stand-ins for the caller-id devices: the ActiveCID control's types (an ActiveX control), the native
// calls of the AD101 caller-id box and the PosWare caller-id unit's driver. No device is present: the box's
// calls leave every buffer empty, and the PosWare unit reports that it found no device and does not start.
using System;
using System.Text;

namespace ActiveCIDctl
{
    public enum SystemErrors
    {
        CidCommError,
        CidUnexpectedError
    }

    public class __ActiveCID_OnErrorEvent
    {
        public __ActiveCID_OnErrorEvent(SystemErrors nError)
        {
            this.nError = nError;
        }

        public SystemErrors nError;
    }
}

namespace MelroLor.Devices.CallerId.ArTech
{
    public static class InteropDeclarations
    {
        public static int AD101_GetCPUVersion(int unit, StringBuilder version) => 0;

        public static int AD101_GetCallerID(int unit, StringBuilder number, StringBuilder name, StringBuilder message) => 0;
    }
}

namespace MelroLor.Devices.CallerId.PosWare
{
    public interface IPosWareCallerId
    {
        string LinePrefix { get; set; }

        event Action<string> RaiseErrorEvent;

        event Action<string> RaiseCallStatus;

        /// <summary>A call: the line number's digit, a separator, then the number ("1-07700900123").</summary>
        event Action<string> RaiseCallData;

        bool StartCallerId();
    }

    public class PosWareCallerId : IPosWareCallerId
    {
        public string LinePrefix { get; set; }

        public event Action<string> RaiseErrorEvent;

        public event Action<string> RaiseCallStatus;

        public event Action<string> RaiseCallData;

        public bool StartCallerId()
        {
            RaiseErrorEvent?.Invoke("No PosWare caller id unit found");
            return false;
        }
    }
}
