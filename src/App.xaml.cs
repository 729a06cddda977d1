using System.Windows;

namespace ComboColumnPerformance_WPF
{
    public partial class App : Application
    {
    }
}
