/*
 * Runs the three device drivers one after another from the command line: the till drawer, then
 * card payments, then gate access. Each driver comes from its builder, is used through its
 * interface with results printed to the console, and is cleaned up before the next starts. Payment
 * and gate outcomes arrive through events, so their handlers are attached before the calls that
 * raise them.
 */
using System;
using System.Globalization;
using System.IO;
using Legend.Win.DeviceHandling.Plugins.APGUSBTillDrawer;
using Legend.Win.DeviceHandling.Plugins.OciusWindowless;
using Legend.Win.DeviceHandling.Plugins.Paxton;

namespace Legend.Win.DeviceHandling.Plugins.Example
{
    // Does the host program's part: runs from its own folder, where the driver libraries lie, and
    // loads each driver through its builder. Arguments: a payment amount and a card number.
    public class Program
    {
        public static void Main(string[] args)
        {
            // The builders load driver libraries from the current directory, so launching from
            // another folder would make them throw instead.
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);

            var drawer = APGUSBTillDrawerBuilder.GetTillDrawer();
            Console.WriteLine("Drawer connected: " + drawer.Connect());
            Console.WriteLine("Drawer opened: " + drawer.OpenDrawer());
            Console.WriteLine("Drawer opened: " + drawer.OpenDrawer());
            Console.WriteLine(drawer.GetDisplayString());
            drawer.CleanUp();

            // Invariant culture makes 12.50 parse as twelve and a half whatever the machine's
            // locale. A missing argument throws only here, after the drawer part has already run.
            var amount = decimal.Parse(args[0], CultureInfo.InvariantCulture);
            var payments = OciusWindowlessBuilder.GetOciusWindowless();
            payments.OnPaymentProgress += e => Console.WriteLine("Payment progress: " + e.Message);
            payments.OnPaymentSuccessfull += e => Console.WriteLine("Payment successful: " + e.Amount + ", transaction " + e.TranId + " at " + e.TranDate);
            payments.OnPaymentRefused += e => Console.WriteLine("Payment refused: " + e.Amount + ", " + e.RefusedMessage);
            payments.OnPaymentError += e => Console.WriteLine("Payment error: " + e.Error);
            payments.OnPaymentCancelled += e => Console.WriteLine("Payment cancelled: " + e.Message);
            payments.Initialize("ocius.log", "127.0.0.1", 8000, "", Directory.GetCurrentDirectory(), "receipt.txt");
            Console.WriteLine("Logged in: " + payments.Login("till1", "secret", ""));
            // Outcomes come through the handlers above, not a return value; the second call
            // repeats the amount with the refund flag set.
            payments.CollectPayment("merchant1", "SALE-1", amount, false);
            payments.CollectPayment("merchant1", "REFUND-1", amount, true);
            payments.CancelPayment();
            Console.WriteLine("Logged out: " + payments.Logout());
            payments.Close();

            // The value must fit an int: 12345 parses, while 3000000000 throws OverflowException.
            var cardNo = int.Parse(args[1], CultureInfo.InvariantCulture);
            var gates = PaxtonBuilder.GetPaxton();
            gates.OnPaxtonCardSwipped += (sender, e) =>
            {
                Console.WriteLine("Card " + e.CardNo + " swiped at gate " + e.GateNo);
                Console.WriteLine("Gate opened: " + gates.OpenGate(e.GateNo, 5));
            };
            gates.Connect("localhost", 8080, "till1", "secret", "paxton.log");
            // Only gate 1 is monitored, so of the two swipes below only the one at gate 1 reaches
            // the handler, which then opens that gate.
            gates.MonitorGate(1);
            ((PaxtonStandIn)gates).Swipe(cardNo, 1);
            ((PaxtonStandIn)gates).Swipe(cardNo, 2);
            gates.CleanUp();
        }
    }
}
