/*
 * Checks two models: AppSession.SetData replaces the result and log lists and refreshes LastUpdate
 * while leaving targets, ids and counters alone, and an OlxUser JSON body deserializes into its
 * nested data object.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Obsalin;
using Xunit;

namespace Leads.Tests
{
    public class ModelTests
    {
        [Fact]
        public void SetDataTakesTheListsAndKeepsTheRest()
        {
            var session = new AppSession("bekas.com", "Bekas.com", new AppSettings());
            var targets = session.Targets;
            session.ListIds.Add("1");
            session.JmlInsert = 2;
            var results = new List<Lead> { new Lead() };
            var logs = new List<Log> { new Log() };
            var before = session.LastUpdate;
            // Pauses so the clock moves past before, letting the strict greater-than check on
            // LastUpdate pass.
            System.Threading.Thread.Sleep(20);

            session.SetData(results, logs);

            // Same, not Equal: the very list instances passed in are kept, not copied.
            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.True(session.LastUpdate > before);
            Assert.Same(targets, session.Targets);
            Assert.Equal(new[] { "1" }, session.ListIds);
            Assert.Equal(2, session.JmlInsert);
        }

        [Fact]
        public void AnOlxUserBodyFillsItsData()
        {
            // Empty objects for images and showroom_address still yield one element and a non-null
            // object.
            var user = JsonConvert.DeserializeObject<OlxUser>("{\"data\":{\"id\":7,\"name\":\"Budi\",\"phone\":\"0812\","
                + "\"has_phone\":true,\"is_business\":false,\"images\":[{}],\"showroom_address\":{}}}");

            Assert.Equal(7, user.data.id);
            Assert.Equal("Budi", user.data.name);
            Assert.Equal("0812", user.data.phone);
            Assert.True(user.data.has_phone);
            Assert.False(user.data.is_business);
            Assert.Single(user.data.images);
            Assert.NotNull(user.data.showroom_address);
        }
    }
}
