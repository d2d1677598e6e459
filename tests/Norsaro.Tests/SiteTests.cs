using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace Norsaro.Tests
{
    // Runs against the site that ./run.sh test starts on localhost:8080.
    public class SiteTests
    {
        const string Site = "http://localhost:8080/";

        [Fact]
        public async Task SearchByManufacturerIsServedInsideTheMaster()
        {
            using (var client = new HttpClient())
            {
                var response = await client.GetAsync(Site + "Search_By_Manufacturer.aspx");
                var html = await response.Content.ReadAsStringAsync();
                Assert.Equal(200, (int)response.StatusCode);
                Assert.Contains("<h1>Search By Manufacturer</h1>", html);
                Assert.Contains("<a href=\"Contact.aspx\">Contact</a>", html);
            }
        }
    }
}
