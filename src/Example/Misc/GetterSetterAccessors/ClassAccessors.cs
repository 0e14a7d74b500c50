/*
 * Property forms: write-only setters backed by private fields, an auto-property, a property with a
 * private setter, and nested public classes used as field types.
 */
namespace Example.Misc.GetterSetterAccessors
{
	public class ClassAccessors
	{
		private int _temperature;
		private int _Full;
		public int noConstructorForMe;
		public someToolClass someClassOne;
		public someToolClass.someNestedToolClass someClassTwo;
		
		/// <summary>
		/// Every parameter has a default, so new ClassAccessors() gives AutoTemp 66 and
		/// ReadOnlyTemp 700; after construction, only code inside the class can set ReadOnlyTemp.
		/// </summary>
		public ClassAccessors(int tAutoTemp = 66, int tTemperature = 666, int tReadOnlyTemp = 700)
		{
			AutoTemp = tAutoTemp;
			Temperature = tTemperature;
			ReadOnlyTemp = tReadOnlyTemp;
		}
		
		public int Temperature
		{
			set
			{
				_temperature = value;
			}
		}
		
		public int Full
		{
			set
			{
				_Full = value;
			}
		}
		
		public int AutoTemp { get; set; }
		
		public int ReadOnlyTemp { get; private set; }
		
		public void MethodToUseSomeTool()
		{
		}
		
		public class someToolClass
		{
			private int _tnum;
			public bool someBool;
			
			public class someNestedToolClass
			{
				private int _tnum;
				public bool someBool;
			}
		}
	}
}
