/*
 * Code-behind for a window that only loads its XAML-defined layout and adds no behaviour.
 */
using System.Windows;
using System.Windows.Controls;

namespace miniWE
{
    /// <summary>
    /// Window2.xaml 的交互逻辑
    /// </summary>
    public partial class Window2 : Window
    {
        public Window2()
        {
            InitializeComponent();
        }
    }
}
