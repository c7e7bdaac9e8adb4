/*
 * Holds per-item alert settings (minutes, price limit, and popup, sound and browser flags) as
 * plain properties, and works with itemOptions table rows keyed by itemId. The static methods open
 * a fresh connection per call. selectOptions keeps its connection in db so updateDb can write the
 * edited table back through it.
 */
using System;
using System.Data;

namespace BullFrog
{
	class itemOptions
	{
		string itemId;
		int alertMinutes;
		bool popOnChange;
		bool playSound;
		int priceLimit;
		bool showBrowserOnChange;
		DBConnection db;
		public string Id{
			get{
				return itemId;
			}
			set{
				itemId = value;
			}
		}
		public int AlertMinutes{
			get{
				return alertMinutes;
			}
			set{
				alertMinutes = value ;
			}
		}
		public bool PopOnChange{
			get{
				return popOnChange;
			}
			set{
				popOnChange = value;
			}
		}
		public bool PlaySound{
			get{
				return playSound;
			}
			set{
				playSound = value;
			}
		}
		public int PriceLimit{
			get{
				return priceLimit;
			}
			set{
				priceLimit = value;
			}
		}
		public bool ShowBrowserOnChange{
			get{
				return showBrowserOnChange;
			}
			set{
				showBrowserOnChange = value;
			}
		}
		/// <summary>
		/// Same quote doubling as in Combos, for the double-quoted itemId literal; null passes
		/// through.
		/// </summary>
		private static string escape(string value){
			return value == null ? value : value.Replace("\"", "\"\"");
		}
		public static DataTable getAllOptions(){
			DBConnection conn = new DBConnection();
			DataTable dt = conn.Select("select * from itemOptions").Tables["Table"];
			return dt;
		}
		public static void deleteOptions(string id){
			DBConnection conn = new DBConnection();
			conn.Modify("delete from itemOptions where itemId = \""+escape(id)+"\"");
		}
		public static DataTable selectSingleOption(string id){
			DBConnection conn = new DBConnection();
			DataTable dt = conn.Select("select * from itemOptions where itemId = \""+escape(id)+"\"").Tables["Table"];
			return dt;
		}		
		public DataTable selectOptions(string id){
			db = new DBConnection();
			DataTable dt = db.createConn("select * from itemOptions where itemId = \""+escape(id)+"\"");
			return dt;
		}
		/// <summary>
		/// Works only after selectOptions on the same instance, which is what sets db.
		/// </summary>
		public void updateDb(DataTable table){
			this.db.updateTable(table);
		}
		public itemOptions()
		{
		}
	}
}
