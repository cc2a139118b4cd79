namespace org.ixdelor.mmseg.core
{
	/// <summary> Ambiguity(歧义) Handler. It provide a unified method to process ambiguity chunks. Once an
	/// ambiguity be discovered, the whole chunk will be delegated to the Handler, the Handler will give
	/// an output.
	/// 
	/// The ambiguity chunk sample:
	/// 研究|研究生|生命|命|的|起源</summary>
	public interface IAmbiguityHandler
	{
		/// <summary>
		/// Receives the ambiguous candidate chunks and returns the single chunk chosen as output.
		/// </summary>
		IChunk process(IChunk[] chunkList);
	}
}
