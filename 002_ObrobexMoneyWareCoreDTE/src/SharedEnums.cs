/*
 * Shared enums for padding, splitting, sorting, section type and approval status, several carrying
 * Description text.
 */
using System;
using System.ComponentModel;

namespace Obrobex.MoneyWare.Core.DTE
{
    #region ENUMS
    /// <summary>
    /// Direction: Left, Right
    /// </summary>
    public enum PaddingDirection
    {
        Left, Right
    }

    /// <summary>
    /// Split Type: ByDelimiter, ByPosition
    /// </summary>
    public enum SplitType
    {
        /// <summary>
        /// The descriptions "ByDelimiter" and "ByPosition" differ from the member names Delimiter
        /// and Position.
        /// </summary>
        [Description("ByDelimiter")]
        Delimiter,
        [Description("ByPosition")]
        Position
    }

    /// <summary>
    /// Sort Order: Ascending, Descending
    /// </summary>
    public enum SortOrder
    {
        /// <summary>
        /// Numbering starts at 1, so default(SortOrder) is 0 and matches no member.
        /// </summary>
        [Description("Ascending")]
        Ascending = 1,
        [Description("Descending")]
        Descending = 2
    }

    /// <summary>
    /// Section Type: Header, Detail, Footer
    /// </summary>
    public enum SectionType
    {
        [Description("Header")]
        Header,
        [Description("Detail")]
        Detail,
        [Description("Footer")]
        Footer,
        /// <summary>
        /// None is last, so an unset SectionType is Header, not None.
        /// </summary>
        [Description("None")]
        None
    }

    public enum Status
    {
        [Description("Draft")]
        Draft,

        [Description("Approved")]
        Approved,

        [Description("AwaitingApproval")]
        AwaitingApproval

    }
    #endregion
}
