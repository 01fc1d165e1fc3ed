// Stand-in for WPF's System.Windows.Rect and the System.Windows.Automation namespace, which .NET on Linux lacks.
namespace System.Windows
{
    public readonly record struct Rect(double Left, double Top, double Width, double Height);
}

namespace System.Windows.Automation
{
}
