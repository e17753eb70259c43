/*
 * Discard takes a message string and does nothing with it.
 */
namespace App.Pdf {
	internal class NoOpHandler {
		internal static void Discard(string message) {
		}
	}
}
