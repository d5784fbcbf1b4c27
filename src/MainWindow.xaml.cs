/*
 * Shows a Configuration in a property grid and, once the window has loaded, registers a combo box
 * editor for int properties, then refreshes the grid to rebuild its rows.
 */
using System.Windows;
using System.Windows.Controls;
using Syncfusion.Windows.PropertyGrid;


namespace WpfApplication4
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private Configuration configuration = new Configuration();
        public MainWindow()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(MainWindow_Loaded);
            propertyGrid.SelectedObject = configuration;
        }
        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Matching by type covers both TotalSteps and Steps; the editor chooses each row's
            // items by property name.
            CustomEditor CustomEditor = new CustomEditor() { HasPropertyType = true, PropertyType = typeof(int) };
            CustomEditor.Editor = new ICustomTypeEditors.ComboBoxEditor();
            propertyGrid.CustomEditorCollection.Add(CustomEditor);
            propertyGrid.RefreshPropertygrid();
        }
    }
}
