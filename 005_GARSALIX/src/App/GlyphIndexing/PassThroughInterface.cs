/*
 * Wraps an IKeyProvider as MappedInterface does, but its two block transforms hand the caller's
 * index straight to CompressKey and StretchKey; these overrides never consult the IndexMap given
 * to the constructor.
 */
using Geometry;

namespace App.GlyphIndexing
{
	internal class PassThroughInterface : InterfaceWrapperBase
	{
		protected internal PassThroughInterface(IKeyProvider provider, IndexMap map) : base(provider, map)
		{
		}

		internal static IKeyProvider Wrap(IKeyProvider provider, IndexMap map)
		{
			return new PassThroughInterface(provider, map);
		}

		internal override KeyBlock TransformBlock(KeyBlock block, int index)
		{
			return this.innerProvider.CompressKey(block, index);
		}

		internal override KeyBlock TransformBlockInverse(KeyBlock block, int index)
		{
			return this.innerProvider.StretchKey(block, index);
		}
	}
}
