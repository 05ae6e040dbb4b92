namespace VID.Model
{
	public class VID_ALBUMSSEARCHCONDITION
	{
		
		/// <summary>
		/// All seven int filters start at -1 instead of the default 0, and every string except
		/// OPERATOR and SEARCH_TYPE stays null.
		/// </summary>
		public VID_ALBUMSSEARCHCONDITION()
		{
			 this.ID = -1;
			 this.CAT_ID = -1;
			 this.PUBLISHED = -1;
			 this.STATUS = -1;
			 // Both defaults are padded with a space on each side.
			 this.OPERATOR = " AND ";
			 this.SEARCH_TYPE = " = ";
			 this.QUANTITY = -1;
			 this.ORDERING = -1;
			 this.PORTAL_ID = -1;

		}
		
		public int ID{ get; set;}
		
		public int CAT_ID{ get; set;}
		
		public string CAT_NAME{ get; set;}
		
		public string CAT_NAME_NOSIGN{ get; set;}
		
		public int PUBLISHED{ get; set;}
		
		public string LANGUAGE{ get; set;}
		
		public int STATUS{ get; set;}
		
		public string OPERATOR{ get; set;}
		
		public string SEARCH_TYPE{ get; set;}
		
		public string ORDER_BY{ get; set;}
		
		public string ORDER_TYPE{ get; set;}
		
		public string CREATED_DATE{ get; set;}
		
		public string CREATED_BY{ get; set;}
		
		public int QUANTITY{ get; set;}
		
		public string CAT_ID_IN{ get; set;}
		
		public int ORDERING{ get; set;}

		public int PORTAL_ID{ get; set;}

		public string PORTAL_ID_IN{ get; set;}


		public override string ToString()
		{
			 return "VID_ALBUMSSEARCHCONDITION";
		}
		
	}
		
}
