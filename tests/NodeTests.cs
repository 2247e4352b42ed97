/*
 * Checks Node's text conversion and how the Nodes property expands, through its converter, into
 * one entry per child built by NodeCollection.
 */
using System.ComponentModel;
using Xunit;

namespace DorviZo.Tests
{
	public class NodeTests
	{
        [Fact]
        public void ConverterShowsTextAndDescription()
        {
            TypeConverter Converter = TypeDescriptor.GetConverter(typeof(Node));
            // A set description is shown in parentheses, and an empty one is left out. A value
            // that isn't a Node fails with a cast error.
            Assert.Equal("Root (main)", Converter.ConvertTo(new Node { Text = "Root", Description = "main" }, typeof(string)));
            Assert.Equal("Root", Converter.ConvertTo(new Node { Text = "Root" }, typeof(string)));
            Assert.Throws<System.InvalidCastException>(() => Converter.ConvertTo("Root", typeof(string)));
        }

        [Fact]
        public void NodesListsOneEntryANode()
        {
            Node Root = new Node();
            Root.Nodes.Add(new Node { Text = "A", Description = "first" });
            Root.Nodes.Add(new Node { Text = "B" });
            // Goes through the property's converter, the same path a grid takes when expanding
            // Nodes.
            PropertyDescriptorCollection Entries = TypeDescriptor.GetProperties(Root)["Nodes"].Converter.GetProperties(Root.Nodes);
            Assert.Equal(new[] { "#0", "#1" }, new[] { Entries[0].Name, Entries[1].Name });
            Assert.Equal("A", Entries[0].DisplayName);
            Assert.Equal("first", Entries[0].Description);
            Assert.Same(Root.Nodes[1], Entries["#1"].GetValue(Root.Nodes));
            Node Child = Root.Nodes[0];
            // Setting an entry leaves the existing child in its slot.
            Entries[0].SetValue(Root.Nodes, new Node());
            Assert.Same(Child, Root.Nodes[0]);
            // The entry list was built with two children, so "#1" keeps index 1 and reads past the
            // end of the one-item list.
            Root.Nodes.RemoveAt(1);
            Assert.Throws<System.ArgumentOutOfRangeException>(() => Entries["#1"].GetValue(Root.Nodes));
        }
	}
}
