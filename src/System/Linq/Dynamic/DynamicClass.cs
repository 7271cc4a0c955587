/*
 * Base type whose ToString lists public instance properties as {Name=value, ...}, plus a small
 * holder pairing an ordering selector expression with a direction flag.
 */
using System.Linq.Expressions;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Reflection.Emit;

namespace System.Linq.Dynamic
{
    public abstract class DynamicClass
    {
        /// <summary>
        /// Reflects on the runtime type, so subclass properties appear; a null value appends
        /// nothing, giving for example {A=1, B=}.
        /// </summary>
        public override string ToString()
        {
            PropertyInfo[] props = GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            for (int i = 0; i < props.Length; i++)
            {
                // The separator goes before every item but the first, so two properties give {A=1,
                // B=2}.
                if (i > 0) sb.Append(", ");
                sb.Append(props[i].Name);
                sb.Append("=");
                sb.Append(props[i].GetValue(this, null));
            }
            sb.Append("}");
            return sb.ToString();
        }
    }

    /// <summary>
    /// Holds one ordering expression and its Ascending flag as public fields.
    /// </summary>
    internal class DynamicOrdering
    {
        public Expression Selector;
        public bool Ascending;
    }
}
