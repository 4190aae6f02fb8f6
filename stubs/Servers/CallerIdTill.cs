// Stands in for another till on the network as far as caller id goes: it runs the program's own receiving
// side (TCPServices.StartTCPService on the given port, the remoting object "TCPService" that
// TCPServices.BroadCastCallerId reaches at tcp://<machine>:<port>/TCPService) and, where the main window
// would put the number on its line button, writes each command it is sent ("CALLERID|<line>|<number>",
// "CLEARELINE|<line>|0000") as a line "<sending machine><TAB><command>" to the log file.
// Run: MelroLor.StubServers.exe CallerIdTill <port> <received.log>
using System;
using System.IO;
using MelroLor.SharedObjects;
using MelroLor.SharedObjects.Remoting;

namespace MelroLor.StubServers
{
    public sealed class CallerIdTill : IDisposable
    {
        public static IDisposable Start(string[] args)
        {
            string log = args[1];
            Settings.CallerIdTCPPort = Convert.ToInt32(args[0]);
            if (!TCPServices.StartTCPService())
                throw new InvalidOperationException("the caller-id service did not start on port " + args[0] + " (see the error log)");
            TCPServices.mi_Transfer.ev_SlaveCall += action =>
            {
                File.AppendAllText(log, action.s_Computer + "\t" + action.s_Command + Environment.NewLine);
                return default(kResponse);
            };
            return new CallerIdTill();
        }

        public void Dispose()
        {
            TCPServices.StopTCPService();
        }
    }
}
