/*
 * Runs the application's data classes in process against the fixture's SQLite file. xUnit shares
 * one TicketData across the class. It creates a new TicketTests for each test, so the constructor
 * points DataDirectory at the fixture folder before every test. The tests read through
 * ETickets.GetTickets and the ApplicationData service of a ServerApplicationContext, and they only
 * change entities in memory, so every test sees the three rows the fixture inserted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using LightSwitchApplication.Implementation;
using Microsoft.LightSwitch.Details.Framework;
using Microsoft.LightSwitch.Details.Framework.Base;
using Xunit;

namespace LightSwitchApplication.Tests
{
    // The jobs in process, through the application's own classes, on a database that the fixture made.
    public class TicketTests : IClassFixture<TicketData>
    {
        public TicketTests(TicketData data)
        {
            // DataDirectory is the AppDomain value that |DataDirectory| in a connection string
            // resolves to.
            AppDomain.CurrentDomain.SetData("DataDirectory", data.Folder);
        }

        [Fact]
        public void GetTicketsCopiesEveryTicket()
        {
            // The rows are sorted by Id so the assertions don't depend on the query's order; index
            // 1 is then ticket 2.
            List<ETickets> tickets = ETickets.GetTickets().OrderBy(t => t.Id).ToList();

            Assert.Equal(new[] { 1, 2, 3 }, tickets.Select(t => t.Id));
            Assert.Equal(new[] { "Printer jam", "VPN down", "New laptop" }, tickets.Select(t => t.Title));
            Assert.Equal(new[] { "Hardware", "Network", "Purchase" }, tickets.Select(t => t.Category));
            Assert.Equal(new[] { "Open", "Closed", "Waiting" }, tickets.Select(t => t.Status));
            // Checking 10:30 shows that the time of day survives the round trip, not only the
            // date.
            Assert.Equal(new DateTime(2026, 12, 2, 10, 30, 0), tickets[1].Date_Create);
        }

        [Fact]
        public void SingleQueriesFindTicketsByKey()
        {
            using (ServerApplicationContext context = ServerApplicationContext.CreateContext())
            {
                ApplicationDataService data = context.DataWorkspace.ApplicationData;

                Assert.Equal("VPN down", data.TicketsSet_Single(2).Title);
                Assert.Equal("New laptop", data.TicketsSet_SingleOrDefault(3).Title);
                // Id 42 matches no row: SingleOrDefault gives null, while Single throws.
                Assert.Null(data.TicketsSet_SingleOrDefault(42));
                Assert.Throws<InvalidOperationException>(() => data.TicketsSet_Single(42));
            }
        }

        [Fact]
        public void SettingTitleChangesTheImplementationAndTellsListeners()
        {
            using (ServerApplicationContext context = ServerApplicationContext.CreateContext())
            {
                // Nothing is saved before the context is disposed, so the database stays as the
                // fixture made it for the other tests.
                Tickets ticket = context.DataWorkspace.ApplicationData.TicketsSet.Single(t => t.Id == 1);
                List<string> changed = new List<string>();
                ticket.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

                ticket.Title = "Printer fixed";

                Assert.Equal("Printer fixed", ticket.Details.ImplementationEntity.Title);
                Assert.Equal(new[] { "Title" }, changed);
            }
        }

        [Fact]
        public void CreatedByIsReadOnlyAndResolvesItsPerson()
        {
            using (ServerApplicationContext context = ServerApplicationContext.CreateContext())
            {
                Dictionary<int, Tickets> tickets = context.DataWorkspace.ApplicationData.TicketsSet.ToDictionary(t => t.Id);
                // The property entry is a static field of a non-public nested class, so it is read
                // by reflection, and GetValue gets null as its instance.
                var createdBy = (EntityStorageProperty<Tickets, Tickets.DetailsClass, string>.Entry)typeof(Tickets.DetailsClass)
                    .GetNestedType("PropertySetProperties", BindingFlags.NonPublic).GetField("CreatedBy").GetValue(null);

                // Writing the read-only property must throw, and the next line shows the stored
                // value is unchanged.
                Assert.Throws<InvalidOperationException>(() => EntityDetails<Tickets, Tickets.DetailsClass>.SetValue(tickets[1], createdBy, "mallory"));
                Assert.Equal("alice", tickets[1].CreatedBy);
                // CreatedByInfo resolves to a person whose Id equals the CreatedBy text; ticket 2
                // holds NULL there and gets no person.
                Assert.Equal("alice", tickets[1].CreatedByInfo.Id);
                Assert.Null(tickets[2].CreatedByInfo);
            }
        }
    }
}
