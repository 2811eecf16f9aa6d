namespace ValleRa.Math
{
	/// <summary>
	/// Rows of a key and a value, keys ascending, read with linear interpolation between rows and
	/// the end value beyond either end.
	/// </summary>
	public class TablePair
	{
		public readonly double[] Keys;
		public readonly double[] Values;

		// Each row of rows is { key, value }. The last argument is part of the callers' signature;
		// every caller passes false and nothing here reads it.
		public TablePair(double[,] rows, bool flag)
		{
			int count = rows.GetLength(0);
			Keys = new double[count];
			Values = new double[count];
			for (int i = 0; i < count; i++)
			{
				Keys[i] = rows[i, 0];
				Values[i] = rows[i, 1];
			}
		}

		public void MultiplyScale(double factor)
		{
			for (int i = 0; i < Keys.Length; i++)
				Keys[i] *= factor;
		}

		public double Get(double key)
		{
			if (Keys.Length == 0)
				return 0;
			if (key <= Keys[0])
				return Values[0];

			for (int i = 1; i < Keys.Length; i++)
			{
				if (key < Keys[i])
					return Values[i - 1] + (Values[i] - Values[i - 1]) * (key - Keys[i - 1]) / (Keys[i] - Keys[i - 1]);
			}
			return Values[Keys.Length - 1];
		}
	}
}
