/*
 * Loads the till drawer plugin assembly by file name at run time, picks the first type in it that
 * implements IAPGUSBTillDrawer, and returns a new instance of that type.
 */
using System;
using System.Reflection;

namespace Legend.Win.DeviceHandling.Plugins.APGUSBTillDrawer
{
    public class APGUSBTillDrawerBuilder
    {
        public static IAPGUSBTillDrawer GetTillDrawer()
        {
            Assembly ass = null;

            try
            {
                ass = Assembly.LoadFrom("Legend.Win.DeviceHandling.Plugins.APGUSBTillDrawer.dll");

                if (ass == null)
                {
                    throw new Exception("Unable to find APGUSBTillDrawer dll");
                }
            }
            catch (Exception e)
            {
                throw new Exception("Error loading APGUSBTillDrawer Driver" + e.Message);
            }

            var type = Utils.GetType(ass, typeof(IAPGUSBTillDrawer));

            if (type == null)
            {
                throw new Exception("Unable to find IAPGUSBTillDrawer");
            }

            // The found type needs a public parameterless constructor, or CreateInstance throws.
            return (IAPGUSBTillDrawer)Activator.CreateInstance(type);
        }
    }
}
