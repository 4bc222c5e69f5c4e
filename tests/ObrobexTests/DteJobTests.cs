/*
 * Exercises the import engine against the price map that ships with the DTE example and the test
 * database. Each test seeds what it needs for tenant 1, loads a fresh map and breaks one rule at a
 * time, then checks the result or the exception that the map, validator, dependency, transformer
 * or aggregator gives. LoadMap deserializes a new map on every call, so a test can change its copy
 * without affecting the others. InZone changes the process's TZ variable around checks whose date
 * parsing follows the local zone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Obrobex.MoneyWare.Core.DTE;
using Xunit;

namespace ObrobexTests
{
    /// <summary>
    /// The jobs of the import engine, through the map that the DTE example ships (tenant 1).
    /// </summary>
    public class DteJobTests
    {
        private static ImportFileMap LoadMap()
        {
            // Reseeds tenant 1's SecurityPrice entity row before every load, so each test starts
            // from one known row whatever earlier tests did.
            Database.Entity(1, "SecurityPrice", "Obrobex.Moneyware.Middleware", "Obrobex.Moneyware.Middleware.SecurityPrice");
            return JsonConvert.DeserializeObject<ImportFileMap>(File.ReadAllText("price-map.json"));
        }

        /// <summary>
        /// Runs the action with Mono's local time zone set to the given zone, then restores it.
        /// </summary>
        private static void InZone(string zone, Action action)
        {
            // This may be null when TZ was unset; setting null back in the finally block removes
            // the variable again.
            string original = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", zone);
            // Drops the cached local zone so that TimeZoneInfo.Local is read again from the new
            // TZ; without this the earlier zone would stay in use.
            TimeZoneInfo.ClearCachedData();
            try
            {
                action();
            }
            finally
            {
                // Runs even when the assertion throws, so later tests never run in the borrowed
                // zone.
                Environment.SetEnvironmentVariable("TZ", original);
                TimeZoneInfo.ClearCachedData();
            }
        }

        private static Dictionary<string, object> Source(object value)
        {
            // Puts the one value under key A, the name that formulas such as {A}*2+1 refer to.
            return new Dictionary<string, object> { { "A", value } };
        }

        [Fact]
        public void MapJsonPicksTheTypedValidatorsAndTransformersAndWritesBack()
        {
            ImportFileMap map = LoadMap();
            // The shipped detail fields run text, text, numeric, date, and the JSON must yield a
            // validator of the matching type for each.
            Assert.Equal(new[] { typeof(TextValidator), typeof(TextValidator), typeof(NumericValidator), typeof(DateValidator) },
                map.Detail.Fields.Select(f => f.Validator.GetType()));
            // The first mapped field has no transformer, so the expected type is null; the others
            // must come back as their concrete transformer types.
            Assert.Equal(new[] { null, typeof(TextTransformer), typeof(NumberTransformer), typeof(DateTransformer) },
                map.Detail.MappedFields.Select(m => m.Tranformer?.GetType()));
            // Serializes the map with ToString and reads it again; the formula of the third
            // mapping must survive the round trip.
            ImportFileMap again = JsonConvert.DeserializeObject<ImportFileMap>(map.ToString());
            Assert.Equal("{Close}*100", ((NumberTransformer)again.Detail.MappedFields[2].Tranformer).Formula);
            Assert.Contains("\"Name\":\"Closing prices\"", Helper.GetObjectToJsonString(map));
            // TransformerJsonConvertor is not public, so it is found by name through the assembly
            // and created by reflection; written with it, a transformer must still carry its
            // Formula property.
            var convertor = (JsonConverter)Activator.CreateInstance(typeof(ImportFileMap).Assembly.GetType("Obrobex.MoneyWare.Core.DTE.TransformerJsonConvertor"));
            Assert.Contains("\"Formula\":\"{Close}*100\"", JsonConvert.SerializeObject(map.Detail.MappedFields[2].Tranformer, convertor));
        }

        [Fact]
        public void ValidateAcceptsTheShippedMapAndRefusesBrokenRules()
        {
            Assert.True(LoadMap().Validate());
            Assert.True(LoadMap().ValidateDetail("PRICES_20261224.txt"));
            // The same prefix with a shorter digit part is refused, so the name's pattern is
            // checked and not only its prefix.
            Assert.Throws<InvalidFileNameException>(() => LoadMap().ValidateDetail("PRICES_2026.txt"));

            ImportFileMap noIdentifier = LoadMap();
            // Clearing the flag on the first detail field leaves the map with no identifier field.
            noIdentifier.Detail.Fields[0].IsIdentifier = false;
            Assert.Throws<FileMapIdentityFieldNotDefinedException>(() => noIdentifier.Validate());

            ImportFileMap noSeparator = LoadMap();
            // The character '\0' counts as no separator defined.
            noSeparator.FieldSepeartor = '\0';
            Assert.Throws<FileMapFieldSepearatorIsNotDefinedException>(() => noSeparator.Validate());

            ImportFileMap wrongAttribute = LoadMap();
            wrongAttribute.Detail.MappedFields[0].AttributeName = "ClosingPrice";
            // Only a failure is expected here, of any exception type, because no attribute of that
            // name exists.
            Assert.ThrowsAny<Exception>(() => wrongAttribute.Validate());

            ImportFileMap unknownClass = LoadMap();
            // Adds a Class attribute whose child is the first mapping; Validate must refuse the
            // Issuer attribute.
            unknownClass.Detail.MappedFields.Add(new FieldMap { AttributeName = "Issuer", AttributeType = DataType.Class, MappedFields = new List<FieldMap> { unknownClass.Detail.MappedFields[0] } });
            Assert.Throws<FileMapSourceFieldInvalidAttributeException>(() => unknownClass.Validate());
        }

        [Fact]
        public void RowsAreClassifiedByPrefixAndSection()
        {
            ImportFileMap map = LoadMap();
            // Rows starting with # and whitespace-only rows are ignored, while a detail row is
            // not.
            Assert.True(map.CanIgnoreRow("# note"));
            Assert.True(map.CanIgnoreRow("  "));
            Assert.False(map.CanIgnoreRow("D|X"));
            Assert.True(map.Footer.IsFooterRow("TRL|3"));
            Assert.True(map.Detail.IsDetailRow("D|X"));
            // A header with prefix HDR does not claim a row that starts with the detail prefix.
            Assert.False(new Header(1) { HeaderRowPrefix = "HDR" }.IsHeaderRow("D|X"));

            // Replaces the sections with a header section prefixed SH and a detail section
            // prefixed EQ; none is a footer, so the SF row at 495 is not a section footer.
            map.Detail.Sections = new List<Section>
            {
                new Section { Name = "H", IdentifierPrefix = "SH", Type = SectionType.Header },
                new Section { Name = "Equity", IdentifierPrefix = "EQ", Type = SectionType.Detail },
            };
            string section = null;
            Assert.True(map.Detail.IsSectionHeaderRow("SH|1"));
            Assert.False(map.Detail.IsSectionFooterRow("SF|1"));
            // The section name comes back through the ref argument, which starts as null.
            Assert.True(map.Detail.IsSectionDetailRow("EQ|1", ref section));
            Assert.Equal("Equity", section);
            // After the header section is removed, the same SH row is no longer a section header,
            // so each check reads the current Sections list.
            map.Detail.Sections.RemoveAt(0);
            Assert.False(map.Detail.IsSectionHeaderRow("SH|1"));
        }

        [Fact]
        public void ValidatorsRefuseBadFormatsAndValues()
        {
            // The template's {0} receives the bad value and {1} the data type name, giving the
            // exact message asserted below.
            Database.Resource(1, "InValidDataTypeException", "The value '{0}' is not a valid {1} value.");
            List<Field> fields = LoadMap().Detail.Fields.ToList();
            // ValidateFormat returns the parsed double, not the text.
            Assert.Equal(2450.35, fields[2].Validator.ValidateFormat("2450.35"));
            Assert.Equal("The value '41x' is not a valid Numeric value.",
                Assert.Throws<InValidDataTypeException>(() => fields[2].Validator.ValidateFormat("41x")).Message);
            // Three decimals exceed the precision this numeric field allows.
            Assert.Throws<InValidPrecisionException>(() => fields[2].Validator.ValidateFormat("1.234"));
            // A blank value counts as empty on the first detail field and is refused.
            Assert.Throws<EmptyFieldException>(() => fields[0].Validator.ValidateFormat(" "));
            // A slash-separated day, month and year does not match the date field's format.
            Assert.Throws<InValidDateFormatException>(() => fields[3].Validator.ValidateFormat("24/12/2026"));
            // Lower-case nse passes because this map compares possible values without regard to
            // case; MCX is not in the list at all.
            Assert.True(fields[1].Validator.Validate("nse", null));
            Assert.Throws<NotFoundInPossibleValueException>(() => fields[1].Validator.Validate("MCX", null));
        }

        [Fact]
        public void TextDependencyFailsWhenItsThenPartDoesNotHold()
        {
            var dependency = new TextDependency(1)
            {
                DependentField = "Exchange",
                TextDependencyConditions = new List<TextDependencyCondition>
                {
                    new TextDependencyCondition(1) { WhenCondition = TextDependencyWhen.IsNotBlank, ThenCondition = TextDependencyThen.ShouldNotBeBlank },
                },
            };
            // The When part reads the dependent value BSE and the Then part reads the first
            // argument: 500325 is not blank and passes, while an empty string fails.
            Assert.True(dependency.CheckDependendencies("500325", "BSE"));
            Assert.Throws<TextDependencyCheckFailedException>(() => dependency.CheckDependendencies("", "BSE"));

            // When the dependent value contains 5%, the checked value must be one of the
            // comma-separated list USD, EUR.
            dependency.TextDependencyConditions[0] = new TextDependencyCondition(1) { WhenCondition = TextDependencyWhen.Contains, WhenValue = "5%", ThenCondition = TextDependencyThen.ShouldBeAnyOneOf, ThenValue = "USD, EUR" };
            // eur passes, so the list entries are matched ignoring case and the space after the
            // comma is dropped.
            Assert.True(dependency.CheckDependendencies("eur", "rate 5%"));
            // US fails, so a partial match does not count, and U*D fails, so * is not treated as a
            // wildcard.
            Assert.Throws<TextDependencyCheckFailedException>(() => dependency.CheckDependendencies("US", "rate 5%"));
            Assert.Throws<TextDependencyCheckFailedException>(() => dependency.CheckDependendencies("U*D", "rate 5%"));
        }

        [Fact]
        public void TransformersConvertTheirSourceValues()
        {
            // The lower-case source bse is matched to the map key BSE ignoring case.
            Assert.Equal("Bombay", new TextTransformer(1) { ConversionMap = new Dictionary<string, string> { { "BSE", "Bombay" } } }.GetTransformedValue(Source("bse")));
            // With A = 3 the formula gives 3 * 2 + 1 = 7; the result is converted to double
            // because its type is not pinned down.
            Assert.Equal(7.0, Convert.ToDouble(new NumberTransformer(1) { Formula = "{A}*2+1" }.GetTransformedValue(Source(3))));
            // IgnoreTime drops the 14:30, leaving midnight of the same day.
            Assert.Equal(new DateTime(2026, 12, 24), new DateTransformer(1) { IgnoreTime = true }.GetTransformedValue(Source("2026-12-24 14:30")));
            // y matches the TrueValue Y ignoring case.
            Assert.Equal(true, new BooleanTransformer(1) { TrueValue = "Y" }.GetTransformedValue(Source("y")));
            // A source with no entries gives ArgumentNullException rather than a null result.
            Assert.Throws<ArgumentNullException>(() => new TextTransformer(1).GetTransformedValue(new Dictionary<string, object>()));
        }

        [Fact]
        public void AggregatorSplitsByDelimiterAndByPosition()
        {
            // The empty piece between ;; is kept, so four pieces come back.
            Assert.Equal(new[] { "A", "B", "", "C" }, new Aggregator { AggregatorType = SplitType.Delimiter, Delimiter = ';' }.GetSplitData("A;B;;C"));
            var byPosition = new Aggregator
            {
                AggregatorType = SplitType.Position,
                PositionDetails = new List<PositionInfo> { new PositionInfo { StartPosition = 1, EndPosition = 3 }, new PositionInfo { StartPosition = 6, EndPosition = 12 }, new PositionInfo { StartPosition = 10, EndPosition = 12 } },
            };
            // Positions are 1-based and inclusive: 1 to 3 gives ABC, 6 to 12 runs past the eight
            // characters and is cut to FGH, and 10 to 12 starts beyond the end and gives null.
            Assert.Equal(new[] { "ABC", "FGH", null }, byPosition.GetSplitData("ABCDEFGH"));
        }

        [Fact]
        public void NumericDependencyFailsWhenItsThenPartDoesNotHold()
        {
            var dependency = new NumericDependency(1)
            {
                NumericDependencyConditions = new List<NumericDependencyCondition>
                {
                    new NumericDependencyCondition(1) { WhenCondition = NumberDependencyWhen.GreaterThan, WhenValue = 100, ThenCondition = NumberDependencyThen.ShouldBeGreaterThan, ThenValue = 0 },
                },
            };
            // The dependent value 200 is above 100, so the checked value must be above 0 and 5
            // passes; at 570 the dependent 50 is not above 100, so the rule does not apply and -5
            // passes.
            Assert.True(dependency.CheckDependendencies(5, 200));
            Assert.True(dependency.CheckDependendencies(-5, 50));
            Assert.Throws<NumericDependencyCheckFailedException>(() => dependency.CheckDependendencies(-5, 200));

            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-DE writes a comma as its decimal separator; the check with 0.5 and 100.5 must
            // still hold, and the culture is restored in finally.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                Assert.True(dependency.CheckDependendencies(0.5, 100.5));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void EnumHelpersMatchDescriptionsAndConversionMaps()
        {
            // The lower-case description csv still maps to FileType.CSV.
            Assert.Equal(FileType.CSV, Helper.GetValueFromDescription<FileType>("csv"));
            Assert.Equal("TEXT", FileType.TEXT.GetDescription());
            var transformer = new EnumTransformer(1);
            transformer.EnumConversionMap.Add("Approved", new DteEnumField { Name = "Approved", Value = (int)Status.Approved });
            // The map key Approved matches APPROVED ignoring case and returns the enum's int
            // value; an unknown name returns 0.
            Assert.Equal((int)Status.Approved, transformer.GetTransformedValue(Source("APPROVED")));
            Assert.Equal(0, transformer.GetTransformedValue(Source("Unknown")));
            // RunInstanceMethod calls IsHeaderRow by name through reflection and returns its
            // boolean result.
            Assert.Equal(true, Helper.RunInstanceMethod(typeof(Header), "IsHeaderRow", new Header(1) { HeaderRowPrefix = "HDR" }, new object[] { "HDR|1" }));
        }

        [Fact]
        public void ValidateRefusesBrokenSectionCountChecksumAggregatorAndFixedLengthRules()
        {
            ImportFileMap noHeaderSection = LoadMap();
            noHeaderSection.Detail.HasSections = true;
            noHeaderSection.Detail.Sections = new List<Section> { new Section { Name = "Equity", IdentifierPrefix = "EQ", Type = SectionType.Detail } };
            // A map with only a detail section is refused for lacking its header section.
            Assert.Throws<FileMapInvalidParentSheetNameNotDefinedException>(() => noHeaderSection.Validate());
            // The header section added here reuses the prefix EQ, which must be refused as a
            // duplicate prefix.
            noHeaderSection.Detail.Sections.Add(new Section { Name = "H", IdentifierPrefix = "EQ", Type = SectionType.Header });
            Assert.Throws<FileMapInvalidDetailSectionDuplicateIdentifierPrefixException>(() => noHeaderSection.Validate());
            // Once the prefixes differ, the next rule fails: no detail fields are assigned to a
            // section.
            noHeaderSection.Detail.Sections[1].IdentifierPrefix = "SH";
            Assert.Throws<FileMapDetailFieldsNotDefinedForSectionException>(() => noHeaderSection.Validate());

            ImportFileMap textCount = LoadMap();
            textCount.Footer.Fields[0].DataType = DataType.Text;
            Assert.Throws<FileMapNonNumericCheckCountFieldException>(() => textCount.Validate());

            ImportFileMap textChecksum = LoadMap();
            // A checksum over the text field Exchange is refused because checksum sources must be
            // numeric.
            textChecksum.Footer.Fields.Add(new Field(1) { FieldName = "Total", DataType = DataType.Numeric, SequenceNumber = 3, IsCheckSum = true, CheckSumFields = new List<string> { "Exchange" }, Validator = new NumericValidator(1) });
            Assert.Throws<FileMapNonNumericDetailCheckSumFieldException>(() => textChecksum.Validate());

            ImportFileMap aggregated = LoadMap();
            // The shipped rows use | as their separator, and an aggregator using the same
            // delimiter is refused.
            Field pair = new Field(1) { FieldName = "Pair", DataType = DataType.Aggregator, SequenceNumber = 6, AggregatorDetail = new Aggregator { AggregatorType = SplitType.Delimiter, Delimiter = '|' } };
            aggregated.Detail.Fields.Add(pair);
            Assert.Throws<FileMapFieldAggregatorDelimiterInvalidException>(() => aggregated.Validate());
            // With ; the delimiter passes, and the aggregator then fails for having no child
            // fields.
            pair.AggregatorDetail.Delimiter = ';';
            Assert.Throws<FileMapFieldAggregatorChildFieldsNotDefinedException>(() => aggregated.Validate());

            ImportFileMap excel = LoadMap();
            excel.FileType = FileType.EXCEL;
            excel.ContainsFooter = false;
            excel.Footer = null;
            excel.Detail.DetailRowPrefix = null;
            excel.Detail.DetailRowPosition = 2;
            excel.Detail.HasSections = true;
            excel.Detail.Sections = new List<Section>();
            // Builds four sheets, one header, one detail and two footers, all keyed on column 1.
            foreach (var (sheet, type) in new[] { ("Main", SectionType.Header), ("Prices", SectionType.Detail), ("Totals", SectionType.Footer), ("Notes", SectionType.Footer) })
            {
                excel.Detail.Sections.Add(new Section { Name = sheet, Type = type, KeyColumnPosition = 1 });
                // Count - 1 is the index of the section just added, so detail field i is placed on
                // sheet i.
                excel.Detail.Fields[excel.Detail.Sections.Count - 1].SheetName = sheet;
            }
            FieldMap exchange = excel.Detail.MappedFields[1];
            // Moves the Exchange mapping under a Collection attribute, Quotes, which Validate
            // refuses as an invalid attribute.
            excel.Detail.MappedFields.Remove(exchange);
            excel.Detail.MappedFields.Add(new FieldMap { AttributeName = "Quotes", AttributeType = DataType.Collection, MappedFields = new List<FieldMap> { exchange } });
            Assert.Throws<FileMapSourceFieldInvalidAttributeException>(() => excel.Validate());
            // After the removal and the add, index 3 holds Quotes; putting the plain Exchange
            // mapping there passes the attribute check and then fails on its source field's sheet.
            excel.Detail.MappedFields[3] = exchange;
            Assert.Throws<FileMapInvalidSourceFieldSheetNotMatchingException>(() => excel.Validate());

            ImportFileMap dependent = LoadMap();
            dependent.Detail.Fields.Add(new Field(1) { FieldName = "Pair", DataType = DataType.Aggregator, SequenceNumber = 6 });
            // Makes the date field depend on Pair, an aggregator field, so the two data types do
            // not match; Detail.Validate is called directly.
            dependent.Detail.Fields[3].Dependencies = new List<IDependency> { new DateDependency(1) { DependentField = "Pair", DateDependencyConditions = { new DateDependencyCondition(1) } } };
            Assert.Throws<FileMapDataTypeMisMatchDependentFieldException>(() => dependent.Detail.Validate());

            ImportFileMap fixedLength = LoadMap();
            fixedLength.FileType = FileType.FIXEDLENGTH;
            // A fixed-length map needs a length on every field, so the shipped map fails at once.
            Assert.Throws<FileMapFieldLengthNotDefinedException>(() => fixedLength.Validate());
            fixedLength.Footer.Fields[0].FieldLength = 5;
            // With the length set, the footer count field's padding character 0 is then refused.
            fixedLength.Footer.Fields[0].PaddingCharacter = '0';
            Assert.Throws<FileMapInvalidPaddingDefinedException>(() => fixedLength.Validate());
        }

        [Fact]
        public void ConditionalValidationsReadFromJsonCompareWithTheNamedField()
        {
            // The template yields the message asserted below: {2} is the checked value, {0} the
            // operator and {1} the compared value.
            Database.Resource(1, "ConditionalValidationFailedException", "{2} is not {0} {1}");
            // The JSON holds two conditional validations; Single at 669 expects only the first to
            // be kept.
            Field high = JsonConvert.DeserializeObject<Field>(@"{ ""TenantId"": 1, ""FieldName"": ""High"", ""DataType"": 1, ""SequenceNumber"": 6,
                ""Validator"": { ""TenantId"": 1, ""FieldDataType"": 1, ""PossibleValues"": [], ""ConditionalValidations"": [
                    { ""TenantId"": 1, ""FieldDataType"": 1, ""Operator"": 1, ""ConditionType"": 1, ""ConditionFieldName"": ""Close"" },
                    { ""TenantId"": 1, ""FieldDataType"": 0 } ] } }");
            Assert.True(high.Validate());
            var close = new Dictionary<string, object> { { "Close", "101" } };
            // 102 against Close 101 passes; 100 fails and the message reads 100 is not >= 101.
            Assert.True(high.Validator.Validate("102", close));
            Assert.Equal("100 is not >= 101", Assert.Throws<ConditionalValidationFailedException>(() => high.Validator.Validate("100", close)).Message);
            // A null value prints as nothing before is not.
            Assert.Equal(" is not >= 101", new ConditionalValidationFailedException(1, high.Validator.ConditionalValidations.Single(), null, 101).Message);
            // The Between operator is not supported by ValidateCondition for numbers or dates.
            Assert.Throws<NotSupportedException>(() => new NumericConditionalValidator(1) { Operator = NumberCondition.Between }.ValidateCondition(5, 7));
            Assert.Throws<NotSupportedException>(() => new DateConditionalValidator(1) { Operator = DateCondition.Between }.ValidateCondition("2026-12-24", "2026-12-25"));
            // soon is not a date, so the compared value is refused as an invalid data type.
            Assert.Throws<InValidDataTypeException>(() => new DateConditionalValidator(1) { Operator = DateCondition.LaterThan }.ValidateCondition("2026-12-24", "soon"));
            // Identical date-times are still the same in a zone away from UTC.
            InZone("Asia/Kolkata", () => Assert.True(new DateConditionalValidator(1) { Operator = DateCondition.SameAs }.ValidateCondition("2026-12-24 12:00", "2026-12-24 12:00")));
            ((NumericConditionalValidator)high.Validator.ConditionalValidations.Single()).ConditionFieldName = null;
            // Once the named compare field is cleared, Field.Validate refuses the conditional
            // validation.
            Assert.Throws<FileMapFieldConditionalValidationNotDefinedException>(() => high.Validate());
        }

        [Fact]
        public void DateDependencyReadThroughTheGenericListFailsWhenItsThenPartDoesNotHold()
        {
            // GenericListConvertor takes two type arguments and is not public; closing it over
            // IDependency and DateDependency lets it read each element as a DateDependency into a
            // List of IDependency.
            var convertor = (JsonConverter)Activator.CreateInstance(typeof(ImportFileMap).Assembly
                .GetType("Obrobex.MoneyWare.Core.DTE.GenericListConvertor`2").MakeGenericType(typeof(IDependency), typeof(DateDependency)));
            string json = @"[ { ""TenantId"": 1, ""DependentField"": ""TradeDate"", ""DateDependencyConditions"": [ { ""TenantId"": 1,
                ""WhenCondition"": 4, ""WhenValue"": ""2026-12-24T12:00:00"", ""ThenCondition"": 0, ""ThenValue"": ""2026-12-24T12:00:00"" } ] } ]";
            // ReadJson is called directly with no existing value and a default serializer.
            var dependencies = (List<IDependency>)convertor.ReadJson(new JsonTextReader(new StringReader(json)), typeof(List<IDependency>), null, JsonSerializer.CreateDefault());
            DateDependency dependency = (DateDependency)dependencies.Single();
            // A value four days after the dependent one passes, and a value before a dependent
            // date one day earlier passes too.
            Assert.True(dependency.CheckDependendencies("2026-12-28 12:00", "2026-12-24 12:00"));
            Assert.True(dependency.CheckDependendencies("2026-12-20 12:00", "2026-12-23 12:00"));
            // A value before a dependent date at the When value fails.
            Assert.Throws<DateDependencyCheckFailedException>(() => dependency.CheckDependendencies("2026-12-20 12:00", "2026-12-24 12:00"));
            // The same pair without times, under a zone away from UTC, must still fail.
            InZone("Asia/Kolkata", () => Assert.Throws<DateDependencyCheckFailedException>(() => dependency.CheckDependendencies("2026-12-20", "2026-12-24")));
        }
    }
}
