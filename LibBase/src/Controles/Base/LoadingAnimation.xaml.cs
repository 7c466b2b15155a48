using System.Windows.Controls;

namespace LibBase.Controles.Base
{
    /// <summary>
    /// Interaction logic for LoadingAnimation.xaml
    /// </summary>
    public partial class LoadingAnimation : UserControl
    {
        public LoadingAnimation()
        {
            // Builds the eighteen named blocks and the Loaded trigger that begins the storyboard.
            InitializeComponent();
        }
    }
}
