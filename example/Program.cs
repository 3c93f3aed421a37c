/*
 * Prints the Color items from the enum list helper as id and name pairs, then the display text for
 * Red, which has no Display attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Sellerix.EnumExtensions;

namespace Example
{
    public enum Color
    {
        [Display(Name = "Sky blue")]
        SkyBlue = 1,
        Red = 2
    }

    public static class Program
    {
        public static void Main()
        {
            foreach (var item in EnumExtensions.BuildEnumList<Color>())
                Console.WriteLine(item.Id + ": " + item.Name);

            Console.WriteLine(EnumExtensions.GetEnumDisplayValue(Color.Red));
        }
    }
}
