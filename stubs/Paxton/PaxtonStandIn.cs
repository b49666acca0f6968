// Stand-in for the access-control driver library and the server that commands the gates, which
// these machines lack; the host program's installation provides the real library.

using System.Collections.Generic;

namespace Legend.Win.DeviceHandling.Plugins.Paxton
{
    public class PaxtonStandIn : IPaxton
    {
        private bool connected;
        private readonly HashSet<int> monitoredGates = new HashSet<int>();

        public event PaxtonCardSwippedHandler OnPaxtonCardSwipped;

        public bool Connect(string host, int port, string userName, string password, string logFile)
        {
            connected = true;
            return true;
        }

        public bool MonitorGate(int gateId)
        {
            if (!connected)
            {
                return false;
            }

            monitoredGates.Add(gateId);
            return true;
        }

        public bool OpenGate(int gateId, int openTime)
        {
            return connected;
        }

        public void CleanUp()
        {
            connected = false;
            monitoredGates.Clear();
        }

        // Stands in for a card shown at a gate's reader.
        public void Swipe(int cardNo, int gateNo)
        {
            if (monitoredGates.Contains(gateNo))
            {
                OnPaxtonCardSwipped?.Invoke(this, new PaxtonCardSwippedEventArgs(cardNo, gateNo));
            }
        }
    }
}
