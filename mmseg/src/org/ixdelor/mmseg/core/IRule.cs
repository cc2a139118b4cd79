namespace org.ixdelor.mmseg.core
{
	/// <summary> Rule for filter chunks</summary>
	public interface IRule
	{
		/// <summary> invoke the concrete implementation of the rule
		/// 
		/// </summary>
		/// <param name="chunks">chunks
		/// 
		/// </param>
		/// <returns> selected chunks
		/// </returns>
        IChunk[] invoke(IChunk[] chunks);
	}
}
