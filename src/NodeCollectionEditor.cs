using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DorviZo
{
    internal class NodeCollectionEditor : System.ComponentModel.Design.CollectionEditor
	{
        private System.ComponentModel.Design.CollectionEditor.CollectionForm _CollectionForm;
        public NodeCollectionEditor(System.Type Type) : base(Type)
        {
        }

        protected override System.ComponentModel.Design.CollectionEditor.CollectionForm CreateCollectionForm()
        {
            // The form is kept so EditValue can tell whether this editor's dialog is already open.
            _CollectionForm = base.CreateCollectionForm();
            return _CollectionForm;
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            // While the dialog is showing, a nested edit is handed to a new editor for the same
            // collection type, which opens its own dialog.
            if (_CollectionForm != null && _CollectionForm.Visible)
            {
                return new NodeCollectionEditor(CollectionType).EditValue(context, provider, RuntimeHelpers.GetObjectValue(value));
            }

            return base.EditValue(context, provider, RuntimeHelpers.GetObjectValue(value));
        }
	}
}
