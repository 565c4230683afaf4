/*
 * Exposes a static CreateTestCoding method whose body is empty, so calling it does nothing.
 */
using CaltaZo.Services;


namespace CaltaZo.Coding.DB.VWTP
{
    static class TestCodings
    {
        public static void CreateTestCoding() {
        }
    }
}
