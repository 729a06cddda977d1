// Stand-in for Telerik UI for WPF (Telerik.Windows.Data), which no registry here serves.
// Written from the callers in src/ alone: only the members they use.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Telerik.Windows.Data
{
    public enum FilterOperator
    {
        IsEqualTo
    }

    public class FilterDescriptor
    {
        private readonly string member;
        private readonly object value;

        /// <summary>
        /// This stub ignores the operator and always tests equality; Telerik applies the given
        /// operator.
        /// </summary>
        public FilterDescriptor(string member, FilterOperator filterOperator, object value)
        {
            this.member = member;
            this.value = value;
        }

        internal static object ValueOf(object item, string member)
        {
            return item.GetType().GetProperty(member).GetValue(item, null);
        }

        internal bool Matches(object item)
        {
            return object.Equals(ValueOf(item, this.member), this.value);
        }
    }

    public class QueryableCollectionView
    {
        private readonly IEnumerable source;
        private readonly List<FilterDescriptor> filterDescriptors = new List<FilterDescriptor>();

        public QueryableCollectionView(IEnumerable source)
        {
            this.source = source;
        }

        public List<FilterDescriptor> FilterDescriptors
        {
            get { return this.filterDescriptors; }
        }

        public bool IsEmpty
        {
            get { return !this.Filtered().Any(); }
        }

        public object GetItemAt(int index)
        {
            return this.Filtered().ElementAt(index);
        }

        // The view holds only the items that pass every filter descriptor.
        private IEnumerable<object> Filtered()
        {
            return this.source.Cast<object>().Where(item => this.FilterDescriptors.All(f => f.Matches(item)));
        }
    }
}
