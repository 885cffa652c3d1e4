/*
 * Declares an attribute that stores one name string given at construction.
 */
namespace Talvoro.Shared.Master
{
    public class DescriptorAttribute : System.Attribute
    {
        public string Name;

        public DescriptorAttribute(string name)
        {
            Name = name;
        }
    }
}
