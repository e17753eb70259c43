/*
 * Holds the same ten text settings as ZBBidMethod_MY_GL, member for member, in a separate type.
 * Each property reads and writes its private field directly, with no checks or conversion, so the
 * caller decides what the values mean.
 */
using System.Windows.Forms;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public class ZBBidMethod_MY_SG
    {
		/// <summary>
		/// Every field is null until assigned, because the constructor leaves them untouched.
		/// </summary>
		private string bidMethod;

		/// <summary>
		/// Numeric weights live as strings here, so parsing and range checks fall to the caller.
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
		/// IsOpen holds text, not a boolean; no conversion happens on get or set.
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
        /// An empty constructor, so a fresh object carries only nulls.
        /// </summary>
        public ZBBidMethod_MY_SG()
        {
        }
    }
}
