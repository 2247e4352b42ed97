/*
 * Tests that the editor on Node.Nodes can open a second dialog for a child's own children. The
 * test class acts as the editor's host, serving itself as context and editor service. Its
 * ShowDialog starts a nested edit on the first child's Nodes, but only for the first dialog.
 * Editor must be set before the outer EditValue, since ShowDialog reenters it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Xunit;

namespace DorviZo.Tests
{
	public class NodeCollectionEditorTests : ITypeDescriptorContext, System.Windows.Forms.Design.IWindowsFormsEditorService
	{
        private readonly Node Root = new Node { Text = "Root" };
        private readonly System.Collections.Generic.List<Form> Shown = new System.Collections.Generic.List<Form>();
        private System.Drawing.Design.UITypeEditor Editor;
        private object NestedValue;

        [Fact]
        public void NestedEditOpensASecondDialogOnTheChildsNodes()
        {
            Root.Nodes.Add(new Node { Text = "A" });
            // The editor is fetched through the property descriptor, so the Editor attribute on
            // Nodes is what is tested.
            Editor = (System.Drawing.Design.UITypeEditor)TypeDescriptor.GetProperties(Root)["Nodes"].GetEditor(typeof(System.Drawing.Design.UITypeEditor));
            Assert.IsType<NodeCollectionEditor>(Editor);
            // Nodes is get-only, so the edit must return the same collection instance.
            Assert.Same(Root.Nodes, Editor.EditValue(this, this, Root.Nodes));
            Assert.Single(Root.Nodes);
            Assert.Same(Root.Nodes[0].Nodes, NestedValue);
            Assert.Equal(2, Shown.Count);
            Assert.NotSame(Shown[0], Shown[1]);
        }

        public DialogResult ShowDialog(Form Dialog)
        {
            Shown.Add(Dialog);
            // The nested dialog sees a count of 2 and just returns OK, which ends the recursion.
            if (Shown.Count == 1)
            {
                // The outer dialog stays visible during the nested edit, so both forms are live at
                // once.
                Dialog.Show();
                NestedValue = Editor.EditValue(this, this, Root.Nodes[0].Nodes);
                Dialog.Hide();
            }
            return DialogResult.OK;
        }

        /// <summary>
        /// Answers any request for a service this object implements, such as the editor service,
        /// and null otherwise.
        /// </summary>
        public object GetService(System.Type ServiceType) => ServiceType.IsInstanceOfType(this) ? this : null;
        public IContainer Container => null;
        public object Instance => Root;
        public PropertyDescriptor PropertyDescriptor => null;
        /// <summary>
        /// Returning true lets the editor go ahead with changes.
        /// </summary>
        public bool OnComponentChanging() => true;
        void ITypeDescriptorContext.OnComponentChanged() { }
        void System.Windows.Forms.Design.IWindowsFormsEditorService.CloseDropDown() { }
        void System.Windows.Forms.Design.IWindowsFormsEditorService.DropDownControl(Control Control) { }
	}
}
