/*
 * Declares a debug callback taking a message and its data, and private powers of ten from 1e-3 to
 * 1e-7 in DoubleExtensions.
 */
namespace CaltaZo
{
    public delegate void DebugEvent(string message, string data);

    public static partial class DoubleExtensions
    {
        
        private const double _3 = 1E-3;
        private const double _4 = 1E-4;
        private const double _5 = 1E-5;
        private const double _6 = 1E-6;
        private const double _7 = 1E-7;

    }
}
