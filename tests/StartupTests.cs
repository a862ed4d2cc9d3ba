/*
 * Integration tests that host the whole application in memory through one factory shared by the
 * class, then check the home page's HTML and the response to an unmatched route.
 */
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.Testing;
using ViewComponentApplication.Models;
using Xunit;

namespace ViewComponentApplication.Tests
{
    public class StartupTests : IClassFixture<WebApplicationFactory<Startup>>
    {
        private readonly WebApplicationFactory<Startup> factory;
        public StartupTests(WebApplicationFactory<Startup> factory)
        {
            this.factory = factory;
        }

        [Fact]
        public async Task HomePageShowsEveryAd()
        {
            // HTML decoding turns entities back into characters, so titles with encoded characters
            // compare equal to the raw values from the repository.
            string body = WebUtility.HtmlDecode(await factory.CreateClient().GetStringAsync("/"));
            foreach (Ads ad in new AdsRepository().FillAds())
            {
                Assert.Contains($"{ad.Id}: {ad.Title} - {ad.Des}", body);
            }
        }

        [Fact]
        public async Task UnmatchedRequestGetsHelloWorld()
        {
            string body = await factory.CreateClient().GetStringAsync("/Home/Missing");
            Assert.Equal("Hello World!", body);
        }
    }
}
