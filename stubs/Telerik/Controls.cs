// Stand-in for Telerik UI for WPF (Telerik.Windows.Controls), which no registry here serves.
// Written from the callers in src/ alone: only the members they use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls.GridView
{
    public class GridViewCell : ContentControl
    {
    }
}

namespace Telerik.Windows.Controls
{
    // One scrolling row per item of ItemsSource; each row holds a cell per column.
    public class RadGridView : ListBox
    {
        private readonly List<GridViewComboBoxColumn> columns = new List<GridViewComboBoxColumn>();

        public List<GridViewComboBoxColumn> Columns
        {
            get { return this.columns; }
        }

        /// <summary>
        /// Ignored in this stub: columns come only from Columns, unlike Telerik, where true, the
        /// default, makes a column for each item property.
        /// </summary>
        public bool AutoGenerateColumns { get; set; }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            StackPanel row = new StackPanel() { Orientation = Orientation.Horizontal };
            foreach (GridViewComboBoxColumn column in this.Columns)
            {
                GridViewCell cell = new GridViewCell();
                cell.Content = column.CreateCellElement(cell, item);
                row.Children.Add(cell);
            }
            ((ListBoxItem)element).Content = row;
        }
    }

    public class GridViewComboBoxColumn
    {
        public Binding DataMemberBinding { get; set; }

        public string SelectedValueMemberPath { get; set; }

        public string DisplayMemberPath { get; set; }

        public IEnumerable ItemsSource { get; set; }

        // Shows the DisplayMemberPath value of the option whose SelectedValueMemberPath value is the item's bound value.
        public virtual FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
        {
            FilterDescriptor filter = new FilterDescriptor(this.SelectedValueMemberPath, FilterOperator.IsEqualTo,
                FilterDescriptor.ValueOf(dataItem, this.DataMemberBinding.Path.Path));
            object option = this.ItemsSource.Cast<object>().FirstOrDefault(filter.Matches);
            return new TextBlock() { Text = option == null ? null : Convert.ToString(FilterDescriptor.ValueOf(option, this.DisplayMemberPath)) };
        }
    }
}
