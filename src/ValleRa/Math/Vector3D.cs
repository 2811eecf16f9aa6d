namespace ValleRa.Math
{
	/// <summary>
	/// A point or offset in the aircraft's frame: x across (left negative), y along, z up.
	/// </summary>
	public struct Vector3D
	{
		public double x;
		public double y;
		public double z;

		public Vector3D(double x, double y, double z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}
}
