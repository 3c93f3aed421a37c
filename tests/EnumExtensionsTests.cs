/*
 * Xunit facts fix how the enum helpers order items, name them, use converters, return null, and
 * pick display text for attributed and combined flag values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Sellerix.EnumExtensions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Members are declared out of value order, so the first fact can check that the list is sorted
    /// by value rather than by declaration.
    /// </summary>
    public enum Status
    {
        [Display(Name = "On hold")]
        OnHold = 2,
        Open = 1
    }

    [Flags]
    public enum Perm
    {
        Read = 1,
        /// <summary>
        /// Only Description is set here, so GetEnumDisplayValue must still give the member name,
        /// not this text.
        /// </summary>
        [Display(Description = "May change")]
        Write = 2
    }

    public class EnumExtensionsTests
    {
        [Fact]
        public void BuildEnumListGivesIntIdsAndDisplayNamesByValue()
        {
            var items = EnumExtensions.BuildEnumList<Status>();

            Assert.Equal(new object[] { 1, 2 }, items.Select(i => i.Id));
            Assert.Equal(new[] { "Open", "On hold" }, items.Select(i => i.Name));
        }

        [Fact]
        public void BuildEnumListShapesItemsWithTheCallersConverter()
        {
            // The converter gets the enum value itself, so its string is the member name OnHold,
            // not the display name.
            var names = EnumExtensions.BuildEnumList<Status, string>(s => s + "!");

            Assert.Equal(new[] { "Open!", "OnHold!" }, names);
        }

        [Fact]
        public void BuildEnumListGivesNullForANonEnumOrNoConverter()
        {
            Assert.Null(EnumExtensions.BuildEnumList<int, string>(i => ""));
            Assert.Null(EnumExtensions.BuildEnumList<Status, string>());
        }

        [Fact]
        public void GetEnumDisplayValueGivesTheDisplayName()
        {
            Assert.Equal("On hold", EnumExtensions.GetEnumDisplayValue(Status.OnHold));
            Assert.Equal("Write", EnumExtensions.GetEnumDisplayValue(Perm.Write));
        }

        [Fact]
        public void ACombinedValueFallsBackToItsOwnName()
        {
            Assert.Equal("Read, Write", EnumExtensions.GetEnumDisplayValue(Perm.Read | Perm.Write));
        }
    }
}
