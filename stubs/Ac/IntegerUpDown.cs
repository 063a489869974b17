// Stand-in for Ac.WpfControls.IntegerUpDown, a WPF control of the Ac libraries: the type only, so that
// DraveBex's preloader compiles. WPF: compiled, never run here.
namespace Ac.WpfControls
{
    public class IntegerUpDown : System.Windows.Controls.Control { }
}
