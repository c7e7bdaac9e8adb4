using System;

namespace BullFrog
{

	/// <summary>
	/// Summary description for Validator.
	/// </summary>
	class Validator
	{
		/// <summary>
		/// True for anything decimal.Parse accepts under the current culture. Null, empty or
		/// malformed text gives false.
		/// </summary>
		public static bool isNumber(string text){
			try{
				decimal val = decimal.Parse(text);
				return true;
			}catch(System.Exception){
				return false;
			}
		}
	}
}
