namespace VID.Model
{
	public class VID_VIDEOSEARCHCONDITION
	{
		
		/// <summary>
		/// All six int filters start at -1 instead of 0, and strings other than OPERATOR and
		/// SEARCH_TYPE stay null.
		/// </summary>
		public VID_VIDEOSEARCHCONDITION()
		{
			 this.ID = -1;
			 this.CAT_ID = -1;
			 this.STATUS = -1;
			 this.PUBLISHED = -1;
			 // The default operator text is padded with spaces on both sides.
			 this.OPERATOR = " AND ";
			 this.SEARCH_TYPE = " = ";
			 this.ORDERING = -1;
			 this.PORTAL_ID = -1;
		}
		
		public int ID{ get; set;}
		
		public string VIDEO_CODE{ get; set;}
		
		public string VIDEO_NAME{ get; set;}
		
		public string VIDEO_NAME_NOSIGN{ get; set;}
		
		public int CAT_ID{ get; set;}
		
		public int STATUS{ get; set;}
		
		public int PUBLISHED{ get; set;}
		
		public string CREATED_DATE{ get; set;}
		
		public string CREATED_BY{ get; set;}
		
		public string OPERATOR{ get; set;}
		
		public string SEARCH_TYPE{ get; set;}
		
		public string ORDER_BY{ get; set;}
		
		public string ORDER_TYPE{ get; set;}
		
		public string VIDEO_NAME_DISPLAY{ get; set;}
		
		public string VIDEO_TYPE{ get; set;}
		
		public int ORDERING{ get; set;}

		public int PORTAL_ID{ get; set;}

		public string PORTAL_ID_IN{ get; set;}


		public override string ToString()
		{
			 return "VID_VIDEOSEARCHCONDITION";
		}
		
	}
		
}
