/*
 * Loads the gate access plugin assembly by file name at run time and returns a new instance of the
 * first type in it that implements IPaxton.
 */
using System;
using System.Reflection;

namespace Legend.Win.DeviceHandling.Plugins.Paxton
{
    public class PaxtonBuilder
    {
        public static IPaxton GetPaxton()
        {
            Assembly ass = null;

            try
            {
                ass = Assembly.LoadFrom("Legend.Win.DeviceHandling.Plugins.Paxton.dll");

                if (ass == null)
                {
                    throw new Exception("Unable to find Paxton dll");
                }
            }
            catch (Exception e)
            {
                // Any load failure becomes a plain Exception whose text ends with the inner
                // message; the original exception object is not kept.
                throw new Exception("Error loading Paxton Driver" + e.Message);
            }

            var type = Utils.GetType(ass, typeof(IPaxton));

            if (type == null)
            {
                throw new Exception("Unable to find IPaxton");
            }

            return (IPaxton)Activator.CreateInstance(type);
        }
    }
}
