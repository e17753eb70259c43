/*
 * Holds nine free-text string values as a plain serializable record, where each property reads and
 * writes its own backing field directly, with no trimming, validation or change notification.
 */
using System;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.ConstSetting;

namespace MideVan.UserControls.ZB.ZBIntroduceUCtl
{
	/// <summary>
	/// Marked serializable so the runtime can serialize instances by their private fields, which
	/// means renaming a field changes the serialized shape.
	/// </summary>
	[Serializable]
	public class ZBIntroduceInfo_MY_GT
	{
		/// <summary>
		/// All nine fields start as null because the constructor assigns nothing, so a reader must
		/// allow for null on any value never set.
		/// </summary>
		private string address;

		private string scale;

		private string quality;

		private string environment;

		private string geology;

		private string features;

		private string other;

		private string important;

		private string eval;

		public string Address
		{
			get
			{
				return this.address;
			}
			set
			{
				this.address = value;
			}
		}

		public string Scale
		{
			get
			{
				return this.scale;
			}
			set
			{
				this.scale = value;
			}
		}

		public string Quality
		{
			get
			{
				return this.quality;
			}
			set
			{
				this.quality = value;
			}
		}

		public string Environment
		{
			get
			{
				return this.environment;
			}
			set
			{
				this.environment = value;
			}
		}

		public string Geology
		{
			get
			{
				return this.geology;
			}
			set
			{
				this.geology = value;
			}
		}

		public string Features
		{
			get
			{
				return this.features;
			}
			set
			{
				this.features = value;
			}
		}

		public string Other
		{
			get
			{
				return this.other;
			}
			set
			{
				this.other = value;
			}
		}

		public string Important
		{
			get
			{
				return this.important;
			}
			set
			{
				this.important = value;
			}
		}

		public string Eval
		{
			get
			{
				return this.eval;
			}
			set
			{
				this.eval = value;
			}
		}

		public ZBIntroduceInfo_MY_GT()
		{
		}
	}
}
