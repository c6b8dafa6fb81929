/*
 * Points DataRetriever at a SQL CE file with a drop-and-recreate initializer, appends a test
 * movie, assigns the list back to Videos, then prints each video name.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;

using Tmc.SystemFrameworks.Model;
using Tmc.DataAccess.SqlCe;

namespace DataAccess
{
    class Program
    {
        static void Main()
        {
            // Set before Init so the first TmcContext use drops and recreates the database.
            Database.SetInitializer<TmcContext>(new DropCreateDatabaseAlways<TmcContext>());
            DataRetriever.Init(
                String.Format("Data Source = {0}",
                    "C:\\MMproject\\Other\\Database\\TheMovieCollector.sdf")
                );

            IList<Video> vids = DataRetriever.Videos;
            vids.Add(new Video { Name = "test", Files = new List<VideoFile>{ new VideoFile { Path = "c:\\" } }, VideoType = VideoTypeEnum.Movie });

            // The list goes back through the Videos setter.
            DataRetriever.Videos = vids;

            foreach (Video v in DataRetriever.Videos)
            {
                Console.WriteLine(v.Name);
            }
            Console.WriteLine("done");
            // Keeps the console open until a key is pressed.
            Console.ReadKey();
        }
    }
}
