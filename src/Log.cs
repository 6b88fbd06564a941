/*
 * Defines three logging levels and a static Write method whose body is empty.
 */
namespace Stock
{
    public enum LoggingLevel
    {
        Low,
        Normal,
        High
    }

    public class Log 
	{
        public static void Write(string text, LoggingLevel level)
        {
        }
    }
}
