/*
 * Plain property classes that Newtonsoft.Json fills from the course JSON, with property names
 * matching its keys; nested objects hold a video link URL and an attached file URL in their own
 * classes.
 */
namespace CydaTec
{
	public class CourseItem
	{
		public string id { get; set; }
		public string title { get; set; }
		public string description { get; set; }
		public string status { get; set; }
		public string credits { get; set; }
		public string point { get; set; }
		public string uploaded { get; set; }
		public string level { get; set; }
		public string url { get; set; }
		public string image { get; set; }
		public string test { get; set; }
		public string effectivedate { get; set; }
		/// <summary>
		/// Maps a JSON key spelled viedo, whose object holds link.url.
		/// </summary>
		public Viedo viedo { get; set; }
		public Attached attached { get; set; }
	}
	
	public class Link
	{
		public string url { get; set; }
	}

	public class Viedo
	{
		public Link link { get; set; }	
	}

	public class AttachedFile
	{
		public string url { get; set; }
	}

	public class Attached
	{
		public AttachedFile file { get; set; }
	}
}
