using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents a single row of the Widget database table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class Widget : WidgetBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Widget"/> class.
		/// </summary>
		public Widget()
		{
		}
	}
}
