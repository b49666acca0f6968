/*
 * The contract a till drawer plugin type must implement to be found.
 */
namespace Legend.Win.DeviceHandling.Plugins.APGUSBTillDrawer
{
    public interface IAPGUSBTillDrawer
    {
        bool Connect();
        int OpenDrawer();
        string GetDisplayString();
        void CleanUp();
    }
}
