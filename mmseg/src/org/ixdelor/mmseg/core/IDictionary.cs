using System;
namespace org.ixdelor.mmseg.core
{
	/// <summary>
	/// Dictionary interface
	/// </summary>
	public interface IDictionary
	{
		/// <summary>
		/// Determine if the given <code>value</code> match on of dic entries. You can extends this
		/// method to support different matches strategy, eg. fuzzy match.
		/// 
		/// An algorithm must call this method to determine if an given <code>value</code> can be segment or not.
		/// </summary>
		/// <param name="value">
		/// The pending word.
		/// </param>
		/// <returns> boolean
		/// 
		/// </returns>
        bool isMatched(System.String value);
		
		/// <summary> Add an new word to dictionary with the given <code>value</code> and wordType.
		/// 
		/// This method usually be invoked when you reload your dictionary entries through config
		/// file or other datasource. </summary>
		/// <param name="value">
		/// </param>
		/// <param name="type">
		///     1 normal word
		///     2 stop word
		/// </param>
        void addWord(System.String value, int type);
		
		/// <summary> Add an new word to dictionary with the given <code>value</code>, frequency, and
		/// <code>type</code>. 
		/// 
		/// Frequency is an important factor when you need to determine which can be tokenized when
		/// using complex algorithm.
		/// </summary>
		/// <param name="value">
		/// </param>
        /// <param name="frequency">
		/// </param>
        /// <param name="type">
		/// </param>
        void addWord(System.String value, int frequency, int type);
		
		/// <summary>
		/// Get the given word from dictionary.
		/// </summary>
        /// <param name="value">
		/// </param>
		/// <returns> IWord
		/// </returns>
        IWord getWord(System.String value);
		
		/// <summary> Remove given word from Dictionary</summary>
		/// <param name="value">
		/// </param>
        void removeWord(System.String value);
	}
}
