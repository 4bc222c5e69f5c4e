/*
 * Holds one 1-based, inclusive character range that Aggregator.GetSplitData cuts out of an
 * aggregate value.
 */
namespace Obrobex.MoneyWare.Core.DTE
{
    public class PositionInfo
    {
        private int startPosition;
        private int endPosition;
        public int StartPosition { get => startPosition; set => startPosition = value; }
        public int EndPosition { get => endPosition; set => endPosition = value; }
    }
}
