namespace VID.Model
{
	public class VID_VIDEOS
	{
		
		public int ID{ get; set;}
		
		public string VIDEO_CODE{ get; set;}
		
		public string VIDEO_NAME{ get; set;}
		
		public string VIDEO_NAME_NOSIGN{ get; set;}
		
		public int CAT_ID{ get; set;}

		public string CAT_NAME{ get; set;}

		/// <summary>
		/// The only decimal property; the type itself sets no range or unit.
		/// </summary>
		public decimal VIDEO_SIZE{ get; set;}
		
		public int STATUS{ get; set;}
		
		public int PUBLISHED{ get; set;}
		
		public string CREATED_DATE{ get; set;}
		
		public string CREATED_BY{ get; set;}
		
		public string META_KEY{ get; set;}
		
		public string META_DESCRIPTION{ get; set;}
		
		public string PAGE_TITLE{ get; set;}
		
		public string PAGE_HEADING{ get; set;}
		
		public string VIDEO_NAME_DISPLAY{ get; set;}
		
		public string VIDEO_TYPE{ get; set;}
		
		public string VIDEO_SRC{ get; set;}
		
		public string CONTENT{ get; set;}
		
		public string AVATAR{ get; set;}
		
		/// <summary>
		/// An int, kept apart from the string AVATAR above it.
		/// </summary>
		public int IMAGE_AVATAR{ get; set;}
		
		public int ORDERING{ get; set;}

		public int PORTAL_ID{ get; set;}


		/// <summary>
		/// Returns the fixed class name rather than any field values.
		/// </summary>
		public override string ToString()
		{
			 return "VID_VIDEOS";
		}
		
	}
		
}
