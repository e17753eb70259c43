/*
 * A command that carries only its operator kind, with no path or image data.
 */
using App.GlyphData;
using App.Transforms;

namespace App.GlyphIndexing
{
	internal class EmptyCommand : OperatorParser
	{
		internal EmptyCommand(CommandKind kind)
		{
			Operator = kind;
		}
	}
}
