/*
 * The service branches an aircraft's origin_country can name.
 */
namespace ValleRa
{
	public static class Nation
	{
		public enum ServiceBranch
		{
			USN,
			USAF
		}
	}
}
