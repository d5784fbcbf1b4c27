// Stands in for Syncfusion's PropertyGrid, which no registry here serves; written from this program's calls alone.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Controls;

namespace Syncfusion.Windows.PropertyGrid
{
    /// <summary>
    /// Shows one row per public property of SelectedObject: its name, and its value as text or in
    /// the editor of the first matching CustomEditor.
    /// </summary>
    public class PropertyGrid : ItemsControl
    {
        private object selectedObject;

        public List<CustomEditor> CustomEditorCollection { get; } = new List<CustomEditor>();

        public object SelectedObject
        {
            get { return selectedObject; }
            set
            {
                selectedObject = value;
                RefreshPropertygrid();
            }
        }

        public void RefreshPropertygrid()
        {
            foreach (PropertyViewItem old in Items)
                old.Editor?.Detach(old);
            Items.Clear();
            if (selectedObject == null)
                return;
            foreach (PropertyInfo info in selectedObject.GetType().GetProperties())
            {
                PropertyItem item = new PropertyItem(selectedObject, info);
                ITypeEditor editor = CustomEditorCollection.Find(c => c.HasPropertyType && c.PropertyType == info.PropertyType)?.Editor;
                object shown = editor == null ? new TextBlock { Text = Convert.ToString(item.Value) } : editor.Create(info);
                PropertyViewItem row = new PropertyViewItem(info.Name, shown) { Editor = editor };
                editor?.Attach(row, item);
                Items.Add(row);
            }
        }
    }

    public class CustomEditor
    {
        public bool HasPropertyType { get; set; }
        public Type PropertyType { get; set; }
        public ITypeEditor Editor { get; set; }
    }

    public interface ITypeEditor
    {
        void Attach(PropertyViewItem property, PropertyItem info);
        object Create(PropertyInfo propertyInfo);
        void Detach(PropertyViewItem property);
    }

    /// <summary>
    /// One row of the grid: the property's name beside what shows its value.
    /// </summary>
    public class PropertyViewItem : DockPanel
    {
        internal ITypeEditor Editor;

        internal PropertyViewItem(string name, object shown)
        {
            TextBlock label = new TextBlock { Text = name, Width = 120 };
            SetDock(label, Dock.Left);
            Children.Add(label);
            Children.Add(new ContentPresenter { Content = shown });
        }
    }

    /// <summary>
    /// One property of the selected object; Value reads and writes that property.
    /// </summary>
    public class PropertyItem
    {
        private readonly object owner;
        private readonly PropertyInfo info;

        internal PropertyItem(object owner, PropertyInfo info)
        {
            this.owner = owner;
            this.info = info;
        }

        public object Value
        {
            get { return info.GetValue(owner); }
            set { info.SetValue(owner, value); }
        }
    }
}
