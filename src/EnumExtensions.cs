/*
 * Turns enum types into lists of id/name items: the generic builder enumerates every declared
 * value and maps each through a converter. The default converter reads a DisplayAttribute name and
 * otherwise keeps the member name. The parameterless overload and the display-value lookup both go
 * through that default converter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Microsoft.IdentityModel.Tokens;
using Sellerix.ObjectExtensions;

namespace Sellerix.EnumExtensions
{
    public static class EnumExtensions
    {
        public static IList<TResult> BuildEnumList<TEnum, TResult>(Func<TEnum, TResult> func = null)
            where TEnum : struct, IConvertible
        {
            var enumType = typeof(TEnum);

            // Returns null, not an empty list, when TEnum is not an enum or no converter is given.
            if (!enumType.IsEnum || func == null)
                return null;

            return Enum.GetValues(enumType)
                .OfType<TEnum>()
                .Select(func)
                .ToList();
        }

        public static IList<EnumItem> BuildEnumList<TEnum>()
            where TEnum : struct, IConvertible
        {
            return BuildEnumList<TEnum, EnumItem>(DefaultEnumConverter);
        }

        public static string GetEnumDisplayValue<TEnum>(TEnum value)
            where TEnum : struct, IConvertible
        {
            return DefaultEnumConverter(value).Name;
        }
        public static EnumItem DefaultEnumConverter<TEnum>(TEnum value)
            where TEnum : struct, IConvertible
        {
            var name = value.ToString();

            // A value with no matching member, such as an undefined number, makes ?. yield null
            // here, so the name from ToString is used.
            var dispalyAttrs = typeof(TEnum).GetMember(name).FirstOrDefault()
                ?.GetCustomAttributes(typeof(DisplayAttribute), false);
            var displayValue = dispalyAttrs.IsNullOrEmpty()
                ? name
                : ((DisplayAttribute)dispalyAttrs[0]).GetName() ?? name;

            return new EnumItem
            {
                Id = value.GetValue<int>(),
                Name = displayValue
            };
        }
    }
}
