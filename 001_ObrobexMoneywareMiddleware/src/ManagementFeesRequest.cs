/*
 * A request for management fees over a range that ends today, sized by Duration counted in
 * DurationType units. FromDate and ToDate are worked out from DateTime.Today on every read.
 */
using System;

namespace Obrobex.Moneyware.Middleware
{
    public class ManagementFeesRequest : BaseRequest
    {
        public int Duration { get; set; }

        public DurationType DurationType { get; set; }

        public DateTime FromDate
        {
            get
            {
                DateTime fromDate = DateTime.Today;
                DateTime toDate = DateTime.Today;
                switch (this.DurationType)
                {
                    case DurationType.Day:
                        // The day count includes today: Duration 7 gives today minus 6 days, which
                        // covers seven days, and Duration 0 gives tomorrow.
                        fromDate = DateTime.Today.AddDays(-Duration + 1);
                        break;
                    case DurationType.Month:
                        // A month range starts on the first of a month: Duration 3 steps back 2
                        // months, giving the current month and the two before it.
                        toDate = DateTime.Today.AddMonths(-Duration + 1);
                        fromDate = new DateTime(toDate.Year, toDate.Month, 1);
                        break;
                    case DurationType.Year:
                        // A year range keeps the current month instead of moving to January:
                        // Duration 2 goes back one year and takes the first of that month.
                        toDate = DateTime.Today.AddYears(-Duration + 1);
                        fromDate = new DateTime(toDate.Year, toDate.Month, 1);
                        break;
                    // Any other DurationType leaves FromDate at today, so the range is a single
                    // day.
                    default:
                        break;
                }
                return fromDate;
            }
        }

        public DateTime ToDate
        {
            get
            {
                return DateTime.Today;
            }
        }

    }
}
