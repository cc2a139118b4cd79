namespace org.ixdelor.mmseg.core
{
	/// <summary> 
	/// An Algorithm interface provide a unified method to extract words ( using {@link Word} class)
	/// from a character array. And you can use the {@link Word} class to get the value,frequency,or
	/// length of these words. This design make segment implementation easily to wrappered and
	/// extended.</summary>
	public interface IAlgorithm
	{
		/// <summary>
		/// Returns the next word starting from the algorithm's current position in chars, or null
		/// once the input is used up.
		/// </summary>
		IWord next(char[] chars);
		IAmbiguityHandler AmbiguityHandler
		{
			set;
			
		}
	}
}
