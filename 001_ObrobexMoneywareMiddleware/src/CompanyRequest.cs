/*
 * Company reference data, with request and response types built on the reference-data base
 * classes. Each Company record holds names, capital figures, an address, associate and sponsor
 * flags with date ranges, market codes, and its own sector and rating lists. The response returns
 * companies as a list. XmlSerializer writes a null IsNullable string as an empty element flagged
 * xsi:nil instead of leaving the element out.
 */
using System;
using System.Collections.Generic;

namespace Obrobex.Moneyware.Middleware
{
    #region COMPANY_API

    public class Company
    {
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string Name { get; set; }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string ShortName { get; set; }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string WebSiteAddress { get; set; }

        /// <summary>
        /// Capital figures are optional doubles, where null means not supplied. No range is
        /// enforced on the percentage.
        /// </summary>
        public System.Nullable<System.Double> Capital { get; set; }

        public System.Nullable<System.Double> PaidCapitalPercent { get; set; }

        public System.Nullable<System.Double> IssuedDebtShare { get; set; }

        public System.Nullable<System.Double> IssuedDebtNominalValue { get; set; }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string CompanyType { get; set; }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string HoldingCompany { get; set; }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string AddressLine1 { get; set; }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string AddressLine2 { get; set; }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string AddressCity { get; set; }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string AddressPincode { get; set; }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string AddressState { get; set; }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string Country { get; set; }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string PhoneNumber { get; set; }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string FaxNumber { get; set; }

        /// <summary>
        /// HasAssociate and HasSponsor are strings, and their start and end dates below are stored
        /// separately. Nothing ties a flag to its dates or checks that a start date precedes its
        /// end date.
        /// </summary>
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string HasAssociate { get; set; }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string HasSponsor { get; set; }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string HistoricalName { get; set; }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string IsActive { get; set; }

        public System.Nullable<System.DateTime> HasAssociateStartDate { get; set; }

        public System.Nullable<System.DateTime> HasAssociateEndDate { get; set; }

        public System.Nullable<System.DateTime> HasSponsorStartDate { get; set; }

        public System.Nullable<System.DateTime> HasSponsorEndDate { get; set; }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string Bloomberg { get; set; }

        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string Reuter { get; set; }

        /// <summary>
        /// Each list serializes as one wrapper element holding one element per item, and a null
        /// list is left out.
        /// </summary>
        public List<Sector> Sectors { get; set; }

        public List<Rating> Ratings { get; set; }
    }

    /// <summary>
    /// Adds nothing to ReferenceDataRequest.
    /// </summary>
    public class CompanyRequest : ReferenceDataRequest
    {
    }

    public class CompanyResponse : ReferenceDataResponse
    {
        public System.Collections.Generic.IList<Company> companyResponse { get; set; }
    }

    public class Sector
    {
        public string ManagerType { get; set; }

        /// <summary>
        /// XmlSerializer uses the property name as it is, so this lowercase property becomes a
        /// lowercase element name.
        /// </summary>
        public string sector { get; set; }
    }

    public class Rating
    {
        public string AgencyShortName { get; set; }

        public string ShortTermRating { get; set; }

        public string LongTermRating { get; set; }
    }

    #endregion COMPANY_API
}
