/*
 * Holds one album record as a flat set of public get/set properties with no logic or validation,
 * so every value a caller assigns is kept as given.
 */
namespace VID.Model
{
	public class VID_ALBUMS
	{
		
		public int ID{ get; set;}
		
		public int CAT_ID{ get; set;}
		
		public string CAT_NAME{ get; set;}
		
		public string CAT_NAME_NOSIGN{ get; set;}
		
		public int ITEM_PER_PAGE{ get; set;}
		
		public int ORDERING{ get; set;}
		
		public string LANGUAGE{ get; set;}
		
		public int PUBLISHED{ get; set;}
		
		public int STATUS{ get; set;}
		
		public string PAGE_TITLE{ get; set;}
		
		public string PAGE_HEADING{ get; set;}
		
		public string META_KEY{ get; set;}
		
		public string META_DESCRIPTION{ get; set;}
		
		public string DESCRIPTION{ get; set;}
		
		public string CREATED_DATE{ get; set;}
		
		public string CREATED_BY{ get; set;}
		
		public int QUANTITY{ get; set;}
		
		public string AVATAR{ get; set;}

		public int PORTAL_ID{ get; set;}


		/// <summary>
		/// Returns the fixed class name, not any property values, so logging an instance shows no
		/// data.
		/// </summary>
		public override string ToString()
		{
			 return "VID_ALBUMS";
		}
		
	}
		
}
