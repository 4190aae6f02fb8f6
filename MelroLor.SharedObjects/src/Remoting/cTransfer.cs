/*
 * Passes each CallSlave kAction to the handler subscribed to ev_SlaveCall and returns its
 * kResponse. Returning null from InitializeLifetimeService gives the remoted object an unlimited
 * lease.
 */
using System;
using System.Runtime.Remoting;

namespace MelroLor.SharedObjects.Remoting
{
    public class cTransfer : MarshalByRefObject
    {
        public event del_SlaveCall ev_SlaveCall;
        public delegate kResponse del_SlaveCall(kAction k_Action);


        public kResponse CallSlave(kAction k_Action)
        {
            return ev_SlaveCall(k_Action);
        }

        public override object InitializeLifetimeService()
        {
            return null;

        }


    }
}
