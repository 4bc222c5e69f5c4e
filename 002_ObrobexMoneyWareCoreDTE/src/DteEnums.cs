/*
 * Declares the condition names for date rules, plus settings for duplicate records, error
 * handling, file types and log status. Members carry no explicit numbers, so each enum counts from
 * 0 in declaration order, and inserting a member changes the numbers after it.
 */
using System;
using System.ComponentModel;

namespace Obrobex.MoneyWare.Core.DTE
{
    /// <summary>
    /// DateCondition Enum with all conditions that can be used for Date
    /// LaterThan/LaterThanOrSameAs/EarlierThan/EarlierThanOrSameAs/SameAs/NotSameAs/Between/
    /// </summary>
    public enum DateCondition
    {
        LaterThan, LaterThanOrSameAs, EarlierThan, EarlierThanOrSameAs, SameAs, NotSameAs, Between
    }

    /// <summary>
    /// Enum for Date Dependency Then
    /// ShouldBeLaterThan/ShouldBeLaterThanOrSameAs/ShouldBeEarlierThan/ShouldBeEarlierThanOrSameAs/ShouldBeSameAs/ShouldNotBeSameAs/ShouldBeBetween/ShouldBeBlank/ShouldNotBeHoliday/ShouldNotBeOneOf/ShouldBeAFormat
    /// </summary>
    public enum DateDependencyThen
    {
        ShouldBeLaterThan, ShouldBeLaterThanOrSameAs, ShouldBeEarlierThan, ShouldBeEarlierThanOrSameAs, ShouldBeSameAs, ShouldNotBeSameAs, ShouldBeBetween, ShouldBeBlank, ShouldNotBeHoliday, ShouldNotBeOneOf, ShouldBeAFormat
    }

    /// <summary>
    /// Enum for Date Dependency When.
    /// LaterThan/LaterThanOrSameAs/EarlierThan/EarlierThanOrSameAs/SameAs/NotSameAs/Between/NotAHoliday/LookUpAgainst/Format
    /// </summary>
    public enum DateDependencyWhen
    {
        LaterThan, LaterThanOrSameAs, EarlierThan, EarlierThanOrSameAs, SameAs, NotSameAs, Between, NotAHoliday, LookUpAgainst, Format
    }

    public enum DuplicacyBehaviour
    {
        AllowInsertOnly, AllowUpdateOnly
    }

    public enum ExceptionBehaviour
    {
        Abort, Continue
    }

    public enum FileType
    {
        /// <summary>
        /// Each file type's Description text equals its member name.
        /// </summary>
        [Description("XML")]
        XML,

        [Description("Hierarchical")]
        Hierarchical,

        [Description("CSV")]
        CSV,

        [Description("TEXT")]
        TEXT,

        [Description("EXCEL")]
        EXCEL,

        [Description("FIXEDLENGTH")]
        FIXEDLENGTH
    }

    public enum LogStatus
    {
        [Description("Inprogress")]
        Inprogress,

        [Description("Completed")]
        Completed,

        /// <summary>
        /// The one description in this enum that differs from its member name, which it spells with
        /// spaces.
        /// </summary>
        [Description("Completed with Exceptions")]
        CompletedWithExceptions,

        [Description("Failed")]
        Failed

    }
}
