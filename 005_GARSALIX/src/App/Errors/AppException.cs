/*
 * Declares an assembly-internal exception, derived from ApplicationException, that is built only
 * from a message string.
 */
using System;

namespace App.Errors
{
	internal class AppException : ApplicationException
	{
		public AppException(string message) : base(message)
		{
		}
	}
}
