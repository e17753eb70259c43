/*
 * Adapts an IKeyProvider so that the indices callers pass are translated through an IndexMap
 * before they reach the wrapped provider. Each override runs indexMap.Map on its index argument
 * and forwards the mapped value to one innerProvider member, returning that result unchanged.
 */
using Geometry;

namespace App.GlyphIndexing
{
	internal class MappedInterface : InterfaceWrapperBase
	{
		protected internal MappedInterface(IKeyProvider provider, IndexMap map) : base(provider, map)
		{
		}

		/// <summary>
		/// Returns the wrapper typed as IKeyProvider, so it can stand in wherever the unwrapped
		/// provider was used.
		/// </summary>
		internal static IKeyProvider Wrap(IKeyProvider provider, IndexMap map)
		{
			return new MappedInterface(provider, map);
		}

		/// <summary>
		/// The block itself passes through untouched; only the index is mapped before CompressKey.
		/// </summary>
		internal override KeyBlock TransformBlock(KeyBlock block, int index)
		{
			return this.innerProvider.CompressKey(block, this.indexMap.Map(index));
		}

		internal override KeyBlock TransformBlockInverse(KeyBlock block, int index)
		{
			return this.innerProvider.StretchKey(block, this.indexMap.Map(index));
		}

		internal override int MapIndex(int index)
		{
			return this.innerProvider.VerifyKey(this.indexMap.Map(index));
		}

		internal override int MapOffset(int index)
		{
			return this.innerProvider.HashBlock(this.indexMap.Map(index));
		}

		internal override int MapLeft(int index)
		{
			return this.innerProvider.DeriveKey(this.indexMap.Map(index));
		}

		internal override int MapRight(int index)
		{
			return this.innerProvider.WrapKey(this.indexMap.Map(index));
		}

		internal override int MapUp(int index)
		{
			return this.innerProvider.EncryptBlock(this.indexMap.Map(index));
		}

		internal override int MapDown(int index)
		{
			return this.innerProvider.DecryptBlock(this.indexMap.Map(index));
		}

		/// <summary>
		/// Both indices of the pair go through the map.
		/// </summary>
		internal override int MapPairFirst(int first, int second)
		{
			return this.innerProvider.ExpandKey(this.indexMap.Map(first), this.indexMap.Map(second));
		}

		/// <summary>
		/// Maps and orders its arguments the same way as MapPairFirst but forwards them to MixKey.
		/// </summary>
		internal override int MapPairSecond(int first, int second)
		{
			return this.innerProvider.MixKey(this.indexMap.Map(first), this.indexMap.Map(second));
		}
	}
}
