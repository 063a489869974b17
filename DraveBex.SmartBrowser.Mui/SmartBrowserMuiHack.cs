/*
 * Declares a class that has no members and no behavior.
 */
namespace DraveBex.SmartBrowser.Mui;

public class SmartBrowserMuiHack
{
    // Empty
}
