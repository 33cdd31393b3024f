// Stand-in for Telvovio.General, the maker's application framework, which no registry serves.
// ActivatedObjectAttribute.Create<T>() plays the application server's part.
using System.Reflection;

namespace Telvovio.General
{
    public class ActivatedObjectAttribute(string typeName) : Attribute
    {
        public string TypeName = typeName;

        /// <summary>
        /// Creates the server class that T's attribute names, from T's assembly.
        /// </summary>
        public static T Create<T>()
        {
            return (T)Activator.CreateInstance(typeof(T).Assembly.GetType(typeof(T).GetCustomAttribute<ActivatedObjectAttribute>().TypeName, true));
        }
    }

    public interface IGObject
    {
    }

    public class GInt16
    {
        public short? Value;
    }

    public class GInt32
    {
        public int? Value;
    }

    public class GString
    {
        public string Value;
    }

    public class GDateTime
    {
        public DateTime? Value;
    }

    public class GDecimal
    {
        public decimal? Value;
    }

    /// <summary>
    /// Selects the rows whose column, named as the enum member, equals the value.
    /// </summary>
    public class GFilter<T>(T column, object value)
    {
        public T Column = column;
        public object Value = value;
    }
}

namespace Telvovio.General.ApplicationInterface
{
    public interface IGAppLogic
    {
    }
}
