using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DorviZo
{
    internal class WelnoRiaNConverter : System.ComponentModel.ExpandableObjectConverter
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
                // The cast throws if the value is not a WelnoRiaN, since only string conversion is
                // handled here.
                WelnoRiaN WelnoRiaN_ = (WelnoRiaN)value;

                // A node with an empty description shows only its text, for example "Root";
                // otherwise "Root (main)".
                if (Operators.CompareString(WelnoRiaN_.Description, "", false) != 0)
                    return WelnoRiaN_.Text + " (" + WelnoRiaN_.Description + ")";
                else
                    return WelnoRiaN_.Text;
            }

            return base.ConvertTo(context, culture, RuntimeHelpers.GetObjectValue(value), destType);
        }
	}
}
