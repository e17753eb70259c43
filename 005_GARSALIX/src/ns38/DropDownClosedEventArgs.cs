/*
 * Carries how a drop-down list closed: whether the choice was confirmed, whether to move backward,
 * and a point. IsConfirmed and IsBackward read the first two.
 */
using System;
using System.Drawing;

namespace ns38
{
	internal class DropDownClosedEventArgs : EventArgs
	{
		private bool confirmed;

		private bool backward;

		private Point location;

		public DropDownClosedEventArgs(bool confirmed, bool backward, Point location)
		{
			this.confirmed = confirmed;
			this.backward = backward;
			this.location = location;
		}

		public bool IsConfirmed()
		{
			return this.confirmed;
		}

		public bool IsBackward()
		{
			return this.backward;
		}
	}
}
