/*
 * Exercises the running site over HTTP. One test checks that a page renders within the shared
 * layout, and the other posts the contact form as a browser would, then uses MailTests.MailsWith
 * to check the two mails it sends.
 */
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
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
                // Together with the page heading, this link checks that the master layout was
                // rendered too.
                Assert.Contains("<a href=\"Contact.aspx\">Contact</a>", html);
            }
        }

        [Fact]
        public async Task ContactFormSendsBothMailsAndThanks()
        {
            var visitor = MailTests.NewVisitor();
            // Redirects are not followed, so the 302 and its Location header can be asserted
            // directly.
            using (var client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }))
            {
                var page = await client.GetStringAsync(Site + "Contact.aspx");
                // A WebForms postback must echo hidden fields such as the view state, so every
                // input named with a double-underscore prefix is scraped with its value from the
                // rendered page.
                var form = Regex.Matches(page, "name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"").Cast<Match>()
                    .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
                // Server controls inside the master's content placeholder post under this
                // naming-container prefix.
                const string p = "ctl00$ContentPlaceHolder1$";
                form[p + "dfsName"] = "Ann & O'Neil";
                form[p + "dfsPhone"] = "555 1234";
                form[p + "dfsEmail"] = visitor;
                form[p + "dfsAddress"] = "1 Harbour Road";
                form[p + "dfsCity"] = "Portland";
                form[p + "StateList"] = "Maine";
                form[p + "CountryList"] = "Canada";
                form[p + "dfsZip"] = "04101";
                form[p + "DDLIntrest"] = "Selling";
                form[p + "dfsComments"] = "Is the ketch still for sale?";
                form[p + "Button1"] = "Send";
                var response = await client.PostAsync(Site + "Contact.aspx", new FormUrlEncodedContent(form));

                Assert.Equal(302, (int)response.StatusCode);
                Assert.EndsWith("Thanks.html", response.Headers.Location.ToString());

                // Re-posting the same hidden fields with an address that has no @ must fail in
                // place with status 200 instead of redirecting.
                form[p + "dfsEmail"] = "ann.example";
                var failed = await client.PostAsync(Site + "Contact.aspx", new FormUrlEncodedContent(form));
                Assert.Equal(200, (int)failed.StatusCode);
                Assert.Contains("Send Email Failed.", await failed.Content.ReadAsStringAsync());
            }
            // The confirmation is addressed to the visitor, while the notification goes to the
            // contact address with the visitor as Reply-To.
            var confirmation = Assert.Single(MailTests.MailsWith("\nTo: " + visitor));
            // The greeting is expected to carry the name HTML-encoded.
            Assert.Contains("Dear Ann &amp; O&#39;Neil,", confirmation);
            var notification = Assert.Single(MailTests.MailsWith("Reply-To: " + visitor));
            Assert.Contains("To: contact@brokerage.example", notification);
            // Each submitted field is expected to appear in the notification, most of them after a
            // label.
            foreach (var field in new[] { "Phone Number:555 1234", "1 Harbour Road", "City:Portland", "State:Maine",
                "Country:Canada", "Zip:04101", "Selling", "Message:Is the ketch still for sale?" })
                Assert.Contains(field, notification);
        }
    }
}
