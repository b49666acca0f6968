/*
 * Reflection helpers the three builders use to find a plugin type: GetType returns the first type,
 * in GetTypes order, whose interfaces include the given one, or null if none do.
 */
using System;
using System.Reflection;

namespace Legend.Win.DeviceHandling.Plugins
{
    public class Utils
    {
        public static Boolean ImplementsInterface(Type type, Type ifaceType)
        {
            foreach (var t in type.GetInterfaces())
            {
                if (t == ifaceType)
                    return true;
            }

            return false;
        }

        public static Type GetType(Assembly ass, Type t)
        {
            // GetTypes throws ReflectionTypeLoadException if any type fails to load, and the
            // builders call this outside their try blocks.
            foreach (var type in ass.GetTypes())
            {
                if (ImplementsInterface(type, t))
                {
                    return type;
                }
            }

            return null;
        }
    }
}
