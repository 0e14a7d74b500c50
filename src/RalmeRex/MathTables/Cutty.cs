namespace RalmeRex.MathTables
{
	public static class Cutty
	{
		/// <summary>
		/// True when the value lies within 0..1.
		/// </summary>
		public static bool Within01(float value)
		{
			return value >= 0 && value <= 1;
		}
	}
}
