/*
 * Sends caller ID commands between machines using .NET Remoting over TCP. StartTCPService
 * publishes one cTransfer under the URI "TCPService" on Settings.CallerIdTCPPort and keeps the
 * channel, object and ObjRef in static fields, which StopTCPService releases. BroadCastCallerId is
 * the client side and sends a command, tagged with this machine's name, to a cTransfer at a given
 * URL.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using MelroLor.SharedObjects.Remoting;

namespace MelroLor.SharedObjects
{
    public static class TCPServices
    {
        public static cTransfer mi_Transfer;

        private static ObjRef mi_Service;
        private static TcpChannel mi_Channel;

        public static void BroadCastCallerId(string TCPCommand, string s_URL)
        {
            try
            {
                kAction mr_Action;

                mr_Action = default(kAction);
                mr_Action.s_Command = TCPCommand;
                mr_Action.s_Computer = Environment.MachineName;

                cTransfer mr;

                // GetObject only builds a proxy for s_URL; the network call happens in CallSlave,
                // and a connection failure there is logged, not thrown.
                mr = (cTransfer)Activator.GetObject(typeof(cTransfer), s_URL);
                mr.CallSlave(mr_Action);
            }
            catch (Exception ex) { ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "BroadCastCallerId in TCP Service"); }
        }

        private static bool CheckClientOnline(string ClientName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "CheckClientOnline");
                return false;  
            }
        }

        // For TCP Caller ID Display
        public static bool StartTCPService()
        {
          
            // Tearing down first frees the port and the TCPService registration, so a second start
            // does not fail on a port already in use.
            StopTCPService();
            try
            {
                mi_Channel = new TcpChannel(Settings.CallerIdTCPPort);
                ChannelServices.RegisterChannel(mi_Channel, false);
                mi_Transfer = new cTransfer();

                mi_Service = RemotingServices.Marshal(mi_Transfer, "TCPService");
              
                return true;
            }
            catch (Exception ex) { ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "StartTCPService"); StopTCPService(); }
            // Reached only after the catch has logged the error and released whatever part of the
            // channel or object had been set up.
            return false;
        }

        public static void StopTCPService()
        {
            try
            {
                if (mi_Service != null)
                    RemotingServices.Unmarshal(mi_Service);

                if (mi_Transfer != null)
                    RemotingServices.Disconnect(mi_Transfer);

                if (mi_Channel != null)
                    ChannelServices.UnregisterChannel(mi_Channel);

                // If any step above throws, the later steps and this clearing are skipped.
                mi_Service = null;
                mi_Transfer = null;
                mi_Channel = null;
            }
            catch (Exception ex) { ErrorManager.WriteToErrorLog(ex.Message, ex.StackTrace, "StopTCPService"); }
        }
    }
}
