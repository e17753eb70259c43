/*
 * Exception that carries only a message, based on ApplicationException.
 */
namespace App.Names
{
    using System;
    internal class InvalidPasswordException2 : ApplicationException
    {
        public InvalidPasswordException2(string message) : base(message)
        {
        }

    }
}
