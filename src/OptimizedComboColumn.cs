using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Telerik.Windows.Data;
using System.Reflection;
using Telerik.Windows.Controls;

namespace ComboColumnPerformance_WPF
{
    public class OptimizedComboColumn : Telerik.Windows.Controls.GridViewComboBoxColumn
    {
        

        public override FrameworkElement CreateCellElement(Telerik.Windows.Controls.GridView.GridViewCell cell, object dataItem)
        {


            #region

            QueryableCollectionView cview = new QueryableCollectionView(this.ItemsSource);

            
            Type type = cview.IsEmpty ? null : cview.GetItemAt(0).GetType();

            System.Reflection.PropertyInfo prop2 =  dataItem.GetType().GetProperty(this.DataMemberBinding.Path.Path);
            System.Reflection.PropertyInfo prop1 = type == null ? null : type.GetProperty(this.DisplayMemberPath);
            object s = prop2.GetValue(dataItem, null);

            FilterDescriptor a1 = new FilterDescriptor(this.SelectedValueMemberPath, Telerik.Windows.Data.FilterOperator.IsEqualTo, s);

            cview.FilterDescriptors.Add(a1);
            TextBlock tb = new TextBlock();
            #endregion

            object ob = cview.IsEmpty ? null : cview.GetItemAt(0);


            String resultValue = ob == null ? null : prop1.GetValue(ob, null).ToString();             

            TextBlock xx = new TextBlock();
            xx.Text = resultValue;
            return xx;



        }
        
    }
}
