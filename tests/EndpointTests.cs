/*
 * Runs the service in process and drives its endpoints over HTTP. The CompanyFiles setting points
 * at a fresh temporary folder for each test instance. Every request addresses company file cf, so
 * the data lives in cf.json. Some tests seed that file first; the read-write tests start with no
 * file, which reads as empty.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The endpoints as the service serves them, over a company-file folder of the test's own.
    /// </summary>
    public class EndpointTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor, so the folder exists before the host
        /// setting uses it.
        /// </summary>
        private readonly string folder = Directory.CreateTempSubdirectory().FullName;
        private readonly WebApplicationFactory<Program> factory;
        private readonly HttpClient client;

        public EndpointTests()
        {
            // Overrides the CompanyFiles key that Program reads, so the domain manager opens files
            // in this folder.
            factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder => builder.UseSetting("CompanyFiles", folder));
            client = factory.CreateClient();
        }

        public void Dispose()
        {
            // Stops the host first, then removes the folder with every company file the test
            // wrote.
            factory.Dispose();
            Directory.Delete(folder, true);
        }

        [Theory]
        [InlineData("Category")]
        [InlineData("Customer")]
        [InlineData("GeneralJournal")]
        [InlineData("Job")]
        [InlineData("PersonalCard")]
        [InlineData("Supplier")]
        [InlineData("TaxCode")]
        public async Task ReadWriteEndpointCreatesReadsUpdatesAndDeletes(string entity)
        {
            // Amount is not a contract property, so it travels through the Fields extension data
            // and must come back unchanged. No Id is sent, so the repository generates one.
            var created = await Send(HttpMethod.Post, $"/cf/{entity}", """{"Name":"First","Amount":12.5}""");
            Assert.Equal(HttpStatusCode.Created, created.StatusCode);
            var body = await created.Content.ReadFromJsonAsync<JsonElement>();
            var id = body.GetProperty("Id").GetString();
            Assert.False(string.IsNullOrEmpty(id));
            // The link is the client's scheme and host, then the company file, the entity name and
            // the id.
            Assert.Equal($"http://localhost/cf/{entity}/{id}", body.GetProperty("Uri").GetString());
            Assert.Equal(body.GetProperty("Uri").GetString(), created.Headers.Location.ToString());
            Assert.Equal(12.5, body.GetProperty("Amount").GetDouble());

            // PUT replaces the whole stored entity, so Amount is no longer stored after this call.
            Assert.Equal(HttpStatusCode.OK, (await Send(HttpMethod.Put, $"/cf/{entity}/{id}", """{"Name":"Second"}""")).StatusCode);
            var list = await client.GetFromJsonAsync<JsonElement[]>($"/cf/{entity}");
            // Single shows that the update replaced the entry rather than adding one.
            Assert.Equal("Second", Assert.Single(list).GetProperty("Name").GetString());
            Assert.Equal(id, (await client.GetFromJsonAsync<JsonElement>($"/cf/{entity}/{id}")).GetProperty("Id").GetString());

            // After deletion, every call by id must give 404: a read, an update and a second
            // delete.
            Assert.Equal(HttpStatusCode.NoContent, (await client.DeleteAsync($"/cf/{entity}/{id}")).StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync($"/cf/{entity}/{id}")).StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, (await Send(HttpMethod.Put, $"/cf/{entity}/{id}", "{}")).StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, (await client.DeleteAsync($"/cf/{entity}/{id}")).StatusCode);
        }

        [Theory]
        [InlineData("AccountRegister")]
        [InlineData("AccountingProperties")]
        [InlineData("JournalTransaction")]
        [InlineData("LinkedAccount")]
        public async Task ReadOnlyEndpointListsAndReadsButDoesNotWrite(string entity)
        {
            // These endpoints have no POST, so the data is seeded straight into the array named
            // after the entity.
            WriteCompanyFile($$"""{"{{entity}}":[{"Id":"R1","Memo":"Opening"}]}""");

            var listed = Assert.Single(await client.GetFromJsonAsync<JsonElement[]>($"/cf/{entity}"));
            Assert.Equal($"http://localhost/cf/{entity}/R1", listed.GetProperty("Uri").GetString());
            Assert.Equal("Opening", (await client.GetFromJsonAsync<JsonElement>($"/cf/{entity}/R1")).GetProperty("Memo").GetString());
            // The route matches the GET actions but no POST exists, so routing answers 405 rather
            // than 404.
            Assert.Equal(HttpStatusCode.MethodNotAllowed, (await Send(HttpMethod.Post, $"/cf/{entity}", "{}")).StatusCode);
        }

        [Fact]
        public async Task AccountGetsParentLinkOnlyWhereItHasAParent()
        {
            var parent = await (await Send(HttpMethod.Post, "/cf/Account", """{"Name":"Assets"}""")).Content.ReadFromJsonAsync<JsonElement>();
            var parentId = parent.GetProperty("Id").GetString();
            // A2 is not empty, so Insert keeps it; the parent is referenced by its generated id.
            await Send(HttpMethod.Post, "/cf/Account", $$"""{"Id":"A2","ParentAccountId":"{{parentId}}"}""");

            var accounts = await client.GetFromJsonAsync<JsonElement[]>("/cf/Account");
            // A top-level account's ParentAccountUri is written as null, not left out.
            Assert.Equal(JsonValueKind.Null, accounts.Single(account => account.GetProperty("Id").GetString() == parentId).GetProperty("ParentAccountUri").ValueKind);
            var child = accounts.Single(account => account.GetProperty("Id").GetString() == "A2");
            Assert.Equal($"http://localhost/cf/Account/{parentId}", child.GetProperty("ParentAccountUri").GetString());
            Assert.Equal("http://localhost/cf/Account/A2", child.GetProperty("Uri").GetString());
        }

        [Fact]
        public async Task EmployeeIsAddressedByItsEnteredId()
        {
            // The stored key stored-1 differs from the entered id E1; the employee is expected to
            // be presented and addressed only as E1.
            WriteCompanyFile("""{"Employee":[{"Id":"stored-1","EnteredId":"E1","Name":"Ann"}]}""");

            var listed = Assert.Single(await client.GetFromJsonAsync<JsonElement[]>("/cf/Employee"));
            Assert.Equal("E1", listed.GetProperty("Id").GetString());
            Assert.Equal("http://localhost/cf/Employee/E1", listed.GetProperty("Uri").GetString());
            Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("/cf/Employee/stored-1")).StatusCode);

            // An update addressed by E1 must still be stored under stored-1, as the raw file check
            // below confirms.
            Assert.Equal(HttpStatusCode.OK, (await Send(HttpMethod.Put, "/cf/Employee/E1", """{"EnteredId":"E1","Name":"Ann B"}""")).StatusCode);
            Assert.Equal("Ann B", (await client.GetFromJsonAsync<JsonElement>("/cf/Employee/E1")).GetProperty("Name").GetString());
            Assert.Contains("\"stored-1\"", File.ReadAllText(Path.Combine(folder, "cf.json")));

            Assert.Equal(HttpStatusCode.NoContent, (await client.DeleteAsync("/cf/Employee/E1")).StatusCode);
            Assert.Empty(await client.GetFromJsonAsync<JsonElement[]>("/cf/Employee"));
        }

        [Fact]
        public async Task ContactIsAddressedByItsEnteredIdAndLinkedUnderItsType()
        {
            // Each contact's link is expected under the endpoint named by its Type, while lookups
            // by entered id still go through Contact.
            WriteCompanyFile("""{"Contact":[{"Id":"c-1","EnteredId":"C1","Type":"Customer","Name":"Acme"},{"Id":"c-2","EnteredId":"S1","Type":"Supplier"}]}""");

            var contacts = await client.GetFromJsonAsync<JsonElement[]>("/cf/Contact");
            Assert.Equal(new[] { "http://localhost/cf/Customer/C1", "http://localhost/cf/Supplier/S1" }, contacts.Select(contact => contact.GetProperty("Uri").GetString()));
            Assert.Equal("Acme", (await client.GetFromJsonAsync<JsonElement>("/cf/Contact/C1")).GetProperty("Name").GetString());
            Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("/cf/Contact/c-1")).StatusCode);
        }

        private void WriteCompanyFile(string json)
        {
            File.WriteAllText(Path.Combine(folder, "cf.json"), json);
        }

        private Task<HttpResponseMessage> Send(HttpMethod method, string url, string json)
        {
            // The application/json content type lets [FromBody] bind the raw JSON.
            return client.SendAsync(new HttpRequestMessage(method, url) { Content = new StringContent(json, Encoding.UTF8, "application/json") });
        }
    }
}
