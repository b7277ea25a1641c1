/*
 * Checks which SNOMED codes a QRisk survey files back and in what order. It builds a request JSON
 * from a fixed question list and passes it through the same deserialise, map and file-back steps
 * as the console tool. Questions without a given answer say no and carry a code equal to their own
 * name, so every code can be told apart in the asserts.
 */
using System.Collections.Generic;
using System.Linq;
using Integrate.SharedSchemas.Dto;
using Integrate.SharedSchemas.LocalServiceApi.ClinicalTerms;
using Newtonsoft.Json;
using Xunit;

namespace SharedSchemas.Tests
{
    public class QRiskSurveyTests
    {
        /// <summary>
        /// Lists the JSON property names each built request fills. Age, sex, postcode and the blood
        /// pressure standard deviation are written separately with fixed values.
        /// </summary>
        private static readonly string[] Questions =
        {
            "ethnicity", "smokingStatus", "diabetesStatus", "cardiovascularDiseaseHistory", "kidneyDisease",
            "atrialFibrillation", "bloodPressureMedication", "migraines", "rheumatoidArthritis", "sle",
            "mentalIllness", "atypicalAntipsychoticMedication", "regularSteroidMedication", "erectileDysfunction",
            "cholesterolHDLRatio", "systolicBloodPressure", "bmiHeight", "bmiWeight",
        };

        // A request in which every question answers no and carries one code named after itself;
        // answers passes the JSON of the questions that differ.
        private static SnomedFileBackDescriptor[] FileBack(Dictionary<string, string> answers)
        {
            // A given answer replaces the default as raw JSON. For example, kidneyDisease becomes
            // the object that Answer builds for status true and code 709044004.
            var survey = Questions.Select(q => answers.TryGetValue(q, out var answer)
                ? $"\"{q}\": {answer}"
                : $"\"{q}\": {{ \"status\": false, \"snomed\": [ {{ \"code\": \"{q}\" }} ] }}");
            var json = "{ \"qriskData\": { \"age\": { \"value\": \"58\" }, \"sex\": { \"value\": \"male\" }, "
                + "\"postcode\": { \"value\": \"LS1\" }, \"systolicBloodPressureStdDeviation\": { \"value\": \"4\" }, "
                + string.Join(", ", survey) + " } }";
            var dto = JsonConvert.DeserializeObject<QRiskDataDto>(json);
            return new QRiskSurvey().MapFromDto(dto.QRiskData).GetSnomedCodesForFileBack();
        }

        private static string Answer(bool status, string code, string value = null, string units = null)
        {
            // Serialises status, value, units and one snomed entry whose label is the code plus "
            // label", which lets codes[2].Label check that the label passes through.
            return JsonConvert.SerializeObject(new { status, value, units, snomed = new[] { new { code, label = code + " label", header = "h" } } });
        }

        [Fact]
        public void FileBackKeepsTheFixedOrderAndCarriesMeasurements()
        {
            var codes = FileBack(new Dictionary<string, string>
            {
                ["bmiWeight"] = Answer(false, "27113001", "82", "kg"),
                ["kidneyDisease"] = Answer(true, "709044004"),
                ["diabetesStatus"] = Answer(true, "44054006"),
                ["systolicBloodPressure"] = Answer(false, "72313002", "128", "mmHg"),
            });

            // ethnicity is always mapped, smoking whatever its status, the false conditions are left out
            Assert.Equal(new[] { "ethnicity", "smokingStatus", "44054006", "709044004", "72313002", "27113001" },
                codes.Select(c => c.Code));
            Assert.Equal("44054006 label", codes[2].Label);
            // A yes/no condition without a value is filed back with Value null.
            Assert.Null(codes[2].Value);
            // A measurement is filed back even with status false, and it carries its value and
            // units.
            Assert.Equal(("128", "mmHg"), (codes[4].Value, codes[4].Units));
            Assert.Equal(("82", "kg"), (codes[5].Value, codes[5].Units));
        }

        [Theory]
        [InlineData("0")]
        [InlineData("abc")]
        public void MeasurementWithoutAPositiveNumberIsLeftOut(string value)
        {
            var codes = FileBack(new Dictionary<string, string>
            {
                ["cholesterolHDLRatio"] = Answer(true, "1015681000000109", value, "ratio"),
            });

            // Status true is not enough for a measurement: a value of 0, or one that is not a
            // number, drops the code.
            Assert.DoesNotContain(codes, c => c.Code == "1015681000000109");
        }
    }
}
