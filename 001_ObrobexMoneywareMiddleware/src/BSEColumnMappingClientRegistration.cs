/*
 * Flattens one request object into a single pipe-separated line of positional fields. Each public
 * mapping method adds the request's values to the shared dictColumnMapping under integer keys and
 * then calls GetMappingData. GetMappingData walks the entries in the order they were added, turns
 * null or empty values into empty fields, trims the rest and joins them with "|" without a
 * trailing separator. The dictionary lives on the instance and is never cleared, so one instance
 * serves one mapping call: a second call adds key 1 again and Dictionary.Add throws
 * ArgumentException. Where a layout carries tax status and occupation codes, values below 10 get
 * one leading zero before they are added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Obrobex.Moneyware.Middleware
{
    /// <summary>
    /// Every public method returns the finished line rather than the dictionary, and the number of
    /// fields in that line equals the number of Add calls the chosen method makes: 183 for
    /// BSEColumnMapping, 75 for the first MFDColumnMapping overload and for FatcaColumnMapping, 16
    /// for the BSESWPRegistrationRequest overload and 9 for MFDBankMandateColumnMapping. If a
    /// method throws partway, the entries it already added stay in the dictionary, so that instance
    /// should be discarded rather than reused.
    /// </summary>
    public class BSEColumnMappingClientRegistration
    {
        /// <summary>
        /// Holds the values of the record being built, keyed by column number. GetMappingData never
        /// reads the keys; only the enumeration order reaches the output. The keys still matter
        /// while building, because Dictionary.Add rejects a repeated key with ArgumentException
        /// instead of overwriting it.
        /// </summary>
        Dictionary<int, string> dictColumnMapping = new Dictionary<int, string>();
        /// <summary>
        /// Nothing is set up here; the field initializer already gives every new instance its own
        /// empty dictionary, which is the state each mapping method expects to start from.
        /// </summary>
        public BSEColumnMappingClientRegistration()
        {

        }

        /// <summary>
        /// This method is use for client registartion 
        /// </summary>
        /// <param name="objBSEClientRegistrationMFDRequest"></param>
        /// <returns></returns>
        public string BSEColumnMapping(BSEClientRegistrationMFDRequest objBSEClientRegistrationMFDRequest)
        {
            // Builds the 183-field layout with keys 1 to 183 added in ascending order. The output
            // column order is simply the order of these Add calls, so a new column has to be
            // inserted at its place in the sequence and every later key renumbered, or Add will
            // hit a duplicate.
            dictColumnMapping.Add(1, objBSEClientRegistrationMFDRequest.ClientCode);
            dictColumnMapping.Add(2, objBSEClientRegistrationMFDRequest.ClientFirstName);
            dictColumnMapping.Add(3, objBSEClientRegistrationMFDRequest.ClientMiddleName);
            dictColumnMapping.Add(4, objBSEClientRegistrationMFDRequest.ClientLastName);
            // These locals receive the two-digit forms that go into positions 5 and 8; the
            // request's own ClientTaxStatus and ClientOccupationCode are left as their raw text
            // apart from the defaulting just below.
            string validTaxStatus = null;
            string validOccupationCode = null;

            // A null or empty tax status is replaced by "0" on the request's ClientTaxStatus
            // property itself, not only on a local copy of the value, so after this method the
            // request holds "0" there and the padding below turns it into "00".
            if (string.IsNullOrEmpty(objBSEClientRegistrationMFDRequest.ClientTaxStatus)) { objBSEClientRegistrationMFDRequest.ClientTaxStatus = "0"; }
            // The occupation code gets the same "0" default on the request object, which the
            // padding then turns into "00" at position 8.
            if (string.IsNullOrEmpty(objBSEClientRegistrationMFDRequest.ClientOccupationCode)) { objBSEClientRegistrationMFDRequest.ClientOccupationCode = "0"; }

            // Pads by numeric value: the text is parsed with Convert.ToInt32, and anything below
            // 10 gets one leading zero, so "3" becomes "03" and " 7 " parses as 7 and becomes
            // "07". Callers must pass the code unpadded, because "05" parses as 5 and comes out as
            // "005". A non-numeric code makes Convert.ToInt32 throw FormatException, which leaves
            // positions 1 to 4 already in the dictionary.
            if (Convert.ToInt32(string.IsNullOrEmpty(objBSEClientRegistrationMFDRequest.ClientTaxStatus) ? "0" : objBSEClientRegistrationMFDRequest.ClientTaxStatus) < 10)
            {
                // The zero is prepended to the trimmed text, so surrounding spaces never end up
                // between the zero and the digit.
                validTaxStatus = "0" + objBSEClientRegistrationMFDRequest.ClientTaxStatus.Trim();
            }
            else
            {
                // Values of 10 or more are only trimmed and never shortened, so "21" stays "21"
                // and "123" stays three characters long.
                validTaxStatus = objBSEClientRegistrationMFDRequest.ClientTaxStatus.Trim();
            }

            // Position 5 carries the padded tax status, not the request's raw value; gender and
            // date of birth follow as supplied, with no trimming here because GetMappingData trims
            // every value anyway.
            dictColumnMapping.Add(5, validTaxStatus);
            dictColumnMapping.Add(6, objBSEClientRegistrationMFDRequest.ClientGender);
            dictColumnMapping.Add(7, objBSEClientRegistrationMFDRequest.ClientDOB);

            // Same padding rule for the occupation code: "2" yields "02" at position 8, while "41"
            // is written unchanged.
            if (Convert.ToInt32(string.IsNullOrEmpty(objBSEClientRegistrationMFDRequest.ClientOccupationCode)? "0" : objBSEClientRegistrationMFDRequest.ClientOccupationCode) < 10)
            {
                validOccupationCode = "0" + objBSEClientRegistrationMFDRequest.ClientOccupationCode.Trim();
            }
            else
            {
                validOccupationCode = objBSEClientRegistrationMFDRequest.ClientOccupationCode.Trim();
            }
            dictColumnMapping.Add(8, validOccupationCode);

            // Positions 9 to 17 hold the holding value, the first and second joint holders' names,
            // and then both joint holders' dates of birth together at 16 and 17, after all the
            // names rather than next to each holder's name.
            dictColumnMapping.Add(9, objBSEClientRegistrationMFDRequest.ClientHolding);
            dictColumnMapping.Add(10, objBSEClientRegistrationMFDRequest.ClientJH1FirstName);
            dictColumnMapping.Add(11, objBSEClientRegistrationMFDRequest.ClientJH1MiddleName);
            dictColumnMapping.Add(12, objBSEClientRegistrationMFDRequest.ClientJH1LastName);
            dictColumnMapping.Add(13, objBSEClientRegistrationMFDRequest.ClientJH2FirstName);

            dictColumnMapping.Add(14, objBSEClientRegistrationMFDRequest.ClientJH2MiddleName);
            dictColumnMapping.Add(15, objBSEClientRegistrationMFDRequest.ClientJH2LastName);
            dictColumnMapping.Add(16, objBSEClientRegistrationMFDRequest.ClientJH1DOB);
            dictColumnMapping.Add(17, objBSEClientRegistrationMFDRequest.ClientJH2DOB);

            // The guardian's first, middle and last name and date of birth take positions 18 to
            // 21, completing the person blocks before the per-attribute groups start.
            dictColumnMapping.Add(18, objBSEClientRegistrationMFDRequest.ClientGuardianFirstName);
            dictColumnMapping.Add(19, objBSEClientRegistrationMFDRequest.ClientGuardianMiddleName);
            dictColumnMapping.Add(20, objBSEClientRegistrationMFDRequest.ClientGuardianLastName);
            dictColumnMapping.Add(21, objBSEClientRegistrationMFDRequest.ClientGuardianDOB);

            // Positions 22 to 33 are grouped by attribute rather than by person: four PAN-exempt
            // flags at 22 to 25, four PANs at 26 to 29, then four exempt categories at 30 to 33,
            // each set in the order client, JH1, JH2, guardian.
            dictColumnMapping.Add(22, objBSEClientRegistrationMFDRequest.ClientPanExempt);
            dictColumnMapping.Add(23, objBSEClientRegistrationMFDRequest.ClientJH1PanExempt);
            dictColumnMapping.Add(24, objBSEClientRegistrationMFDRequest.ClientJH2PanExempt);
            dictColumnMapping.Add(25, objBSEClientRegistrationMFDRequest.ClientGuardianPanExempt);
            dictColumnMapping.Add(26, objBSEClientRegistrationMFDRequest.ClientPan);

            dictColumnMapping.Add(27, objBSEClientRegistrationMFDRequest.ClientPan2);
            dictColumnMapping.Add(28, objBSEClientRegistrationMFDRequest.ClientPan3);
            dictColumnMapping.Add(29, objBSEClientRegistrationMFDRequest.ClientGuardianPan);
            dictColumnMapping.Add(30, objBSEClientRegistrationMFDRequest.ClientExemptCategory);

            dictColumnMapping.Add(31, objBSEClientRegistrationMFDRequest.ClientJH1ExemptCategory);
            dictColumnMapping.Add(32, objBSEClientRegistrationMFDRequest.ClientJH2ExemptCategory);
            dictColumnMapping.Add(33, objBSEClientRegistrationMFDRequest.ClientgaurdianExemptCategory);
            dictColumnMapping.Add(34, objBSEClientRegistrationMFDRequest.ClientType);
            dictColumnMapping.Add(35, objBSEClientRegistrationMFDRequest.ClientPMS);

            // Depository fields run from 36 to 41, with ClientCMBPId placed at 39 between the CDSL
            // pair and the NSDL pair.
            dictColumnMapping.Add(36, objBSEClientRegistrationMFDRequest.ClientDefaultDP);
            dictColumnMapping.Add(37, objBSEClientRegistrationMFDRequest.ClientCDSLDPID);
            dictColumnMapping.Add(38, objBSEClientRegistrationMFDRequest.ClientCDSLCLTID);
            dictColumnMapping.Add(39, objBSEClientRegistrationMFDRequest.ClientCMBPId);
            dictColumnMapping.Add(40, objBSEClientRegistrationMFDRequest.ClientNSDLDPID);
            dictColumnMapping.Add(41, objBSEClientRegistrationMFDRequest.ClientNSDLCLTID);

            // Five bank blocks of five fields each occupy 42 to 66 in the order account type,
            // account number, MICR, the IFSC code field and default bank flag; only the fifth
            // block is followed by a cheque name, at 67, so a sixth block would need every later
            // key shifted.
            dictColumnMapping.Add(42, objBSEClientRegistrationMFDRequest.ClientAccType1);
            dictColumnMapping.Add(43, objBSEClientRegistrationMFDRequest.ClientAccNo1);
            dictColumnMapping.Add(44, objBSEClientRegistrationMFDRequest.ClientMICRNO1);
            dictColumnMapping.Add(45, objBSEClientRegistrationMFDRequest.ClientNEFTORIFSCCODE1);
            dictColumnMapping.Add(46, objBSEClientRegistrationMFDRequest.DefaultBankFlag1);


            dictColumnMapping.Add(47, objBSEClientRegistrationMFDRequest.ClientAccType2);
            dictColumnMapping.Add(48, objBSEClientRegistrationMFDRequest.ClientAccNo2);
            dictColumnMapping.Add(49, objBSEClientRegistrationMFDRequest.ClientMICRNo2);
            dictColumnMapping.Add(50, objBSEClientRegistrationMFDRequest.ClientNEFTOrIFSCCode2);
            dictColumnMapping.Add(51, objBSEClientRegistrationMFDRequest.DefaultBankFlag2);

            dictColumnMapping.Add(52, objBSEClientRegistrationMFDRequest.ClientAccType3);
            dictColumnMapping.Add(53, objBSEClientRegistrationMFDRequest.ClientAccNo3);
            dictColumnMapping.Add(54, objBSEClientRegistrationMFDRequest.ClientMICRNO3);
            dictColumnMapping.Add(55, objBSEClientRegistrationMFDRequest.ClientNEFTOrIFSCCode3);
            dictColumnMapping.Add(56, objBSEClientRegistrationMFDRequest.DefaultBankFlag3);

            dictColumnMapping.Add(57, objBSEClientRegistrationMFDRequest.ClientAccType4);
            dictColumnMapping.Add(58, objBSEClientRegistrationMFDRequest.ClientAccNo4);
            dictColumnMapping.Add(59, objBSEClientRegistrationMFDRequest.ClientMICRNo4);
            dictColumnMapping.Add(60, objBSEClientRegistrationMFDRequest.ClientNEFTOrIFSCCode4);
            dictColumnMapping.Add(61, objBSEClientRegistrationMFDRequest.DefaultBankFlag4);

            dictColumnMapping.Add(62, objBSEClientRegistrationMFDRequest.ClientAccType5);
            dictColumnMapping.Add(63, objBSEClientRegistrationMFDRequest.ClientAccNo5);
            dictColumnMapping.Add(64, objBSEClientRegistrationMFDRequest.ClientMICRNo5);
            dictColumnMapping.Add(65, objBSEClientRegistrationMFDRequest.ClientNEFTOrIFSCCode5);
            dictColumnMapping.Add(66, objBSEClientRegistrationMFDRequest.DefaultBankFlag5);
            dictColumnMapping.Add(67, objBSEClientRegistrationMFDRequest.ClientChequeName5);

            // Dividend pay mode sits at 68, ahead of the client address and phone block from 69 to
            // 79, which has state at 73 before pin code at 74.
            dictColumnMapping.Add(68, objBSEClientRegistrationMFDRequest.ClientDivPayMode);
            dictColumnMapping.Add(69, objBSEClientRegistrationMFDRequest.ClientAdd1);
            dictColumnMapping.Add(70, objBSEClientRegistrationMFDRequest.ClientAdd2);
            dictColumnMapping.Add(71, objBSEClientRegistrationMFDRequest.ClientAdd3);
            dictColumnMapping.Add(72, objBSEClientRegistrationMFDRequest.ClientCity);

            dictColumnMapping.Add(73, objBSEClientRegistrationMFDRequest.ClientState);
            dictColumnMapping.Add(74, objBSEClientRegistrationMFDRequest.ClientPinCode);
            dictColumnMapping.Add(75, objBSEClientRegistrationMFDRequest.ClientCountry);
            dictColumnMapping.Add(76, objBSEClientRegistrationMFDRequest.ClientResiphone);
            dictColumnMapping.Add(77, objBSEClientRegistrationMFDRequest.ClientResiFax);

            dictColumnMapping.Add(78, objBSEClientRegistrationMFDRequest.ClientOfficePhone);
            dictColumnMapping.Add(79, objBSEClientRegistrationMFDRequest.ClientofficeFax);
            dictColumnMapping.Add(80, objBSEClientRegistrationMFDRequest.ClientEmail);
            // Communication mode at 81 closes the client contact fields before the CM_For block
            // begins.
            dictColumnMapping.Add(81, objBSEClientRegistrationMFDRequest.ClientCommMode);

            // Positions 82 to 93 repeat the address and phone layout with the CM_For fields, but
            // here pin code comes before state, at 86 and 87, the reverse of the client block
            // above; CM_Mobile at 93 has no counterpart in the client block.
            dictColumnMapping.Add(82, objBSEClientRegistrationMFDRequest.CM_ForAdd1);
            dictColumnMapping.Add(83, objBSEClientRegistrationMFDRequest.CM_ForAdd2);
            dictColumnMapping.Add(84, objBSEClientRegistrationMFDRequest.CM_ForAdd3);
            dictColumnMapping.Add(85, objBSEClientRegistrationMFDRequest.CM_ForCity);
            dictColumnMapping.Add(86, objBSEClientRegistrationMFDRequest.CM_ForPinCode);
            dictColumnMapping.Add(87, objBSEClientRegistrationMFDRequest.CM_ForState);

            dictColumnMapping.Add(88, objBSEClientRegistrationMFDRequest.CM_ForCountry);
            dictColumnMapping.Add(89, objBSEClientRegistrationMFDRequest.CM_ForResiphone);
            dictColumnMapping.Add(90, objBSEClientRegistrationMFDRequest.CM_ForResiFax);
            dictColumnMapping.Add(91, objBSEClientRegistrationMFDRequest.CM_ForOffPhone);
            dictColumnMapping.Add(92, objBSEClientRegistrationMFDRequest.CM_ForOffFax);
            dictColumnMapping.Add(93, objBSEClientRegistrationMFDRequest.CM_Mobile);

            // KYC data from 94 to 101 alternates a KYC type and a CKYC value for client, JH1, JH2
            // and guardian in turn; the KRA exempt reference numbers at 102 to 105 follow the same
            // person order.
            dictColumnMapping.Add(94, objBSEClientRegistrationMFDRequest.ClientKYCType);
            dictColumnMapping.Add(95, objBSEClientRegistrationMFDRequest.ClientCKYC);
            dictColumnMapping.Add(96, objBSEClientRegistrationMFDRequest.ClientJH1KYCType);
            dictColumnMapping.Add(97, objBSEClientRegistrationMFDRequest.ClientJH1CKYC);
            dictColumnMapping.Add(98, objBSEClientRegistrationMFDRequest.ClientJH2KYCType);
            dictColumnMapping.Add(99, objBSEClientRegistrationMFDRequest.ClientJH2CKYC);
            dictColumnMapping.Add(100, objBSEClientRegistrationMFDRequest.ClientGuardianKYCType);
            dictColumnMapping.Add(101, objBSEClientRegistrationMFDRequest.ClientGuardianCKYC);

            dictColumnMapping.Add(102, objBSEClientRegistrationMFDRequest.ClientKRAExemptRefNo);
            dictColumnMapping.Add(103, objBSEClientRegistrationMFDRequest.ClientJH1KRAExemptRefNo);
            dictColumnMapping.Add(104, objBSEClientRegistrationMFDRequest.ClientJH2KRAExemptRefNo);
            dictColumnMapping.Add(105, objBSEClientRegistrationMFDRequest.ClientGuardianExemptRefNo);
            dictColumnMapping.Add(106, objBSEClientRegistrationMFDRequest.ClientAdharUpdated);
            dictColumnMapping.Add(107, objBSEClientRegistrationMFDRequest.MapInNo);

            dictColumnMapping.Add(108, objBSEClientRegistrationMFDRequest.ClientPaperlessFlag);
            dictColumnMapping.Add(109, objBSEClientRegistrationMFDRequest.ClientLEINo);
            dictColumnMapping.Add(110, objBSEClientRegistrationMFDRequest.ClientLEIValidity);
            // The first holder gets only two declaration flags at 111 and 112, while the second
            // and third holders each get email, email declaration, mobile and mobile declaration,
            // filling 113 to 120.
            dictColumnMapping.Add(111, objBSEClientRegistrationMFDRequest.MobileDeclarationFlag);
            dictColumnMapping.Add(112, objBSEClientRegistrationMFDRequest.EmailDeclarationFlag);
            dictColumnMapping.Add(113, objBSEClientRegistrationMFDRequest.SecondHolderEmail);
            dictColumnMapping.Add(114, objBSEClientRegistrationMFDRequest.SecondHolderEmailDeclaration);
            dictColumnMapping.Add(115, objBSEClientRegistrationMFDRequest.SecondHolderMobileNo);
            dictColumnMapping.Add(116, objBSEClientRegistrationMFDRequest.SecondHolderMobileNoDeclaration);
            dictColumnMapping.Add(117, objBSEClientRegistrationMFDRequest.ThirdHolderEmail);
            dictColumnMapping.Add(118, objBSEClientRegistrationMFDRequest.ThirdHolderEmailDeclaration);
            dictColumnMapping.Add(119, objBSEClientRegistrationMFDRequest.ThirdHolderMobileNo);
            dictColumnMapping.Add(120, objBSEClientRegistrationMFDRequest.ThirdHolderMobileNoDeclaration);
            dictColumnMapping.Add(121, objBSEClientRegistrationMFDRequest.GuardianRelationship);

            // After the nomination option and authentication mode at 122 and 123, each nominee has
            // a block of 17 fields, at 124 to 140, 141 to 157 and 158 to 174; only the third block
            // is followed by an extra field, NOM3_SOA at 175.
            dictColumnMapping.Add(122, objBSEClientRegistrationMFDRequest.NominationOpt);
            dictColumnMapping.Add(123, objBSEClientRegistrationMFDRequest.NominationAuthMode);

            dictColumnMapping.Add(124, objBSEClientRegistrationMFDRequest.Nominee1Name);
            dictColumnMapping.Add(125, objBSEClientRegistrationMFDRequest.Nominee1Relationship);
            dictColumnMapping.Add(126, objBSEClientRegistrationMFDRequest.Nominee1Applicable);
            dictColumnMapping.Add(127, objBSEClientRegistrationMFDRequest.Nominee1MinorFlag);
            dictColumnMapping.Add(128, objBSEClientRegistrationMFDRequest.Nominee1DOB);
            dictColumnMapping.Add(129, objBSEClientRegistrationMFDRequest.Nominee1Guardian);
            dictColumnMapping.Add(130, objBSEClientRegistrationMFDRequest.Nominee1GuardianPAN);
            dictColumnMapping.Add(131, objBSEClientRegistrationMFDRequest.NOM1_ID_TYP);
            dictColumnMapping.Add(132, objBSEClientRegistrationMFDRequest.NOM1_IDNO);
            dictColumnMapping.Add(133, objBSEClientRegistrationMFDRequest.NOM1_EMAIL);
            dictColumnMapping.Add(134, objBSEClientRegistrationMFDRequest.NOM1_MOB);
            dictColumnMapping.Add(135, objBSEClientRegistrationMFDRequest.NOM1_ADD1);
            dictColumnMapping.Add(136, objBSEClientRegistrationMFDRequest.NOM1_ADD2);
            dictColumnMapping.Add(137, objBSEClientRegistrationMFDRequest.NOM1_ADD3);
            dictColumnMapping.Add(138, objBSEClientRegistrationMFDRequest.NOM1_CITY);
            dictColumnMapping.Add(139, objBSEClientRegistrationMFDRequest.NOM1_PIN);
            dictColumnMapping.Add(140, objBSEClientRegistrationMFDRequest.NOM1_CON);

            dictColumnMapping.Add(141, objBSEClientRegistrationMFDRequest.Nominee2Name);
            dictColumnMapping.Add(142, objBSEClientRegistrationMFDRequest.Nominee2Relationship);
            dictColumnMapping.Add(143, objBSEClientRegistrationMFDRequest.Nominee2Applicable);
            dictColumnMapping.Add(144, objBSEClientRegistrationMFDRequest.Nominee2MinorFlag);
            dictColumnMapping.Add(145, objBSEClientRegistrationMFDRequest.Nominee2DOB);
            dictColumnMapping.Add(146, objBSEClientRegistrationMFDRequest.Nominee2Guardian);
            dictColumnMapping.Add(147, objBSEClientRegistrationMFDRequest.Nominee2GuardianPAN);
            dictColumnMapping.Add(148, objBSEClientRegistrationMFDRequest.NOM2_ID_TYP);
            dictColumnMapping.Add(149, objBSEClientRegistrationMFDRequest.NOM2_IDNO);
            dictColumnMapping.Add(150, objBSEClientRegistrationMFDRequest.NOM2_EMAIL);
            dictColumnMapping.Add(151, objBSEClientRegistrationMFDRequest.NOM2_MOB);
            dictColumnMapping.Add(152, objBSEClientRegistrationMFDRequest.NOM2_ADD1);
            dictColumnMapping.Add(153, objBSEClientRegistrationMFDRequest.NOM2_ADD2);
            dictColumnMapping.Add(154, objBSEClientRegistrationMFDRequest.NOM2_ADD3);
            dictColumnMapping.Add(155, objBSEClientRegistrationMFDRequest.NOM2_CITY);
            dictColumnMapping.Add(156, objBSEClientRegistrationMFDRequest.NOM2_PIN);
            dictColumnMapping.Add(157, objBSEClientRegistrationMFDRequest.NOM2_CON);

            dictColumnMapping.Add(158, objBSEClientRegistrationMFDRequest.Nominee3Name);
            dictColumnMapping.Add(159, objBSEClientRegistrationMFDRequest.Nominee3Relationship);
            dictColumnMapping.Add(160, objBSEClientRegistrationMFDRequest.Nominee3Applicable);
            dictColumnMapping.Add(161, objBSEClientRegistrationMFDRequest.Nominee3MinorFlag);
            dictColumnMapping.Add(162, objBSEClientRegistrationMFDRequest.Nominee3DOB);
            dictColumnMapping.Add(163, objBSEClientRegistrationMFDRequest.Nominee3Guardian);
            dictColumnMapping.Add(164, objBSEClientRegistrationMFDRequest.Nominee3GuardianPAN);
            dictColumnMapping.Add(165, objBSEClientRegistrationMFDRequest.NOM3_ID_TYP);
            dictColumnMapping.Add(166, objBSEClientRegistrationMFDRequest.NOM3_IDNO);
            dictColumnMapping.Add(167, objBSEClientRegistrationMFDRequest.NOM3_EMAIL);
            dictColumnMapping.Add(168, objBSEClientRegistrationMFDRequest.NOM3_MOB);
            dictColumnMapping.Add(169, objBSEClientRegistrationMFDRequest.NOM3_ADD1);
            dictColumnMapping.Add(170, objBSEClientRegistrationMFDRequest.NOM3_ADD2);
            dictColumnMapping.Add(171, objBSEClientRegistrationMFDRequest.NOM3_ADD3);
            dictColumnMapping.Add(172, objBSEClientRegistrationMFDRequest.NOM3_CITY);
            dictColumnMapping.Add(173, objBSEClientRegistrationMFDRequest.NOM3_PIN);
            dictColumnMapping.Add(174, objBSEClientRegistrationMFDRequest.NOM3_CON);
            dictColumnMapping.Add(175, objBSEClientRegistrationMFDRequest.NOM3_SOA);

            // Eight filler columns from 176 to 183 close the line; null or empty fillers still
            // produce empty fields, so the line always keeps its full count of positions.
            dictColumnMapping.Add(176, objBSEClientRegistrationMFDRequest.ClientFiller1);
            dictColumnMapping.Add(177, objBSEClientRegistrationMFDRequest.ClientFiller2);
            dictColumnMapping.Add(178, objBSEClientRegistrationMFDRequest.ClientFiller3);
            dictColumnMapping.Add(179, objBSEClientRegistrationMFDRequest.ClientFiller4);
            dictColumnMapping.Add(180, objBSEClientRegistrationMFDRequest.ClientFiller5);
            dictColumnMapping.Add(181, objBSEClientRegistrationMFDRequest.ClientFiller6);
            dictColumnMapping.Add(182, objBSEClientRegistrationMFDRequest.ClientFiller7);
            dictColumnMapping.Add(183, objBSEClientRegistrationMFDRequest.ClientFiller8);
            // The returned line has 183 fields separated by 182 pipes, since GetMappingData drops
            // the pipe after the last field.
            return GetMappingData();
        }

        /// <summary>
        /// This method is use for client registartion 
        /// </summary>
        /// <param name="objBSEClientRegistrationMFDRequest"></param>
        /// <returns></returns>
        public string MFDColumnMapping(BSEClientRegistrationMFDRequest objBSEClientRegistrationMFDRequest)
        {
            // Builds the shorter 75-field layout from the same request type, with holding at
            // position 2 and the padded codes at 3 and 4 ahead of any names. Unlike
            // BSEColumnMapping, this method writes no defaults back into the request.
            dictColumnMapping.Add(1, objBSEClientRegistrationMFDRequest.ClientCode);
            dictColumnMapping.Add(2, objBSEClientRegistrationMFDRequest.ClientHolding);

            //Pad added , as per mail received from BSE on 20-12-2017

            string validTaxStatus = null;
            string validOccupationCode = null;

            // The empty check supplies "0" only for the parse; the text that is padded and trimmed
            // is still the request's own ClientTaxStatus, so "9" gives "09", "12" gives "12" and a
            // null or empty one gives "0".
            if (Convert.ToInt32(string.IsNullOrEmpty(objBSEClientRegistrationMFDRequest.ClientTaxStatus) ? "0" : objBSEClientRegistrationMFDRequest.ClientTaxStatus) < 10)
            {
                validTaxStatus = "0" + objBSEClientRegistrationMFDRequest.ClientTaxStatus?.Trim();
            }
            else
            {
                validTaxStatus = objBSEClientRegistrationMFDRequest.ClientTaxStatus.Trim();
            }

            dictColumnMapping.Add(3, validTaxStatus);

            // The occupation code is padded the same way for position 4, so "1" becomes "01" and
            // "15" stays "15".
            if (Convert.ToInt32(string.IsNullOrEmpty(objBSEClientRegistrationMFDRequest.ClientOccupationCode) ? "0" : objBSEClientRegistrationMFDRequest.ClientOccupationCode) < 10)
            {
                validOccupationCode = "0" + objBSEClientRegistrationMFDRequest.ClientOccupationCode?.Trim();
            }
            else
            {
                validOccupationCode = objBSEClientRegistrationMFDRequest.ClientOccupationCode.Trim();
            }

            dictColumnMapping.Add(4, validOccupationCode);




            // Names come as three applicant names at 5 to 7 and a single nominee with relation at
            // 12 and 13, rather than the split first, middle and last names and the three nominee
            // blocks of the 183-field layout.
            dictColumnMapping.Add(5, objBSEClientRegistrationMFDRequest.ClientAppName1);
            dictColumnMapping.Add(6, objBSEClientRegistrationMFDRequest.ClientAppName2);
            dictColumnMapping.Add(7, objBSEClientRegistrationMFDRequest.ClientAppName3);
            dictColumnMapping.Add(8, objBSEClientRegistrationMFDRequest.ClientDOB);
            dictColumnMapping.Add(9, objBSEClientRegistrationMFDRequest.ClientGender);
            dictColumnMapping.Add(10, objBSEClientRegistrationMFDRequest.ClientFatherOrHusbandOrGuardian);
            dictColumnMapping.Add(11, objBSEClientRegistrationMFDRequest.ClientPan);
            dictColumnMapping.Add(12, objBSEClientRegistrationMFDRequest.ClientNominee);
            dictColumnMapping.Add(13, objBSEClientRegistrationMFDRequest.ClientNomineeRelation);
            dictColumnMapping.Add(14, objBSEClientRegistrationMFDRequest.ClientGuardianPan);
            dictColumnMapping.Add(15, objBSEClientRegistrationMFDRequest.ClientType);
            dictColumnMapping.Add(16, objBSEClientRegistrationMFDRequest.ClientDefaultDP);
            dictColumnMapping.Add(17, objBSEClientRegistrationMFDRequest.ClientCDSLDPID);
            dictColumnMapping.Add(18, objBSEClientRegistrationMFDRequest.ClientCDSLCLTID);
            dictColumnMapping.Add(19, objBSEClientRegistrationMFDRequest.ClientNSDLDPID);
            dictColumnMapping.Add(20, objBSEClientRegistrationMFDRequest.ClientNSDLCLTID);
            // Bank blocks from 21 to 45 use the same five-field order as positions 42 to 66 of
            // BSEColumnMapping, and the cheque name after the fifth block sits at 46.
            dictColumnMapping.Add(21, objBSEClientRegistrationMFDRequest.ClientAccType1);
            dictColumnMapping.Add(22, objBSEClientRegistrationMFDRequest.ClientAccNo1);
            dictColumnMapping.Add(23, objBSEClientRegistrationMFDRequest.ClientMICRNO1);
            dictColumnMapping.Add(24, objBSEClientRegistrationMFDRequest.ClientNEFTORIFSCCODE1);
            dictColumnMapping.Add(25, objBSEClientRegistrationMFDRequest.DefaultBankFlag1);
            dictColumnMapping.Add(26, objBSEClientRegistrationMFDRequest.ClientAccType2);
            dictColumnMapping.Add(27, objBSEClientRegistrationMFDRequest.ClientAccNo2);
            dictColumnMapping.Add(28, objBSEClientRegistrationMFDRequest.ClientMICRNo2);
            dictColumnMapping.Add(29, objBSEClientRegistrationMFDRequest.ClientNEFTOrIFSCCode2);
            dictColumnMapping.Add(30, objBSEClientRegistrationMFDRequest.DefaultBankFlag2);
            dictColumnMapping.Add(31, objBSEClientRegistrationMFDRequest.ClientAccType3);
            dictColumnMapping.Add(32, objBSEClientRegistrationMFDRequest.ClientAccNo3);
            dictColumnMapping.Add(33, objBSEClientRegistrationMFDRequest.ClientMICRNO3);
            dictColumnMapping.Add(34, objBSEClientRegistrationMFDRequest.ClientNEFTOrIFSCCode3);
            dictColumnMapping.Add(35, objBSEClientRegistrationMFDRequest.DefaultBankFlag3);
            dictColumnMapping.Add(36, objBSEClientRegistrationMFDRequest.ClientAccType4);
            dictColumnMapping.Add(37, objBSEClientRegistrationMFDRequest.ClientAccNo4);
            dictColumnMapping.Add(38, objBSEClientRegistrationMFDRequest.ClientMICRNo4);
            dictColumnMapping.Add(39, objBSEClientRegistrationMFDRequest.ClientNEFTOrIFSCCode4);
            dictColumnMapping.Add(40, objBSEClientRegistrationMFDRequest.DefaultBankFlag4);
            dictColumnMapping.Add(41, objBSEClientRegistrationMFDRequest.ClientAccType5);
            dictColumnMapping.Add(42, objBSEClientRegistrationMFDRequest.ClientAccNo5);
            dictColumnMapping.Add(43, objBSEClientRegistrationMFDRequest.ClientMICRNo5);
            dictColumnMapping.Add(44, objBSEClientRegistrationMFDRequest.ClientNEFTOrIFSCCode5);
            dictColumnMapping.Add(45, objBSEClientRegistrationMFDRequest.DefaultBankFlag5);
            dictColumnMapping.Add(46, objBSEClientRegistrationMFDRequest.ClientChequeName5);
            // The client address and contact block from 47 to 59 keeps state before pin code;
            // dividend pay mode follows communication mode at 60, the reverse of its placement in
            // BSEColumnMapping.
            dictColumnMapping.Add(47, objBSEClientRegistrationMFDRequest.ClientAdd1);
            dictColumnMapping.Add(48, objBSEClientRegistrationMFDRequest.ClientAdd2);
            dictColumnMapping.Add(49, objBSEClientRegistrationMFDRequest.ClientAdd3);
            dictColumnMapping.Add(50, objBSEClientRegistrationMFDRequest.ClientCity);
            dictColumnMapping.Add(51, objBSEClientRegistrationMFDRequest.ClientState);
            dictColumnMapping.Add(52, objBSEClientRegistrationMFDRequest.ClientPinCode);
            dictColumnMapping.Add(53, objBSEClientRegistrationMFDRequest.ClientCountry);
            dictColumnMapping.Add(54, objBSEClientRegistrationMFDRequest.ClientResiphone);
            dictColumnMapping.Add(55, objBSEClientRegistrationMFDRequest.ClientResiFax);
            dictColumnMapping.Add(56, objBSEClientRegistrationMFDRequest.ClientOfficePhone);
            dictColumnMapping.Add(57, objBSEClientRegistrationMFDRequest.ClientofficeFax);
            dictColumnMapping.Add(58, objBSEClientRegistrationMFDRequest.ClientEmail);
            dictColumnMapping.Add(59, objBSEClientRegistrationMFDRequest.ClientCommMode);
            dictColumnMapping.Add(60, objBSEClientRegistrationMFDRequest.ClientDivPayMode);
            // The second and third PANs and MapInNo sit at 61 to 63 here, between the client
            // contact block and the CM_For block.
            dictColumnMapping.Add(61, objBSEClientRegistrationMFDRequest.ClientPan2);
            dictColumnMapping.Add(62, objBSEClientRegistrationMFDRequest.ClientPan3);
            dictColumnMapping.Add(63, objBSEClientRegistrationMFDRequest.MapInNo);
            // The CM_For block from 64 to 75 has pin code before state, at 68 and 69, like its
            // counterpart in BSEColumnMapping, and ends with CM_Mobile.
            dictColumnMapping.Add(64, objBSEClientRegistrationMFDRequest.CM_ForAdd1);
            dictColumnMapping.Add(65, objBSEClientRegistrationMFDRequest.CM_ForAdd2);
            dictColumnMapping.Add(66, objBSEClientRegistrationMFDRequest.CM_ForAdd3);
            dictColumnMapping.Add(67, objBSEClientRegistrationMFDRequest.CM_ForCity);
            dictColumnMapping.Add(68, objBSEClientRegistrationMFDRequest.CM_ForPinCode);
            dictColumnMapping.Add(69, objBSEClientRegistrationMFDRequest.CM_ForState);
            dictColumnMapping.Add(70, objBSEClientRegistrationMFDRequest.CM_ForCountry);
            dictColumnMapping.Add(71, objBSEClientRegistrationMFDRequest.CM_ForResiphone);
            dictColumnMapping.Add(72, objBSEClientRegistrationMFDRequest.CM_ForResiFax);
            dictColumnMapping.Add(73, objBSEClientRegistrationMFDRequest.CM_ForOffPhone);
            dictColumnMapping.Add(74, objBSEClientRegistrationMFDRequest.CM_ForOffFax);
            dictColumnMapping.Add(75, objBSEClientRegistrationMFDRequest.CM_Mobile);

            // The result holds 75 fields joined by 74 pipes.
            return GetMappingData();
        }

        /// <summary>
        /// Maps a BSESWPRegistrationRequest to 16 positions. Each value passes through the same
        /// null-or-empty check, so every stored value is a non-null string; empty strings and nulls
        /// both become "" and cannot be told apart in the output.
        /// </summary>
        public string MFDColumnMapping(BSESWPRegistrationRequest objBSESWPRegistrationRequest)
        {
            // Values are stored untrimmed here and trimmed later by GetMappingData, so a client
            // code of " C1 " still appears as "C1".
            dictColumnMapping.Add(1, string.IsNullOrEmpty(objBSESWPRegistrationRequest.ClientCode) ? "" : objBSESWPRegistrationRequest.ClientCode);
            dictColumnMapping.Add(2, string.IsNullOrEmpty(objBSESWPRegistrationRequest.BseSchemeCode) ? "" : objBSESWPRegistrationRequest.BseSchemeCode);
            dictColumnMapping.Add(3, string.IsNullOrEmpty(objBSESWPRegistrationRequest.TransactionMode) ? "" : objBSESWPRegistrationRequest.TransactionMode);
            dictColumnMapping.Add(4, string.IsNullOrEmpty(objBSESWPRegistrationRequest.FolioNumber) ? "" : objBSESWPRegistrationRequest.FolioNumber);
            dictColumnMapping.Add(5, string.IsNullOrEmpty(objBSESWPRegistrationRequest.InternalRefNumber) ? "" : objBSESWPRegistrationRequest.InternalRefNumber);
            dictColumnMapping.Add(6, string.IsNullOrEmpty(objBSESWPRegistrationRequest.StartDate) ? "" : objBSESWPRegistrationRequest.StartDate);
            // Withdrawal count, frequency, amount and units at 7 to 10 are passed through as
            // strings exactly as supplied; nothing in this class validates or formats them as
            // numbers.
            dictColumnMapping.Add(7, string.IsNullOrEmpty(objBSESWPRegistrationRequest.NumberOfWithdrawls) ? "" : objBSESWPRegistrationRequest.NumberOfWithdrawls);
            dictColumnMapping.Add(8, string.IsNullOrEmpty(objBSESWPRegistrationRequest.FrequencyType) ? "" : objBSESWPRegistrationRequest.FrequencyType);
            dictColumnMapping.Add(9, string.IsNullOrEmpty(objBSESWPRegistrationRequest.InstallmentAmount) ? "" : objBSESWPRegistrationRequest.InstallmentAmount);
            dictColumnMapping.Add(10, string.IsNullOrEmpty(objBSESWPRegistrationRequest.InstallmentUnits) ? "" : objBSESWPRegistrationRequest.InstallmentUnits);
            dictColumnMapping.Add(11, string.IsNullOrEmpty(objBSESWPRegistrationRequest.FirstOrderToday) ? "" : objBSESWPRegistrationRequest.FirstOrderToday);
            dictColumnMapping.Add(12, string.IsNullOrEmpty(objBSESWPRegistrationRequest.SubBrokerCode) ? "" : objBSESWPRegistrationRequest.SubBrokerCode);
            dictColumnMapping.Add(13, string.IsNullOrEmpty(objBSESWPRegistrationRequest.EUINDeclaration) ? "" : objBSESWPRegistrationRequest.EUINDeclaration);
            dictColumnMapping.Add(14, string.IsNullOrEmpty(objBSESWPRegistrationRequest.EUINNumber) ? "" : objBSESWPRegistrationRequest.EUINNumber);
            dictColumnMapping.Add(15, string.IsNullOrEmpty(objBSESWPRegistrationRequest.Remarks) ? "" : objBSESWPRegistrationRequest.Remarks);
            dictColumnMapping.Add(16, string.IsNullOrEmpty(objBSESWPRegistrationRequest.SubBrokerARN) ? "" : objBSESWPRegistrationRequest.SubBrokerARN);
            // Returns 16 fields joined by 15 pipes.
            return GetMappingData();
        }

        /// <summary>
        /// Maps a BSESTPRegistrationRequest, with the from and to scheme codes at 2 and 3 and a buy
        /// or sell type at 4, using the same null-to-empty substitution as the withdrawal plan
        /// mapping.
        /// </summary>
        public string MFDColumnMapping(BSESTPRegistrationRequest objBSESTPRegistrationRequest)
        {
            dictColumnMapping.Add(1, string.IsNullOrEmpty(objBSESTPRegistrationRequest.ClientCode) ? "" : objBSESTPRegistrationRequest.ClientCode);
            dictColumnMapping.Add(2, string.IsNullOrEmpty(objBSESTPRegistrationRequest.FromBseSchemeCode) ? "" : objBSESTPRegistrationRequest.FromBseSchemeCode);
            dictColumnMapping.Add(3, string.IsNullOrEmpty(objBSESTPRegistrationRequest.ToBseSchemeCode) ? "" : objBSESTPRegistrationRequest.ToBseSchemeCode);
            dictColumnMapping.Add(4, string.IsNullOrEmpty(objBSESTPRegistrationRequest.BuySellType) ? "" : objBSESTPRegistrationRequest.BuySellType);
            dictColumnMapping.Add(5, string.IsNullOrEmpty(objBSESTPRegistrationRequest.TransactionMode) ? "" : objBSESTPRegistrationRequest.TransactionMode);
            dictColumnMapping.Add(6, string.IsNullOrEmpty(objBSESTPRegistrationRequest.FolioNumber) ? "" : objBSESTPRegistrationRequest.FolioNumber);
            dictColumnMapping.Add(7, string.IsNullOrEmpty(objBSESTPRegistrationRequest.InternalRefNumber) ? "" : objBSESTPRegistrationRequest.InternalRefNumber);
            dictColumnMapping.Add(8, string.IsNullOrEmpty(objBSESTPRegistrationRequest.StartDate) ? "" : objBSESTPRegistrationRequest.StartDate);
            // Frequency at 9 comes before the transfer count at 10 here, the reverse of the
            // withdrawal plan layout, where the count at 7 precedes frequency at 8.
            dictColumnMapping.Add(9, string.IsNullOrEmpty(objBSESTPRegistrationRequest.FrequencyType) ? "" : objBSESTPRegistrationRequest.FrequencyType);
            dictColumnMapping.Add(10, string.IsNullOrEmpty(objBSESTPRegistrationRequest.NoOfTransfers) ? "" : objBSESTPRegistrationRequest.NoOfTransfers);
            dictColumnMapping.Add(11, string.IsNullOrEmpty(objBSESTPRegistrationRequest.InstallmentAmount) ? "" : objBSESTPRegistrationRequest.InstallmentAmount);
            dictColumnMapping.Add(12, string.IsNullOrEmpty(objBSESTPRegistrationRequest.FirstOrderToday) ? "" : objBSESTPRegistrationRequest.FirstOrderToday);
            dictColumnMapping.Add(13, string.IsNullOrEmpty(objBSESTPRegistrationRequest.SubBrokerCode) ? "" : objBSESTPRegistrationRequest.SubBrokerCode);
            dictColumnMapping.Add(14, string.IsNullOrEmpty(objBSESTPRegistrationRequest.EUINDeclaration) ? "" : objBSESTPRegistrationRequest.EUINDeclaration);
            dictColumnMapping.Add(15, string.IsNullOrEmpty(objBSESTPRegistrationRequest.EUINNumber) ? "" : objBSESTPRegistrationRequest.EUINNumber);
            dictColumnMapping.Add(16, string.IsNullOrEmpty(objBSESTPRegistrationRequest.Remarks) ? "" : objBSESTPRegistrationRequest.Remarks);
            dictColumnMapping.Add(17, string.IsNullOrEmpty(objBSESTPRegistrationRequest.SubBrokerARN) ? "" : objBSESTPRegistrationRequest.SubBrokerARN);
            dictColumnMapping.Add(18, string.IsNullOrEmpty(objBSESTPRegistrationRequest.Installmentunits) ? "" : objBSESTPRegistrationRequest.Installmentunits);
            return GetMappingData();
        }
        /// <summary>
        /// Maps a BSEClientRegistrationMFIRequest, which carries a single bank account instead of
        /// five: bank name, branch and city at 21 to 23, followed by account type, number, MICR,
        /// NEFT code and cheque name at 24 to 28.
        /// </summary>
        public string MFIColumnMapping(BSEClientRegistrationMFIRequest objBSEClientRegistrationMFDRequest)
        {
            dictColumnMapping.Add(1, objBSEClientRegistrationMFDRequest.ClientCode);
            dictColumnMapping.Add(2, objBSEClientRegistrationMFDRequest.ClientHolding);

            string validTaxStatus = null;
            string validOccupationCode = null;

            // A numeric tax status is padded as elsewhere, so "4" becomes "04" and null becomes "0";
            // a non-numeric one throws FormatException after positions 1 and 2 were already added.
            if (Convert.ToInt32(objBSEClientRegistrationMFDRequest.ClientTaxStatus) < 10)
            {
                validTaxStatus = "0" + objBSEClientRegistrationMFDRequest.ClientTaxStatus?.Trim();
            }
            else
            {
                validTaxStatus = objBSEClientRegistrationMFDRequest.ClientTaxStatus.Trim();
            }

            dictColumnMapping.Add(3, validTaxStatus);

            // The occupation code follows the same below-10 rule for key 4, so "7" becomes "07".
            if (Convert.ToInt32(objBSEClientRegistrationMFDRequest.ClientOccupationCode) < 10)
            {
                validOccupationCode = "0" + objBSEClientRegistrationMFDRequest.ClientOccupationCode?.Trim();
            }
            else
            {
                validOccupationCode = objBSEClientRegistrationMFDRequest.ClientOccupationCode.Trim();
            }

            dictColumnMapping.Add(4, validOccupationCode);
            dictColumnMapping.Add(5, objBSEClientRegistrationMFDRequest.ClientAppName1);
            dictColumnMapping.Add(6, objBSEClientRegistrationMFDRequest.ClientAppName2);
            dictColumnMapping.Add(7, objBSEClientRegistrationMFDRequest.ClientAppName3);
            dictColumnMapping.Add(8, objBSEClientRegistrationMFDRequest.ClientDOB);
            dictColumnMapping.Add(9, objBSEClientRegistrationMFDRequest.ClientGender);
            dictColumnMapping.Add(10, objBSEClientRegistrationMFDRequest.ClientFatherHusband);
            dictColumnMapping.Add(11, objBSEClientRegistrationMFDRequest.ClientPan);
            dictColumnMapping.Add(12, objBSEClientRegistrationMFDRequest.ClientNominee);
            dictColumnMapping.Add(13, objBSEClientRegistrationMFDRequest.ClientNomineeRelation);
            dictColumnMapping.Add(14, objBSEClientRegistrationMFDRequest.ClientGuardianPan);
            dictColumnMapping.Add(15, objBSEClientRegistrationMFDRequest.ClientType);
            dictColumnMapping.Add(16, objBSEClientRegistrationMFDRequest.ClientDefaultDP);
            dictColumnMapping.Add(17, objBSEClientRegistrationMFDRequest.ClientCDSLDPID);
            dictColumnMapping.Add(18, objBSEClientRegistrationMFDRequest.ClientCDSLCLTID);
            dictColumnMapping.Add(19, objBSEClientRegistrationMFDRequest.ClientNSDLDPID);
            dictColumnMapping.Add(20, objBSEClientRegistrationMFDRequest.ClientNSDLCLTID);
            dictColumnMapping.Add(21, objBSEClientRegistrationMFDRequest.ClientBankName);
            dictColumnMapping.Add(22, objBSEClientRegistrationMFDRequest.ClientBankBranch);
            dictColumnMapping.Add(23, objBSEClientRegistrationMFDRequest.ClientBankCity);
            dictColumnMapping.Add(24, objBSEClientRegistrationMFDRequest.ClientAccType);
            dictColumnMapping.Add(25, objBSEClientRegistrationMFDRequest.ClientAccNo);
            dictColumnMapping.Add(26, objBSEClientRegistrationMFDRequest.ClientMICRNo);
            dictColumnMapping.Add(27, objBSEClientRegistrationMFDRequest.ClientNEFTCode);
            dictColumnMapping.Add(28, objBSEClientRegistrationMFDRequest.ClientChequeName);
            // The address block keeps state before pin code, and MapinNo sits between the extra
            // PANs and the CM_For block, as in the 75-field layout.
            dictColumnMapping.Add(29, objBSEClientRegistrationMFDRequest.ClientAdd1);
            dictColumnMapping.Add(30, objBSEClientRegistrationMFDRequest.ClientAdd2);
            dictColumnMapping.Add(31, objBSEClientRegistrationMFDRequest.ClientAdd3);
            dictColumnMapping.Add(32, objBSEClientRegistrationMFDRequest.ClientCity);
            dictColumnMapping.Add(33, objBSEClientRegistrationMFDRequest.ClientState);
            dictColumnMapping.Add(34, objBSEClientRegistrationMFDRequest.ClientPinCode);
            dictColumnMapping.Add(35, objBSEClientRegistrationMFDRequest.ClientCountry);
            dictColumnMapping.Add(36, objBSEClientRegistrationMFDRequest.ClientResiPhone);
            dictColumnMapping.Add(37, objBSEClientRegistrationMFDRequest.ClientResiFax);
            dictColumnMapping.Add(38, objBSEClientRegistrationMFDRequest.ClientOfficePhone);
            dictColumnMapping.Add(39, objBSEClientRegistrationMFDRequest.ClientOfficeFax);
            dictColumnMapping.Add(40, objBSEClientRegistrationMFDRequest.ClientEmail);
            dictColumnMapping.Add(41, objBSEClientRegistrationMFDRequest.ClientCommMode);
            dictColumnMapping.Add(42, objBSEClientRegistrationMFDRequest.ClientDivPaymode);
            dictColumnMapping.Add(43, objBSEClientRegistrationMFDRequest.ClientPan2);
            dictColumnMapping.Add(44, objBSEClientRegistrationMFDRequest.ClientPan3);
            dictColumnMapping.Add(45, objBSEClientRegistrationMFDRequest.MapinNo);
            dictColumnMapping.Add(46, objBSEClientRegistrationMFDRequest.CM_ForAdd1);
            dictColumnMapping.Add(47, objBSEClientRegistrationMFDRequest.CM_ForAdd2);
            dictColumnMapping.Add(48, objBSEClientRegistrationMFDRequest.CM_ForAdd3);
            dictColumnMapping.Add(49, objBSEClientRegistrationMFDRequest.CM_ForCity);
            dictColumnMapping.Add(50, objBSEClientRegistrationMFDRequest.CM_ForPinCode);
            dictColumnMapping.Add(51, objBSEClientRegistrationMFDRequest.CM_ForState);
            dictColumnMapping.Add(52, objBSEClientRegistrationMFDRequest.CM_ForCountry);
            dictColumnMapping.Add(53, objBSEClientRegistrationMFDRequest.CM_ForResiphone);
            dictColumnMapping.Add(54, objBSEClientRegistrationMFDRequest.CM_ForResiFax);
            dictColumnMapping.Add(55, objBSEClientRegistrationMFDRequest.CM_ForOffPhone);
            dictColumnMapping.Add(56, objBSEClientRegistrationMFDRequest.CM_ForOffFax);

            // The line ends after CM_ForOffFax, so this layout carries no mobile field.
            return GetMappingData();
        }

        /// <summary>
        /// Maps a BSEClientFactaReportUploadRequest to 75 positions. Both codes are padded before
        /// any entry is added, so a non-numeric TAX_STATUS or OCC_CODE throws FormatException while
        /// the dictionary is still empty.
        /// </summary>
        public string FatcaColumnMapping(BSEClientFactaReportUploadRequest objBSEClientFactaReportUploadRequest)
        {
            string validTaxStatus = null;
            string validOccupationCode = null;
            // Same below-10 rule as the registration layouts: "1" becomes "01" and null "0"; the
            // padded value lands at position 7, after PAN_RP, PEKRN, the investor and family names
            // and the date of birth.
            if (Convert.ToInt32(objBSEClientFactaReportUploadRequest.TAX_STATUS) < 10)
            {
                validTaxStatus = "0" + objBSEClientFactaReportUploadRequest.TAX_STATUS?.Trim();
            }
            else
            {
                validTaxStatus = objBSEClientFactaReportUploadRequest.TAX_STATUS.Trim();
            }

            // The padded occupation code is held until position 30, after PEP_FLAG, so it appears
            // far from the tax status in the line.
            if (Convert.ToInt32(objBSEClientFactaReportUploadRequest.OCC_CODE) < 10)
            {
                validOccupationCode = "0" + objBSEClientFactaReportUploadRequest.OCC_CODE?.Trim();
            }
            else
            {
                validOccupationCode = objBSEClientFactaReportUploadRequest.OCC_CODE.Trim();
            }

            // PAN_RP through SP_NAME fill positions 1 to 6 as supplied.
            dictColumnMapping.Add(1, objBSEClientFactaReportUploadRequest.PAN_RP);
            dictColumnMapping.Add(2, objBSEClientFactaReportUploadRequest.PEKRN);
            dictColumnMapping.Add(3, objBSEClientFactaReportUploadRequest.INV_NAME);
            dictColumnMapping.Add(4, objBSEClientFactaReportUploadRequest.DOB);
            dictColumnMapping.Add(5, objBSEClientFactaReportUploadRequest.FR_NAME);
            dictColumnMapping.Add(6, objBSEClientFactaReportUploadRequest.SP_NAME);
            dictColumnMapping.Add(7, validTaxStatus);
            dictColumnMapping.Add(8, objBSEClientFactaReportUploadRequest.DATA_SRC);
            dictColumnMapping.Add(9, objBSEClientFactaReportUploadRequest.ADDR_TYPE);
            dictColumnMapping.Add(10, objBSEClientFactaReportUploadRequest.PO_BIR_INC);
            dictColumnMapping.Add(11, objBSEClientFactaReportUploadRequest.CO_BIR_INC);
            // Four tax residency groups, each TAX_RESn, TPINn and IDn_TYPE, run from 12 to 23 in
            // order of n.
            dictColumnMapping.Add(12, objBSEClientFactaReportUploadRequest.TAX_RES1);
            dictColumnMapping.Add(13, objBSEClientFactaReportUploadRequest.TPIN1);
            dictColumnMapping.Add(14, objBSEClientFactaReportUploadRequest.ID1_TYPE);
            dictColumnMapping.Add(15, objBSEClientFactaReportUploadRequest.TAX_RES2);
            dictColumnMapping.Add(16, objBSEClientFactaReportUploadRequest.TPIN2);
            dictColumnMapping.Add(17, objBSEClientFactaReportUploadRequest.ID2_TYPE);
            dictColumnMapping.Add(18, objBSEClientFactaReportUploadRequest.TAX_RES3);
            dictColumnMapping.Add(19, objBSEClientFactaReportUploadRequest.TPIN3);
            dictColumnMapping.Add(20, objBSEClientFactaReportUploadRequest.ID3_TYPE);
            dictColumnMapping.Add(21, objBSEClientFactaReportUploadRequest.TAX_RES4);
            dictColumnMapping.Add(22, objBSEClientFactaReportUploadRequest.TPIN4);

            dictColumnMapping.Add(23, objBSEClientFactaReportUploadRequest.ID4_TYPE);
            // SRCE_WEALT, CORP_SERVS and INC_SLAB take 24 to 26, just before the two net worth
            // positions.
            dictColumnMapping.Add(24, objBSEClientFactaReportUploadRequest.SRCE_WEALT);
            dictColumnMapping.Add(25, objBSEClientFactaReportUploadRequest.CORP_SERVS);
            dictColumnMapping.Add(26, objBSEClientFactaReportUploadRequest.INC_SLAB);

            // A NET_WORTH of exactly zero blanks both the net worth at 27 and NW_DATE at 28, so a
            // supplied date is dropped too. Any other value, negative included, is written with
            // Convert.ToString, for example 500 as "500", and is followed by NW_DATE as given.
            if (objBSEClientFactaReportUploadRequest.NET_WORTH == 0)
            {
                dictColumnMapping.Add(27, "");
                dictColumnMapping.Add(28, "");
            }
            else
            {
                dictColumnMapping.Add(27, Convert.ToString(objBSEClientFactaReportUploadRequest.NET_WORTH));
                dictColumnMapping.Add(28, objBSEClientFactaReportUploadRequest.NW_DATE);
            }


            // PEP_FLAG at 29 is followed by the padded occupation code at 30 and OCC_TYPE at 31.
            dictColumnMapping.Add(29, objBSEClientFactaReportUploadRequest.PEP_FLAG);
            dictColumnMapping.Add(30, validOccupationCode);
            dictColumnMapping.Add(31, objBSEClientFactaReportUploadRequest.OCC_TYPE);
            // Entity fields from EXEMP_CODE to EXCH_NAME fill 32 to 42.
            dictColumnMapping.Add(32, objBSEClientFactaReportUploadRequest.EXEMP_CODE);
            dictColumnMapping.Add(33, objBSEClientFactaReportUploadRequest.FFI_DRNFE);
            dictColumnMapping.Add(34, objBSEClientFactaReportUploadRequest.GIIN_NO);
            dictColumnMapping.Add(35, objBSEClientFactaReportUploadRequest.SPR_ENTITY);
            dictColumnMapping.Add(36, objBSEClientFactaReportUploadRequest.GIIN_NA);
            dictColumnMapping.Add(37, objBSEClientFactaReportUploadRequest.GIIN_EXEMC);
            dictColumnMapping.Add(38, objBSEClientFactaReportUploadRequest.NFFE_CATG);
            dictColumnMapping.Add(39, objBSEClientFactaReportUploadRequest.ACT_NFE_SC);
            dictColumnMapping.Add(40, objBSEClientFactaReportUploadRequest.NATURE_BUS);
            dictColumnMapping.Add(41, objBSEClientFactaReportUploadRequest.REL_LISTED);
            dictColumnMapping.Add(42, objBSEClientFactaReportUploadRequest.EXCH_NAME);
            // UBO_APPL and UBO_COUNT at 43 and 44 precede one set of UBO_ fields from 45 to 70, so
            // the line carries a single set of them whatever UBO_COUNT holds.
            dictColumnMapping.Add(43, objBSEClientFactaReportUploadRequest.UBO_APPL);
            dictColumnMapping.Add(44, objBSEClientFactaReportUploadRequest.UBO_COUNT);
            dictColumnMapping.Add(45, objBSEClientFactaReportUploadRequest.UBO_NAME);
            dictColumnMapping.Add(46, objBSEClientFactaReportUploadRequest.UBO_PAN);
            dictColumnMapping.Add(47, objBSEClientFactaReportUploadRequest.UBO_NATION);
            dictColumnMapping.Add(48, objBSEClientFactaReportUploadRequest.UBO_ADD1);
            dictColumnMapping.Add(49, objBSEClientFactaReportUploadRequest.UBO_ADD2);
            dictColumnMapping.Add(50, objBSEClientFactaReportUploadRequest.UBO_ADD3);
            dictColumnMapping.Add(51, objBSEClientFactaReportUploadRequest.UBO_CITY);
            dictColumnMapping.Add(52, objBSEClientFactaReportUploadRequest.UBO_PIN);
            dictColumnMapping.Add(53, objBSEClientFactaReportUploadRequest.UBO_STATE);
            dictColumnMapping.Add(54, objBSEClientFactaReportUploadRequest.UBO_CNTRY);
            dictColumnMapping.Add(55, objBSEClientFactaReportUploadRequest.UBO_ADD_TY);
            dictColumnMapping.Add(56, objBSEClientFactaReportUploadRequest.UBO_CTR);
            dictColumnMapping.Add(57, objBSEClientFactaReportUploadRequest.UBO_TIN);
            dictColumnMapping.Add(58, objBSEClientFactaReportUploadRequest.UBO_ID_TY);
            dictColumnMapping.Add(59, objBSEClientFactaReportUploadRequest.UBO_COB);
            dictColumnMapping.Add(60, objBSEClientFactaReportUploadRequest.UBO_DOB);
            dictColumnMapping.Add(61, objBSEClientFactaReportUploadRequest.UBO_GENDER);
            dictColumnMapping.Add(62, objBSEClientFactaReportUploadRequest.UBO_FR_NAM);
            dictColumnMapping.Add(63, objBSEClientFactaReportUploadRequest.UBO_OCC);
            dictColumnMapping.Add(64, objBSEClientFactaReportUploadRequest.UBO_OCC_TY);
            dictColumnMapping.Add(65, objBSEClientFactaReportUploadRequest.UBO_TEL);
            dictColumnMapping.Add(66, objBSEClientFactaReportUploadRequest.UBO_MOBILE);
            dictColumnMapping.Add(67, objBSEClientFactaReportUploadRequest.UBO_CODE);
            dictColumnMapping.Add(68, objBSEClientFactaReportUploadRequest.UBO_HOL_PC);
            dictColumnMapping.Add(69, objBSEClientFactaReportUploadRequest.SDF_FLAG);
            dictColumnMapping.Add(70, objBSEClientFactaReportUploadRequest.UBO_DF);
            // AADHAAR_RP, NEW_CHANGE, LOG_NAME and the two fillers end the line at 71 to 75.
            dictColumnMapping.Add(71, objBSEClientFactaReportUploadRequest.AADHAAR_RP);
            dictColumnMapping.Add(72, objBSEClientFactaReportUploadRequest.NEW_CHANGE);
            dictColumnMapping.Add(73, objBSEClientFactaReportUploadRequest.LOG_NAME);
            dictColumnMapping.Add(74, objBSEClientFactaReportUploadRequest.FILLER1);
            dictColumnMapping.Add(75, objBSEClientFactaReportUploadRequest.FILLER2);
            // Returns 75 fields joined by 74 pipes.
            return GetMappingData();
        }

        /// <summary>
        /// Maps a BSEBankMandateDetails to nine positions with the same null-to-empty substitution
        /// as the plan mappings; amount and dates go through as strings, unchanged.
        /// </summary>
        public string MFDBankMandateColumnMapping(BSEBankMandateDetails objBSEMandateRequest)
        {
            dictColumnMapping.Add(1, string.IsNullOrEmpty(objBSEMandateRequest.ClientCode) ? "" : objBSEMandateRequest.ClientCode);
            dictColumnMapping.Add(2, string.IsNullOrEmpty(objBSEMandateRequest.Amount) ? "" : objBSEMandateRequest.Amount);
            dictColumnMapping.Add(3, string.IsNullOrEmpty(objBSEMandateRequest.MandateType) ? "" : objBSEMandateRequest.MandateType);
            dictColumnMapping.Add(4, string.IsNullOrEmpty(objBSEMandateRequest.Accountno) ? "" : objBSEMandateRequest.Accountno);
            dictColumnMapping.Add(5, string.IsNullOrEmpty(objBSEMandateRequest.AccountType) ? "" : objBSEMandateRequest.AccountType);
            dictColumnMapping.Add(6, string.IsNullOrEmpty(objBSEMandateRequest.IFSCCode) ? "" : objBSEMandateRequest.IFSCCode);
            dictColumnMapping.Add(7, string.IsNullOrEmpty(objBSEMandateRequest.MICRCode) ? "" : objBSEMandateRequest.MICRCode);
            dictColumnMapping.Add(8, string.IsNullOrEmpty(objBSEMandateRequest.StartDate) ? "" : objBSEMandateRequest.StartDate);
            dictColumnMapping.Add(9, string.IsNullOrEmpty(objBSEMandateRequest.EndDate) ? "" : objBSEMandateRequest.EndDate);
            // The result has 9 fields and 8 pipes; a mandate with only ClientCode "C1" and Amount
            // "500" renders as "C1|500|||||||".
            return GetMappingData();
        }
        /// <summary>
        /// Takes fields by position with ElementAt over the dictionary's enumeration, which for a
        /// .NET Framework Dictionary filled only by Add follows insertion order. The integer keys
        /// are never read, so output order is the order of the Add calls, and a key number missing
        /// from the sequence leaves no empty field behind.
        /// </summary>
        private string GetMappingData()
        {
            StringBuilder sbrWrite = new StringBuilder();

            try
            {
                // The loop variable counts entries from 0 to Count() minus 1, reading one entry
                // per pass.
                for (int fieldIndex = 0; fieldIndex < dictColumnMapping.Count(); fieldIndex++)
                {
                    string fieldValue = string.Empty;

                    // Null and empty values both become an empty field; anything else is trimmed,
                    // so "  AB " is written as "AB", and a value made only of spaces also ends up
                    // empty.
                    if (!string.IsNullOrEmpty(dictColumnMapping.ElementAt(fieldIndex).Value))
                    {
                        fieldValue = dictColumnMapping.ElementAt(fieldIndex).Value;

                    }
                    // Every field, the last included, gets a pipe after it; the final pipe is cut
                    // off after the loop.
                    sbrWrite.Append(fieldValue.Trim() + "|");
                }
            }
            catch (Exception)
            {

                // The bare throw rethrows with the original stack trace, so callers see exceptions
                // from ElementAt or the string handling unchanged.
                throw;
            }
            // Cuts at the last pipe, which is the one appended after the final field: entries "A",
            // null and " B " build "A||B|" and return "A||B". With no entries, LastIndexOf returns
            // -1 and Substring throws ArgumentOutOfRangeException, but every public method adds
            // entries before calling this.
            return sbrWrite.ToString().Substring(0, sbrWrite.ToString().LastIndexOf("|"));
        }
    }
}
