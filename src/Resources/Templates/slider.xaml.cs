using System.Windows;

namespace FlowTraySkin.Resources.Templates
{
    public partial class Slider : ResourceDictionary
    {
    }
}
