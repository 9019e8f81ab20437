using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SelvaRia.Serialization
{
    /// <summary>
    /// Lets a BinaryFormatter make only the types that packets are built from: the program's own
    /// types, which are not part of the framework, and of the framework only primitives, strings,
    /// enums, dates, decimals and the collections that hold them. Any other type throws.
    /// </summary>
    public class KnownTypesBinder : SerializationBinder
    {
        private static readonly HashSet<Type> FrameworkTypes = new HashSet<Type>
        {
            typeof(string), typeof(decimal), typeof(DateTime), typeof(TimeSpan),
            typeof(List<>), typeof(Dictionary<,>), typeof(HashSet<>), typeof(KeyValuePair<,>), typeof(Tuple<,,>),
            EqualityComparer<string>.Default.GetType().GetGenericTypeDefinition()
        };

        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName);
            if (type == null || !IsKnown(type))
            {
                throw new SerializationException("Type not allowed in a packet: " + typeName);
            }
            return type;
        }

        private static bool IsKnown(Type type)
        {
            if (type.IsArray)
            {
                return IsKnown(type.GetElementType());
            }
            if (type.Assembly != typeof(object).Assembly && !type.Assembly.GlobalAssemblyCache)
            {
                return true;
            }
            if (type.IsGenericType)
            {
                return FrameworkTypes.Contains(type.GetGenericTypeDefinition()) && Array.TrueForAll(type.GetGenericArguments(), IsKnown);
            }
            return type.IsPrimitive || type.IsEnum || FrameworkTypes.Contains(type);
        }
    }
}
