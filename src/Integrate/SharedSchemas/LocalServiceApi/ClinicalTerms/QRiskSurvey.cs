/*
 * Turns a deserialized survey DTO into lists of code descriptors and then gathers them into one
 * array for filing back. MapFromDto fills this instance in place. It copies a few answers as plain
 * text and converts the coded ones through ConvertSnomedCodes, which stamps the answer's value and
 * units on each descriptor, while answers that fail their check stay null.
 * GetSnomedCodesForFileBack is meant to run after MapFromDto, because it skips null lists and
 * joins the rest in a fixed order. SnomedFileBackDescriptor is the immutable result type, and
 * SnomedFileBackData is a mutable, JSON-annotated type with the same six fields.
 */
using Integrate.SharedSchemas.Dto;
using System.Collections.Generic;
using System.Linq;

namespace Integrate.SharedSchemas.LocalServiceApi.ClinicalTerms
{
    /// <summary>
    /// Text properties hold uncoded answers. Every List property is null until MapFromDto fills it,
    /// and GetSnomedCodesForFileBack reads only the List properties.
    /// </summary>
    public class QRiskSurvey
    {
        public string Age { get; set; }
        public string Sex { get; set; }
        public List<SnomedFileBackDescriptor> Ethnicity { get; set; }
        public string Postcode { get; set; }
        public List<SnomedFileBackDescriptor> SmokingStatus { get; set; }
        public List<SnomedFileBackDescriptor> DiabetesStatus { get; set; }
        public List<SnomedFileBackDescriptor> CardiovascularDiseaseHistory { get; set; }
        public List<SnomedFileBackDescriptor> KidneyDisease { get; set; }
        public List<SnomedFileBackDescriptor> AtrialFibrillation { get; set; }
        public List<SnomedFileBackDescriptor> BloodPressureMedication { get; set; }
        public List<SnomedFileBackDescriptor> Migraines { get; set; }
        public List<SnomedFileBackDescriptor> RheumatoidArthritis { get; set; }
        public List<SnomedFileBackDescriptor> Sle { get; set; }
        public List<SnomedFileBackDescriptor> MentalIllness { get; set; }
        public List<SnomedFileBackDescriptor> AtypicalAntipsychoticMedication { get; set; }
        public List<SnomedFileBackDescriptor> RegularSteroidMedication { get; set; }
        public List<SnomedFileBackDescriptor> ErectileDysfunction { get; set; }
        public List<SnomedFileBackDescriptor> CholesterolHDLRatio { get; set; }
        public List<SnomedFileBackDescriptor> SystolicBloodPressure { get; set; }
        /// <summary>
        /// Held as text like Age, so no codes from this answer are ever filed back.
        /// </summary>
        public string SystolicBloodPressureStdDeviation { get; set; }
        public List<SnomedFileBackDescriptor> BmiHeight { get; set; }
        public List<SnomedFileBackDescriptor> BmiWeight { get; set; }
        public string Patient { get; set; }

        /// <summary>
        /// Leaves every property null; MapFromDto fills them afterwards.
        /// </summary>
        public QRiskSurvey()
        {
            
        }

        /// <summary>
        /// Writes into this instance and returns it for chaining. A property whose check fails is
        /// left as it was, so on a reused instance it keeps the previous call's list rather than
        /// becoming null. The dto and each of its answer objects must be non-null, since every
        /// answer is dereferenced.
        /// </summary>
        public QRiskSurvey MapFromDto(QRiskSurveyDto dto)
        {
            Age = dto.Age.Value;
            Sex = dto.Sex.Value;
            // Ethnicity is converted with no Status or Any check, so an empty Snomed array gives
            // an empty list rather than null, and a null array throws.
            Ethnicity = ConvertSnomedCodes(dto.Ethnicity.Snomed);
            Postcode = dto.Postcode.Value;

            // Smoking is gated only on having codes; unlike the answers below, Status is not
            // consulted.
            if(dto.SmokingStatus.Snomed.Any())
                SmokingStatus = ConvertSnomedCodes(dto.SmokingStatus.Snomed);

            // The && operator short-circuits, so Snomed is enumerated only when Status is true. A
            // true Status with a null Snomed makes Any throw ArgumentNullException.
            if (dto.DiabetesStatus.Status && dto.DiabetesStatus.Snomed.Any())
                DiabetesStatus = ConvertSnomedCodes(dto.DiabetesStatus.Snomed);
            
            if (dto.CardiovascularDiseaseHistory.Status && dto.CardiovascularDiseaseHistory.Snomed.Any())
                CardiovascularDiseaseHistory = ConvertSnomedCodes(dto.CardiovascularDiseaseHistory.Snomed);
            
            if (dto.KidneyDisease.Status && dto.KidneyDisease.Snomed.Any())
                KidneyDisease = ConvertSnomedCodes(dto.KidneyDisease.Snomed);
            
            if (dto.AtrialFibrillation.Status && dto.AtrialFibrillation.Snomed.Any())
                AtrialFibrillation = ConvertSnomedCodes(dto.AtrialFibrillation.Snomed);
            
            if (dto.BloodPressureMedication.Status && dto.BloodPressureMedication.Snomed.Any())
                BloodPressureMedication = ConvertSnomedCodes(dto.BloodPressureMedication.Snomed);
            
            if (dto.Migraines.Status && dto.Migraines.Snomed.Any())
                Migraines = ConvertSnomedCodes(dto.Migraines.Snomed);

            if (dto.RheumatoidArthritis.Status && dto.RheumatoidArthritis.Snomed.Any())
                RheumatoidArthritis = ConvertSnomedCodes(dto.RheumatoidArthritis.Snomed);
            
            if (dto.Sle.Status && dto.Sle.Snomed.Any())
                Sle = ConvertSnomedCodes(dto.Sle.Snomed);
            
            if (dto.MentalIllness.Status && dto.MentalIllness.Snomed.Any())
                MentalIllness = ConvertSnomedCodes(dto.MentalIllness.Snomed);

            if (dto.AtypicalAntipsychoticMedication.Status && dto.AtypicalAntipsychoticMedication.Snomed.Any())
                AtypicalAntipsychoticMedication = ConvertSnomedCodes(dto.AtypicalAntipsychoticMedication.Snomed);
            
            if (dto.RegularSteroidMedication.Status && dto.RegularSteroidMedication.Snomed.Any())
                RegularSteroidMedication = ConvertSnomedCodes(dto.RegularSteroidMedication.Snomed);
            
            if (dto.ErectileDysfunction.Status && dto.ErectileDysfunction.Snomed.Any())
                ErectileDysfunction = ConvertSnomedCodes(dto.ErectileDysfunction.Snomed);
            
            // TryParse leaves 0 when Value is null, blank or not a number, so such answers are
            // dropped, as are zero or negative ones. For example, Value "5.1" with two codes gives
            // two descriptors, each carrying Value "5.1" and the answer's Units, since the
            // original string is passed on rather than the parsed double.
            double.TryParse(dto.CholesterolHdlRatio.Value, out var cholesterol);
            if (cholesterol > 0 && dto.CholesterolHdlRatio.Snomed.Any())
                CholesterolHDLRatio = ConvertSnomedCodes(dto.CholesterolHdlRatio.Snomed, dto.CholesterolHdlRatio.Value, dto.CholesterolHdlRatio.Units);

            double.TryParse(dto.SystolicBloodPressure.Value, out var bloodPressure);
            if (bloodPressure > 0 && dto.SystolicBloodPressure.Snomed.Any())
                SystolicBloodPressure = ConvertSnomedCodes(dto.SystolicBloodPressure.Snomed, dto.SystolicBloodPressure.Value, dto.SystolicBloodPressure.Units);

            // Copied as text without parsing, whatever it holds.
            SystolicBloodPressureStdDeviation = dto.SystolicBloodPressureStdDeviation.Value;

            double.TryParse(dto.BmiHeight.Value, out var bmiHeight);
            if (bmiHeight > 0 && dto.BmiHeight.Snomed.Any())
                BmiHeight = ConvertSnomedCodes(dto.BmiHeight.Snomed, dto.BmiHeight.Value, dto.BmiHeight.Units);

            double.TryParse(dto.BmiWeight.Value, out var bmiWeight);
            if (bmiWeight > 0 && dto.BmiWeight.Snomed.Any())
                BmiWeight = ConvertSnomedCodes(dto.BmiWeight.Snomed, dto.BmiWeight.Value, dto.BmiWeight.Units);

            Patient = dto.Patient;

            return this;
        }

        /// <summary>
        /// Flattens the 18 List properties into one array, in the order listed, skipping null
        /// lists, so the result may be empty but is never null. For example, Ethnicity with one
        /// code and BmiWeight with two, and every other list null, gives three descriptors with the
        /// Ethnicity one first.
        /// </summary>
        public SnomedFileBackDescriptor[] GetSnomedCodesForFileBack()
        {
            var properties = new List<List<SnomedFileBackDescriptor>>
            {
                Ethnicity,
                SmokingStatus,
                DiabetesStatus,
                CardiovascularDiseaseHistory,
                KidneyDisease,
                AtrialFibrillation,
                BloodPressureMedication,
                Migraines,
                RheumatoidArthritis,
                Sle,
                MentalIllness,
                AtypicalAntipsychoticMedication,
                RegularSteroidMedication,
                ErectileDysfunction,
                CholesterolHDLRatio,
                SystolicBloodPressure,
                BmiHeight,
                BmiWeight
            }.Where(property => property != null);

            // SelectMany keeps each list's own order inside the outer order. ToArray builds a new
            // array, so changing the array does not change the properties' lists.
            return properties.SelectMany(codes => codes).ToArray();
        }

        /// <summary>
        /// Makes one descriptor per input code, in input order, and gives each the same value and
        /// units; these stay null when the caller omits them. An empty input gives an empty list,
        /// while a null input or a null element throws.
        /// </summary>
        private List<SnomedFileBackDescriptor> ConvertSnomedCodes(IEnumerable<SnomedFileBackDescriptorDto> dtoCodes, string value = null, string units = null)
        {
            var codes = new List<SnomedFileBackDescriptor>();

            foreach (var snomedFileBackDescriptorDto in dtoCodes)
            {
                codes.Add(new SnomedFileBackDescriptor(snomedFileBackDescriptorDto, value, units));
            }

            return codes;
        }

   
    }

    /// <summary>
    /// Mutable counterpart of SnomedFileBackDescriptor with a JSON key on each field; value and
    /// units default to null in its constructor.
    /// </summary>
    public class SnomedFileBackData
    {
        public SnomedFileBackData(string code, string label, string description, string header, string value = null, string units = null)
        {
            Code = code;
            Label = label;
            Description = description;
            Header = header;
            Value = value;
            Units = units;
        }

        [global::Newtonsoft.Json.JsonProperty("code", Required = global::Newtonsoft.Json.Required.Default)]
        public string Code { get; set; }

        [global::Newtonsoft.Json.JsonProperty("label", Required = global::Newtonsoft.Json.Required.Default)]
        public string Label { get; set; }

        [global::Newtonsoft.Json.JsonProperty("description", Required = global::Newtonsoft.Json.Required.Default)]
        public string Description { get; set; }

        [global::Newtonsoft.Json.JsonProperty("header", Required = global::Newtonsoft.Json.Required.Default)]
        public string Header { get; set; }

        [global::Newtonsoft.Json.JsonProperty("value", Required = global::Newtonsoft.Json.Required.Default)]
        public string Value { get; set; }

        [global::Newtonsoft.Json.JsonProperty("units", Required = global::Newtonsoft.Json.Required.Default)]
        public string Units { get; set; }
    }
    
    /// <summary>
    /// Immutable: every property is get-only, so its values are fixed by whichever constructor
    /// runs.
    /// </summary>
    public class SnomedFileBackDescriptor
    {
        /// <summary>
        /// Copies the four text fields from the DTO, which must not be null, and takes value and
        /// units from the caller.
        /// </summary>
        public SnomedFileBackDescriptor(SnomedFileBackDescriptorDto snomedDescriptorDto, string value, string units)
        {
            Code = snomedDescriptorDto.Code;
            Label = snomedDescriptorDto.Label;
            Description = snomedDescriptorDto.Description;
            Header = snomedDescriptorDto.Header;
            Value = value;
            Units = units;
        }

        public SnomedFileBackDescriptor(string code, string label, string description, string header, string value, string units)
        {
            Code = code;
            Label = label;
            Description = description;
            Header = header;
            Value = value;
            Units = units;
        }

        /// <summary>
        /// Leaves Value and Units null.
        /// </summary>
        public SnomedFileBackDescriptor(string code, string label, string description, string header)
        {
            Code = code;
            Label = label;
            Description = description;
            Header = header;
        }

        public string Code { get; }

        public string Label { get; }

        public string Description { get; }

        public string Header { get; }

        public string Value { get; }

        public string Units { get; }
    }
}
