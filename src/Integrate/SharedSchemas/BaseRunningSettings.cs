/*
 * Settings holder where sites are Site objects rather than strings, and DataAnalyticsEnabled is
 * nullable, so an unset value stays distinct from false.
 */
using System.Collections.Generic;

namespace Integrate.SharedSchemas
{
    public class BaseRunningSettings
    {
        public List<Site> Sites { get; set; }
        public int Port { get; set; }
        public bool Debug { get; set; }
        public string ServerUrl { get; set; }
        public string MivabexId { get; set; }
        public bool? DataAnalyticsEnabled { get; set; }
    }
}
