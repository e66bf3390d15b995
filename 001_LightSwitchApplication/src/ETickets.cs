using System;
using System.Collections.Generic;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Server;

namespace LightSwitchApplication
{
	/// <summary>
	/// Flat copy of one ticket, kept apart from the data workspace.
	/// </summary>
	public class ETickets
	{
		public int Id { get; set; }
		public string Title { get; set; }
		public string Category { get; set; }
		public string Status { get; set; }
		public DateTime Date_Create { get; set; }

        public static List<ETickets> GetTickets()
        {
            List<ETickets> dt = new List<ETickets>();

            // The context is disposed when this block ends, so each field is copied into a plain
            // ETickets before returning.
            using (ServerApplicationContext context = ServerApplicationContext.CreateContext())
            {
              
                var tickets = context.DataWorkspace.ApplicationData.TicketsSet;
                
                // An empty ticket set gives an empty list, never null.
                foreach (Tickets t in tickets)
                {
                    ETickets d = new ETickets();
                    Tickets t1 = t as Tickets;
                    d.Id = (t as Tickets).Id;
                    d.Title = t1.Title;
                    d.Category = t1.Category;
                    d.Status = t1.Status;
                    d.Date_Create = t1.Date_Create;
                   
                    dt.Add(d);

                }

               
                return (dt);
            }
        }

	}
}
