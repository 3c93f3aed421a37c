/*
 * Converts any object to T through Convert.ChangeType, then casts the result.
 */
using System;

namespace Sellerix.ObjectExtensions
{
    public static class ObjectExtensions
    {
        public static T GetValue<T>(this object value)
        {
            return (T)Convert.ChangeType(value, typeof(T));
        }
    }
}
