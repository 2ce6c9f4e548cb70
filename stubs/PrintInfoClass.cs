// Stand-in for the native time-chart control (which cannot be had on Linux): the print settings
// object, which programs create with new.
namespace GarleVia
{
    public class PrintInfoClass : PrintInfo
    {
    }
}
