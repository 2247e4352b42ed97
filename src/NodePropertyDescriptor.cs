/*
 * Presents one position in a NodeCollection as a property, so a property grid can show each node
 * as its own row. Every getter reads the collection at the stored index each time it is called and
 * ignores the component argument, so the row follows whatever node currently sits at that
 * position. Setting and resetting have no effect.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DorviZo
{
	public class NodePropertyDescriptor : System.ComponentModel.PropertyDescriptor
	{
        private NodeCollection _Collection;
        private int _Index;

        /// <summary>
        /// The index becomes the property name, so index 2 yields "#2", matching Name below.
        /// </summary>
        public NodePropertyDescriptor(NodeCollection Collection, int Index) : base("#" + Index.ToString(), null)
        {
            _Collection = Collection;
            _Index = Index;
        }

        public override bool CanResetValue(object component)
        {
            return true;
        }

        public override System.Type ComponentType
        {
            get
            {
                return _Collection.GetType();
            }
        }

        public override object GetValue(object component)
        {
            return _Collection[_Index];
        }

        public override bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public override System.Type PropertyType
        {
            get
            {
                // Taken from the node object itself rather than a fixed declared type.
                return _Collection[_Index].GetType();
            }
        }

        public override void ResetValue(object component)
        {
            //Nothing
        }

        public override void SetValue(object component, object value)
        {
            //Nothing
        }

        public override bool ShouldSerializeValue(object component)
        {
            return true;
        }

        public override System.ComponentModel.AttributeCollection Attributes
        {
            get
            {
                // A fresh, empty attribute set is built on each call.
                return new System.ComponentModel.AttributeCollection(null);
            }
        }

        public override string DisplayName
        {
            get
            {
                // The node's Text becomes the row label, and its Description the help text.
                return _Collection[_Index].Text;
            }
        }

        public override string Description
        {
            get
            {
                return _Collection[_Index].Description;
            }
        }

        public override string Name
        {
            get
            {
                return "#" + _Index.ToString();
            }
        }
	}
}
