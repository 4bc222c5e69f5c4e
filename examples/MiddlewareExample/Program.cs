/*
 * Example of the middleware types: fills and serializes a management-fees request, reads the
 * FIXML account reply that ships beside it, prints a BSE registration line, and encrypts, decrypts
 * and verifies a payload with the certificates that the README's openssl commands make here.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Obrobex.Moneyware.Middleware;

namespace MiddlewareExample
{
    public static class Program
    {
        public static void Main()
        {
            // A management-fees request covering one month, sent from the client portal channel.
            ManagementFeesRequest request = new ManagementFeesRequest { RequestedBy = "example", Channel = ChannelType.ClientPortal, Duration = 1, DurationType = DurationType.Month };
            // Prints the channel's description next to the request's JSON form.
            Console.WriteLine("Request from {0}: {1}", request.GetChannelDescription(), JsonConvert.SerializeObject(request));

            // A relative path, so the reply file is looked up in the current working directory.
            using (StreamReader reader = new StreamReader("account-reply.xml"))
            {
                // The reply is deserialized as the whole envelope, and the account record is
                // reached through its Body.
                AcctInqRs account = ((AccountInformationResponse)new XmlSerializer(typeof(AccountInformationResponse)).Deserialize(reader)).Body.AcctInqResponse.AcctInqRs;
                foreach (var balance in account.AcctBal)
                {
                    Console.WriteLine("Account {0} of {1}: {2} {3} {4}", account.AcctIdRs.AcctId1, account.CustId.PersonName.Name, balance.BalType, balance.BalAmt.AmountValue, balance.BalAmt.CurrencyCode);
                }
            }

            BSEClientRegistrationMFDRequest client = new BSEClientRegistrationMFDRequest { ClientCode = "C1", ClientHolding = "SI", ClientTaxStatus = "1", ClientOccupationCode = "2", ClientAppName1 = "Asha Rao" };
            // MFDColumnMapping builds the registration line from the client's fields.
            Console.WriteLine("BSE line: {0}", new BSEColumnMappingClientRegistration().MFDColumnMapping(client));

            StringBuilder log = new StringBuilder();
            EncryptionDecryption crypto = new EncryptionDecryption();
            byte[] payload = Encoding.UTF8.GetBytes("<XferTrnAddRq>500.00</XferTrnAddRq>");
            // The example reads the returned ArrayList by position: items 1 and 2 are Base64
            // strings and item 3 is a byte array. The log collects messages from the call.
            ArrayList sent = crypto.EncryptAES(payload, "example", ref log);
            // The arguments are decoded item 1, raw item 3 and decoded item 2, with the same
            // "example" argument given to both calls.
            byte[] received = crypto.DecryptAES(Convert.FromBase64String((string)sent[1]), (byte[])sent[3], Convert.FromBase64String((string)sent[2]), "example", ref log);
            Console.WriteLine("Decrypted and verified: {0}", Encoding.UTF8.GetString(received));
        }
    }
}
