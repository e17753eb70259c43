// The RevokeMode enum that alroTor's TrustCAConfig holds and no file declares, with the member it names.
namespace alroTor.selrolio
{
    /// <summary>
    /// How a certificate's revocation is checked.
    /// </summary>
    public enum RevokeMode
    {
        Nocheck
    }
}
