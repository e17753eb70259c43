/*
 * Carries a message for validation failures raised while preparing segment data.
 */
using System;

namespace App.Errors
{
	internal class PreparationException : ApplicationException
	{
		public PreparationException(string message) : base(message)
		{
		}
	}
}
