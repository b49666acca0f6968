/*
 * Card and gate numbers for one swipe; unlike the payment args, it does not derive from EventArgs.
 */
namespace Legend.Win.DeviceHandling.Plugins.Paxton
{
    public class PaxtonCardSwippedEventArgs
    {
        public int CardNo { get; set; }
        public int GateNo { get; set; }

        public PaxtonCardSwippedEventArgs(int cNo, int gNo)
        {
            CardNo = cNo;
            GateNo = gNo;
        }
    }
}
