/*
 * Exception for an invalid command; its constructors pass any message and inner exception straight
 * to Exception.
 */
using System;

namespace DranoVo
{
    public class InvalidCommandException : Exception
    {
        public InvalidCommandException() { }

        public InvalidCommandException(string message) : base(message)
        {
        }

        public InvalidCommandException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
