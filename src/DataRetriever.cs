/*
 * Loads and saves Video records through an Entity Framework context backed by SQL Server Compact.
 * Init must run first: it sets the global connection factory and stores the connection string that
 * each property access uses to open a fresh, short-lived context.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;

using Tmc.SystemFrameworks.Model;

namespace Tmc.DataAccess.SqlCe
{
    public class TmcContext : DbContext
    {
        public TmcContext(string connectionString) : base(connectionString)
        {
        }

        public DbSet<Video> Videos { get; set; }
    }

    public static class DataRetriever
    {
        private static string connectionString;

        public static void Init(string connectionString)
        {
            Database.DefaultConnectionFactory = new SqlCeConnectionFactory("System.Data.SqlServerCe.4.0");
            DataRetriever.connectionString = connectionString;
        }

        public static IList<Video> Videos
        {
            get
            {
                using TmcContext context = new TmcContext(connectionString);
                // Include pulls each video's Files in the same query, and ToList materializes them
                // before the context is disposed.
                return context.Videos.Include(v => v.Files).ToList();
            }
            set
            {
                using TmcContext context = new TmcContext(connectionString);
                // Only videos whose Id is still 0 are inserted, so edits to already stored videos
                // are not saved here.
                context.Videos.AddRange(value.Where(v => v.Id == 0));
                context.SaveChanges();
            }
        }
    }
}
