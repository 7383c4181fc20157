/*
 * Pay code table, loaded once on the first Instance access from the Data/RenreTroPayCodeData
 * resource. Lookups by PayItemType number read its PayCode and PayDes columns.
 */
namespace RenreTro
{
	/// <summary>
	/// 计费点表：按PayItemType编号取计费代码和描述
	/// </summary>
	public class RenreTroPayCodeData : IData
	{
		private static RenreTroPayCodeData instance;

		private RenreTroPayCodeData ()
		{
			InitData ("Data/RenreTroPayCodeData");
		}

		public static RenreTroPayCodeData Instance {
			get {
				if (instance == null) {
					instance = new RenreTroPayCodeData ();
				}
				return instance;
			}
		}

		public string GetPayCode (int id)
		{
			return GetProperty ("PayCode", id);
		}

		public string GetPayDes (int id)
		{
			return GetProperty ("PayDes", id);
		}
	}
}
