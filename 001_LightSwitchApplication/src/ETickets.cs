/*
 * Copies each row of the application data's TicketsSet into a plain ETickets object and returns
 * them as a list. GetTickets opens its own server context, enumerates the set and copies five
 * fields per row.
 */
using System;
using System.Collections.Generic;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Server;

namespace LightSwitchApplication
{
	public class ETickets
	{
		public int Id { get; set; }
		public string Title { get; set; }
		public string Category { get; set; }
		public string Status { get; set; }
		public DateTime Date_Create { get; set; }

        public static List<ETickets> GetTickets()
        {
            List<ETickets> result = new List<ETickets>();

            // The context is disposed when the using block exits, after the list is built, so
            // every row is read while it is open.
            using (ServerApplicationContext context = ServerApplicationContext.CreateContext())
            {
              
                var tickets = context.DataWorkspace.ApplicationData.TicketsSet;
                
                foreach (Tickets t in tickets)
                {
                    ETickets d = new ETickets();
                    d.Id = t.Id;
                    d.Title = t.Title;
                    d.Category = t.Category;
                    d.Status = t.Status;
                    d.Date_Create = t.Date_Create;
                   
                    result.Add(d);

                }

               
                // An empty set yields an empty list, not null.
                return result;
            }
        }

	}
}
