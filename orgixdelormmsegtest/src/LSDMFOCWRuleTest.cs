/*
 * Checks that the rule puts first the chunk whose one-character words score higher. The score is
 * the log of the frequencies given to the Word constructor.
 */
namespace org.ixdelor.mmseg.test
{
	using NUnit.Core;
	using NUnit.Framework;
	using IChunk = org.ixdelor.mmseg.core.IChunk;
	using IRule = org.ixdelor.mmseg.core.IRule;
	using IWord = org.ixdelor.mmseg.core.IWord;
	using IWord_Fields = org.ixdelor.mmseg.core.IWord_Fields;
	
	[TestFixture]
	public class LSDMFOCWRuleTest:TestCase
	{
		
		protected internal virtual void setUp()
		{
		}
		
		protected internal virtual void  tearDown()
		{
		}
		
		[Test]
		public void  testInvoke()
		{
			IWord word1 = new Word("主要", IWord_Fields.CJK_WORD);
			IWord word2 = new Word("是", 3200626, IWord_Fields.CJK_WORD);
			IWord word3 = new Word("因为", IWord_Fields.CJK_WORD);
			IWord word4 = new Word("主", 224073, IWord_Fields.CJK_WORD);
			IWord word5 = new Word("要是", IWord_Fields.CJK_WORD);
			
			IChunk chunk1 = new Chunk(new IWord[] {word1, word2, word3});
			// Both chunks split 主要是因为 with a total length of 5. chunk1 scores log 3200626 through
			// 是 and chunk2 scores log 224073 through 主, so the higher score puts chunk1 first.
			IChunk chunk2 = new Chunk(new IWord[] {word4, word5, word3});
			
			IRule rule = new LSDMFOCWRule();
            IChunk[] chunks = new IChunk[]{chunk1, chunk2};
			IChunk[] outputChunks = rule.invoke(chunks);
			Assert.AreEqual(chunk1, outputChunks[0]);
		}
	}
}
