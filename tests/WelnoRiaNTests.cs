using System.ComponentModel;
using Xunit;

namespace DorviZo.Tests
{
	public class WelnoRiaNTests
	{
        [Fact]
        public void ConverterShowsTextAndDescription()
        {
            TypeConverter Converter = TypeDescriptor.GetConverter(typeof(WelnoRiaN));
            Assert.Equal("Root (main)", Converter.ConvertTo(new WelnoRiaN { Text = "Root", Description = "main" }, typeof(string)));
            Assert.Equal("Root", Converter.ConvertTo(new WelnoRiaN { Text = "Root" }, typeof(string)));
            Assert.Throws<System.InvalidCastException>(() => Converter.ConvertTo("Root", typeof(string)));
        }

        [Fact]
        public void NodesListsOneEntryANode()
        {
            WelnoRiaN Root = new WelnoRiaN();
            Root.Nodes.Add(new WelnoRiaN { Text = "A", Description = "first" });
            Root.Nodes.Add(new WelnoRiaN { Text = "B" });
            PropertyDescriptorCollection Entries = TypeDescriptor.GetProperties(Root)["Nodes"].Converter.GetProperties(Root.Nodes);
            Assert.Equal(new[] { "#0", "#1" }, new[] { Entries[0].Name, Entries[1].Name });
            Assert.Equal("A", Entries[0].DisplayName);
            Assert.Equal("first", Entries[0].Description);
            Assert.Same(Root.Nodes[1], Entries["#1"].GetValue(Root.Nodes));
            WelnoRiaN Child = Root.Nodes[0];
            Entries[0].SetValue(Root.Nodes, new WelnoRiaN());
            Assert.Same(Child, Root.Nodes[0]);
            Root.Nodes.RemoveAt(1);
            Assert.Throws<System.ArgumentOutOfRangeException>(() => Entries["#1"].GetValue(Root.Nodes));
        }
	}
}
