/*
 * Reads comboExtracted either as a plain table or, through getRawDataSet, with a kept connection
 * that updateProfile later uses to write the table back.
 */
using System.Data;

namespace BullFrog
{
	/// <summary>
	/// Summary description for SearchProfiles.
	/// </summary>
	class SearchProfiles
	{
		DBConnection db;
		public SearchProfiles(){
		}
		public static DataTable getProfilesDataSet(){
			DBConnection conn = new DBConnection();
			DataTable dt = conn.Select("select * from comboExtracted").Tables["Table"];
			return dt;
		}
		public void saveProfile(){
		}
		public void deleteProfile(){
		}
		public DataTable getRawDataSet(){
			db = new DBConnection();
			DataTable dt = db.createConn("select * from comboExtracted");
			return dt;
		}
		/// <summary>
		/// Needs getRawDataSet called first on this instance; otherwise db is null.
		/// </summary>
		public void updateProfile(DataTable table){
			this.db.updateTable(table);
		}
	}
}
