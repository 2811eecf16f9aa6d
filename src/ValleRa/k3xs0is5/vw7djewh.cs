namespace ValleRa.k3xs0is5
{
	/// <summary>
	/// Nation.ServiceBranch under the liqp5wia name set: the same values, not a second type.
	/// </summary>
	public static class vw7djewh
	{
		public const Nation.ServiceBranch USN = Nation.ServiceBranch.USN;
		public const Nation.ServiceBranch USAF = Nation.ServiceBranch.USAF;
	}
}
