using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DorviZo
{
	[System.ComponentModel.TypeConverter(typeof(WelnoRiaNConverter))]
	public class WelnoRiaN
	{
        public string Text { get; set; } = "";
        public string Description { get; set; } = "";
        public WelnoRiaNState State { get; set; }

        [System.ComponentModel.Editor(typeof(WelnoRiaNCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public WelnoRiaNCollection Nodes { get; } = new WelnoRiaNCollection();
	}
}
