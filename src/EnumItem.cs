/*
 * Holds one enum value's identifier and display name.
 */
namespace Sellerix.EnumExtensions
{
    public class EnumItem
    {
        public object Id { get; set; }

        public string Name { get; set; }
    }
}
