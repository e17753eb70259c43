/*
 * Holds one set of bid-method settings as ten text values that callers read and write freely. Each
 * property passes straight to its private field, with no parsing or validation, and nothing here
 * checks how the weights relate to each other.
 */
using System.Windows.Forms;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public class ZBBidMethod_MY_GL
    {
		/// <summary>
		/// Every field starts as null, since the constructor sets none; readers must allow for
		/// that.
		/// </summary>
		private string bidMethod;

		/// <summary>
		/// Weights are kept as strings, so callers parse them and any text passes through
		/// unchanged.
		/// </summary>
		private string agenciesWeight;

		private string priceWeight;

		private string designWeight;

		private string isOpen;

		private string perfectCompetitionLawWeight;

		private string competitionMustLawWeight;

		private string valueMethodLawWeight;

		private string auditMethod;

		private string extractionNumber;

		public string BidMethod
		{
			get
			{
				return this.bidMethod;
			}
			set
			{
				this.bidMethod = value;
			}
		}

		public string AgenciesWeight
		{
			get
			{
				return this.agenciesWeight;
			}
			set
			{
				this.agenciesWeight = value;
			}
		}

		public string PriceWeight
		{
			get
			{
				return this.priceWeight;
			}
			set
			{
				this.priceWeight = value;
			}
		}

		public string DesignWeight
		{
			get
			{
				return this.designWeight;
			}
			set
			{
				this.designWeight = value;
			}
		}

		/// <summary>
		/// IsOpen is text, not a flag; whatever string is set comes back as is.
		/// </summary>
		public string IsOpen
		{
			get
			{
				return this.isOpen;
			}
			set
			{
				this.isOpen = value;
			}
		}

		public string PerfectCompetitionLawWeight
		{
			get
			{
				return this.perfectCompetitionLawWeight;
			}
			set
			{
				this.perfectCompetitionLawWeight = value;
			}
		}

		public string CompetitionMustLawWeight
		{
			get
			{
				return this.competitionMustLawWeight;
			}
			set
			{
				this.competitionMustLawWeight = value;
			}
		}

		public string ValueMethodLawWeight
		{
			get
			{
				return this.valueMethodLawWeight;
			}
			set
			{
				this.valueMethodLawWeight = value;
			}
		}

		public string AuditMethod
		{
			get
			{
				return this.auditMethod;
			}
			set
			{
				this.auditMethod = value;
			}
		}

		public string ExtractionNumber
		{
			get
			{
				return this.extractionNumber;
			}
			set
			{
				this.extractionNumber = value;
			}
		}


        /// <summary>
        /// Does no work, so all ten properties stay null until assigned.
        /// </summary>
        public ZBBidMethod_MY_GL()
        {
        }
	}
}
