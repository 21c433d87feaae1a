using System;

namespace LS.Exceptions
{
    /// <summary>An error the code raises itself, with a message for the user; not logged as a fault.</summary>
    public class CustomException : Exception
    {
        public CustomException(string message) : base(message) { }
    }
}
