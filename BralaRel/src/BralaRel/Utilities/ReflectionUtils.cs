using System.Reflection;

namespace BralaRel.Utilities
{
    public static class ReflectionUtils
    {
        /// <summary>
        /// Copies the values of the base class's public read-write properties onto the derived object.
        /// </summary>
        public static void CopyBaseClassValuesToDerivedClass<TBase, TDerived>(TBase source, TDerived target)
            where TDerived : TBase
        {
            foreach (var property in typeof(TBase).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                    property.SetValue(target, property.GetValue(source));
            }
        }
    }
}
