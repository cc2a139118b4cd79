using System;
namespace org.ixdelor.mmseg.core
{
	/// <summary> Interface of Chunk</summary>
	public interface IChunk
	{
		/// <summary> Array of Word (you can get the word value,length,frequency)</summary>
		/// <returns> Array of Word
		/// </returns>
		IWord[] Words
		{
			get;
			
		}
		/// <summary> Variance of chunk's words length</summary>
		/// <returns> variance
		/// </returns>
		double Variance
		{
			get;
			
		}
		/// <summary> Average length of chunk's words</summary>
		/// <returns> average length
		/// </returns>
		double AverageLength
		{
			get;
			
		}
		/// <summary> Total words' length of chunk </summary>
		int Length
		{
			get;
			
		}
		/// <summary>
		/// Used by the chunk rules to rank candidates. The calculation belongs to each
		/// implementation.
		/// </summary>
		double DegreeOfMorphemicFreedom
		{
			get;
		}
	}
}
