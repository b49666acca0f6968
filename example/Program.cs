using System;
using System.IO;
using Legend.Win.DeviceHandling.Plugins.APGUSBTillDrawer;

namespace Legend.Win.DeviceHandling.Plugins.Example
{
    // Does the host program's part: runs from its own folder, where the driver libraries lie, and
    // loads each driver through its builder. Arguments: a payment amount and a card number.
    public class Program
    {
        public static void Main(string[] args)
        {
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);

            var drawer = APGUSBTillDrawerBuilder.GetTillDrawer();
            Console.WriteLine("Drawer connected: " + drawer.Connect());
            Console.WriteLine("Drawer opened: " + drawer.OpenDrawer());
            Console.WriteLine("Drawer opened: " + drawer.OpenDrawer());
            Console.WriteLine(drawer.GetDisplayString());
            drawer.CleanUp();
        }
    }
}
