/*
 * Exception for an invalid bitfield; its constructors pass any message and inner exception
 * straight to Exception.
 */
using System;

namespace DranoVo
{
    public class InvalidBitfieldException : Exception
    {
        public InvalidBitfieldException() { }

        public InvalidBitfieldException(string message) : base(message)
        {
        }

        public InvalidBitfieldException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
