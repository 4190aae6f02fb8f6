// Stand-ins for the caller-id devices: the ActiveCID control's types (an ActiveX control) and the native
// calls of the AD101 caller-id box. No device is present: the box's calls leave every buffer empty.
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
