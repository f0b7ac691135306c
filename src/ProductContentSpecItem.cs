/*
 * JSON shape of one specification row: an ID plus name and spec objects, each wrapping a cdata
 * string.
 */
using System;

namespace CydaTec
{
	internal class ProductContentSpecItem
	{
		public String ID { get; set; }
		public Name name { get; set; }
		public Spec spec { get; set; }
	}
	
	public class Name
	{
		public String cdata { get; set; }		
	}
	
	public class Spec
	{
		public String cdata { get; set; }		
	}
	
}
