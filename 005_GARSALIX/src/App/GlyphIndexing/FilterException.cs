/*
 * Exception that carries only a message, derived from ApplicationException.
 */
using System;
using System.Runtime.CompilerServices;

namespace App.GlyphIndexing
{
	internal class FilterException : ApplicationException
	{
		public FilterException(string message) : base(message)
		{
		}
	}
}
