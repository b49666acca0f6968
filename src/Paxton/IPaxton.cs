/*
 * The contract for the gate access plugin: connect, watch or open a gate by id, and report card
 * swipes through an event.
 */
namespace Legend.Win.DeviceHandling.Plugins.Paxton
{
    public delegate void PaxtonCardSwippedHandler(object sender, PaxtonCardSwippedEventArgs args);

    public interface IPaxton
    {
        event PaxtonCardSwippedHandler OnPaxtonCardSwipped;
        bool Connect(string host, int port, string userName, string password, string logFile);
        bool MonitorGate(int gateId);
        bool OpenGate(int gateId, int openTime);
        void CleanUp();
    }
}
