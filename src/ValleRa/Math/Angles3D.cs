namespace ValleRa.Math
{
	/// <summary>
	/// An orientation in degrees; the third angle is the roll (the files' mirrored stores flip its
	/// sign from one side to the other).
	/// </summary>
	public struct Angles3D
	{
		public double yaw;
		public double pitch;
		public double roll;

		public Angles3D(double yaw, double pitch, double roll)
		{
			this.yaw = yaw;
			this.pitch = pitch;
			this.roll = roll;
		}
	}
}
