// Stand-in for the till drawer's driver library and the USB drawer it drives, which these machines
// lack; the host program's installation provides the real library.

namespace Legend.Win.DeviceHandling.Plugins.APGUSBTillDrawer
{
    public class APGUSBTillDrawerStandIn : IAPGUSBTillDrawer
    {
        private bool connected;
        private int openings;

        public bool Connect()
        {
            connected = true;
            return true;
        }

        public int OpenDrawer()
        {
            if (!connected)
            {
                return -1;
            }

            openings++;
            return 0;
        }

        public string GetDisplayString()
        {
            return "Till drawer " + (connected ? "connected" : "not connected") + ", opened " + openings + " times";
        }

        public void CleanUp()
        {
            connected = false;
        }
    }
}
