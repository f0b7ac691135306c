/*
 * One course category read from JSON: an id used in course queries and a name used as a tab title.
 */
namespace CydaTec
{
	internal class CourseTypeItem
	{
		public string id { get; set; }
		public string name { get; set; }
	}
}
