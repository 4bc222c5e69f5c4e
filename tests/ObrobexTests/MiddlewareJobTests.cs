/*
 * Exercises the middleware types end to end. AES encryption with RSA key wrapping and signing runs
 * against a self-signed certificate pair that openssl creates once per run. Request objects are
 * turned into pipe-separated BSE lines, and requests and logs round-trip through Json.NET. FIXML
 * and bank replies are read through XmlSerializer, and derived values such as narration, fee start
 * dates, channel names and search defaults are checked.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Obrobex.Moneyware.Middleware;
using Obrobex.Moneyware.Middleware.MFCentral;
using Xunit;

namespace ObrobexTests
{
    /// <summary>
    /// The jobs of the middleware types; App.config names rsa.cer and rsa.pfx, made here once.
    /// </summary>
    public class MiddlewareJobTests
    {
        /// <summary>
        /// Static Lazy with the default thread-safe mode, so openssl runs at most once however many
        /// tests read Value; each crypto test reads it first so the files exist in the working
        /// directory before use.
        /// </summary>
        private static readonly Lazy<bool> Certificates = new Lazy<bool>(() =>
        {
            // Self-signed 2048-bit RSA certificate valid for one day; -nodes leaves rsa.key
            // unencrypted so the export step can read it without a passphrase.
            OpenSsl("req -x509 -newkey rsa:2048 -nodes -keyout rsa.key -out rsa.cer -subj /CN=test -days 1");
            // Bundles certificate and key into rsa.pfx with password "test", choosing the older
            // SHA-1/3DES PKCS#12 algorithms instead of OpenSSL's defaults.
            OpenSsl("pkcs12 -export -in rsa.cer -inkey rsa.key -out rsa.pfx -passout pass:test -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1");
            return true;
        });

        private static void OpenSsl(string arguments)
        {
            // Only standard error is redirected, and it is drained before WaitForExit so a full
            // pipe buffer cannot block the child while the test waits on it.
            using (Process process = Process.Start(new ProcessStartInfo("openssl", arguments) { UseShellExecute = false, RedirectStandardError = true }))
            {
                process.StandardError.ReadToEnd();
                process.WaitForExit();
                // A non-zero exit fails the test here instead of later, when a missing certificate
                // file would be harder to trace.
                Assert.Equal(0, process.ExitCode);
            }
        }

        [Fact]
        public void EncryptAesThenDecryptAesGivesThePayloadBackAndWrapsTheKeyForTheBank()
        {
            Assert.True(Certificates.Value);
            byte[] payload = Encoding.UTF8.GetBytes("<XferTrnAddRq>500.00</XferTrnAddRq>");
            StringBuilder log = new StringBuilder();
            EncryptionDecryption crypto = new EncryptionDecryption();
            // Slots of the returned list as the assertions use them: 0 is the base64 RSA-wrapped
            // AES key, 1 the base64 ciphertext, 2 the base64 signature and 3 the raw key bytes.
            ArrayList sent = crypto.EncryptAES(payload, "T1", ref log);

            byte[] key = (byte[])sent[3];
            Assert.Equal(payload, crypto.DecryptAES(Convert.FromBase64String((string)sent[1]), key, Convert.FromBase64String((string)sent[2]), "T1", ref log));
            // The private key from rsa.pfx stands in for the bank; Decrypt with true uses OAEP
            // padding, and it must recover exactly the key in slot 3.
            RSACryptoServiceProvider bank = (RSACryptoServiceProvider)new X509Certificate2("rsa.pfx", "test").PrivateKey;
            Assert.Equal(key, bank.Decrypt(Convert.FromBase64String((string)sent[0]), true));
        }

        [Fact]
        public void AWrongSignatureIsRefused()
        {
            Assert.True(Certificates.Value);
            StringBuilder log = new StringBuilder();
            EncryptionDecryption crypto = new EncryptionDecryption();
            ArrayList first = crypto.EncryptAES(Encoding.UTF8.GetBytes("pay 500"), "T1", ref log);
            ArrayList second = crypto.EncryptAES(Encoding.UTF8.GetBytes("pay 900"), "T1", ref log);
            byte[] foreignSignature = Convert.FromBase64String((string)second[2]);

            // Decrypting the first ciphertext with the second message's signature must yield an
            // empty array rather than throw.
            Assert.Empty(crypto.DecryptAES(Convert.FromBase64String((string)first[1]), (byte[])first[3], foreignSignature, "T1", ref log));
            RSAParameters publicKey = ((RSACryptoServiceProvider)new X509Certificate2("rsa.cer").PublicKey.Key).ExportParameters(false);
            // The signature is over the plaintext and verifies with rsa.cer's public key, so it
            // matches "pay 900" and fails for "pay 500".
            Assert.True(crypto.VerifySignature(Encoding.UTF8.GetBytes("pay 900"), foreignSignature, publicKey));
            Assert.False(crypto.VerifySignature(Encoding.UTF8.GetBytes("pay 500"), foreignSignature, publicKey));
        }

        [Fact]
        public void ClientRegistrationRequestsBecomePipeSeparatedLinesWithPaddedCodes()
        {
            BSEClientRegistrationMFDRequest client = new BSEClientRegistrationMFDRequest { ClientCode = " C1 ", ClientHolding = "SI", ClientOccupationCode = "12" };
            // The BSE line must have 183 fields; ClientCode is trimmed, and the mapping writes
            // back into the request, since ClientTaxStatus, never set, reads "0" afterwards.
            string[] bse = new BSEColumnMappingClientRegistration().BSEColumnMapping(client).Split('|');
            Assert.Equal(183, bse.Length);
            Assert.Equal(new[] { "C1", "00", "12" }, new[] { bse[0], bse[4], bse[7] });
            Assert.Equal("0", client.ClientTaxStatus);

            client.ClientTaxStatus = "3";
            string mfd = new BSEColumnMappingClientRegistration().MFDColumnMapping(client);
            // A tax status of "3" is written as "03"; an occupation code already two digits wide
            // stays as given.
            Assert.StartsWith("C1|SI|03|12|", mfd);
            Assert.Equal(75, mfd.Split('|').Length);

            BSEClientRegistrationMFIRequest institution = new BSEClientRegistrationMFIRequest { ClientCode = "I1", ClientTaxStatus = "21", ClientOccupationCode = "2", ClientType = "P", ClientBankName = "HDFC" };
            string[] mfi = new BSEColumnMappingClientRegistration().MFIColumnMapping(institution).Split('|');
            // For institutions, tax status "21" stays as is and occupation "2" is left-padded to
            // "02".
            Assert.Equal(new[] { "21", "02", "P", "HDFC" }, new[] { mfi[2], mfi[3], mfi[14], mfi[20] });

            BSEClientFactaReportUploadRequest fatca = new BSEClientFactaReportUploadRequest { PAN_RP = "ABCDE1234F", TAX_STATUS = "1", OCC_CODE = "41" };
            string[] line = new BSEColumnMappingClientRegistration().FatcaColumnMapping(fatca).Split('|');
            // The FATCA line has 75 fields, with tax status "1" padded to "01" at index 6 and
            // occupation at index 29.
            Assert.Equal(new object[] { 75, "ABCDE1234F", "01", "41" }, new object[] { line.Length, line[0], line[6], line[29] });

            // Codes left unset come out as a single "0", unpadded, in the MFD, MFI and FATCA lines
            // alike.
            string[] blank = new BSEColumnMappingClientRegistration().MFDColumnMapping(new BSEClientRegistrationMFDRequest { ClientCode = "C2" }).Split('|');
            Assert.Equal(new[] { "0", "0" }, new[] { blank[2], blank[3] });
            blank = new BSEColumnMappingClientRegistration().MFIColumnMapping(new BSEClientRegistrationMFIRequest { ClientCode = "I2" }).Split('|');
            Assert.Equal(new[] { "0", "0" }, new[] { blank[2], blank[3] });
            blank = new BSEColumnMappingClientRegistration().FatcaColumnMapping(new BSEClientFactaReportUploadRequest { PAN_RP = "ABCDE1234F" }).Split('|');
            Assert.Equal(new[] { "0", "0" }, new[] { blank[6], blank[29] });
        }

        [Fact]
        public void PlanAndMandateRequestsBecomeTheirLines()
        {
            BSESWPRegistrationRequest swp = new BSESWPRegistrationRequest { ClientCode = "C1", BseSchemeCode = "S1", InstallmentUnits = "5" };
            // Unlike the registration codes, unset plan fields stay empty between the pipes, with
            // only the given values in their fixed positions.
            Assert.Equal("C1|S1||||||||5||||||", new BSEColumnMappingClientRegistration().MFDColumnMapping(swp));

            BSESTPRegistrationRequest stp = new BSESTPRegistrationRequest { ClientCode = "C1", FromBseSchemeCode = "S1", ToBseSchemeCode = "S2", InstallmentAmount = "100", Installmentunits = "7" };
            Assert.Equal("C1|S1|S2||||||||100|||||||7", new BSEColumnMappingClientRegistration().MFDColumnMapping(stp));

            // The mandate line keeps the same rule: client code and amount, then empty fields for
            // everything unset.
            Assert.Equal("C1|500|||||||", new BSEColumnMappingClientRegistration().MFDBankMandateColumnMapping(new BSEBankMandateDetails { ClientCode = "C1", Amount = "500" }));
        }

        [Fact]
        public void RequestsAndLogsTravelAsJson()
        {
            ManagementFeesRequest request = new ManagementFeesRequest { RequestedBy = "ops", Channel = ChannelType.Vantage, Duration = 3 };
            // RequestHeaders must survive the JSON round trip along with the enum channel and
            // numeric duration.
            request.RequestHeaders["Tenant"] = "1";
            string json = JsonConvert.SerializeObject(request);
            ManagementFeesRequest read = JsonConvert.DeserializeObject<ManagementFeesRequest>(json);
            Assert.Equal(new object[] { "ops", ChannelType.Vantage, 3, "1" }, new object[] { read.RequestedBy, read.Channel, read.Duration, read.RequestHeaders["Tenant"] });
            // TransactionReference is filled without being set: "FMS" followed by exactly 17
            // digits.
            Assert.Matches("^FMS[0-9]{17}$", request.TransactionReference);

            // APILog.ToString emits JSON that JsonConvert can read back, keeping the char Status.
            APILog log = JsonConvert.DeserializeObject<APILog>(new APILog { APIId = "NAV", Status = 'S' }.ToString());
            Assert.Equal(new object[] { "NAV", 'S' }, new object[] { log.APIId, log.Status });
            Assert.Null(JsonConvert.DeserializeObject<User>("{\"MobileNumber\":null}").MobileNumber);
            Assert.Equal("ops", JsonConvert.DeserializeObject<Entitlements>("{\"EntitlementOwner\":\"ops\"}").EntitlementOwner);
            // ICMEntitlement binds the camel-case entitlementOwner property as written.
            Assert.Equal("ops", JsonConvert.DeserializeObject<ICMEntitlement>("{\"entitlementOwner\":\"ops\"}").entitlementOwner);

            MFGenerateSignResponse signed = JsonConvert.DeserializeObject<MFGenerateSignResponse>("{\"signature\":\"c2ln\",\"request\":\"cmVx\"}");
            // The signature and request from the sign response are carried, in that order, into
            // the OTP request's JSON.
            string otp = JsonConvert.SerializeObject(new MFCGenerateOTPRequest(signed));
            Assert.Contains("\"signature\":\"c2ln\",\"request\":\"cmVx\"", otp);
            Assert.Equal("cmVx", new MFCSatementDocumentReq(signed).request);
            Assert.Equal("enc", new MFCDecryptRequest("enc").data);
        }

        [Fact]
        public void FixmlRepliesAreReadThroughXmlSerializer()
        {
            AccountInformationResponse account;
            using (StreamReader reader = new StreamReader("account-reply.xml"))
            {
                // account-reply.xml is read by relative path, so it must be present in the test's
                // working directory; the balance asserted is the second AcctBal entry.
                account = (AccountInformationResponse)new XmlSerializer(typeof(AccountInformationResponse)).Deserialize(reader);
            }
            AcctInqRs inquiry = account.Body.AcctInqResponse.AcctInqRs;
            Assert.Equal(new[] { "001234567890", "Asha Rao", "1600.00", "INR" },
                new[] { inquiry.AcctIdRs.AcctId1, inquiry.CustId.PersonName.Name, inquiry.AcctBal[1].BalAmt.AmountValue, inquiry.AcctBal[1].BalAmt.CurrencyCode });

            string xml = "<FIXML><Body><CustInqResponse><CustInqRs><CustInqAddrInfo><AddrType>Home</AddrType><addressID>7</addressID></CustInqAddrInfo>"
                + "<CustInqAddrInfo><AddrType>Mailing</AddrType></CustInqAddrInfo></CustInqRs></CustInqResponse></Body></FIXML>";
            ClientInformationResponse client = (ClientInformationResponse)new XmlSerializer(typeof(ClientInformationResponse)).Deserialize(new StringReader(xml));
            // The lowercase addressID element binds to AddressID, and the second address entry,
            // with no id, still keeps its own AddrType.
            Assert.Equal("7", client.Body.CustInqResponse.CustInqRs.CustInqAddrInfo[0].AddressID);
            Assert.Equal("Mailing", client.Body.CustInqResponse.CustInqRs.CustInqAddrInfo[1].AddrType);

            xml = "<CustomerBankAccountResponse><AvailableBalance>100.50</AvailableBalance><FFDBalance>20</FFDBalance></CustomerBankAccountResponse>";
            CustomerBankAccountResponse bank = (CustomerBankAccountResponse)new XmlSerializer(typeof(CustomerBankAccountResponse)).Deserialize(new StringReader(xml));
            // Balance adds the two amounts and keeps two decimals: 100.50 + 20 gives "120.50".
            Assert.Equal("120.50", bank.Balance);
        }

        [Fact]
        public void XmlRequestsAreWrittenAndBalanceRepliesRead()
        {
            StringWriter account = new StringWriter();
            new XmlSerializer(typeof(AccountInformationRequest)).Serialize(account, new AccountInformationRequest { AcctId = "001234567890" });
            Assert.Contains("<AcctId>001234567890</AcctId>", account.ToString());

            StringWriter order = new StringWriter();
            InsuranceOrderRequest insurance = new InsuranceOrderRequest { InsuranceOrderInsuredPerson = new System.Collections.Generic.List<InsuranceOrderInsuredPerson> { new InsuranceOrderInsuredPerson { InsName = "Asha" } } };
            new XmlSerializer(typeof(InsuranceOrderRequest)).Serialize(order, insurance);
            // Each insured person in the list is written with its name as an InsName element.
            Assert.Contains("<InsName>Asha</InsName>", order.ToString());

            string xml = "<BalInqResponse><BalInqRs><AcctId><AcctId1>0012</AcctId1></AcctId><AcctBal><BalType>AVAIL</BalType><BalAmt><amountValue>9.50</amountValue></BalAmt></AcctBal></BalInqRs></BalInqResponse>";
            // The lowercase amountValue element binds to AmountValue, and AVAIL is the first and
            // only balance entry.
            BalanceEnquiryResponse balance = (BalanceEnquiryResponse)new XmlSerializer(typeof(BalanceEnquiryResponse)).Deserialize(new StringReader(xml));
            Assert.Equal(new[] { "0012", "9.50" }, new[] { balance.BalInqRs.AcctId.AcctId1, balance.BalInqRs.AcctBal[0].BalAmt.AmountValue });

            xml = "<BalInqResponse><Body><executeFinacleScriptResponse><executeFinacleScript_CustomData><CustAcctInqRs><GenUnifiedAcctsDtls>"
                + "<SaleDtls><AcctId>0012</AcctId></SaleDtls></GenUnifiedAcctsDtls></CustAcctInqRs><Status>SUCCESS</Status></executeFinacleScript_CustomData></executeFinacleScriptResponse></Body></BalInqResponse>";
            // AccountDetailsResponse reads the same BalInqResponse root name, nesting through Body
            // down to the Finacle script data and its Status.
            ExecuteFinacleScript_CustomData accounts = ((AccountDetailsResponse)new XmlSerializer(typeof(AccountDetailsResponse)).Deserialize(new StringReader(xml))).Body.ExecuteFinacleScriptResponse.ExecuteFinacleScript_CustomData;
            Assert.Equal(new[] { "0012", "SUCCESS" }, new[] { accounts.CustAcctInqRs.GenUnifiedAcctsDtls[0].SaleDtls.AcctId, accounts.Status });
        }

        [Fact]
        public void ChannelNarrationFeePeriodAndSearchParametersFollowTheirRules()
        {
            Assert.Equal("Analytics", new ManagementFeesRequest { Channel = ChannelType.Analytics }.GetChannelDescription());
            // A value outside the enum, such as 42, gives "None" instead of a number.
            Assert.Equal("None", new ManagementFeesRequest { Channel = (ChannelType)42 }.GetChannelDescription());

            // The expected suffix uses the current culture's month abbreviation and the current
            // year.
            string period = " for " + DateTime.Now.ToString("MMM") + " " + DateTime.Today.Year;
            // "Management fees" drops its " fees" part in the narration, while "Trustee" is kept
            // whole.
            Assert.Equal("Management" + period, new ManagementFees { FeesExpensesName = "Management fees" }.Narration);
            Assert.Equal("Trustee" + period, new ManagementFees { FeesExpensesName = "Trustee" }.Narration);
            // A duration of 3 days counts today as one, so FromDate is today minus 2; a one-month
            // duration starts on the first of the current month.
            Assert.Equal(DateTime.Today.AddDays(-2), new ManagementFeesRequest { Duration = 3, DurationType = DurationType.Day }.FromDate);
            Assert.Equal(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), new ManagementFeesRequest { Duration = 1, DurationType = DurationType.Month }.FromDate);

            APILogSearchParameter search = new APILogSearchParameter();
            // A freshly built search parameter passes its own IsValid check.
            Assert.True(search.IsValid(search));
            // ToString writes indented JSON with SortColumn defaulting to "Id" here and "JobName"
            // for job searches, and the job form reads back through JsonConvert.
            Assert.Contains("\"SortColumn\": \"Id\"", search.ToString());
            Assert.Contains("\"SortColumn\": \"JobName\"", new JobSearchParameter().ToString());
            Assert.Equal("Nightly", JsonConvert.DeserializeObject<JobSearchParameter>(new JobSearchParameter { JobName = "Nightly" }.ToString()).JobName);
        }
    }
}
