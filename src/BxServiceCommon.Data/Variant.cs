namespace BxServiceCommon.Data
{
	/// <summary>
	/// A single value, wrapped as a JSON object.
	/// </summary>
	/// <typeparam name="T">The type of the value.</typeparam>
	public class Variant<T>
	{
		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		public T Value { get; set; }
	}
}
