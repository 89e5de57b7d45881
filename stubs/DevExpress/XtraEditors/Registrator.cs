// Stand-in for DevExpress.XtraEditors.Registrator: the registry that ties an editor name to its editor,
// repository item, view info and painter. Registering a name again replaces the earlier entry.
using System;
using System.Collections.ObjectModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Registrator
{
    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type repositoryType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible)
        {
            // designTimeVisible is dropped, whereas DevExpress keeps it as the DesignTimeVisible
            // property.
            Name = name;
            EditorType = editorType;
            RepositoryType = repositoryType;
            ViewInfoType = viewInfoType;
            Painter = painter;
        }

        public string Name { get; }
        public Type EditorType { get; }
        public Type RepositoryType { get; }
        public Type ViewInfoType { get; }
        public BaseEditPainter Painter { get; }

        public RepositoryItem CreateRepositoryItem() => (RepositoryItem)Activator.CreateInstance(RepositoryType);

        public BaseEditViewInfo CreateViewInfo(RepositoryItem item) => (BaseEditViewInfo)Activator.CreateInstance(ViewInfoType, item);
    }

    public class EditorClassInfoCollection : KeyedCollection<string, EditorClassInfo>
    {
        protected override string GetKeyForItem(EditorClassInfo item) => item.Name;

        protected override void InsertItem(int index, EditorClassInfo item)
        {
            if (Contains(item.Name))
            {
                SetItem(IndexOf(this[item.Name]), item);
                return;
            }
            base.InsertItem(index, item);
        }
    }

    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();

        public EditorRegistrationInfo()
        {
            // Only PopupContainerEdit is registered by default, while the DevExpress registry
            // comes filled with its built-in editors.
            Editors.Add(new EditorClassInfo("PopupContainerEdit", typeof(PopupContainerEdit), typeof(RepositoryItemPopupContainerEdit),
                typeof(PopupContainerEditViewInfo), new ButtonEditPainter(), true));
        }

        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; }
        public string RegisterMethodName { get; }
    }
}
