/*
 * Declares three callback signatures: no arguments, one int, and the usual sender-plus-EventArgs
 * pair.
 */
using System;

namespace MideVan.mivadex
{
    public delegate void VoidMethod();
    public delegate void VoidMethodOnePara( int value );
    public delegate void VoidMethodTwoPara( System.Object sender, System.EventArgs e );
}
