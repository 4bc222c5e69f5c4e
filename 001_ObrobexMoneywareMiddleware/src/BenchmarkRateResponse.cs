/*
 * Extends the reference-data response with a list of BenchmarkRate entries.
 */
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    public class BenchmarkRateResponse : ReferenceDataResponse
    {
        public IList<BenchmarkRate> benchmarkResponse { get; set; }

    }
}
