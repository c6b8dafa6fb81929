/*
 * Video entities for the data context: a named, typed video holding a list of file paths, each
 * record keyed by an integer Id.
 */
using System.Collections.Generic;

namespace Tmc.SystemFrameworks.Model
{
    public enum VideoTypeEnum
    {
        Movie
    }

    public class Video
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public List<VideoFile> Files { get; set; }
        public VideoTypeEnum VideoType { get; set; }
    }

    public class VideoFile
    {
        public int Id { get; set; }
        public string Path { get; set; }
    }
}
