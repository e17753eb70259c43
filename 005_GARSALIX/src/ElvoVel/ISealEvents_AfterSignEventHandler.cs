/*
 * Parameterless handler type for the AfterSign event, hidden from COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace ElvoVel;

[ComVisible(false)]
public delegate void ISealEvents_AfterSignEventHandler();
