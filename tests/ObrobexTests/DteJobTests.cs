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
            Database.Entity(1, "SecurityPrice", "Obrobex.Moneyware.Middleware", "Obrobex.Moneyware.Middleware.SecurityPrice");
            return JsonConvert.DeserializeObject<ImportFileMap>(File.ReadAllText("price-map.json"));
        }

        private static Dictionary<string, object> Source(object value)
        {
            return new Dictionary<string, object> { { "A", value } };
        }

        [Fact]
        public void MapJsonPicksTheTypedValidatorsAndTransformersAndWritesBack()
        {
            ImportFileMap map = LoadMap();
            Assert.Equal(new[] { typeof(TextValidator), typeof(TextValidator), typeof(NumericValidator), typeof(DateValidator) },
                map.Detail.Fields.Select(f => f.Validator.GetType()));
            Assert.Equal(new[] { null, typeof(TextTransformer), typeof(NumberTransformer), typeof(DateTransformer) },
                map.Detail.MappedFields.Select(m => m.Tranformer?.GetType()));
            ImportFileMap again = JsonConvert.DeserializeObject<ImportFileMap>(map.ToString());
            Assert.Equal("{Close}*100", ((NumberTransformer)again.Detail.MappedFields[2].Tranformer).Formula);
            Assert.Contains("\"Name\":\"Closing prices\"", Helper.GetObjectToJsonString(map));
        }

        [Fact]
        public void ValidateAcceptsTheShippedMapAndRefusesBrokenRules()
        {
            Assert.True(LoadMap().Validate());
            Assert.True(LoadMap().ValidateDetail("PRICES_20261224.txt"));
            Assert.Throws<InvalidFileNameException>(() => LoadMap().ValidateDetail("PRICES_2026.txt"));

            ImportFileMap noIdentifier = LoadMap();
            noIdentifier.Detail.Fields[0].IsIdentifier = false;
            Assert.Throws<FileMapIdentityFieldNotDefinedException>(() => noIdentifier.Validate());

            ImportFileMap noSeparator = LoadMap();
            noSeparator.FieldSepeartor = '\0';
            Assert.Throws<FileMapFieldSepearatorIsNotDefinedException>(() => noSeparator.Validate());

            ImportFileMap wrongAttribute = LoadMap();
            wrongAttribute.Detail.MappedFields[0].AttributeName = "ClosingPrice";
            Assert.ThrowsAny<Exception>(() => wrongAttribute.Validate());
        }

        [Fact]
        public void RowsAreClassifiedByPrefixAndSection()
        {
            ImportFileMap map = LoadMap();
            Assert.True(map.CanIgnoreRow("# note"));
            Assert.True(map.CanIgnoreRow("  "));
            Assert.False(map.CanIgnoreRow("D|X"));
            Assert.True(map.Footer.IsFooterRow("TRL|3"));
            Assert.True(map.Detail.IsDetailRow("D|X"));
            Assert.False(new Header(1) { HeaderRowPrefix = "HDR" }.IsHeaderRow("D|X"));

            map.Detail.Sections = new List<Section>
            {
                new Section { Name = "H", IdentifierPrefix = "SH", Type = SectionType.Header },
                new Section { Name = "Equity", IdentifierPrefix = "EQ", Type = SectionType.Detail },
            };
            string section = null;
            Assert.True(map.Detail.IsSectionHeaderRow("SH|1"));
            Assert.False(map.Detail.IsSectionFooterRow("SF|1"));
            Assert.True(map.Detail.IsSectionDetailRow("EQ|1", ref section));
            Assert.Equal("Equity", section);
        }

        [Fact]
        public void ValidatorsRefuseBadFormatsAndValues()
        {
            Database.Resource(1, "InValidDataTypeException", "The value '{0}' is not a valid {1} value.");
            List<Field> fields = LoadMap().Detail.Fields.ToList();
            Assert.Equal(2450.35, fields[2].Validator.ValidateFormat("2450.35"));
            Assert.Equal("The value '41x' is not a valid Numeric value.",
                Assert.Throws<InValidDataTypeException>(() => fields[2].Validator.ValidateFormat("41x")).Message);
            Assert.Throws<InValidPrecisionException>(() => fields[2].Validator.ValidateFormat("1.234"));
            Assert.Throws<EmptyFieldException>(() => fields[0].Validator.ValidateFormat(" "));
            Assert.Throws<InValidDateFormatException>(() => fields[3].Validator.ValidateFormat("24/12/2026"));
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
            Assert.True(dependency.CheckDependendencies("500325", "BSE"));
            Assert.Throws<TextDependencyCheckFailedException>(() => dependency.CheckDependendencies("", "BSE"));
        }

        [Fact]
        public void TransformersConvertTheirSourceValues()
        {
            Assert.Equal("Bombay", new TextTransformer(1) { ConversionMap = new Dictionary<string, string> { { "BSE", "Bombay" } } }.GetTransformedValue(Source("bse")));
            Assert.Equal(7.0, Convert.ToDouble(new NumberTransformer(1) { Formula = "{A}*2+1" }.GetTransformedValue(Source(3))));
            Assert.Equal(new DateTime(2026, 12, 24), new DateTransformer(1) { IgnoreTime = true }.GetTransformedValue(Source("2026-12-24 14:30")));
            Assert.Equal(true, new BooleanTransformer(1) { TrueValue = "Y" }.GetTransformedValue(Source("y")));
            Assert.Throws<ArgumentNullException>(() => new TextTransformer(1).GetTransformedValue(new Dictionary<string, object>()));
        }

        [Fact]
        public void AggregatorSplitsByDelimiterAndByPosition()
        {
            Assert.Equal(new[] { "A", "B", "", "C" }, new Aggregator { AggregatorType = SplitType.Delimiter, Delimiter = ';' }.GetSplitData("A;B;;C"));
            var byPosition = new Aggregator
            {
                AggregatorType = SplitType.Position,
                PositionDetails = new List<PositionInfo> { new PositionInfo { StartPosition = 1, EndPosition = 3 }, new PositionInfo { StartPosition = 6, EndPosition = 12 }, new PositionInfo { StartPosition = 10, EndPosition = 12 } },
            };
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
            Assert.True(dependency.CheckDependendencies(5, 200));
            Assert.True(dependency.CheckDependendencies(-5, 50));
            Assert.Throws<NumericDependencyCheckFailedException>(() => dependency.CheckDependendencies(-5, 200));
        }

        [Fact]
        public void EnumHelpersMatchDescriptionsAndConversionMaps()
        {
            Assert.Equal(FileType.CSV, Helper.GetValueFromDescription<FileType>("csv"));
            Assert.Equal("TEXT", FileType.TEXT.GetDescription());
            var transformer = new EnumTransformer(1);
            transformer.EnumConversionMap.Add("Approved", new DteEnumField { Name = "Approved", Value = (int)Status.Approved });
            Assert.Equal((int)Status.Approved, transformer.GetTransformedValue(Source("APPROVED")));
            Assert.Equal(0, transformer.GetTransformedValue(Source("Unknown")));
            Assert.Equal(true, Helper.RunInstanceMethod(typeof(Header), "IsHeaderRow", new Header(1) { HeaderRowPrefix = "HDR" }, new object[] { "HDR|1" }));
        }
    }
}
