/*
 * Parameterless handler type for the AfterDelete event, hidden from COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace ElvoVel;

[ComVisible(false)]
public delegate void ISealEvents_AfterDeleteEventHandler();
