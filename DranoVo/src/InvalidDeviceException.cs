/*
 * Exception for an invalid device; its constructors pass any message and inner exception straight
 * to Exception.
 */
using System;

namespace DranoVo
{
    public class InvalidDeviceException : Exception
    {
        public InvalidDeviceException() { }

        public InvalidDeviceException(string message) : base(message)
        {
        }

        public InvalidDeviceException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
