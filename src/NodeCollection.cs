/*
 * Holds a node's children in an untyped list and describes itself to TypeDescriptor as one
 * property per child instead of its own public members. A grid expanding Nodes therefore shows one
 * row per child. Every other ICustomTypeDescriptor member falls back to the default,
 * reflection-based description.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DorviZo
{
	public class NodeCollection : System.Collections.CollectionBase, System.ComponentModel.ICustomTypeDescriptor
	{
        /// <summary>
        /// Casts from the base list and has no setter; an index outside 0..Count-1 throws from the
        /// underlying list.
        /// </summary>
        public Node this[int Index] => (Node)List[Index];

        public void Add(Node Node) => List.Add(Node);

        /// <summary>
        /// One "#" entry a node, in order, so a grid lists the collection node by node.
        /// </summary>
        public System.ComponentModel.PropertyDescriptorCollection GetProperties()
        {
            // Passing null yields an empty collection that can still be added to.
            System.ComponentModel.PropertyDescriptorCollection Properties = new System.ComponentModel.PropertyDescriptorCollection(null);
            // Descriptors are built fresh on every call, each bound to this collection and to the
            // index it had at that moment. After a removal, an older descriptor can point past the
            // end: with two children, the one for index 1 is left over after RemoveAt(1).
            for (int Index = 0; Index < Count; Index++)
                Properties.Add(new NodePropertyDescriptor(this, Index));
            return Properties;
        }

        /// <summary>
        /// The attribute filter is ignored, so a filtered request still lists every child.
        /// </summary>
        public System.ComponentModel.PropertyDescriptorCollection GetProperties(System.Attribute[] Attributes) => GetProperties();
        /// <summary>
        /// Makes this collection the object each child descriptor reads from and writes to.
        /// </summary>
        public object GetPropertyOwner(System.ComponentModel.PropertyDescriptor Descriptor) => this;
        /// <summary>
        /// Passing true stops TypeDescriptor from calling back into this class, which would
        /// otherwise recurse without end.
        /// </summary>
        public System.ComponentModel.AttributeCollection GetAttributes() => System.ComponentModel.TypeDescriptor.GetAttributes(this, true);
        public string GetClassName() => System.ComponentModel.TypeDescriptor.GetClassName(this, true);
        public string GetComponentName() => System.ComponentModel.TypeDescriptor.GetComponentName(this, true);
        public System.ComponentModel.TypeConverter GetConverter() => System.ComponentModel.TypeDescriptor.GetConverter(this, true);
        public System.ComponentModel.EventDescriptor GetDefaultEvent() => System.ComponentModel.TypeDescriptor.GetDefaultEvent(this, true);
        public System.ComponentModel.PropertyDescriptor GetDefaultProperty() => System.ComponentModel.TypeDescriptor.GetDefaultProperty(this, true);
        public object GetEditor(System.Type EditorBaseType) => System.ComponentModel.TypeDescriptor.GetEditor(this, EditorBaseType, true);
        public System.ComponentModel.EventDescriptorCollection GetEvents() => System.ComponentModel.TypeDescriptor.GetEvents(this, true);
        public System.ComponentModel.EventDescriptorCollection GetEvents(System.Attribute[] Attributes) => System.ComponentModel.TypeDescriptor.GetEvents(this, Attributes, true);
	}
}
