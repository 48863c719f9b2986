/*
 * Parses a string into any enum type by name, ignoring case.
 */
using System;

namespace GarriRia
{
    public class clsGeneralUtil
    {
        public static T ParseEnum<T>(string value)
        {
            // ParseEnum<YesNoType>("no") yields YesNoType.No; a null or unknown name throws rather
            // than returning a default.
            return (T)Enum.Parse(typeof(T), value, true);
        }
    }

}
