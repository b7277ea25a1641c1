/*
 * Wraps a site id and converts between lists of id strings and lists of Site objects, keeping
 * order and duplicates.
 */
using System.Collections.Generic;

namespace Integrate.SharedSchemas
{
    public class Site
    {
        public string SiteId { get; set; }
        
        public static List<Site> StringListToSiteList(List<string> sites)
        {
            List<Site> convertedSites = new List<Site>();
            
            // A null list throws NullReferenceException, and an empty list gives an empty result.
            sites.ForEach(x => convertedSites.Add(new Site() { SiteId = x }));
            
            return convertedSites;
        }
        
        public static List<string> SiteListToStringList(List<Site> sites)
        {
            var convertedSites = new List<string>();
            
            // A null Site element in the list throws NullReferenceException when its SiteId is
            // read.
            sites.ForEach(x => convertedSites.Add(x.SiteId));
            
            return convertedSites;
        }
    }
}
