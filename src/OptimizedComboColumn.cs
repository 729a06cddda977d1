using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Telerik.Windows.Data;
using System.Reflection;
using Telerik.Windows.Controls;

namespace ComboColumnPerformance_WPF
{
    /// <summary>
    /// Draws a combo column cell as a plain TextBlock. For each cell it reads the row's bound value
    /// by reflection. It then filters the column's options to the one whose selected-value member
    /// equals that value and shows that option's display member as text. If nothing matches or
    /// there are no options, the text is null.
    /// </summary>
    public class OptimizedComboColumn : Telerik.Windows.Controls.GridViewComboBoxColumn
    {
        

        public override FrameworkElement CreateCellElement(Telerik.Windows.Controls.GridView.GridViewCell cell, object dataItem)
        {


            #region

            QueryableCollectionView cview = new QueryableCollectionView(this.ItemsSource);

            
            // The option type comes from the first unfiltered item, and the display property is
            // found on that type for the lookup below.
            Type type = cview.IsEmpty ? null : cview.GetItemAt(0).GetType();

            System.Reflection.PropertyInfo dataMemberProperty =  dataItem.GetType().GetProperty(this.DataMemberBinding.Path.Path);
            System.Reflection.PropertyInfo displayMemberProperty = type == null ? null : type.GetProperty(this.DisplayMemberPath);
            object value = dataMemberProperty.GetValue(dataItem, null);

            FilterDescriptor filter = new FilterDescriptor(this.SelectedValueMemberPath, Telerik.Windows.Data.FilterOperator.IsEqualTo, value);

            cview.FilterDescriptors.Add(filter);
            #endregion

            // For an item with OptionID 999, the filter keeps the option with ID 999, and its Name
            // "999option" becomes the cell text.
            object option = cview.IsEmpty ? null : cview.GetItemAt(0);


            String resultValue = option == null ? null : displayMemberProperty.GetValue(option, null).ToString();             

            TextBlock textBlock = new TextBlock();
            textBlock.Text = resultValue;
            return textBlock;



        }
        
    }
}
