using System;
namespace org.ixdelor.mmseg.core
{
	/// <summary> Word interface</summary>
	public interface IWord
	{
		/// <summary> Word value</summary>
		string Value
		{
			get;
			
		}
		/// <summary> Word length</summary>
		int Length
		{
			get;
			
		}
		/// <summary> Word frequency in dictionary</summary>
		int Frequency
		{
			get;
			
		}
		/// <summary> Word type, some algorithm will apply different strategy to word type</summary>
		int Type
		{
			get;
			// The type is settable so that an algorithm can reclassify a word, for example as a
			// normal word or a stop word, as in IDictionary.addWord.
			set;

		}
	}
}
