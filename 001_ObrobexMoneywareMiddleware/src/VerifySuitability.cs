/*
 * VerifySuitabilityRequest names a client by UCC, plus segment, system, product and channel, for a
 * suitability check. VerifySuitabilityResponse returns the outcome as strings: an error flag and
 * message, status and description, concentration, product and override values. Every field starts
 * as string.Empty, so unset values read as empty, though each setter still accepts null.
 */
namespace Obrobex.Moneyware.Middleware
{
    #region VERIFY SUITABILITY REQUEST

    public class VerifySuitabilityRequest : BaseRequest
    {
        private string ucc = string.Empty;
        public string UCC
        {
            get { return ucc; }
            set { ucc = value; }
        }

        private string segment = string.Empty;
        public string Segment
        {
            get { return segment; }
            set { segment = value; }
        }

        /// <summary>
        /// Inside this class the name System now means this property, so any use of the System
        /// namespace here needs global::System.
        /// </summary>
        private string system = string.Empty;
        public string System
        {
            get { return system; }
            set { system = value; }
        }

        private string productId = string.Empty;
        public string ProductId
        {
            get { return productId; }
            set { productId = value; }
        }

        private string productchannel = string.Empty;

        public string ProductChannel       
        {
            get { return productchannel; }
            set { productchannel = value; }
        }
    }
    #endregion

    #region VERIFY SUITABILITY RESPONSE
    public class VerifySuitabilityResponse : BaseResponse
    {
        /// <summary>
        /// A string rather than a bool, so callers compare its text. An unset response reads as
        /// empty, which is neither a yes nor a no.
        /// </summary>
        private string isError = string.Empty;
        public string IsError
        {
            get { return isError; }
            set { isError = value; }
        }

        private string productCode = string.Empty;
        public string ProductCode
        {
            get { return productCode; }
            set { productCode = value; }
        }

        private string errorMessage = string.Empty;
        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        private string customerId = string.Empty;
        public string CustomerId
        {
            get { return customerId; }
            set { customerId = value; }
        }

        /// <summary>
        /// Status and its description travel as two separate strings, and nothing keeps them
        /// consistent.
        /// </summary>
        private string productSuitabilityStatus = string.Empty;
        public string ProductSuitabilityStatus
        {
            get { return productSuitabilityStatus; }
            set { productSuitabilityStatus = value; }
        }

        private string productSuitabilityStatusDescription = string.Empty;
        public string ProductSuitabilityStatusDescription
        {
            get { return productSuitabilityStatusDescription; }
            set { productSuitabilityStatusDescription = value; }
        }

        private string concentrationCheck = string.Empty;
        public string ConcentrationCheck
        {
            get { return concentrationCheck; }
            set { concentrationCheck = value; }
        }

        private string isProdCon = string.Empty;
        public string IsProdCon
        {
            get { return isProdCon; }
            set { isProdCon = value; }
        }

        private string overrideStatus = string.Empty;
        public string OverrideStatus
        {
            get { return overrideStatus; }
            set { overrideStatus = value; }
        }
    }
    #endregion
}
