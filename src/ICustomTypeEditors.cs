using System.Reflection;
using Syncfusion.Windows.PropertyGrid;

using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Data;

namespace WpfApplication4
{
   public class ICustomTypeEditors
    {
        public ICustomTypeEditors()
        { }

        /// <summary>
        /// Editor for int properties. Create picks the choice list by property name, so a property
        /// named neither TotalSteps nor Steps gets an empty list.
        /// </summary>
        public class ComboBoxEditor : ITypeEditor
        {
            /// <summary>
            /// Reassigned on every Create call, so it refers only to the most recently created box.
            /// </summary>
            ComboBox comboBox;

            public void Attach(PropertyViewItem property, PropertyItem info)
            {
                // The grid calls Attach right after Create, so this is the row's box; each item's
                // index is the number it shows.
                comboBox.SetBinding(Selector.SelectedIndexProperty, new Binding("Value") { Source = info, Mode = BindingMode.TwoWay });
            }

            //Initialize the Editor and define the behavior
            public object Create(PropertyInfo propertyInfo)
            {
                //Create a new ComboBox control
                comboBox = new ComboBox();

                //Add items
                if (propertyInfo.Name == "TotalSteps")
                {
                    // Choices 0 to 9 in order, so each item's index equals the number it shows.
                    comboBox.Items.Add("0");
                    comboBox.Items.Add("1");
                    comboBox.Items.Add("2");
                    comboBox.Items.Add("3");
                    comboBox.Items.Add("4");
                    comboBox.Items.Add("5");
                    comboBox.Items.Add("6");
                    comboBox.Items.Add("7");
                    comboBox.Items.Add("8");
                    comboBox.Items.Add("9");

                    // Attach then selects the property's current value, here and in the Steps list.
                    comboBox.SelectedIndex = 0;
                }

                // This name must match the Configuration property exactly; renaming either side
                // drops these choices.
                if (propertyInfo.Name == "Steps")
                {
                    comboBox.Items.Add("0");
                    comboBox.Items.Add("1");
                    comboBox.Items.Add("2");
                }

                //Subscribe to the event
                comboBox.SelectionChanged += new SelectionChangedEventHandler(ComboBox_SelectionChanged);


                //Return the instatnce
                return comboBox;
            }

            public void Detach(PropertyViewItem property)
            {
            }

            //Handle the event
            void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
            {

            }
        }
    }
}
