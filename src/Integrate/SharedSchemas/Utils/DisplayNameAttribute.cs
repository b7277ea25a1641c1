/*
 * Holds the display string that EnumExtensions reads from enum members.
 */
using System;

namespace Integrate.SharedSchemas.Utils
{
    public class DisplayNameAttribute : Attribute
    {
        public string Value { get; }

        public DisplayNameAttribute(string value)
        {
            Value = value;
        }
    }
}
