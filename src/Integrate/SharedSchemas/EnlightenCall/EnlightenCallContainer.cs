/*
 * Plain containers for a single call request and for call settings. They have no JSON attributes,
 * so serialized keys match the property names.
 */
namespace Integrate.SharedSchemas.EnlightenCall
{
    public class EnlightenCallContainer
    {
        public string TargetName { get; set; }
        public string Ticket { get; set; }
        public string ClientId { get; set; }
        public bool IsConsultorCallAliasEnabled { get; set; }
        public string ClientCallAlias { get; set; }
        public string ClientTitle { get; set; }
        public string ClientFirstName { get; set; }
        public string ClientLastName { get; set; }
        public string Location { get; set; }
        public string ServiceId { get; set; }
        public string ConsultorId { get; set; }
        public string ConsultorFullName { get; set; }
        public string CallPattern { get; set; }
        public bool AllTargets { get; set; }
    }

    /// <summary>
    /// Call settings. CallLife and NumberCalls are ints that read as zero when absent from the
    /// JSON; CallPattern also appears on each call container.
    /// </summary>
    public class EnlightenCallSettingsContainer
    {
        public int CallLife { get; set; }
        public bool Speech { get; set; }
        public string CallPattern { get; set; }
        public int NumberCalls { get; set; }
    }
}
