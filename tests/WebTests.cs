/*
 * Calls the started application over HTTP through the client that WebApplication built, so all
 * tests in the class share one server and one database. The report tests go through
 * PostReportAction, which asserts a 200 before parsing, so a failed action stops the test there.
 * The other tests check the report resource store, the refusal of paths that leave the template
 * folder, the JSON data endpoint and the start pages.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace LightSwitchApplication.Tests
{
    // The jobs over HTTP, against the started application.
    public class WebTests : IClassFixture<WebApplication>
    {
        private readonly HttpClient client;

        public WebTests(WebApplication application)
        {
            client = application.Client;
        }

        [Fact]
        public async Task ReportActionGivesTheTicketsOfTheDatabase()
        {
            JObject report = await PostReportAction();

            Assert.Equal("TicketReport", (string)report["reportName"]);
            // ETickets is a data set name in the report template. Its rows come back in no
            // asserted order, so they are sorted by Id before the titles are compared.
            Assert.Equal(new[] { "Printer jam", "VPN down", "New laptop" }, report["dataSets"]["ETickets"].OrderBy(t => (int)t["Id"]).Select(t => (string)t["Title"]));
            // The path check ignores case, so the same template under another case gets the tickets too.
            Assert.Equal(3, (await PostReportAction("ticketreport.rdl"))["dataSets"]["ETickets"].Count());
        }

        [Fact]
        public async Task ResourceGivesTheReportKeptUnderItsKey()
        {
            JObject report = await PostReportAction();

            // Concatenating the key token uses JValue.ToString, which gives the bare string
            // without JSON quotes.
            HttpResponseMessage kept = await client.GetAsync("api/ReportAPI/GetResource?key=" + report["key"] + "&resourcetype=report&isPrint=false");
            HttpResponseMessage unknown = await client.GetAsync("api/ReportAPI/GetResource?key=unknown&resourcetype=report&isPrint=false");

            // DeepEquals compares the whole JSON tree, so the stored report must match the posted
            // result field for field.
            Assert.True(JToken.DeepEquals(report, JObject.Parse(await kept.Content.ReadAsStringAsync())));
            // Only failure is required for an unknown key; the exact status code is not checked.
            Assert.False(unknown.IsSuccessStatusCode);
        }

        [Fact]
        public async Task ReportPathOutsideTheTemplateFolderIsRefused()
        {
            // The path climbs two folders above the template folder. The server must refuse it
            // with a 500 naming the reason, rather than load that file.
            HttpResponseMessage response = await client.PostAsync("api/ReportAPI/PostReportAction", new StringContent("{\"reportPath\":\"../../Web.config\"}", Encoding.UTF8, "application/json"));
            string body = await response.Content.ReadAsStringAsync();

            Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
            Assert.Contains("outside the report template folder", body);
            Assert.DoesNotContain("_IntrinsicData", body);
        }

        [Fact]
        public async Task DataEndpointListsTheSet()
        {
            // The data service is expected to answer with a plain JSON array of rows. The ids are
            // sorted because the response order isn't asserted.
            JArray tickets = JArray.Parse(await client.GetStringAsync("ApplicationData.svc/TicketsSet"));

            Assert.Equal(new[] { 1, 2, 3 }, tickets.Select(t => (int)t["Id"]).OrderBy(id => id));
            Assert.Equal("alice", (string)tickets.Single(t => (int)t["Id"] == 1)["CreatedBy"]);
            Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("ApplicationData.svc/NoSuchSet")).StatusCode);
        }

        [Fact]
        public async Task StartPageAnswers()
        {
            Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("")).StatusCode);
            Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("Default.aspx")).StatusCode);
        }

        private async Task<JObject> PostReportAction(string reportPath = "TicketReport.rdl")
        {
            // reportPath is put into the JSON text without escaping, so callers pass plain file
            // names such as the default TicketReport.rdl.
            HttpResponseMessage response = await client.PostAsync("api/ReportAPI/PostReportAction", new StringContent("{\"reportPath\":\"" + reportPath + "\"}", Encoding.UTF8, "application/json"));
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return JObject.Parse(await response.Content.ReadAsStringAsync());
        }
    }
}
