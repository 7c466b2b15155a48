using System.Windows.Controls;

namespace LibBase.Controles.Base
{
    /// <summary>
    /// Interaction logic for Block.xaml
    /// </summary>
    public partial class Block : UserControl
    {
        public Block()
        {
            // Loads Block.xaml, whose only content is the empty LayoutRoot grid.
            InitializeComponent();
        }
    }
}
