/*
 * Fills two grids, each with its own 400 items, and gives the first column of each a list of 1000
 * options; that column must be a GridViewComboBoxColumn, since the cast result is used directly.
 * Each item's OptionID matches an option ID, so the combo column can show that option's name.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Controls;

namespace ComboColumnPerformance_WPF
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            // Each grid gets new lists from separate calls, so the two grids share no item or
            // option objects.
            this.RadGridView1.ItemsSource = this.GetItems();
            (this.RadGridView1.Columns[0] as GridViewComboBoxColumn).ItemsSource = this.GetOptions();

            this.RadGridView2.ItemsSource = this.GetItems();
            (this.RadGridView2.Columns[0] as GridViewComboBoxColumn).ItemsSource = this.GetOptions();



        }

        private List<Option> GetOptions()
        {
            List<Option> options = new List<Option>();

            for (int i = 0; i < 1000; i++)
            {
                options.Add(new Option() { ID = i, Name = i + "option" });
            }
            return options;
        }

        private List<Item> GetItems()
        {
            List<Item> items = new List<Item>();
            for (int i = 0; i < 400; i++)
            {
                // i runs from 0 to 399, giving OptionID values 999 down to 600, and each of them
                // exists among the option IDs 0 to 999.
                items.Add(new Item() { OptionID = 999-i});
            }


            return items;
        }

        public class Item
        {
            public int OptionID { get; set; }
        }

        public class Option
        {
            public int ID { get; set; }
            public string Name { get; set; }
        }
    }
}
