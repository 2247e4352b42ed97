/*
 * A tree node whose children live in a NodeCollection that a property grid expands into per-child
 * entries and edits through NodeCollectionEditor.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DorviZo
{
	[System.ComponentModel.TypeConverter(typeof(NodeConverter))]
	public class Node
	{
        public string Text { get; set; } = "";
        public string Description { get; set; } = "";
        public NodeState State { get; set; }

        /// <summary>
        /// Nodes has no setter, so editors must change this collection in place.
        /// </summary>
        [System.ComponentModel.Editor(typeof(NodeCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public NodeCollection Nodes { get; } = new NodeCollection();
	}
}
