/*
 * Checks the lookup helpers of the shared catalogues: which names count as Mivabex services,
 * Windows services or console tools, and their executable paths. It also covers third-party
 * application lookups, error display texts, site id conversion and the semaphore registry. Each
 * test calls static members directly and compares the results with fixed expected values.
 */
using System.Collections.Generic;
using System.Threading;
using Integrate.SharedSchemas;
using Integrate.SharedSchemas.Constants;
using Integrate.SharedSchemas.Enums;
using Integrate.SharedSchemas.ServiceManagement;
using Integrate.SharedSchemas.Utils;
using Xunit;

namespace SharedSchemas.Tests
{
    public class CatalogueTests
    {
        [Fact]
        public void MivabexServicesSortsServicesAndTools()
        {
            Assert.True(MivabexServices.IsValid(MivabexServices.EmisWeb));
            Assert.False(MivabexServices.IsValid("Notepad"));
            Assert.True(MivabexServices.IsWindowsService(MivabexServices.Calling));
            Assert.False(MivabexServices.IsWindowsService(MivabexServices.ManagerUpdater));
            Assert.True(MivabexServices.IsConsoleApplication(MivabexServices.ApplicationManager));
            Assert.False(MivabexServices.IsConsoleApplication(MivabexServices.Integrate));
            // Services and tools resolve under different folders, bin\IntegrateService for
            // Integrate and Tools\ManagerUpdater for the updater, and these two asserts pin both
            // down.
            Assert.Equal(@"C:\Mivabex\Integrate\bin\IntegrateService\IntegrateService.exe",
                MivabexServices.GetExecutablePath(MivabexServices.Integrate));
            Assert.Equal(@"C:\Mivabex\Integrate\Tools\ManagerUpdater\ManagerUpdater.exe",
                MivabexServices.GetExecutablePath(MivabexServices.ManagerUpdater));
        }

        [Fact]
        public void ThirdPartyApplicationsMatchExactNames()
        {
            Assert.True(ThirdPartyApplications.IsWindowsService("TeamViewer"));
            // Lookup is case-sensitive, so the lower-case spelling is not recognised.
            Assert.False(ThirdPartyApplications.IsWindowsService("teamviewer"));
            Assert.Equal(@"C:\Program Files\TeamViewer\TeamViewer.exe", ThirdPartyApplications.GetExecutablePath("TeamViewer"));
            // An unknown application gives an empty path rather than null or an exception.
            Assert.Equal(string.Empty, ThirdPartyApplications.GetExecutablePath("Notepad"));
        }

        [Fact]
        public void ErrorTextsComeFromTheDisplayName()
        {
            Assert.Equal("Unable to connect to Integration", ((int)Errors.IntegrationConnectionFailed).GetEnumDisplayValue<Errors>());
            // A number with no matching Errors member comes back as its own digits.
            Assert.Equal("99", 99.GetEnumDisplayValue<Errors>());
        }

        [Fact]
        public void SitesConvertThereAndBack()
        {
            var ids = new List<string> { "A81001", "B82002" };

            var sites = Site.StringListToSiteList(ids);

            Assert.Equal("B82002", sites[1].SiteId);
            // Converting back gives the same ids in the same order.
            Assert.Equal(ids, Site.SiteListToStringList(sites));
        }

        [Fact]
        public void SemaphoreManagerGivesBackTheSemaphoreForItsKey()
        {
            var semaphore = new SemaphoreSlim(1);

            SemaphoreManager.AddSemaphoreForResource("settings-file", semaphore);

            Assert.Same(semaphore, SemaphoreManager.GetSemaphoreByResource("settings-file"));
            // A key that was never registered gives null rather than throwing.
            Assert.Null(SemaphoreManager.GetSemaphoreByResource("never-added"));
        }
    }
}
