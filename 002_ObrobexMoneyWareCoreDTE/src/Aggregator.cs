/*
 * Splits one aggregate string into parts, either on a delimiter character or by a list of 1-based
 * character ranges, using the settings that Field.Validate checks for aggregator-typed fields.
 */
using System.Collections.Generic;

namespace Obrobex.MoneyWare.Core.DTE
{
    public class Aggregator
    {
        private SplitType splitType;
        private char splitDelimiter;
        private IList<PositionInfo> positionDetails;

        public SplitType AggregatorType { get => splitType; set => splitType = value; }
        public char Delimiter { get => splitDelimiter; set => splitDelimiter = value; }
        public IList<PositionInfo> PositionDetails { get => positionDetails; set => positionDetails = value; }

        /// <summary>
        /// Gets the split data.
        /// </summary>
        /// <param name="aggregateValue">The aggregate value.</param>
        public string[] GetSplitData(string aggregateValue)
        {
            DTEEventSource.Log.GetSplitDataInitiated(System.Threading.Thread.CurrentPrincipal.Identity.Name, aggregateValue);
            string[] splitValues = null;
            if (!string.IsNullOrEmpty(aggregateValue))
            {
                // Delimiter splitting is used only when the type is Delimiter and the delimiter is
                // not '\0'. Otherwise a non-empty position list is used, whatever AggregatorType
                // says. For example, "A;B;;C" split on ';' gives four parts, the third of them
                // empty.
                if (this.AggregatorType == SplitType.Delimiter && this.Delimiter != '\0')
                {
                    splitValues = aggregateValue.Split(this.Delimiter);
                }
                else if (this.PositionDetails != null && this.PositionDetails.Count > 0)
                {
                    // There is one output slot per PositionInfo, in list order, and ranges are
                    // 1-based and inclusive. With "ABCDEFGH", (1,3) gives "ABC", (6,12) runs past
                    // the end and gives "FGH", and (10,12) starts past the end and gives null.
                    int i = 0;
                    splitValues = new string[this.PositionDetails.Count];
                    foreach (PositionInfo position in this.PositionDetails)
                    {
                        if (position.StartPosition > aggregateValue.Length)
                        {
                            splitValues[i] = null;
                        }
                        else if (position.EndPosition > aggregateValue.Length)
                        {
                            splitValues[i] = aggregateValue.Substring(
                                position.StartPosition - 1);
                        }
                        else
                        {
                            splitValues[i] = aggregateValue.Substring(
                                position.StartPosition - 1,
                                position.EndPosition - position.StartPosition + 1);
                        }
                        i++;
                    }
                }
            }
            DTEEventSource.Log.GetSplitDataCompleted(System.Threading.Thread.CurrentPrincipal.Identity.Name, aggregateValue);
            // Returns null when the input is null or empty, or when neither split setting applies.
            return splitValues;
        }
    }
}
