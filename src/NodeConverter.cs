/*
 * Formats a Node as one line of text for display, while the base expandable converter still
 * supplies its sub-properties. Requests for any destination other than string fall through to the
 * base converter unchanged.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DorviZo
{
    internal class NodeConverter : System.ComponentModel.ExpandableObjectConverter
	{
        public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Type destType)
        {
            if (destType == typeof(string))
                return true;

            return base.CanConvertTo(context, destType);
        }

        public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destType)
        {
            if (destType == typeof(string))
            {
                // The cast throws if the value is not a Node, since only string conversion is
                // handled here.
                Node node = (Node)value;

                // A case-sensitive comparison against the empty string picks the format: Text
                // "Root" with Description "main" gives "Root (main)", and with an empty
                // Description just "Root".
                if (Operators.CompareString(node.Description, "", false) != 0)
                    return node.Text + " (" + node.Description + ")";
                else
                    return node.Text;
            }

            return base.ConvertTo(context, culture, RuntimeHelpers.GetObjectValue(value), destType);
        }
	}
}
