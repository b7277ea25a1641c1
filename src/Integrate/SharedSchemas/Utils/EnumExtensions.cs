/*
 * Maps an int to the display text of the matching TEnum member, falling back to the number as
 * text.
 */
using System;
using System.Reflection;

namespace Integrate.SharedSchemas.Utils
{
    public static class EnumExtensions
    {
        public static string GetEnumDisplayValue<TEnum>(this int enumValue) where TEnum : Enum
        {
            var enumType = typeof(TEnum);

            // Enum.IsDefined throws ArgumentException if TEnum's underlying type is not int, and
            // combined flag values count as undefined.
            if (Enum.IsDefined(enumType, enumValue))
            {
                var enumField = enumType.GetField(Enum.GetName(enumType, enumValue));
                DisplayNameAttribute displayNameAttribute = enumField?.GetCustomAttribute<DisplayNameAttribute>();
                if (displayNameAttribute != null)
                    return displayNameAttribute.Value;
            }

            // Example: 3 with no matching member, or a matching member without the attribute,
            // returns "3" rather than the member name.
            return enumValue.ToString();
        }
    }
}
