/*
 * Builds a three-node tree and shows it in a PropertyGrid on one form, so its converter, child
 * entries and collection editor can be tried by hand.
 */
namespace DorviZo
{
	internal static class Program
	{
        /// <summary>
        /// WinForms dialogs and the property grid's editors need a single-threaded apartment on the
        /// UI thread.
        /// </summary>
        [System.STAThread]
        private static void Main()
        {
            Node Root = new Node { Text = "Root", Description = "main" };
            Root.Nodes.Add(new Node { Text = "First", Description = "the first child" });
            Root.Nodes.Add(new Node { Text = "Second" });

            System.Windows.Forms.Form Form = new System.Windows.Forms.Form { Text = "DorviZo" };
            Form.Controls.Add(new System.Windows.Forms.PropertyGrid { Dock = System.Windows.Forms.DockStyle.Fill, SelectedObject = Root });
            System.Windows.Forms.Application.Run(Form);
        }
	}
}
