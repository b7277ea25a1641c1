/*
 * Plain data classes for four yes/no clinical questions and their detailed answers. Only
 * CTQuestions carries JSON key attributes; the others have none, so Newtonsoft.Json uses their
 * property names as they stand.
 */
namespace Integrate.SharedSchemas.LocalServiceApi.ClinicalTerms
{
    /// <summary>
    /// A missing key leaves its flag false.
    /// </summary>
    public class CTQuestions
    {
        [global::Newtonsoft.Json.JsonProperty("asthma", Required = global::Newtonsoft.Json.Required.Default)]
        public bool Asthma { get; set; }

        [global::Newtonsoft.Json.JsonProperty("smoking", Required = global::Newtonsoft.Json.Required.Default)]
        public bool Smoking { get; set; }

        [global::Newtonsoft.Json.JsonProperty("diabetes", Required = global::Newtonsoft.Json.Required.Default)]
        public bool Diabetes { get; set; }

        [global::Newtonsoft.Json.JsonProperty("alcohol", Required = global::Newtonsoft.Json.Required.Default)]
        public bool Alcohol { get; set; }
    }

    /// <summary>
    /// Each answer object is null until set, and nothing here links a false question flag to a null
    /// answer.
    /// </summary>
    public class CTAnswers
    {
        public Asthma Asthma { get; set; }
        public Smoking Smoking { get; set; }
        public Diabetes Diabetes { get; set; }
        public Alcohol Alcohol { get; set; }
    }
     
    public class Asthma
    {
        /// <summary>
        /// Typed as object, so it holds whatever a serializer or caller puts in, unlike the bool
        /// flags beside it.
        /// </summary>
        public object AsthmaStatus { get; set; }
        public bool Sleep { get; set; }
        public bool Day { get; set; }
        public bool Activities { get; set; }
    }

    public class Smoking
    {
        public bool SmokingStatus { get; set; }
        public int Amount { get; set; }
        public bool Advice { get; set; }
        public string Exercise { get; set; }
    }

    public class Diabetes
    {
        public bool DiabetesStatus { get; set; }
        public string Weight { get; set; }
    }

    public class Alcohol
    {
        public bool AlcoholStatus { get; set; }
        public string Units { get; set; }
    }

    /// <summary>
    /// Same four text fields as SnomedFileBackDescriptorDto, without JSON attributes.
    /// </summary>
    public class Snomed
    {
        public string Code { get; set; }
        public string Label { get; set; }
        public string Description { get; set; }
        public string Header { get; set; }
    }
}
