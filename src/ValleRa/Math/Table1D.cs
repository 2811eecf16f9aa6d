namespace ValleRa.Math
{
	/// <summary>
	/// Values on an even grid of keys (start, start + step, ...), read with linear interpolation
	/// between entries and the end value beyond either end.
	/// </summary>
	public class Table1D
	{
		private double _step;
		private double _start;
		private double[] _values = new double[0];

		public int Count
		{
			get { return _values.Length; }
		}

		// Replaces the grid and the stored values. The last argument is part of the callers'
		// signature; every caller passes false and nothing here reads it.
		public void Set(double step, double start, double[] values, bool flag)
		{
			_step = step;
			_start = start;
			_values = (double[]) values.Clone();
		}

		public void MultiplyValues(double factor)
		{
			for (int i = 0; i < _values.Length; i++)
				_values[i] *= factor;
		}

		// An empty table reads 0.
		public double Get(double key)
		{
			if (_values.Length == 0)
				return 0;

			double pos = (key - _start) / _step;
			if (pos <= 0)
				return _values[0];
			if (pos >= _values.Length - 1)
				return _values[_values.Length - 1];

			int i = (int) pos;
			return _values[i] + (_values[i + 1] - _values[i]) * (pos - i);
		}
	}
}
