// Stand-in for CSLA (not served): the handle of one managed property.
namespace Csla
{
    /// <summary>
    /// A managed property, registered by a business class under the name of its .NET property.
    /// </summary>
    public class PropertyInfo<T>
    {
        public PropertyInfo(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
