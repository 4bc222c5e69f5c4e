/*
 * Holds one postal address with local, alternate-language and foreign variants. Every string field
 * starts as an empty string, so a new Address reads "" everywhere except AddressType, which has no
 * initializer. The properties only store and return values: nothing trims, validates or copies one
 * field into another, so the local, alternate-language and foreign fields stay independent.
 */
namespace Obrobex.Moneyware.Middleware
{
    public class Address
    {
        /// <summary>
        /// Each default is an empty string; assigning null through a setter replaces it, so later
        /// reads return null rather than "".
        /// </summary>
        private string addressLines = string.Empty;
        private string country = string.Empty;
        private string pinOrZIP = string.Empty;
        private string city = string.Empty;
        private string state = string.Empty;
        private string addressLinesInAlternateLanguage = string.Empty;
        private string pinOrZIPInAlternateLanguage = string.Empty;
        private string primaryAddressType = string.Empty;
        private string isMailingAddress = string.Empty;
        private string foreignCountry = string.Empty;
        private string foreignAddressPIN = string.Empty;
        private string foreignAddressCity = string.Empty;
        private string foreignAddressState = string.Empty;

        /// <summary>
        /// Gets or sets the addressLines
        /// </summary>
        public string AddressLines
        {
            // Stored as one string, so multiple lines stay in whatever joined form the caller
            // used.
            get
            {
                return addressLines;
            }

            set
            {
                addressLines = value;
            }
        }

        /// <summary>
        /// Gets or sets the country
        /// </summary>
        public string Country
        {
            get
            {
                return country;
            }

            set
            {
                country = value;
            }
        }

        /// <summary>
        /// Gets or sets the pin/zip
        /// </summary>
        public string PINOrZIP
        {
            // Kept as text rather than a number, so leading zeros and letters in postal codes
            // survive unchanged.
            get
            {
                return pinOrZIP;
            }

            set
            {
                pinOrZIP = value;
            }
        }

        /// <summary>
        /// Gets or sets the city
        /// </summary>
        public string City
        {
            // City, State and Country are not checked against each other or against PINOrZIP.
            get
            {
                return city;
            }

            set
            {
                city = value;
            }
        }

        /// <summary>
        /// Gets or sets the state
        /// </summary>
        public string State
        {
            // State is free text, with no list of allowed values here.
            get
            {
                return state;
            }

            set
            {
                state = value;
            }
        }

        /// <summary>
        /// Gets or sets the address type
        /// </summary>
        public AddressType AddressType { get; set; }

        /// <summary>
        /// Gets or sets the AddressLinesInAlternateLanguage
        /// </summary>
        public string AddressLinesInAlternateLanguage
        {
            // Independent of AddressLines: setting one leaves the other as it was.
            get
            {
                return addressLinesInAlternateLanguage;
            }

            set
            {
                addressLinesInAlternateLanguage = value;
            }
        }

        /// <summary>
        /// Gets or sets the PinOrZIPInAlternateLanguage
        /// </summary>
        public string PinOrZIPInAlternateLanguage
        {
            // Likewise independent of PINOrZIP.
            get
            {
                return pinOrZIPInAlternateLanguage;
            }

            set
            {
                pinOrZIPInAlternateLanguage = value;
            }
        }

        /// <summary>
        /// Gets or sets the PrimaryAddressType
        /// </summary>
        public string PrimaryAddressType
        {
            // A string separate from the AddressType property; this class does not keep the two in
            // step.
            get
            {
                return primaryAddressType;
            }

            set
            {
                primaryAddressType = value;
            }
        }

        /// <summary>
        /// Gets or sets the IsMailingAddress
        /// </summary>
        public string IsMailingAddress
        {
            // A string rather than a bool, so a flag value is kept as text and must be compared as
            // text.
            get
            {
                return isMailingAddress;
            }

            set
            {
                isMailingAddress = value;
            }
        }

        /// <summary>
        /// Gets or sets the ForeignCountry
        /// </summary>
        public string ForeignCountry
        {
            // The foreign fields form a second set beside Country, City, State and PINOrZIP;
            // nothing here copies values between the two sets.
            get
            {
                return foreignCountry;
            }

            set
            {
                foreignCountry = value;
            }
        }

        /// <summary>
        /// Gets or sets the ForeignAddressPIN
        /// </summary>
        public string ForeignAddressPIN
        {
            // Like PINOrZIP, kept as text, so any format is accepted.
            get
            {
                return foreignAddressPIN;
            }

            set
            {
                foreignAddressPIN = value;
            }
        }

        /// <summary>
        /// Gets or sets the ForeignAddressCity
        /// </summary>
        public string ForeignAddressCity
        {
            get
            {
                return foreignAddressCity;
            }

            set
            {
                foreignAddressCity = value;
            }
        }

        /// <summary>
        /// Gets or sets the ForeignAddressState
        /// </summary>
        public string ForeignAddressState
        {
            // ForeignAddressState is free text and is checked against nothing.
            get
            {
                return foreignAddressState;
            }

            set
            {
                foreignAddressState = value;
            }
        }
    }
}
