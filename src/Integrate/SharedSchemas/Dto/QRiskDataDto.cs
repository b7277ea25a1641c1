/*
 * Defines the JSON shape of an incoming survey message for Newtonsoft.Json: an envelope with ids
 * and a type, a survey whose answers all share one property shape, and the code descriptors
 * attached to each answer. Every property uses Required.Default, so a missing key is accepted and
 * leaves the property null, or false for the bool Status. QRiskSurvey.MapFromDto then reads the
 * inner survey and turns its descriptors into SnomedFileBackDescriptor lists.
 */
using System.Collections.Generic;

namespace Integrate.SharedSchemas.Dto
{
    /// <summary>
    /// MapFromDto takes only the inner QRiskData. The envelope's ids and Type are not parsed or
    /// checked here.
    /// </summary>
    public class QRiskDataDto
    {

        /// <summary>
        /// If the qriskData key is absent this stays null, and passing that null to MapFromDto
        /// fails on its first read.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("qriskData", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveyDto QRiskData { get; set; }

        [global::Newtonsoft.Json.JsonProperty("type", Required = global::Newtonsoft.Json.Required.Default)]
        public string Type { get; set; }

        [global::Newtonsoft.Json.JsonProperty("patientId", Required = global::Newtonsoft.Json.Required.Default)]
        public string PatientId { get; set; }

        /// <summary>
        /// The JSON keys mix camelCase and snake_case, so a rename must copy each attribute's
        /// string rather than follow the C# name.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("integration_patient_id", Required = global::Newtonsoft.Json.Required.Default)]
        public string IntegrationPatientId { get; set; }

        [global::Newtonsoft.Json.JsonProperty("request_id", Required = global::Newtonsoft.Json.Required.Default)]
        public string RequestId { get; set; }

        /// <summary>
        /// May hold several ids or be null.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("integration_id", Required = global::Newtonsoft.Json.Required.Default)]
        public List<string> IntegrationIds { get; set; }
    }

    /// <summary>
    /// Every answer except Id and Patient is a QRiskSurveySnomedPropertyDto. MapFromDto reads each
    /// of those answers, so each one must be present in the JSON even when it is empty.
    /// </summary>
    public class QRiskSurveyDto
    {
        /// <summary>
        /// The key has a leading underscore, and MapFromDto does not copy it.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("_id", Required = global::Newtonsoft.Json.Required.Default)]
        public string Id { get; set; }

        /// <summary>
        /// For Age, Sex, Postcode and SystolicBloodPressureStdDeviation, MapFromDto keeps only
        /// Value and ignores Status, Snomed and Units.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("age", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto Age { get; set; }

        [global::Newtonsoft.Json.JsonProperty("sex", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto Sex { get; set; }

        [global::Newtonsoft.Json.JsonProperty("ethnicity", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto Ethnicity { get; set; }

        [global::Newtonsoft.Json.JsonProperty("postcode", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto Postcode { get; set; }

        [global::Newtonsoft.Json.JsonProperty("smokingStatus", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto SmokingStatus { get; set; }

        [global::Newtonsoft.Json.JsonProperty("diabetesStatus", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto DiabetesStatus { get; set; }

        [global::Newtonsoft.Json.JsonProperty("cardiovascularDiseaseHistory", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto CardiovascularDiseaseHistory { get; set; }

        [global::Newtonsoft.Json.JsonProperty("kidneyDisease", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto KidneyDisease { get; set; }

        [global::Newtonsoft.Json.JsonProperty("atrialFibrillation", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto AtrialFibrillation { get; set; }

        [global::Newtonsoft.Json.JsonProperty("bloodPressureMedication", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto BloodPressureMedication { get; set; }

        [global::Newtonsoft.Json.JsonProperty("migraines", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto Migraines { get; set; }

        [global::Newtonsoft.Json.JsonProperty("rheumatoidArthritis", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto RheumatoidArthritis { get; set; }

        [global::Newtonsoft.Json.JsonProperty("sle", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto Sle { get; set; }

        [global::Newtonsoft.Json.JsonProperty("mentalIllness", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto MentalIllness { get; set; }

        [global::Newtonsoft.Json.JsonProperty("atypicalAntipsychoticMedication", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto AtypicalAntipsychoticMedication { get; set; }

        [global::Newtonsoft.Json.JsonProperty("regularSteroidMedication", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto RegularSteroidMedication { get; set; }

        [global::Newtonsoft.Json.JsonProperty("erectileDysfunction", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto ErectileDysfunction { get; set; }

        /// <summary>
        /// For this answer, SystolicBloodPressure and both BMI answers, Value is parsed as a
        /// number, and MapFromDto keeps their codes only when it parses above zero.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("cholesterolHDLRatio", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto CholesterolHdlRatio { get; set; }

        [global::Newtonsoft.Json.JsonProperty("systolicBloodPressure", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto SystolicBloodPressure { get; set; }

        [global::Newtonsoft.Json.JsonProperty("systolicBloodPressureStdDeviation", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto SystolicBloodPressureStdDeviation { get; set; }

        [global::Newtonsoft.Json.JsonProperty("bmiHeight", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto BmiHeight { get; set; }

        [global::Newtonsoft.Json.JsonProperty("bmiWeight", Required = global::Newtonsoft.Json.Required.Default)]
        public QRiskSurveySnomedPropertyDto BmiWeight { get; set; }

        /// <summary>
        /// Plain string, copied unchanged into QRiskSurvey.Patient.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("patient", Required = global::Newtonsoft.Json.Required.Default)]
        public string Patient { get; set; }
    }

    /// <summary>
    /// Shape shared by every coded answer: a flag, the codes to file, and an optional value with
    /// units, all as given.
    /// </summary>
    public class QRiskSurveySnomedPropertyDto
    {
        /// <summary>
        /// Defaults to false when missing. MapFromDto uses it to gate most answers, so false drops
        /// their codes even when Snomed is filled.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("status", Required = global::Newtonsoft.Json.Required.Default)]
        public bool Status { get; set; }

        /// <summary>
        /// Null when the key is absent. MapFromDto always enumerates this for Ethnicity and
        /// SmokingStatus, and for the other answers once Status is true or Value parses above zero,
        /// which throws on null, so send an empty array instead.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("snomed", Required = global::Newtonsoft.Json.Required.Default)]
        public IEnumerable<SnomedFileBackDescriptorDto> Snomed { get; set; }

        /// <summary>
        /// Kept as text. Numeric answers are parsed from it with double.TryParse, so a blank or
        /// non-numeric value counts as zero.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("value", Required = global::Newtonsoft.Json.Required.Default)]
        public string Value { get; set; }

        [global::Newtonsoft.Json.JsonProperty("units", Required = global::Newtonsoft.Json.Required.Default)]
        public string Units { get; set; }
    }
    
    /// <summary>
    /// One code entry with four text fields, copied field for field into SnomedFileBackDescriptor.
    /// </summary>
    public class SnomedFileBackDescriptorDto
    {
        [global::Newtonsoft.Json.JsonProperty("code", Required = global::Newtonsoft.Json.Required.Default)]
        public string Code { get; set; }

        [global::Newtonsoft.Json.JsonProperty("label", Required = global::Newtonsoft.Json.Required.Default)]
        public string Label { get; set; }

        [global::Newtonsoft.Json.JsonProperty("description", Required = global::Newtonsoft.Json.Required.Default)]
        public string Description { get; set; }

        [global::Newtonsoft.Json.JsonProperty("header", Required = global::Newtonsoft.Json.Required.Default)]
        public string Header { get; set; }
    }
}
