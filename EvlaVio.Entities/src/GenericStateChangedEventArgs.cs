using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Generic EventArgs to be used for property state change events
	/// </summary>
	public class GenericStateChangedEventArgs<T> : EventArgs
	{
		private T _OldValue;
		private T _NewValue;
		
		/// <summary>
		/// Both values are fixed at construction; handlers can read but not change them.
		/// </summary>
		public GenericStateChangedEventArgs(T oldValue, T newValue)
		{
			_OldValue = oldValue;
			_NewValue = newValue;
		}
		
		public T OldValue {
			get {
				return _OldValue;
			}
		}
		
		public T NewValue {
			get {
				return _NewValue;
			}
		}
	}
}
