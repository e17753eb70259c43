/*
 * Five integer indexes with no logic; each starts at zero until something sets it.
 */
namespace App.Codec.State
{
    internal class DecodeState
    {
        internal int FirstIndex = 0;
        internal int SecondIndex = 0;
        internal int ThirdIndex = 0;
        internal int FourthIndex = 0;
        internal int FifthIndex = 0;
    }
}
