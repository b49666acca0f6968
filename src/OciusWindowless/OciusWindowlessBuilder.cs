/*
 * Loads the payment plugin assembly by file name at run time and returns a new instance of the
 * first type in it that implements IOciusWindowless.
 */
using System;
using System.Reflection;

namespace Legend.Win.DeviceHandling.Plugins.OciusWindowless
{
    public class OciusWindowlessBuilder
    {
        public static IOciusWindowless GetOciusWindowless()
        {
            Assembly ass = null;

            try
            {
                // The path is relative, so it resolves against the process's current directory,
                // not this assembly's folder.
                ass = Assembly.LoadFrom("Legend.Win.DeviceHandling.Plugins.OciusWindowless.dll");

                if (ass == null)
                {
                    throw new Exception("Unable to find ocius dll");
                }
            }
            catch (Exception e)
            {
                throw new Exception("Error loading ocius Driver" + e.Message);
            }

            var type = Utils.GetType(ass, typeof(IOciusWindowless));

            if (type == null)
            {
                throw new Exception("Unable to find IOciusWindowless");
            }

            return (IOciusWindowless)Activator.CreateInstance(type);
        }
    }
}
