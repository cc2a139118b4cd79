/*
 * Checks the rule that keeps only the chunks with the greatest total length, using candidate
 * splits of 国际化, 眼看就要来了 and 研究生命起源. The result is expected to hold just the tied winners, not
 * merely to list them first.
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
	public class MMRuleTest:TestCase
	{
        /// <summary>
        /// Replaced by a new rule in setUp before each test.
        /// </summary>
        private IRule rule;

        [SetUp]
        protected virtual void setUp()
		{
			
			rule = new MMRule();
		}
		
		protected virtual void  tearDown()
		{
		}
		
		[Test]
		public void  testInvoke1()
		{
			IWord word1 = new Word("国际化", IWord_Fields.CJK_WORD);
			IWord word2 = new Word("国际", IWord_Fields.CJK_WORD);
			IWord word3 = new Word("国", IWord_Fields.CJK_WORD);
			IWord word4 = new Word("际", IWord_Fields.CJK_WORD);
			IWord word5 = new Word("化", IWord_Fields.CJK_WORD);
			
			// Each chunk holds one word, so their totals are 3, 2, 1, 1 and 1, and only the chunk
			// with 国际化 survives.
			IChunk chunk1 = new Chunk(new IWord[]{word1});
			IChunk chunk2 = new Chunk(new IWord[]{word2});
			IChunk chunk3 = new Chunk(new IWord[]{word3});
			IChunk chunk4 = new Chunk(new IWord[]{word4});
			IChunk chunk5 = new Chunk(new IWord[]{word5});
			
			IChunk[] outputChunks = rule.invoke(new IChunk[]{chunk1, chunk2, chunk3, chunk4, chunk5});
			Assert.IsTrue(1 == outputChunks.Length);
			Assert.AreEqual(chunk1, outputChunks[0]);
		}
		
		[Test]
		public void  testInvoke2()
		{
			IWord word1 = new Word("眼看", IWord_Fields.CJK_WORD);
			IWord word2 = new Word("就要", IWord_Fields.CJK_WORD);
			IWord word3 = new Word("来了", IWord_Fields.CJK_WORD);
			IWord word4 = new Word("来", IWord_Fields.CJK_WORD);
			
			IWord word5 = new Word("就", IWord_Fields.CJK_WORD);
			IWord word6 = new Word("要", IWord_Fields.CJK_WORD);
			
			IWord word7 = new Word("眼", IWord_Fields.CJK_WORD);
			IWord word8 = new Word("看", IWord_Fields.CJK_WORD);
			
			// The totals are 6 for chunk1, 5 for chunk2, 4 for chunk3 and chunk4, and 3 for
			// chunk5, so chunk1 alone covers the most text.
			IChunk chunk1 = new Chunk(new IWord[]{word1, word2, word3});
			IChunk chunk2 = new Chunk(new IWord[]{word1, word2, word4});
			IChunk chunk3 = new Chunk(new IWord[]{word1, word5, word6});
			IChunk chunk4 = new Chunk(new IWord[]{word7, word8, word2});
			IChunk chunk5 = new Chunk(new IWord[]{word7, word8, word5});
			
			IChunk[] outputChunks = rule.invoke(new IChunk[]{chunk1, chunk2, chunk3, chunk4, chunk5});
			// A length of exactly 1 shows that shorter chunks are removed, not just placed after
			// the longest one.
			Assert.IsTrue(1 == outputChunks.Length);
			Assert.AreEqual(chunk1, outputChunks[0]);
		}
		
		[Test]
		public void  testInvoke3()
		{
			
			IWord word1 = new Word("研究", IWord_Fields.CJK_WORD);
			IWord word2 = new Word("生命", IWord_Fields.CJK_WORD);
			IWord word3 = new Word("起源", IWord_Fields.CJK_WORD);
			// Both chunks have total length 6, so both are expected back.
			IWord word4 = new Word("研究生", IWord_Fields.CJK_WORD);
			IWord word5 = new Word("命", IWord_Fields.CJK_WORD);
			
			// chunk1 adds up as 2 + 2 + 2 and chunk2 as 3 + 1 + 2. The tie is left for another
			// rule, and SVWLRuleTest uses these same chunks.
			IChunk chunk1 = new Chunk(new IWord[]{word1, word2, word3});
			IChunk chunk2 = new Chunk(new IWord[]{word4, word5, word3});
			IChunk[] outputChunks = rule.invoke(new IChunk[]{chunk1, chunk2});
			// Both chunks must come back in their input order, as the rule keeps every chunk tied
			// at the greatest length.
			Assert.IsTrue(2 == outputChunks.Length);
			Assert.AreEqual(chunk1, outputChunks[0]);
			Assert.AreEqual(chunk2, outputChunks[1]);
		}
	}
}
